/*
 * Returns IDAME_TRANSPORTISTAS rows for a group and company, narrowed by an option string and a
 * parameter-list id, through the package routine in the caller's transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;


namespace Dalrazo.Api.RF.Bd
{
    public static partial class Cs_accspy_pkg
    {
        public static IEnumerable<IDAME_TRANSPORTISTAS> DAME_TRANSPORTISTAS(System.Data.IDbTransaction p_transaccion,string p_empgrupo_cod
            	   ,string p_emp_cod
            	   ,string p_opcion
            	   ,decimal? p_id_lista_param_opc
            	   ){
                IDbConnection p_database =p_transaccion.Connection;
                __DAME_TRANSPORTISTAS Ofunc;
            try{
                    Ofunc=Funcion.Crear<__DAME_TRANSPORTISTAS>(p_database);
            }catch (Exception e){
                   throw new DalrazoException(e.Message,"CS_ACCSPY_PKG.DAME_TRANSPORTISTAS");		
            }
            try{
                    // p_id_lista_param_opc is decimal?, so null is passed through to the routine
                    // unchanged.
                    return Ofunc(p_transaccion,p_empgrupo_cod
                	   , p_emp_cod
                	   , p_opcion
                	   , p_id_lista_param_opc
                	   );
            }catch (Exception e){
                   // Wrapping drops the original exception object; only its message is carried.
                   throw new DalrazoException(e.Message,"CS_ACCSPY_PKG.DAME_TRANSPORTISTAS");		
            }
            
        }
    }
}
