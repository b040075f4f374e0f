/*
 * Returns the routine's string for one p_ggvehiculo_cod under a p_ggmenvio_cod, in the caller's
 * transaction.
 */
using System;
using System.Data;


namespace Dalrazo.Api.RF.Bd
{
    public static partial class Cs_accspy_pkg
    {
        /// <summary>
        /// Both codes are strings and sit next to each other, so swapping them compiles. Keep
        /// p_ggmenvio_cod first.
        /// </summary>
        public static  string EXISTE_GGVEHICULO_SN(System.Data.IDbTransaction p_transaccion,string p_ggmenvio_cod
            	   ,string p_ggvehiculo_cod
            	   ){
                IDbConnection p_database =p_transaccion.Connection;
                __EXISTE_GGVEHICULO_SN Ofunc;
            try{
                    Ofunc=Funcion.Crear<__EXISTE_GGVEHICULO_SN>(p_database);
            }catch (Exception e){
                   throw new DalrazoException(e.Message,"CS_ACCSPY_PKG.EXISTE_GGVEHICULO_SN");		
            }
            try{
                    return Ofunc(p_transaccion,p_ggmenvio_cod
                	   , p_ggvehiculo_cod
                	   );
            }catch (Exception e){
                   // Run failures surface as DalrazoException with this routine's tag.
                   throw new DalrazoException(e.Message,"CS_ACCSPY_PKG.EXISTE_GGVEHICULO_SN");		
            }
            
        }
    }
}
