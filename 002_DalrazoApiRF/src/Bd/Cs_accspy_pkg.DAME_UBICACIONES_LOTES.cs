/*
 * Returns IDAME_UBICACIONES_LOTES rows for an article in a warehouse, with an optional option
 * string, through the package routine inside the caller's transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;


namespace Dalrazo.Api.RF.Bd
{
    public static partial class Cs_accspy_pkg
    {
        /// <summary>
        /// p_opcion defaults to null, so a call with three codes forwards null as the option, the
        /// same as passing an explicit null.
        /// </summary>
        public static IEnumerable<IDAME_UBICACIONES_LOTES> DAME_UBICACIONES_LOTES(System.Data.IDbTransaction p_transaccion,string p_empgrupo_cod
            	   ,string p_gaart_cod
            	   ,string p_gaalmnom_cod
            	   ,string p_opcion = null
            	   ){
                IDbConnection p_database =p_transaccion.Connection;
                __DAME_UBICACIONES_LOTES Ofunc;
            try{
                    Ofunc=Funcion.Crear<__DAME_UBICACIONES_LOTES>(p_database);
            }catch (Exception e){
                   throw new DalrazoException(e.Message,"CS_ACCSPY_PKG.DAME_UBICACIONES_LOTES");		
            }
            try{
                    // All three codes and the option go to the callable in declaration order.
                    return Ofunc(p_transaccion,p_empgrupo_cod
                	   , p_gaart_cod
                	   , p_gaalmnom_cod
                	   , p_opcion
                	   );
            }catch (Exception e){
                   throw new DalrazoException(e.Message,"CS_ACCSPY_PKG.DAME_UBICACIONES_LOTES");		
            }
            
        }
    }
}
