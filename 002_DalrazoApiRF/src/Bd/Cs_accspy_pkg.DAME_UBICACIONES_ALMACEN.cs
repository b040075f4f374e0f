/*
 * Returns IDAME_UBICACIONES_ALMACEN rows for a group and warehouse through the package routine in
 * the caller's transaction. The call can optionally be built with a Funcion.Config.
 */
using System;
using System.Collections.Generic;
using System.Data;


namespace Dalrazo.Api.RF.Bd
{
    public static partial class Cs_accspy_pkg
    {
        public static IEnumerable<IDAME_UBICACIONES_ALMACEN> DAME_UBICACIONES_ALMACEN(System.Data.IDbTransaction p_transaccion,string p_empgrupo_cod
            	   ,string p_gaalmnom_cod
            	   , Funcion.Config _p_config = null){
                IDbConnection p_database =p_transaccion.Connection;
                __DAME_UBICACIONES_ALMACEN Ofunc;
            try{
                    // Among these methods, this is the one that also hands Crear a config.
                    // _p_config defaults to null, so callers that omit it pass null to Crear.
                    Ofunc=Funcion.Crear<__DAME_UBICACIONES_ALMACEN>(p_database, _p_config);
            }catch (Exception e){
                   throw new DalrazoException(e.Message,"CS_ACCSPY_PKG.DAME_UBICACIONES_ALMACEN");		
            }
            try{
                    return Ofunc(p_transaccion,p_empgrupo_cod
                	   , p_gaalmnom_cod
                	   );
            }catch (Exception e){
                   throw new DalrazoException(e.Message,"CS_ACCSPY_PKG.DAME_UBICACIONES_ALMACEN");		
            }
            
        }
    }
}
