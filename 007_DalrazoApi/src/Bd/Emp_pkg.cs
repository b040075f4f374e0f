/*
 * Reads data of one company through EMP_PKG: DAME_NOMBRE and DAME_LOGO each take a group code and
 * a company code and return a string declared VARCHAR2(4000). Each wrapper builds its delegate
 * with Funcion.Crear on the transaction's connection and rethrows any failure as DalrazoException
 * named after the routine.
 */
using System;
using System.Data;

namespace Dalrazo.Api.Bd
{
    /// <summary>
    /// Paquete EMP_PKG: empresas de un grupo.
    /// </summary>
    public static class Emp_pkg
    {
        [Nombre("EMP_PKG.DAME_NOMBRE")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_NOMBRE(IDbTransaction p_transaccion, string p_grupo_emp, string p_cod);

        public static string DAME_NOMBRE(IDbTransaction p_transaccion, string p_grupo_emp, string p_cod, Funcion.Config _p_config = null)
        {
            try { return Funcion.Crear<__DAME_NOMBRE>(p_transaccion.Connection, _p_config)(p_transaccion, p_grupo_emp, p_cod); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "EMP_PKG.DAME_NOMBRE", ex); }
        }

        /// <summary>
        /// Same parameters and return type as DAME_NOMBRE; only the routine name in [Nombre]
        /// differs.
        /// </summary>
        [Nombre("EMP_PKG.DAME_LOGO")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_LOGO(IDbTransaction p_transaccion, string p_grupo_emp, string p_cod);

        public static string DAME_LOGO(IDbTransaction p_transaccion, string p_grupo_emp, string p_cod, Funcion.Config _p_config = null)
        {
            try { return Funcion.Crear<__DAME_LOGO>(p_transaccion.Connection, _p_config)(p_transaccion, p_grupo_emp, p_cod); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "EMP_PKG.DAME_LOGO", ex); }
        }
    }
}
