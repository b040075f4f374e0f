/*
 * Wraps the USMENU_API_PKG.DAME_USMENU database function, which returns a sequence of menu rows.
 * The rows are typed by the nested IDAME_USMENU interface. The public method takes the
 * transaction's connection and an optional config and passes them to Funcion.Crear to get a
 * delegate typed by __DAME_USMENU_VVVVVV. It then calls that delegate with the transaction and six
 * strings and returns the sequence unchanged. Errors in either step become DalrazoException tagged
 * with the function name.
 */
namespace Dalrazo.Api.RF.Bd
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Web;
    
    public static class Usmenu_api_pkg
    { 
        #region Tipos Delegate
        
        
        /// <summary>
        /// All six string parameters carry VARCHAR2 sizes, ranging from 4 for the permission codes
        /// to 4000 for the user and option texts.
        /// </summary>
        [Nombre("USMENU_API_PKG.DAME_USMENU")]
        public delegate System.Collections.Generic.IEnumerable<IDAME_USMENU> __DAME_USMENU_VVVVVV
        (
            System.Data.IDbTransaction p_transaccion  //PUBLIC
        ,   [VARCHAR2(4)] string p_empgrupo_perm  //PUBLIC
        ,   [VARCHAR2(4)] string p_emp_perm  //PUBLIC
        ,   [VARCHAR2(10)] string p_cod  //PUBLIC
        ,   [VARCHAR2(4000)] string p_user  //PUBLIC
        ,   [VARCHAR2(4000)] string p_opcion  //PUBLIC
        ,   [VARCHAR2(4000)] string p_opciones  //PUBLIC
        );
        
        #endregion Tipos Delegate
        
        #region Tipos públicos a mapear desde otros paquetes o clases
        
        /// <summary>
        /// Only getters are declared, so consumers read row values but cannot set them. Every
        /// column is typed as string, including the PERMITIDO_SN flag.
        /// </summary>
        public interface IDAME_USMENU
        {
            string COD { get; }
            
            string ETIQUETA { get; }
            
            string FORMATO { get; }
            
            string TIPO_FRO { get; }
            
            string PERMITIDO_SN { get; }
            
            string IDENTIFICADOR { get; }
            
            /// <summary>
            /// PARAM1–PARAM8 and VALOR1–VALOR8 form eight matching pairs, where each PARAMn goes
            /// with the VALORn of the same number.
            /// </summary>
            string PARAM1 { get; }
            
            string VALOR1 { get; }
            
            string PARAM2 { get; }
            
            string VALOR2 { get; }
            
            string PARAM3 { get; }
            
            string VALOR3 { get; }
            
            string PARAM4 { get; }
            
            string VALOR4 { get; }
            
            string PARAM5 { get; }
            
            string VALOR5 { get; }
            
            string PARAM6 { get; }
            
            string VALOR6 { get; }
            
            string PARAM7 { get; }
            
            string VALOR7 { get; }
            
            string PARAM8 { get; }
            
            string VALOR8 { get; }
            
        }
        
        #endregion Tipos públicos a mapear desde otros paquetes o clases
        
        #region Funciones públicas
        
        /// <summary>
        /// p_opcion and p_opciones default to null, so callers may pass only the first five
        /// arguments.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<Usmenu_api_pkg.IDAME_USMENU> DAME_USMENU
        (
            System.Data.IDbTransaction p_transaccion
        ,   string p_empgrupo_perm
        ,   string p_emp_perm
        ,   string p_cod
        ,   string p_user
        ,   string p_opcion = null
        ,   string p_opciones = null
        , Funcion.Config _p_config = null
        )
        {
            // A null transaction throws NullReferenceException here, outside the try blocks, so it
            // is not wrapped.
            var conexion = p_transaccion.Connection;
            __DAME_USMENU_VVVVVV __funcionDAME_USMENU_VVVVVV;
            try
            {
                __funcionDAME_USMENU_VVVVVV = Funcion.Crear<__DAME_USMENU_VVVVVV>(conexion, _p_config);
            }
            catch(Exception e)
            {
                throw new DalrazoException(e.Message, "USMENU_API_PKG.DAME_USMENU");
            }
            try
            {
                // The arguments are positional and must follow the delegate's parameter order. An
                // exception thrown later, while the caller enumerates the returned sequence, is
                // outside this try block and is not wrapped.
                return __funcionDAME_USMENU_VVVVVV(p_transaccion, p_empgrupo_perm, p_emp_perm, p_cod, p_user, p_opcion, p_opciones);
            }
            catch(Exception e)
            {
                throw new DalrazoException(e.Message, "USMENU_API_PKG.DAME_USMENU");
            }
        }
        

        #endregion Funciones públicas
    }
}
