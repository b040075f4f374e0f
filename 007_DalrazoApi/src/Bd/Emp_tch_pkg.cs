/*
 * Calls EMP_TCH_PKG.DAME_EMPRESA for a user code and an options string and returns its rows as
 * IDAME_EMPRESA, each giving a group code, a company code and a name.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Dalrazo.Api.Bd
{
    /// <summary>
    /// Paquete EMP_TCH_PKG: empresas con las que puede trabajar un usuario.
    /// </summary>
    public static class Emp_tch_pkg
    {
        public interface IDAME_EMPRESA
        {
            string EMPGRUPO_COD { get; }
            string EMP_COD { get; }
            string EMP_NOMBRE { get; }
        }

        [Nombre("EMP_TCH_PKG.DAME_EMPRESA")]
        public delegate IEnumerable<IDAME_EMPRESA> __DAME_EMPRESA(IDbTransaction p_transaccion, string p_usrnom_cod, string p_opciones);

        public static IEnumerable<IDAME_EMPRESA> DAME_EMPRESA(IDbTransaction p_transaccion, string p_usrnom_cod, string p_opciones)
        {
            const string c_rutina = "EMP_TCH_PKG.DAME_EMPRESA";
            // Funcion.Crear gets the connection alone, with no Funcion.Config; the try covers only
            // the call that returns the sequence, not the caller's later enumeration of it.
            try { return Funcion.Crear<__DAME_EMPRESA>(p_transaccion.Connection)(p_transaccion, p_usrnom_cod, p_opciones); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, c_rutina, ex); }
        }
    }
}
