/*
 * Runs the package routine for one albaran, given by group, company, p_tip_vc, p_ggalbtip_cod and
 * p_n_albaran, inside the caller's transaction. The first overload hands the routine's error text
 * back through an out parameter and leaves it to the caller. The second overload calls the first
 * and checks that text itself.
 */
using System;
using System.Data;


namespace Dalrazo.Api.RF.Bd
{
    public static partial class Cs_accspy_pkg
    {
        /// <summary>
        /// Exceptions while building or running the call are wrapped, but a non-empty
        /// p_mensaje_error is not, so the caller must read it.
        /// </summary>
        public static  void ELIMINAR_BULTOS(System.Data.IDbTransaction p_transaccion,string p_empgrupo_cod
            	   ,string p_emp_cod
            	   ,string p_tip_vc
            	   ,string p_ggalbtip_cod
            	   ,int? p_n_albaran
            	   ,out string p_mensaje_error){
                IDbConnection p_database =p_transaccion.Connection;
                __ELIMINAR_BULTOS Ofunc;
            try{
                    Ofunc=Funcion.Crear<__ELIMINAR_BULTOS>(p_database);
            }catch (Exception e){
                   throw new DalrazoException(e.Message,"CS_ACCSPY_PKG.ELIMINAR_BULTOS");		
            }
            try{
                    Ofunc(p_transaccion,p_empgrupo_cod
                	   , p_emp_cod
                	   , p_tip_vc
                	   , p_ggalbtip_cod
                	   , p_n_albaran
                	   ,out  p_mensaje_error );
            }catch (Exception e){
                   throw new DalrazoException(e.Message,"CS_ACCSPY_PKG.ELIMINAR_BULTOS");		
            }
            
        }
        /// <summary>
        /// This overload turns any non-empty error text from the routine into a DalrazoException.
        /// The attributes record the declared column sizes of each argument.
        /// </summary>
        public static  void ELIMINAR_BULTOS(System.Data.IDbTransaction p_transaccion,
                [VARCHAR2(4)]string p_empgrupo_cod,
                [VARCHAR2(4)]string p_emp_cod,
                [VARCHAR2(1)]string p_tip_vc,
                [VARCHAR2(8)]string p_ggalbtip_cod,
                [NUMBER(8)]int? p_n_albaran
            	   ){
        
        	// Receives the routine's error text; this overload never returns it to its own caller.
        	string p_mensaje_error;	   
           	ELIMINAR_BULTOS(p_transaccion,p_empgrupo_cod
            	   , p_emp_cod
            	   , p_tip_vc
            	   , p_ggalbtip_cod
            	   , p_n_albaran
            	   , out p_mensaje_error
            	   
            	   );
            	   
            // Null and empty both count as success. For example, an error text of "" returns
            // normally, while " " or any other text throws with that text as the message.
            if(!string.IsNullOrEmpty(p_mensaje_error))
			{
				throw new DalrazoException(p_mensaje_error,"CS_ACCSPY_PKG.ELIMINAR_BULTOS");
			} 
            return ;
            }
    }
}
