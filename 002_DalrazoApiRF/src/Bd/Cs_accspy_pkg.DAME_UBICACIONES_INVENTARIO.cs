/*
 * Returns IDAME_UBICACIONES_INVENTARIO rows for a group and warehouse by running the package
 * routine on the caller's transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;


namespace Dalrazo.Api.RF.Bd
{
    public static partial class Cs_accspy_pkg
    {
        public static IEnumerable<IDAME_UBICACIONES_INVENTARIO> DAME_UBICACIONES_INVENTARIO(System.Data.IDbTransaction p_transaccion,string p_empgrupo_cod
            	   ,string p_gaalmnom_cod
            	   ){
                // The command runs on the transaction's own connection. The transaction must
                // therefore still be open and bound to a connection when this is called.
                IDbConnection p_database =p_transaccion.Connection;
                __DAME_UBICACIONES_INVENTARIO Ofunc;
            try{
                    Ofunc=Funcion.Crear<__DAME_UBICACIONES_INVENTARIO>(p_database);
            }catch (Exception e){
                   throw new DalrazoException(e.Message,"CS_ACCSPY_PKG.DAME_UBICACIONES_INVENTARIO");		
            }
            try{
                    return Ofunc(p_transaccion,p_empgrupo_cod
                	   , p_gaalmnom_cod
                	   );
            }catch (Exception e){
                   // The tag carries the routine name, so the failing call can be traced.
                   throw new DalrazoException(e.Message,"CS_ACCSPY_PKG.DAME_UBICACIONES_INVENTARIO");		
            }
            
        }
    }
}
