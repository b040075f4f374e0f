/*
 * Returns the package routine's string for one p_ggmenvio_cod, running on the caller's
 * transaction.
 */
using System;
using System.Data;


namespace Dalrazo.Api.RF.Bd
{
    public static partial class Cs_accspy_pkg
    {
        /// <summary>
        /// The result is not interpreted here; null or any other value goes straight back to the
        /// caller.
        /// </summary>
        public static  string EXISTE_GGMENVIO_SN(System.Data.IDbTransaction p_transaccion,string p_ggmenvio_cod
            	   ){
                IDbConnection p_database =p_transaccion.Connection;
                __EXISTE_GGMENVIO_SN Ofunc;
            try{
                    Ofunc=Funcion.Crear<__EXISTE_GGMENVIO_SN>(p_database);
            }catch (Exception e){
                   throw new DalrazoException(e.Message,"CS_ACCSPY_PKG.EXISTE_GGMENVIO_SN");		
            }
            try{
                    return Ofunc(p_transaccion,p_ggmenvio_cod
                	   );
            }catch (Exception e){
                   // The wrapper keeps only the message.
                   throw new DalrazoException(e.Message,"CS_ACCSPY_PKG.EXISTE_GGMENVIO_SN");		
            }
            
        }
    }
}
