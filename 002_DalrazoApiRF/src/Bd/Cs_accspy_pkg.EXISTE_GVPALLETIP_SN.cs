/*
 * Returns the package routine's string for a single p_cod, inside the caller's transaction.
 */
using System;
using System.Data;


namespace Dalrazo.Api.RF.Bd
{
    public static partial class Cs_accspy_pkg
    {
        public static  string EXISTE_GVPALLETIP_SN(System.Data.IDbTransaction p_transaccion,string p_cod
            	   ){
                // A null transaction throws NullReferenceException here, outside the wrapping try
                // blocks.
                IDbConnection p_database =p_transaccion.Connection;
                __EXISTE_GVPALLETIP_SN Ofunc;
            try{
                    Ofunc=Funcion.Crear<__EXISTE_GVPALLETIP_SN>(p_database);
            }catch (Exception e){
                   throw new DalrazoException(e.Message,"CS_ACCSPY_PKG.EXISTE_GVPALLETIP_SN");		
            }
            try{
                    // p_cod is forwarded unchanged, null included, and the string result comes
                    // back uninspected.
                    return Ofunc(p_transaccion,p_cod
                	   );
            }catch (Exception e){
                   throw new DalrazoException(e.Message,"CS_ACCSPY_PKG.EXISTE_GVPALLETIP_SN");		
            }
            
        }
    }
}
