/*
 * Exposes one database routine, named by the Nombre attribute, as a typed C# method. DAME_USMENU
 * takes the connection from the caller's transaction and has Funcion.Crear build a delegate of the
 * __DAME_USMENU_VVVVVV shape. It then calls that delegate with the same transaction and the six
 * string arguments, and returns the rows as IDAME_USMENU values. Any exception from building or
 * calling the delegate is rethrown as a DalrazoException that keeps the message and adds the
 * routine name.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Dalrazo.Api.General.Bd
{
    public static class Usmenu_api_pkg
    {
        /// <summary>
        /// Every column of a returned row is read as a string, including the yes/no-style
        /// PERMITIDO_SN and the eight PARAM/VALOR pairs.
        /// </summary>
        public interface IDAME_USMENU
        {
            String COD { get; }
            String ETIQUETA { get; }
            String FORMATO { get; }
            String TIPO_FRO { get; }
            String PERMITIDO_SN { get; }
            String IDENTIFICADOR { get; }
            String PARAM1 { get; }
            String VALOR1 { get; }
            String PARAM2 { get; }
            String VALOR2 { get; }
            String PARAM3 { get; }
            String VALOR3 { get; }
            String PARAM4 { get; }
            String VALOR4 { get; }
            String PARAM5 { get; }
            String VALOR5 { get; }
            String PARAM6 { get; }
            String VALOR6 { get; }
            String PARAM7 { get; }
            String VALOR7 { get; }
            String PARAM8 { get; }
            String VALOR8 { get; }
        }

        /// <summary>
        /// The VARCHAR2 attributes give each string argument a database type and length; the
        /// transaction is passed first and carries no such attribute.
        /// </summary>
        [Nombre("USMENU_API_PKG.DAME_USMENU")] 
        public delegate IEnumerable<IDAME_USMENU> __DAME_USMENU_VVVVVV(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_perm, [VARCHAR2(4)] String p_emp_perm, [VARCHAR2(10)] String p_cod, [VARCHAR2(4000)] String p_user, [VARCHAR2(4000)] String p_opcion, [VARCHAR2(4000)] String p_opciones);
        public static IEnumerable<IDAME_USMENU> DAME_USMENU(IDbTransaction p_transaccion, String p_empgrupo_perm, String p_emp_perm, String p_cod, String p_user, String p_opcion, String p_opciones, Funcion.Config _p_config=null)
        {
            // A null transaction fails here, outside both try blocks, so it surfaces as a plain
            // NullReferenceException rather than a DalrazoException.
            var cnn = p_transaccion.Connection;
            __DAME_USMENU_VVVVVV funcion;
            try
            {
                // _p_config is passed through as given, so the default null reaches Funcion.Crear
                // unchanged.
                funcion = Funcion.Crear<__DAME_USMENU_VVVVVV>(cnn, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "USMENU_API_PKG.DAME_USMENU");
            }

            try
            {
                return funcion(p_transaccion, p_empgrupo_perm, p_emp_perm, p_cod, p_user, p_opcion, p_opciones);
            }
            catch (Exception ex)
            {
                // Both catch blocks wrap errors the same way, so the message text is the only way
                // to tell whether creating or calling the delegate failed.
                throw new DalrazoException(ex.Message, "USMENU_API_PKG.DAME_USMENU");
            }
        }

    }
}
