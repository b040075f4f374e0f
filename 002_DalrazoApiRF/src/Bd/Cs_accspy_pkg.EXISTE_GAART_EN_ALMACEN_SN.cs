/*
 * Asks the package routine about p_cod in one warehouse of a group, in the caller's transaction.
 * It returns a string, plus an info text and an error text through out parameters. The second
 * overload calls the first, passes the info text on as its own out parameter, and throws when the
 * error text is non-empty.
 */
using System;
using System.Data;


namespace Dalrazo.Api.RF.Bd
{
    public static partial class Cs_accspy_pkg
    {
        public static  string EXISTE_GAART_EN_ALMACEN_SN(System.Data.IDbTransaction p_transaccion,string p_empgrupo_cod
            	   ,string p_gaalmnom_cod
            	   ,string p_cod
            	   ,out string p_mensaje_info
            	   ,out string p_mensaje_error){
                IDbConnection p_database =p_transaccion.Connection;
                __EXISTE_GAART_EN_ALMACEN_SN Ofunc;
            try{
                    Ofunc=Funcion.Crear<__EXISTE_GAART_EN_ALMACEN_SN>(p_database);
            }catch (Exception e){
                   throw new DalrazoException(e.Message,"CS_ACCSPY_PKG.EXISTE_GAART_EN_ALMACEN_SN");		
            }
            try{
                    // The callable sets both out values; this method passes them through
                    // untouched.
                    return Ofunc(p_transaccion,p_empgrupo_cod
                	   , p_gaalmnom_cod
                	   , p_cod
                	   ,out  p_mensaje_info
                	   , out  p_mensaje_error );
            }catch (Exception e){
                   throw new DalrazoException(e.Message,"CS_ACCSPY_PKG.EXISTE_GAART_EN_ALMACEN_SN");		
            }
            
        }
        public static  string EXISTE_GAART_EN_ALMACEN_SN(System.Data.IDbTransaction p_transaccion,
                [VARCHAR2(4)]string p_empgrupo_cod,
                [VARCHAR2(6)]string p_gaalmnom_cod,
                [VARCHAR2(20)]string p_cod,
                [VARCHAR2(4000)]out string p_mensaje_info
            	   ){
        
        	// The error text stays local, so callers of this overload see it only as the exception
        	// message.
        	string p_mensaje_error;	   
           	var val_ret=EXISTE_GAART_EN_ALMACEN_SN(p_transaccion,p_empgrupo_cod
            	   , p_gaalmnom_cod
            	   , p_cod
            	   , out p_mensaje_info
            	   , out p_mensaje_error
            	   
            	   );
            	   
            // For example, an error text of "" returns val_ret with p_mensaje_info set, while " "
            // counts as non-empty and throws.
            if(!string.IsNullOrEmpty(p_mensaje_error))
			{
				throw new DalrazoException(p_mensaje_error,"CS_ACCSPY_PKG.EXISTE_GAART_EN_ALMACEN_SN");
			} 
            return val_ret;
            }
    }
}
