/*
 * Wraps two database package routines as static C# methods. Each method builds a typed delegate
 * from the transaction's connection through Funcion.Crear, calls it with the transaction and a
 * code string, and returns the delegate's string result. The delegate declarations carry the
 * routine name and VARCHAR2 sizes as attributes. Failures while building or calling are rethrown
 * as DalrazoException tagged with the routine name.
 */
namespace Dalrazo.Api.RF.Bd
{
    using System;
    using System.Data;
    using Dalrazo.Api;
    using Dalrazo.Api.RF;

    public static class Ggmenvio_pkg
    {
        /// <summary>
        /// The sizes 4 and 4000 sit only on the delegate; this wrapper does not check the code's
        /// length itself.
        /// </summary>
        [NombreAttribute("GGMENVIO_PKG.DESCRIP")]
        [return: VARCHAR2Attribute(4000)]
        public delegate string __DESCRIP_V(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_ggmenvio_cod);

        public static string DESCRIP(IDbTransaction p_transaccion, string p_ggmenvio_cod, Funcion.Config _p_config = null)
        {
            // A null transaction throws here, before either try block, so it surfaces as a
            // NullReferenceException rather than a DalrazoException.
            var conexion = p_transaccion.Connection;

            __DESCRIP_V metodo;

            try
            {
                metodo = Funcion.Crear<__DESCRIP_V>(conexion, _p_config);
            }
            catch (Exception ex)
            {
                // Only the message is passed on; the caught exception is not handed to
                // DalrazoException.
                throw new DalrazoException(ex.Message, "GGMENVIO_PKG.DESCRIP");
            }

            try
            {
                return metodo(p_transaccion, p_ggmenvio_cod);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGMENVIO_PKG.DESCRIP");
            }
        }

        [NombreAttribute("GGMENVIO_PKG.EXISTE_SN")]
        [return: VARCHAR2Attribute(4000)]
        public delegate string __EXISTE_SN_V(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_cod);

        /// <summary>
        /// Follows the same build-then-call steps as DESCRIP, returning the routine's string
        /// without interpreting it.
        /// </summary>
        public static string EXISTE_SN(IDbTransaction p_transaccion, string p_cod, Funcion.Config _p_config = null)
        {
            var conexion = p_transaccion.Connection;

            __EXISTE_SN_V metodo;

            try
            {
                metodo = Funcion.Crear<__EXISTE_SN_V>(conexion, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGMENVIO_PKG.EXISTE_SN");
            }

            try
            {
                return metodo(p_transaccion, p_cod);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GGMENVIO_PKG.EXISTE_SN");
            }
        }
    }
}
