/*
 * Exposes two database routines on a user's default company group and company, one reading both
 * codes and one changing them, as static wrappers that build a callable from a delegate type and
 * run it on the transaction's connection.
 */
using System;
using System.Data;

namespace Dalrazo.Api.Bd
{
    /// <summary>
    /// Paquete USRNOM_API_PKG: empresa predeterminada de un usuario.
    /// </summary>
    public static class Usrnom_api_pkg
    {
        /// <summary>
        /// The Nombre value is the routine this delegate is bound to.
        /// </summary>
        [Nombre("USRNOM_API_PKG.DAME_EMPRESA_PREDETERMINADA")]
        public delegate void __DAME_EMPRESA_PREDETERMINADA(IDbTransaction p_transaccion, string p_usrnom_cod, [VARCHAR2(4000)] out string p_empgrupo_cod, [VARCHAR2(4000)] out string p_emp_cod);

        public static void DAME_EMPRESA_PREDETERMINADA(IDbTransaction p_transaccion, string p_usrnom_cod, out string p_empgrupo_cod, out string p_emp_cod, Funcion.Config _p_config = null)
        {
            // Because p_transaccion.Connection is read inside the try, a null transaction also
            // surfaces as DalrazoException, tagged with this routine's name and with the original
            // as inner exception.
            try { Funcion.Crear<__DAME_EMPRESA_PREDETERMINADA>(p_transaccion.Connection, _p_config)(p_transaccion, p_usrnom_cod, out p_empgrupo_cod, out p_emp_cod); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "USRNOM_API_PKG.DAME_EMPRESA_PREDETERMINADA", ex); }
        }

        [Nombre("USRNOM_API_PKG.CAMBIA_EMPRESA_PREDETERMINADA")]
        public delegate void __CAMBIA_EMPRESA_PREDETERMINADA(IDbTransaction p_transaccion, string p_usrnom_cod, string p_empgrupo_cod, string p_emp_cod);

        public static void CAMBIA_EMPRESA_PREDETERMINADA(IDbTransaction p_transaccion, string p_usrnom_cod, string p_empgrupo_cod, string p_emp_cod, Funcion.Config _p_config = null)
        {
            // Same pattern as the read; the wrapper adds only the optional config and the error
            // tagging.
            try { Funcion.Crear<__CAMBIA_EMPRESA_PREDETERMINADA>(p_transaccion.Connection, _p_config)(p_transaccion, p_usrnom_cod, p_empgrupo_cod, p_emp_cod); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "USRNOM_API_PKG.CAMBIA_EMPRESA_PREDETERMINADA", ex); }
        }
    }
}
