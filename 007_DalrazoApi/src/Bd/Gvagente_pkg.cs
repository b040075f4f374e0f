/*
 * Wraps six routines of a second database package as static methods on an open transaction, all
 * following one pattern. Each takes the transaction's connection, obtains a delegate of the
 * matching type from Funcion.Crear with the optional config, invokes it with the transaction and
 * arguments, and returns its value or out parameters. Five wrappers return a single value whose
 * database type is declared by a return attribute; DAME_GVAGENTE_DE_USRNOM fills two out
 * parameters instead. Arguments are passed through unchecked, and errors from either step surface
 * as DalrazoException naming the routine.
 */
using Dalrazo.Api;
using System;
using System.Data;

namespace Dalrazo.Api.Bd
{
    /// <summary>
    /// GVAGENTE_PKG
    /// </summary>
    public static class Gvagente_pkg
    {
        /// <summary>
        /// CALCULAR_NOTAS
        /// </summary>
        /// <param name="p_transaccion">Transacción en uso</param>
        /// <param name="p_empgrupo_cod">EMPGRUPO_COD</param>
        /// <param name="p_emp_cod">EMP_COD</param>
        /// <param name="p_gvagente_cod">GVAGENTE_COD</param>
        /// <param name="p_proceso">PROCESO</param>
        /// <param name="p_opcion">OPCION</param>
        public static string CALCULAR_NOTAS(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, Int32? p_gvagente_cod, string p_proceso, string p_opcion, Funcion.Config _p_config = null)
        {
            // The routine runs on the connection that owns p_transaccion and also receives the
            // transaction, so it takes part in the caller's unit of work.
            var cnn = p_transaccion.Connection;
            __CALCULAR_NOTAS_VVNVV f;
            // Failure to build the binding and failure of the call itself are both reported as
            // DalrazoException tagged with this routine, keeping only the message.
            try
            {
                f = Funcion.Crear<__CALCULAR_NOTAS_VVNVV>(cnn, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GVAGENTE_PKG.CALCULAR_NOTAS");
            }
            try
            {
                // The routine's string is returned as is, null included; the delegate's return
                // attribute declares it as VARCHAR2(4000).
                return f(p_transaccion, p_empgrupo_cod, p_emp_cod, p_gvagente_cod, p_proceso, p_opcion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GVAGENTE_PKG.CALCULAR_NOTAS");
            }
        }
        /// <summary>
        /// p_gvagente_cod is NUMBER(8) on the database side, so a code holds at most eight digits,
        /// up to 99999999, which fits Int32; the nullable type lets null be passed.
        /// </summary>
        [Nombre("GVAGENTE_PKG.CALCULAR_NOTAS")]
        [return: VARCHAR2(4000)]
        public delegate string __CALCULAR_NOTAS_VVNVV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [NUMBER(8)] Int32? p_gvagente_cod, [VARCHAR2(4000)] string p_proceso, [VARCHAR2(4000)] string p_opcion);
        /// <summary>
        /// DAME_AGENTE_JEFE
        /// </summary>
        /// <param name="p_transaccion">Transacción en uso</param>
        /// <param name="p_empgrupo_cod">EMPGRUPO_COD</param>
        /// <param name="p_gvagente_cod">GVAGENTE_COD</param>
        public static Decimal? DAME_AGENTE_JEFE(IDbTransaction p_transaccion, string p_empgrupo_cod, Int32? p_gvagente_cod, Funcion.Config _p_config = null)
        {
            var cnn = p_transaccion.Connection;
            __DAME_AGENTE_JEFE_VN f;
            try
            {
                f = Funcion.Crear<__DAME_AGENTE_JEFE_VN>(cnn, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GVAGENTE_PKG.DAME_AGENTE_JEFE");
            }
            try
            {
                // The result is Decimal? because the delegate's return is declared as plain
                // NUMBER, unlike the Int32? agent code taken as input. A caller passing it back as
                // p_gvagente_cod must convert it, e.g. 1234m to 1234.
                return f(p_transaccion, p_empgrupo_cod, p_gvagente_cod);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GVAGENTE_PKG.DAME_AGENTE_JEFE");
            }
        }
        [Nombre("GVAGENTE_PKG.DAME_AGENTE_JEFE")]
        [return: NUMBER]
        public delegate Decimal? __DAME_AGENTE_JEFE_VN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [NUMBER(8)] Int32? p_gvagente_cod);
        /// <summary>
        /// DAME_DIRECCION_E_MAIL
        /// </summary>
        /// <param name="p_transaccion">Transacción en uso</param>
        /// <param name="p_empgrupo_cod">EMPGRUPO_COD</param>
        /// <param name="p_gvagente_cod">GVAGENTE_COD</param>
        public static string DAME_DIRECCION_E_MAIL(IDbTransaction p_transaccion, string p_empgrupo_cod, Int32? p_gvagente_cod, Funcion.Config _p_config = null)
        {
            var cnn = p_transaccion.Connection;
            __DAME_DIRECCION_E_MAIL_VN f;
            try
            {
                f = Funcion.Crear<__DAME_DIRECCION_E_MAIL_VN>(cnn, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GVAGENTE_PKG.DAME_DIRECCION_E_MAIL");
            }
            try
            {
                // The address string is returned exactly as the routine produced it, with no
                // format check or trimming here; a null result stays null.
                return f(p_transaccion, p_empgrupo_cod, p_gvagente_cod);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GVAGENTE_PKG.DAME_DIRECCION_E_MAIL");
            }
        }
        [Nombre("GVAGENTE_PKG.DAME_DIRECCION_E_MAIL")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_DIRECCION_E_MAIL_VN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [NUMBER(8)] Int32? p_gvagente_cod);
        /// <summary>
        /// DAME_GVAGENTE_DE_USRNOM
        /// </summary>
        /// <param name="p_transaccion">Transacción en uso</param>
        /// <param name="p_empgrupo_cod">EMPGRUPO_COD</param>
        /// <param name="p_usrnom_cod">USRNOM_COD</param>
        /// <param name="p_gvagente_cod_out">GVAGENTE_COD_OUT</param>
        /// <param name="p_nombre_out">NOMBRE_OUT</param>
        public static void DAME_GVAGENTE_DE_USRNOM(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_usrnom_cod, out Int32? p_gvagente_cod_out, out string p_nombre_out, Funcion.Config _p_config = null)
        {
            var cnn = p_transaccion.Connection;
            __DAME_GVAGENTE_DE_USRNOM_VVoNoV f;
            try
            {
                f = Funcion.Crear<__DAME_GVAGENTE_DE_USRNOM_VVoNoV>(cnn, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GVAGENTE_PKG.DAME_GVAGENTE_DE_USRNOM");
            }
            try
            {
                // Both outputs are assigned only through the delegate. p_gvagente_cod_out is
                // Int32?, so it can be passed straight to the other wrappers here that take
                // p_gvagente_cod.
                f(p_transaccion, p_empgrupo_cod, p_usrnom_cod, out p_gvagente_cod_out, out p_nombre_out);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GVAGENTE_PKG.DAME_GVAGENTE_DE_USRNOM");
            }
        }
        /// <summary>
        /// VARCHAR2(40) caps the returned name at forty characters, narrower than the 4000 declared
        /// for the name returned by GVAGENTE_COD_BUSCAR_NOMBRE.
        /// </summary>
        [Nombre("GVAGENTE_PKG.DAME_GVAGENTE_DE_USRNOM")]
        public delegate void __DAME_GVAGENTE_DE_USRNOM_VVoNoV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(30)] string p_usrnom_cod, [NUMBER(8)] out Int32? p_gvagente_cod_out, [VARCHAR2(40)] out string p_nombre_out);
        /// <summary>
        /// GVAGENTE_COD_BUSCAR_NOMBRE
        /// </summary>
        /// <param name="p_transaccion">Transacción en uso</param>
        /// <param name="p_empgrupo_cod">EMPGRUPO_COD</param>
        /// <param name="p_gvagente_cod">GVAGENTE_COD</param>
        public static string GVAGENTE_COD_BUSCAR_NOMBRE(IDbTransaction p_transaccion, string p_empgrupo_cod, Int32? p_gvagente_cod, Funcion.Config _p_config = null)
        {
            var cnn = p_transaccion.Connection;
            __GVAGENTE_COD_BUSCAR_NOMBRE_VN f;
            try
            {
                f = Funcion.Crear<__GVAGENTE_COD_BUSCAR_NOMBRE_VN>(cnn, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GVAGENTE_PKG.GVAGENTE_COD_BUSCAR_NOMBRE");
            }
            try
            {
                return f(p_transaccion, p_empgrupo_cod, p_gvagente_cod);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GVAGENTE_PKG.GVAGENTE_COD_BUSCAR_NOMBRE");
            }
        }
        [Nombre("GVAGENTE_PKG.GVAGENTE_COD_BUSCAR_NOMBRE")]
        [return: VARCHAR2(4000)]
        public delegate string __GVAGENTE_COD_BUSCAR_NOMBRE_VN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [NUMBER(8)] Int32? p_gvagente_cod);
        /// <summary>
        /// USRNOM_COD
        /// </summary>
        /// <param name="p_transaccion">Transacción en uso</param>
        /// <param name="p_empgrupo_cod">EMPGRUPO_COD</param>
        /// <param name="p_gvagente_cod">GVAGENTE_COD</param>
        public static string USRNOM_COD(IDbTransaction p_transaccion, string p_empgrupo_cod, Int32? p_gvagente_cod, Funcion.Config _p_config = null)
        {
            var cnn = p_transaccion.Connection;
            __USRNOM_COD_VN f;
            try
            {
                f = Funcion.Crear<__USRNOM_COD_VN>(cnn, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GVAGENTE_PKG.USRNOM_COD");
            }
            try
            {
                return f(p_transaccion, p_empgrupo_cod, p_gvagente_cod);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GVAGENTE_PKG.USRNOM_COD");
            }
        }
        /// <summary>
        /// The return is declared VARCHAR2(30), the same size as p_usrnom_cod in
        /// DAME_GVAGENTE_DE_USRNOM, so this result fits that parameter.
        /// </summary>
        [Nombre("GVAGENTE_PKG.USRNOM_COD")]
        [return: VARCHAR2(30)]
        public delegate string __USRNOM_COD_VN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [NUMBER(8)] Int32? p_gvagente_cod);
    }
}
