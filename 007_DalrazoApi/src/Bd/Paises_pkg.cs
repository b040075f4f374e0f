/*
 * Reads country data through PAISES_PKG: DAME_ISO_PAIS and DAME_NOMBRE_PAIS each take a country
 * code and return a string declared VARCHAR2(4000). Each wrapper builds its delegate with
 * Funcion.Crear on the transaction's connection, with the optional Funcion.Config, and rethrows
 * failures as DalrazoException named after the routine.
 */
using System;
using System.Data;

namespace Dalrazo.Api.Bd
{
    /// <summary>
    /// Paquete PAISES_PKG: países.
    /// </summary>
    public static class Paises_pkg
    {
        [Nombre("PAISES_PKG.DAME_ISO_PAIS")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_ISO_PAIS(IDbTransaction p_transaccion, string p_paises_cod);

        public static string DAME_ISO_PAIS(IDbTransaction p_transaccion, string p_paises_cod, Funcion.Config _p_config = null)
        {
            try { return Funcion.Crear<__DAME_ISO_PAIS>(p_transaccion.Connection, _p_config)(p_transaccion, p_paises_cod); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "PAISES_PKG.DAME_ISO_PAIS", ex); }
        }

        /// <summary>
        /// Identical signature to DAME_ISO_PAIS, so swapping the two wrappers would compile and
        /// call the other routine.
        /// </summary>
        [Nombre("PAISES_PKG.DAME_NOMBRE_PAIS")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_NOMBRE_PAIS(IDbTransaction p_transaccion, string p_paises_cod);

        public static string DAME_NOMBRE_PAIS(IDbTransaction p_transaccion, string p_paises_cod, Funcion.Config _p_config = null)
        {
            try { return Funcion.Crear<__DAME_NOMBRE_PAIS>(p_transaccion.Connection, _p_config)(p_transaccion, p_paises_cod); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "PAISES_PKG.DAME_NOMBRE_PAIS", ex); }
        }
    }
}
