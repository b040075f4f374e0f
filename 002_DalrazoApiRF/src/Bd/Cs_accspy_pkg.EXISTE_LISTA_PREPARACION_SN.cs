/*
 * Returns the routine's string for one list given by group, company, p_tip_vc, p_gglptip_cod and
 * p_n_lp, in the caller's transaction.
 */
using System;
using System.Data;


namespace Dalrazo.Api.RF.Bd
{
    public static partial class Cs_accspy_pkg
    {
        /// <summary>
        /// ENTREGA_LINEA_LP takes the same p_gglptip_cod and p_n_lp pair, alongside p_n_lin_lp, so
        /// one set of values fits both calls within the same transaction.
        /// </summary>
        public static  string EXISTE_LISTA_PREPARACION_SN(System.Data.IDbTransaction p_transaccion,string p_empgrupo_cod
            	   ,string p_emp_cod
            	   ,string p_tip_vc
            	   ,string p_gglptip_cod
            	   ,int? p_n_lp
            	   ){
                IDbConnection p_database =p_transaccion.Connection;
                __EXISTE_LISTA_PREPARACION_SN Ofunc;
            try{
                    Ofunc=Funcion.Crear<__EXISTE_LISTA_PREPARACION_SN>(p_database);
            }catch (Exception e){
                   throw new DalrazoException(e.Message,"CS_ACCSPY_PKG.EXISTE_LISTA_PREPARACION_SN");		
            }
            try{
                    return Ofunc(p_transaccion,p_empgrupo_cod
                	   , p_emp_cod
                	   , p_tip_vc
                	   , p_gglptip_cod
                	   , p_n_lp
                	   );
            }catch (Exception e){
                   // A failure is wrapped with this routine's tag.
                   throw new DalrazoException(e.Message,"CS_ACCSPY_PKG.EXISTE_LISTA_PREPARACION_SN");		
            }
            
        }
    }
}
