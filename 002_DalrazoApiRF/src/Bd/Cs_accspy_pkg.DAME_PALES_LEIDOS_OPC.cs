/*
 * Returns IDAME_PALES_LEIDOS_OPC rows for a user, option, group, company, p_gpoftip_cod and
 * p_n_orden by running the package routine inside the caller's transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;


namespace Dalrazo.Api.RF.Bd
{
    public static partial class Cs_accspy_pkg
    {
        public static IEnumerable<IDAME_PALES_LEIDOS_OPC> DAME_PALES_LEIDOS_OPC(System.Data.IDbTransaction p_transaccion,string p_usrnom_cod
            	   ,string p_opcion
            	   ,string p_empgrupo_cod
            	   ,string p_emp_cod
            	   ,string p_gpoftip_cod
            	   ,int? p_n_orden
            	   ){
                IDbConnection p_database =p_transaccion.Connection;
                __DAME_PALES_LEIDOS_OPC Ofunc;
            try{
                    // Building the callable and running it sit in separate try blocks, but both
                    // rethrow with the same routine tag, so the tag alone does not tell which step
                    // failed.
                    Ofunc=Funcion.Crear<__DAME_PALES_LEIDOS_OPC>(p_database);
            }catch (Exception e){
                   throw new DalrazoException(e.Message,"CS_ACCSPY_PKG.DAME_PALES_LEIDOS_OPC");		
            }
            try{
                    // p_n_orden is int?, so a null value is forwarded as it is; this method does
                    // not check it.
                    return Ofunc(p_transaccion,p_usrnom_cod
                	   , p_opcion
                	   , p_empgrupo_cod
                	   , p_emp_cod
                	   , p_gpoftip_cod
                	   , p_n_orden
                	   );
            }catch (Exception e){
                   throw new DalrazoException(e.Message,"CS_ACCSPY_PKG.DAME_PALES_LEIDOS_OPC");		
            }
            
        }
    }
}
