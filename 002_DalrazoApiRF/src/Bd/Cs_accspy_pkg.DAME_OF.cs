using System;
using System.Collections.Generic;
using System.Data;


namespace Dalrazo.Api.RF.Bd
{
    public static partial class Cs_accspy_pkg
    {
        /// <summary>
        /// Runs the package routine inside the caller's transaction. A failure while building the
        /// call or while running it is rethrown as a DalrazoException tagged with the routine
        /// name, and the original stack trace is lost.
        /// </summary>
        public static IEnumerable<IDAME_OF> DAME_OF(System.Data.IDbTransaction p_transaccion,string p_empgrupo_cod
            	   ,string p_emp_cod
            	   ,string p_gaart_cod
            	   ){
                IDbConnection p_database =p_transaccion.Connection;
                __DAME_OF Ofunc;
            try{
                    // The connection is read from the transaction, so the routine always runs on
                    // the same session as the transaction.
                    Ofunc=Funcion.Crear<__DAME_OF>(p_database);
            }catch (Exception e){
                   throw new DalrazoException(e.Message,"CS_ACCSPY_PKG.DAME_OF");		
            }
            try{
                    return Ofunc(p_transaccion,p_empgrupo_cod
                	   , p_emp_cod
                	   , p_gaart_cod
                	   );
            }catch (Exception e){
                   throw new DalrazoException(e.Message,"CS_ACCSPY_PKG.DAME_OF");		
            }
            
        }
    }
}
