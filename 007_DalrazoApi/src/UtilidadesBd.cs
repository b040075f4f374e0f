/*
 * Runs a unit of work in a transaction and leaves the connection as it was found. A closed
 * connection is opened and closed again afterwards, while an already open one stays open for the
 * caller.
 */
using System;
using System.Data;

namespace Dalrazo.Api
{
    /// <summary>
    /// Ejecuta un trabajo en una transacción de la conexión: confirma si acaba bien y deshace y relanza si falla.
    /// </summary>
    public static class UtilidadesBd
    {
        public static T Ejecutar<T>(IDbConnection p_conexion, Func<IDbTransaction, T> p_trabajo)
        {
            // Remembering the initial state is what lets the finally block close only a connection
            // that this method opened itself.
            var v_abierta = p_conexion.State == ConnectionState.Open;
            if (!v_abierta) p_conexion.Open();
            try
            {
                using (var v_transaccion = p_conexion.BeginTransaction())
                {
                    try
                    {
                        // Commit comes after the work returns, so an exception from either the
                        // work or the commit ends in the catch and its rollback.
                        var v_ret = p_trabajo(v_transaccion);
                        v_transaccion.Commit();
                        return v_ret;
                    }
                    catch
                    {
                        v_transaccion.Rollback();
                        // A bare throw rethrows the original exception with its stack, after the
                        // rollback.
                        throw;
                    }
                }
            }
            finally
            {
                if (!v_abierta) p_conexion.Close();
            }
        }

        public static void Ejecutar(IDbConnection p_conexion, Action<IDbTransaction> p_trabajo)
        {
            // The void overload reuses the generic one, returning a null result that is discarded.
            Ejecutar<object>(p_conexion, p_transaccion => { p_trabajo(p_transaccion); return null; });
        }
    }
}
