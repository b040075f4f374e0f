/*
 * Has the same shape as ENTREGA_LINEA, but the pedido line is also tied to a list line given by
 * p_gglptip_cod, p_n_lp and p_n_lin_lp. It runs the package routine in the caller's transaction.
 * It returns a message type, a message, p_rowid and p_n_lin_alb through out parameters, and throws
 * only when building or running the call fails.
 */
using System;
using System.Data;


namespace Dalrazo.Api.RF.Bd
{
    public static partial class Cs_accspy_pkg
    {
        /// <summary>
        /// p_n_lin_alb comes back as a string, the same type ENTREGA_LOTE takes as input, so the
        /// value can be passed on unchanged.
        /// </summary>
        public static  void ENTREGA_LINEA_LP(System.Data.IDbTransaction p_transaccion,string p_empgrupo_cod
            	   ,string p_emp_cod
            	   ,string p_tip_vc
            	   ,string p_ggpedtip_cod
            	   ,int? p_n_pedido
            	   ,int? p_n_lin_ped
            	   ,string p_ggalbtip_cod
            	   ,int? p_n_albaran
            	   ,decimal? p_c_uni1
            	   ,decimal? p_c_uni2
            	   ,string p_opcion
            	   ,string p_gglptip_cod
            	   ,int? p_n_lp
            	   ,int? p_n_lin_lp
            	   ,decimal? p_id_lista_param_opc
            	   ,out string p_tipo_mensaje
            	   ,out string p_mensaje
            	   ,out string p_rowid
            	   ,out string p_n_lin_alb){
                IDbConnection p_database =p_transaccion.Connection;
                __ENTREGA_LINEA_LP Ofunc;
            try{
                    Ofunc=Funcion.Crear<__ENTREGA_LINEA_LP>(p_database);
            }catch (Exception e){
                   throw new DalrazoException(e.Message,"CS_ACCSPY_PKG.ENTREGA_LINEA_LP");		
            }
            try{
                    // Argument order matters. p_n_lp and p_n_lin_lp are both int?, and p_c_uni1
                    // and p_c_uni2 are both decimal?, so a swap would compile and silently send
                    // mismatched values.
                    Ofunc(p_transaccion,p_empgrupo_cod
                	   , p_emp_cod
                	   , p_tip_vc
                	   , p_ggpedtip_cod
                	   , p_n_pedido
                	   , p_n_lin_ped
                	   , p_ggalbtip_cod
                	   , p_n_albaran
                	   , p_c_uni1
                	   , p_c_uni2
                	   , p_opcion
                	   , p_gglptip_cod
                	   , p_n_lp
                	   , p_n_lin_lp
                	   , p_id_lista_param_opc
                	   ,out  p_tipo_mensaje
                	   , out  p_mensaje
                	   , out  p_rowid
                	   , out  p_n_lin_alb );
            }catch (Exception e){
                   throw new DalrazoException(e.Message,"CS_ACCSPY_PKG.ENTREGA_LINEA_LP");		
            }
            
        }
    }
}
