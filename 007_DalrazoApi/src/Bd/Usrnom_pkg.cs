/*
 * Reads two strings for a user, a name and a language code, through database routines run on the
 * transaction's connection. Each static method builds a callable from its delegate type, passes
 * p_opcion through (null when omitted) and rethrows any failure as DalrazoException named after
 * the routine.
 */
using System;
using System.Data;

namespace Dalrazo.Api.Bd
{
    /// <summary>
    /// Paquete USRNOM_PKG: datos de un usuario.
    /// </summary>
    public static class Usrnom_pkg
    {
        /// <summary>
        /// The return value is marked VARCHAR2(4000), the declared size of the routine's result
        /// string.
        /// </summary>
        [Nombre("USRNOM_PKG.NOMBRE")]
        [return: VARCHAR2(4000)]
        public delegate string __NOMBRE(IDbTransaction p_transaccion, string p_usrnom_cod, string p_opcion);

        public static string NOMBRE(IDbTransaction p_transaccion, string p_usrnom_cod, string p_opcion = null, Funcion.Config _p_config = null)
        {
            try { return Funcion.Crear<__NOMBRE>(p_transaccion.Connection, _p_config)(p_transaccion, p_usrnom_cod, p_opcion); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "USRNOM_PKG.NOMBRE", ex); }
        }

        [Nombre("USRNOM_PKG.IDIOMAS_COD")]
        [return: VARCHAR2(4000)]
        public delegate string __IDIOMAS_COD(IDbTransaction p_transaccion, string p_usrnom_cod, string p_opcion);

        /// <summary>
        /// Same shape as NOMBRE, bound instead to USRNOM_PKG.IDIOMAS_COD.
        /// </summary>
        public static string IDIOMAS_COD(IDbTransaction p_transaccion, string p_usrnom_cod, string p_opcion = null, Funcion.Config _p_config = null)
        {
            try { return Funcion.Crear<__IDIOMAS_COD>(p_transaccion.Connection, _p_config)(p_transaccion, p_usrnom_cod, p_opcion); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "USRNOM_PKG.IDIOMAS_COD", ex); }
        }
    }
}
