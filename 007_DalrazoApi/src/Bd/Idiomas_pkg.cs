/*
 * Wraps IDIOMAS_PKG.DAME_DESCRIP: takes a language code and returns a string declared
 * VARCHAR2(4000), building the delegate on the transaction's connection and rethrowing any failure
 * as DalrazoException.
 */
using System;
using System.Data;

namespace Dalrazo.Api.Bd
{
    /// <summary>
    /// Paquete IDIOMAS_PKG: idiomas.
    /// </summary>
    public static class Idiomas_pkg
    {
        [Nombre("IDIOMAS_PKG.DAME_DESCRIP")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_DESCRIP(IDbTransaction p_transaccion, string p_idiomas_cod);

        /// <summary>
        /// A null p_transaccion also ends in DalrazoException, since Connection is read inside the
        /// try.
        /// </summary>
        public static string DAME_DESCRIP(IDbTransaction p_transaccion, string p_idiomas_cod, Funcion.Config _p_config = null)
        {
            try { return Funcion.Crear<__DAME_DESCRIP>(p_transaccion.Connection, _p_config)(p_transaccion, p_idiomas_cod); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "IDIOMAS_PKG.DAME_DESCRIP", ex); }
        }
    }
}
