/*
 * Reads data of a company group through EMPGRUPO_PKG: both wrappers take only the group code and
 * return a string declared VARCHAR2(4000). Each builds its delegate with Funcion.Crear on the
 * transaction's connection, passing the optional Funcion.Config, and rethrows failures as
 * DalrazoException named after the routine.
 */
using System;
using System.Data;

namespace Dalrazo.Api.Bd
{
    /// <summary>
    /// Paquete EMPGRUPO_PKG: grupos de empresas.
    /// </summary>
    public static class Empgrupo_pkg
    {
        [Nombre("EMPGRUPO_PKG.DAME_NOMBRE")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_NOMBRE(IDbTransaction p_transaccion, string p_empgrupo_cod);

        public static string DAME_NOMBRE(IDbTransaction p_transaccion, string p_empgrupo_cod, Funcion.Config _p_config = null)
        {
            try { return Funcion.Crear<__DAME_NOMBRE>(p_transaccion.Connection, _p_config)(p_transaccion, p_empgrupo_cod); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "EMPGRUPO_PKG.DAME_NOMBRE", ex); }
        }

        /// <summary>
        /// Same signature as DAME_NOMBRE above; only [Nombre] selects which routine is called.
        /// </summary>
        [Nombre("EMPGRUPO_PKG.DAME_MONEDA")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_MONEDA(IDbTransaction p_transaccion, string p_empgrupo_cod);

        public static string DAME_MONEDA(IDbTransaction p_transaccion, string p_empgrupo_cod, Funcion.Config _p_config = null)
        {
            try { return Funcion.Crear<__DAME_MONEDA>(p_transaccion.Connection, _p_config)(p_transaccion, p_empgrupo_cod); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "EMPGRUPO_PKG.DAME_MONEDA", ex); }
        }
    }
}
