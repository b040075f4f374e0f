/*
 * Runs the package routine for one pedido line and an albaran line given by p_n_lin_alb, adding
 * the article, warehouse, location, lot, two quantities, an option and a parameter-list id, inside
 * the caller's transaction. It reports a message type, a message and p_rowid through out
 * parameters. It throws only when building or running the call fails.
 */
using System;
using System.Data;


namespace Dalrazo.Api.RF.Bd
{
    public static partial class Cs_accspy_pkg
    {
        /// <summary>
        /// p_n_lin_alb is a string input here, matching the out value of ENTREGA_LINEA and
        /// ENTREGA_LINEA_LP, so that value can be forwarded as it is.
        /// </summary>
        public static  void ENTREGA_LOTE(System.Data.IDbTransaction p_transaccion,string p_empgrupo_cod
            	   ,string p_emp_cod
            	   ,string p_tip_vc
            	   ,string p_ggpedtip_cod
            	   ,int? p_n_pedido
            	   ,int? p_n_lin_ped
            	   ,string p_ggalbtip_cod
            	   ,int? p_n_albaran
            	   ,string p_n_lin_alb
            	   ,string p_gaart_cod
            	   ,string p_gaalmnom_cod
            	   ,string p_gaubic_cod
            	   ,string p_lote
            	   ,decimal? p_c_uni1
            	   ,decimal? p_c_uni2
            	   ,string p_opcion
            	   ,decimal? p_id_lista_param_opc
            	   ,out string p_tipo_mensaje
            	   ,out string p_mensaje
            	   ,out string p_rowid){
                IDbConnection p_database =p_transaccion.Connection;
                __ENTREGA_LOTE Ofunc;
            try{
                    Ofunc=Funcion.Crear<__ENTREGA_LOTE>(p_database);
            }catch (Exception e){
                   throw new DalrazoException(e.Message,"CS_ACCSPY_PKG.ENTREGA_LOTE");		
            }
            try{
                    // Whatever the routine writes to p_tipo_mensaje and p_mensaje is returned
                    // without being checked.
                    Ofunc(p_transaccion,p_empgrupo_cod
                	   , p_emp_cod
                	   , p_tip_vc
                	   , p_ggpedtip_cod
                	   , p_n_pedido
                	   , p_n_lin_ped
                	   , p_ggalbtip_cod
                	   , p_n_albaran
                	   , p_n_lin_alb
                	   , p_gaart_cod
                	   , p_gaalmnom_cod
                	   , p_gaubic_cod
                	   , p_lote
                	   , p_c_uni1
                	   , p_c_uni2
                	   , p_opcion
                	   , p_id_lista_param_opc
                	   ,out  p_tipo_mensaje
                	   , out  p_mensaje
                	   , out  p_rowid );
            }catch (Exception e){
                   throw new DalrazoException(e.Message,"CS_ACCSPY_PKG.ENTREGA_LOTE");		
            }
            
        }
    }
}
