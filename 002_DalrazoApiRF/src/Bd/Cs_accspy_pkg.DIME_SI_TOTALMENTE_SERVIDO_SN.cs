/*
 * Returns the package routine's string for one pedido, given by group, company, p_tip_vc,
 * p_ggpedtip_cod and p_n_pedido, inside the caller's transaction.
 */
using System;
using System.Data;


namespace Dalrazo.Api.RF.Bd
{
    public static partial class Cs_accspy_pkg
    {
        /// <summary>
        /// p_n_pedido is int?, so a null number is forwarded rather than rejected; this method does
        /// not check it.
        /// </summary>
        public static  string DIME_SI_TOTALMENTE_SERVIDO_SN(System.Data.IDbTransaction p_transaccion,string p_empgrupo_cod
            	   ,string p_emp_cod
            	   ,string p_tip_vc
            	   ,string p_ggpedtip_cod
            	   ,int? p_n_pedido
            	   ){
                IDbConnection p_database =p_transaccion.Connection;
                __DIME_SI_TOTALMENTE_SERVIDO_SN Ofunc;
            try{
                    Ofunc=Funcion.Crear<__DIME_SI_TOTALMENTE_SERVIDO_SN>(p_database);
            }catch (Exception e){
                   throw new DalrazoException(e.Message,"CS_ACCSPY_PKG.DIME_SI_TOTALMENTE_SERVIDO_SN");		
            }
            try{
                    return Ofunc(p_transaccion,p_empgrupo_cod
                	   , p_emp_cod
                	   , p_tip_vc
                	   , p_ggpedtip_cod
                	   , p_n_pedido
                	   );
            }catch (Exception e){
                   // A failure during the run surfaces as a DalrazoException tagged with this
                   // routine's name.
                   throw new DalrazoException(e.Message,"CS_ACCSPY_PKG.DIME_SI_TOTALMENTE_SERVIDO_SN");		
            }
            
        }
    }
}
