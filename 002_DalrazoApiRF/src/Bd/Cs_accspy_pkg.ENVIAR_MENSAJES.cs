/*
 * Calls the package routine with p_usrnom_err and p_usrtmensa_err and returns its nullable decimal
 * result, inside the caller's transaction.
 */
using System;
using System.Data;


namespace Dalrazo.Api.RF.Bd
{
    public static partial class Cs_accspy_pkg
    {
        /// <summary>
        /// A null result is passed to the caller as null; nothing here maps it to a default.
        /// </summary>
        public static decimal? ENVIAR_MENSAJES(System.Data.IDbTransaction p_transaccion,string p_usrnom_err
            	   ,string p_usrtmensa_err
            	   ){
                IDbConnection p_database =p_transaccion.Connection;
                __ENVIAR_MENSAJES Ofunc;
            try{
                    Ofunc=Funcion.Crear<__ENVIAR_MENSAJES>(p_database);
            }catch (Exception e){
                   throw new DalrazoException(e.Message,"CS_ACCSPY_PKG.ENVIAR_MENSAJES");		
            }
            try{
                    return Ofunc(p_transaccion,p_usrnom_err
                	   , p_usrtmensa_err
                	   );
            }catch (Exception e){
                   // The run failure keeps only its message.
                   throw new DalrazoException(e.Message,"CS_ACCSPY_PKG.ENVIAR_MENSAJES");		
            }
            
        }
    }
}
