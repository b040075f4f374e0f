/*
 * Reads application parameters through PARAM_PKG: DAME_PARAM takes just a parameter code, and
 * DAME_PARAM_EMP also takes a group code, a company code and an option string. Both return strings
 * declared VARCHAR2(4000), and both rethrow failures as DalrazoException named after the routine.
 */
using System;
using System.Data;

namespace Dalrazo.Api.Bd
{
    /// <summary>
    /// Paquete PARAM_PKG: parámetros de la aplicación, generales o de una empresa.
    /// </summary>
    public static class Param_pkg
    {
        [Nombre("PARAM_PKG.DAME_PARAM")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_PARAM(IDbTransaction p_transaccion, string p_cod);

        public static string DAME_PARAM(IDbTransaction p_transaccion, string p_cod, Funcion.Config _p_config = null)
        {
            try { return Funcion.Crear<__DAME_PARAM>(p_transaccion.Connection, _p_config)(p_transaccion, p_cod); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "PARAM_PKG.DAME_PARAM", ex); }
        }

        [Nombre("PARAM_PKG.DAME_PARAM_EMP")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_PARAM_EMP(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_cod, string p_opcion);

        /// <summary>
        /// p_opcion defaults to null and comes before _p_config, so a caller that wants a config
        /// but no option must pass null for p_opcion or name the argument.
        /// </summary>
        public static string DAME_PARAM_EMP(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_cod, string p_opcion = null, Funcion.Config _p_config = null)
        {
            try { return Funcion.Crear<__DAME_PARAM_EMP>(p_transaccion.Connection, _p_config)(p_transaccion, p_empgrupo_cod, p_emp_cod, p_cod, p_opcion); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "PARAM_PKG.DAME_PARAM_EMP", ex); }
        }
    }
}
