/*
 * Asks the package routine for a string about one p_ggclipr_cod within a group, company and
 * p_tip_vc, in the caller's transaction. The first overload returns that string and hands the
 * routine's error text out. The second overload calls the first, throws DalrazoException when the
 * error text is non-empty, and otherwise returns the same string.
 */
using System;
using System.Data;


namespace Dalrazo.Api.RF.Bd
{
    public static partial class Cs_accspy_pkg
    {
        public static  string ES_GGCLIPR_PENDIENTE_VALIDO(System.Data.IDbTransaction p_transaccion,string p_empgrupo_cod
            	   ,string p_emp_cod
            	   ,string p_tip_vc
            	   ,int? p_ggclipr_cod
            	   ,out string p_mensaje_error){
                IDbConnection p_database =p_transaccion.Connection;
                __ES_GGCLIPR_PENDIENTE_VALIDO Ofunc;
            try{
                    Ofunc=Funcion.Crear<__ES_GGCLIPR_PENDIENTE_VALIDO>(p_database);
            }catch (Exception e){
                   throw new DalrazoException(e.Message,"CS_ACCSPY_PKG.ES_GGCLIPR_PENDIENTE_VALIDO");		
            }
            try{
                    return Ofunc(p_transaccion,p_empgrupo_cod
                	   , p_emp_cod
                	   , p_tip_vc
                	   , p_ggclipr_cod
                	   ,out  p_mensaje_error );
            }catch (Exception e){
                   throw new DalrazoException(e.Message,"CS_ACCSPY_PKG.ES_GGCLIPR_PENDIENTE_VALIDO");		
            }
            
        }
        public static  string ES_GGCLIPR_PENDIENTE_VALIDO(System.Data.IDbTransaction p_transaccion,
                [VARCHAR2(4)]string p_empgrupo_cod,
                [VARCHAR2(4)]string p_emp_cod,
                [VARCHAR2(1)]string p_tip_vc,
                [NUMBER(8)]int? p_ggclipr_cod
            	   ){
        
        	string p_mensaje_error;	   
           	// val_ret is held until the error check passes; when the routine sets an error text,
           	// this value is discarded.
           	var val_ret=ES_GGCLIPR_PENDIENTE_VALIDO(p_transaccion,p_empgrupo_cod
            	   , p_emp_cod
            	   , p_tip_vc
            	   , p_ggclipr_cod
            	   , out p_mensaje_error
            	   
            	   );
            	   
            // For example, an error text of null or "" returns val_ret. Any other text, even a
            // single space, throws.
            if(!string.IsNullOrEmpty(p_mensaje_error))
			{
				throw new DalrazoException(p_mensaje_error,"CS_ACCSPY_PKG.ES_GGCLIPR_PENDIENTE_VALIDO");
			} 
            return val_ret;
            }
    }
}
