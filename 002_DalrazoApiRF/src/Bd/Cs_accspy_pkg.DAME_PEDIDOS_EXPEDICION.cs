/*
 * Returns IDAME_PEDIDOS_EXPEDICION rows for a group, company and p_ggclipr_cod by running the
 * package routine within the caller's transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;


namespace Dalrazo.Api.RF.Bd
{
    public static partial class Cs_accspy_pkg
    {
        public static IEnumerable<IDAME_PEDIDOS_EXPEDICION> DAME_PEDIDOS_EXPEDICION(System.Data.IDbTransaction p_transaccion,string p_empgrupo_cod
            	   ,string p_emp_cod
            	   ,int? p_ggclipr_cod
            	   ){
                IDbConnection p_database =p_transaccion.Connection;
                __DAME_PEDIDOS_EXPEDICION Ofunc;
            try{
                    // Funcion.Crear turns the connection into a callable of the
                    // __DAME_PEDIDOS_EXPEDICION delegate type; if this step fails, the routine is
                    // never run.
                    Ofunc=Funcion.Crear<__DAME_PEDIDOS_EXPEDICION>(p_database);
            }catch (Exception e){
                   throw new DalrazoException(e.Message,"CS_ACCSPY_PKG.DAME_PEDIDOS_EXPEDICION");		
            }
            try{
                    return Ofunc(p_transaccion,p_empgrupo_cod
                	   , p_emp_cod
                	   , p_ggclipr_cod
                	   );
            }catch (Exception e){
                   // Only the message text of the caught exception goes into the DalrazoException.
                   throw new DalrazoException(e.Message,"CS_ACCSPY_PKG.DAME_PEDIDOS_EXPEDICION");		
            }
            
        }
    }
}
