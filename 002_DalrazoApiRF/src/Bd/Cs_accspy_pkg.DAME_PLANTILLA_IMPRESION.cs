/*
 * Gets one string from the package routine, keyed by group, company, module, p_doctip and option,
 * running in the caller's transaction.
 */
using System;
using System.Data;


namespace Dalrazo.Api.RF.Bd
{
    public static partial class Cs_accspy_pkg
    {
        /// <summary>
        /// Returns the routine's string unchanged. Null or empty is not checked here, so callers
        /// decide what a missing value means.
        /// </summary>
        public static  string DAME_PLANTILLA_IMPRESION(System.Data.IDbTransaction p_transaccion,string p_empgrupo_cod
            	   ,string p_emp_cod
            	   ,string p_modulo
            	   ,string p_doctip
            	   ,string p_opcion
            	   ){
                IDbConnection p_database =p_transaccion.Connection;
                __DAME_PLANTILLA_IMPRESION Ofunc;
            try{
                    Ofunc=Funcion.Crear<__DAME_PLANTILLA_IMPRESION>(p_database);
            }catch (Exception e){
                   throw new DalrazoException(e.Message,"CS_ACCSPY_PKG.DAME_PLANTILLA_IMPRESION");		
            }
            try{
                    return Ofunc(p_transaccion,p_empgrupo_cod
                	   , p_emp_cod
                	   , p_modulo
                	   , p_doctip
                	   , p_opcion
                	   );
            }catch (Exception e){
                   // Both failure paths rethrow with the same routine tag.
                   throw new DalrazoException(e.Message,"CS_ACCSPY_PKG.DAME_PLANTILLA_IMPRESION");		
            }
            
        }
    }
}
