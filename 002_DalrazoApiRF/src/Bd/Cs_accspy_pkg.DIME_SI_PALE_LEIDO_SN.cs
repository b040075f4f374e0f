/*
 * Asks the package routine for a string answer about one p_sscc value, running within the caller's
 * transaction.
 */
using System;
using System.Data;


namespace Dalrazo.Api.RF.Bd
{
    public static partial class Cs_accspy_pkg
    {
        /// <summary>
        /// The string is returned unchecked. This method does not interpret its content, so any
        /// comparison is the caller's job.
        /// </summary>
        public static  string DIME_SI_PALE_LEIDO_SN(System.Data.IDbTransaction p_transaccion,string p_sscc
            	   ){
                IDbConnection p_database =p_transaccion.Connection;
                __DIME_SI_PALE_LEIDO_SN Ofunc;
            try{
                    Ofunc=Funcion.Crear<__DIME_SI_PALE_LEIDO_SN>(p_database);
            }catch (Exception e){
                   throw new DalrazoException(e.Message,"CS_ACCSPY_PKG.DIME_SI_PALE_LEIDO_SN");		
            }
            try{
                    return Ofunc(p_transaccion,p_sscc
                	   );
            }catch (Exception e){
                   throw new DalrazoException(e.Message,"CS_ACCSPY_PKG.DIME_SI_PALE_LEIDO_SN");		
            }
            
        }
    }
}
