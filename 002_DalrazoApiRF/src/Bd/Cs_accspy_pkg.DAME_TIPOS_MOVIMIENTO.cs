/*
 * Returns IDAME_TIPOS_MOVIMIENTO rows filtered by p_tipo and p_cod through the package routine,
 * using the connection and transaction the caller supplies.
 */
using System;
using System.Collections.Generic;
using System.Data;


namespace Dalrazo.Api.RF.Bd
{
    public static partial class Cs_accspy_pkg
    {
        public static IEnumerable<IDAME_TIPOS_MOVIMIENTO> DAME_TIPOS_MOVIMIENTO(System.Data.IDbTransaction p_transaccion,string p_tipo
            	   ,string p_cod
            	   ){
                IDbConnection p_database =p_transaccion.Connection;
                __DAME_TIPOS_MOVIMIENTO Ofunc;
            try{
                    // Crear is called on every invocation; nothing in this method keeps the
                    // callable between calls.
                    Ofunc=Funcion.Crear<__DAME_TIPOS_MOVIMIENTO>(p_database);
            }catch (Exception e){
                   throw new DalrazoException(e.Message,"CS_ACCSPY_PKG.DAME_TIPOS_MOVIMIENTO");		
            }
            try{
                    return Ofunc(p_transaccion,p_tipo
                	   , p_cod
                	   );
            }catch (Exception e){
                   // The caller sees a DalrazoException whatever the underlying exception type
                   // was.
                   throw new DalrazoException(e.Message,"CS_ACCSPY_PKG.DAME_TIPOS_MOVIMIENTO");		
            }
            
        }
    }
}
