/*
 * Asks the package routine about p_cod within a group, in the caller's transaction. It returns a
 * string and, through out parameters, p_gaart_cod, an info text and an error text. The second
 * overload hands the first two out values to its caller and turns a non-empty error text into a
 * DalrazoException.
 */
using System;
using System.Data;


namespace Dalrazo.Api.RF.Bd
{
    public static partial class Cs_accspy_pkg
    {
        /// <summary>
        /// p_gaart_cod is an output here, not an input as it is in the DAME_ methods.
        /// </summary>
        public static  string EXISTE_GAART_SN(System.Data.IDbTransaction p_transaccion,string p_empgrupo_cod
            	   ,string p_cod
            	   ,out string p_gaart_cod
            	   ,out string p_mensaje_info
            	   ,out string p_mensaje_error){
                IDbConnection p_database =p_transaccion.Connection;
                __EXISTE_GAART_SN Ofunc;
            try{
                    Ofunc=Funcion.Crear<__EXISTE_GAART_SN>(p_database);
            }catch (Exception e){
                   throw new DalrazoException(e.Message,"CS_ACCSPY_PKG.EXISTE_GAART_SN");		
            }
            try{
                    return Ofunc(p_transaccion,p_empgrupo_cod
                	   , p_cod
                	   ,out  p_gaart_cod
                	   , out  p_mensaje_info
                	   , out  p_mensaje_error );
            }catch (Exception e){
                   throw new DalrazoException(e.Message,"CS_ACCSPY_PKG.EXISTE_GAART_SN");		
            }
            
        }
        public static  string EXISTE_GAART_SN(System.Data.IDbTransaction p_transaccion,
                [VARCHAR2(4)]string p_empgrupo_cod,
                [VARCHAR2(20)]string p_cod,
                [VARCHAR2(20)]out string p_gaart_cod,
                [VARCHAR2(4000)]out string p_mensaje_info
            	   ){
        
        	string p_mensaje_error;	   
           	var val_ret=EXISTE_GAART_SN(p_transaccion,p_empgrupo_cod
            	   , p_cod
            	   ,out p_gaart_cod
            	   , out p_mensaje_info
            	   , out p_mensaje_error
            	   
            	   );
            	   
            // Only null or "" pass. The returned string is discarded whenever the error text has
            // content.
            if(!string.IsNullOrEmpty(p_mensaje_error))
			{
				throw new DalrazoException(p_mensaje_error,"CS_ACCSPY_PKG.EXISTE_GAART_SN");
			} 
            return val_ret;
            }
    }
}
