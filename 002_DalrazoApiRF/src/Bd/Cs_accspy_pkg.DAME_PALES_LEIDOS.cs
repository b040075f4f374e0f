/*
 * Returns the IDAME_PALES_LEIDOS rows for one p_usrnom_cod by running the package routine on the
 * connection of the caller's open transaction. Nothing here commits or rolls back.
 */
using System;
using System.Collections.Generic;
using System.Data;


namespace Dalrazo.Api.RF.Bd
{
    public static partial class Cs_accspy_pkg
    {
        public static IEnumerable<IDAME_PALES_LEIDOS> DAME_PALES_LEIDOS(System.Data.IDbTransaction p_transaccion,string p_usrnom_cod
            	   ){
                // A null transaction fails here with NullReferenceException, before either try
                // block, so that error is not wrapped in DalrazoException.
                IDbConnection p_database =p_transaccion.Connection;
                __DAME_PALES_LEIDOS Ofunc;
            try{
                    Ofunc=Funcion.Crear<__DAME_PALES_LEIDOS>(p_database);
            }catch (Exception e){
                   throw new DalrazoException(e.Message,"CS_ACCSPY_PKG.DAME_PALES_LEIDOS");		
            }
            try{
                    return Ofunc(p_transaccion,p_usrnom_cod
                	   );
            }catch (Exception e){
                   throw new DalrazoException(e.Message,"CS_ACCSPY_PKG.DAME_PALES_LEIDOS");		
            }
            
        }
    }
}
