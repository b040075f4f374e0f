/*
 * Exposes two GGVEHICULO_PKG database functions as static C# methods that take a transaction and
 * two codes and return a string. Each public method gets a typed delegate from Funcion.Crear,
 * using the transaction's connection and an optional Funcion.Config. It then calls that delegate
 * with the transaction and both codes. The attributes on the delegate types carry the function
 * name and the VARCHAR2 sizes of parameters and result. Any failure in either step is rethrown as
 * DalrazoException, tagged with the function name.
 */
namespace Dalrazo.Api.RF.Bd
{
    using System;
    using System.Data;
    using System.Web;
    
    public static class Ggvehiculo_pkg
    { 
        #region Tipos Delegate
        
        
        /// <summary>
        /// The transaction is passed as the first argument, ahead of the codes declared as
        /// VARCHAR2(4) and VARCHAR2(10). The Nombre text is repeated by hand in both exception tags
        /// of DAME_DESCRIP.
        /// </summary>
        [Nombre("GGVEHICULO_PKG.DAME_DESCRIP")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_DESCRIP_VV
        (
            System.Data.IDbTransaction p_transaccion  //PUBLIC
        ,   [VARCHAR2(4)] string p_ggmenvio_cod  //PUBLIC
        ,   [VARCHAR2(10)] string p_cod  //PUBLIC
        );
        
        /// <summary>
        /// The result is declared as a VARCHAR2(4000) string, not a boolean, so callers must
        /// interpret the returned text themselves.
        /// </summary>
        [Nombre("GGVEHICULO_PKG.EXISTE_SN")]
        [return: VARCHAR2(4000)]
        public delegate string __EXISTE_SN_VV
        (
            System.Data.IDbTransaction p_transaccion  //PUBLIC
        ,   [VARCHAR2(4)] string p_ggmenvio_cod  //PUBLIC
        ,   [VARCHAR2(10)] string p_cod  //PUBLIC
        );
        
        #endregion Tipos Delegate
        
        #region Funciones públicas
        
        public static string DAME_DESCRIP
        (
            System.Data.IDbTransaction p_transaccion
        ,   string p_ggmenvio_cod
        ,   string p_cod
        , Funcion.Config _p_config = null
        )
        {
            // A null transaction fails here with NullReferenceException, outside both try blocks,
            // so it is not wrapped in DalrazoException.
            var conexion = p_transaccion.Connection;
            // A new delegate is requested from Funcion.Crear on every call, because this class
            // stores nothing between calls.
            __DAME_DESCRIP_VV __funcionDAME_DESCRIP_VV;
            try
            {
                // Binding and invocation are wrapped separately, but both surface as
                // DalrazoException tagged with the function name, carrying only the original
                // message.
                __funcionDAME_DESCRIP_VV = Funcion.Crear<__DAME_DESCRIP_VV>(conexion, _p_config);
            }
            catch(Exception e)
            {
                throw new DalrazoException(e.Message, "GGVEHICULO_PKG.DAME_DESCRIP");
            }
            try
            {
                return __funcionDAME_DESCRIP_VV(p_transaccion, p_ggmenvio_cod, p_cod);
            }
            catch(Exception e)
            {
                throw new DalrazoException(e.Message, "GGVEHICULO_PKG.DAME_DESCRIP");
            }
        }
        
        public static string EXISTE_SN
        (
            System.Data.IDbTransaction p_transaccion
        ,   string p_ggmenvio_cod
        ,   string p_cod
        , Funcion.Config _p_config = null
        )
        {
            // As in DAME_DESCRIP, a null transaction throws here, before either try block, and is
            // not wrapped.
            var conexion = p_transaccion.Connection;
            __EXISTE_SN_VV __funcionEXISTE_SN_VV;
            try
            {
                __funcionEXISTE_SN_VV = Funcion.Crear<__EXISTE_SN_VV>(conexion, _p_config);
            }
            catch(Exception e)
            {
                throw new DalrazoException(e.Message, "GGVEHICULO_PKG.EXISTE_SN");
            }
            try
            {
                // The connection is used only to create the delegate, while the call itself
                // receives the whole transaction.
                return __funcionEXISTE_SN_VV(p_transaccion, p_ggmenvio_cod, p_cod);
            }
            catch(Exception e)
            {
                throw new DalrazoException(e.Message, "GGVEHICULO_PKG.EXISTE_SN");
            }
        }
        

        #endregion Funciones públicas
    }
}
