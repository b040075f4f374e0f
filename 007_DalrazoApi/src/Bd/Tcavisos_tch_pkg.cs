/*
 * Wraps the database package TCAVISOS_TCH_PKG as C# calls that run inside a caller-supplied
 * transaction. Each call first gets a typed delegate from Dalrazo.Api.Funcion.Crear, using the
 * transaction's connection and an optional config, then calls it with the transaction and the
 * arguments. Any exception from either step is rethrown as a DalrazoException tagged with the
 * package and procedure name. BORRA_AVISO, CREA_AVISO and MODIFICA_AVISO also have short overloads
 * that turn a non-empty error output into a DalrazoException, so callers only get the info text.
 * The nested delegates give each procedure's database name and parameter sizes, and the interfaces
 * give the shape of the rows the query procedures return.
 */
using Dalrazo.Api;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Web;

namespace Dalrazo.Api.Bd
{
    /// <summary>
    /// Static holder with no state of its own. Each call fetches a fresh delegate through
    /// Funcion.Crear, so nothing is kept between calls.
    /// </summary>
    public static class Tcavisos_tch_pkg
    {
        /// <summary>
        /// Row shape returned by DAME_AVISOS. Most value fields are nullable, so callers must
        /// handle null. N_SEC is long? here, while BORRA_AVISO and MODIFICA_AVISO take decimal?;
        /// the implicit lifted conversion lets a row's value be passed straight in, for example 42L
        /// becomes 42m.
        /// </summary>
        public interface IDAME_AVISOS
        {
            string EMPGRUPO_COD { get; }
            string EMP_COD { get; }
            string USRNOM_ASIG { get; }
            string HIST_SN { get; }
            string DESCRIP { get; }
            string MENSAJE { get; }
            int? GGCLIPR_COD { get; }
            string GGCLIPR_NOMBRE { get; }
            DateTime? FECHA { get; }
            string GGCLASIF_COD { get; }
            string GGCLASIF_DESC { get; }
            long? N_SEC { get; }
            string POBLACION { get; }
            string LAT_LON { get; }
        }

        /// <summary>
        /// Row shape returned by DAME_AVISOS_P. Its members are the same as IDAME_AVISOS, but it is
        /// a separate type, so a value of one cannot be used as the other without mapping.
        /// </summary>
        public interface IDAME_AVISOS_P
        {
            string EMPGRUPO_COD { get; }
            string EMP_COD { get; }
            string USRNOM_ASIG { get; }
            string HIST_SN { get; }
            string DESCRIP { get; }
            string MENSAJE { get; }
            int? GGCLIPR_COD { get; }
            string GGCLIPR_NOMBRE { get; }
            DateTime? FECHA { get; }
            string GGCLASIF_COD { get; }
            string GGCLASIF_DESC { get; }
            long? N_SEC { get; }
            string POBLACION { get; }
            string LAT_LON { get; }
        }

        /// <summary>
        /// Row shape returned by DAME_USUARIOS: a code and a name, both strings that may be null.
        /// </summary>
        public interface IDAME_USUARIOS
        {
            string USRNOM_COD { get; }
            string NOMBRE { get; }
        }

        /// <summary>
        /// Row shape returned by DAME_USUARIOS_P. Its members match IDAME_USUARIOS, but it is a
        /// distinct type.
        /// </summary>
        public interface IDAME_USUARIOS_P
        {
            string USRNOM_COD { get; }
            string NOMBRE { get; }
        }

        /// <summary>
        /// Short form of BORRA_AVISO. It reports failure only by exception and passes back just the
        /// info output. The VARCHAR2/NUMBER/DATE attributes here repeat the sizes declared on the
        /// delegate.
        /// </summary>
        public static void BORRA_AVISO(IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2(4)] string p_empgrupo_cod, [Dalrazo.Api.VARCHAR2(4)] string p_emp_cod, [Dalrazo.Api.NUMBER] decimal? p_n_sec, [Dalrazo.Api.DATE] DateTime? p_fecha, [Dalrazo.Api.VARCHAR2(4000)] out string p_mensaje_info)
        {
            string _v1;
            string _v2;

            // The extra out argument and the explicit null config make this call resolve to the
            // full overload, not back to this one. That overload already wraps connection and call
            // failures in DalrazoException.
            BORRA_AVISO(p_transaccion, p_empgrupo_cod, p_emp_cod, p_n_sec, p_fecha, out _v1, out _v2, null);

            // An error is reported through the error output rather than thrown. Null or "" means
            // success, and any other text becomes an exception whose message is that text, with no
            // inner exception.
            if (!string.IsNullOrEmpty(_v2))
            {
                throw new DalrazoException(_v2, "TCAVISOS_TCH_PKG.BORRA_AVISO");
            }
            // Assigned only on success. When the error branch throws, the info text is dropped.
            p_mensaje_info = _v1;
        }
        /// <summary>
        /// Short form of CREA_AVISO. It follows the same pattern as BORRA_AVISO: it calls the full
        /// overload with a null config, throws if the error output has text, and otherwise returns
        /// the info output.
        /// </summary>
        public static void CREA_AVISO(IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2(4)] string p_empgrupo_cod, [Dalrazo.Api.VARCHAR2(4)] string p_emp_cod, [Dalrazo.Api.VARCHAR2(30)] string p_usrnom_asig, [Dalrazo.Api.VARCHAR2(1)] string p_hist_sn, [Dalrazo.Api.VARCHAR2(100)] string p_descrip, [Dalrazo.Api.VARCHAR2(400)] string p_mensaje, [Dalrazo.Api.NUMBER] int? p_ggclipr_cod, [Dalrazo.Api.DATE] DateTime? p_fecha, [Dalrazo.Api.VARCHAR2(4000)] string p_ggclasif_cod, [Dalrazo.Api.VARCHAR2(4000)] out string p_mensaje_info)
        {
            string _v1;
            string _v2;

            CREA_AVISO(p_transaccion, p_empgrupo_cod, p_emp_cod, p_usrnom_asig, p_hist_sn, p_descrip, p_mensaje, p_ggclipr_cod, p_fecha, p_ggclasif_cod, out _v1, out _v2, null);

            if (!string.IsNullOrEmpty(_v2))
            {
                throw new DalrazoException(_v2, "TCAVISOS_TCH_PKG.CREA_AVISO");
            }
            p_mensaje_info = _v1;
        }

        /// <summary>
        /// Short form of MODIFICA_AVISO. The changeable fields (USRNOM_ASIG, HIST_SN, FECHA,
        /// MENSAJE) each arrive as three values: _ant, plain, and _mod. They are passed to the full
        /// overload in exactly this order.
        /// </summary>
        public static void MODIFICA_AVISO(IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2(4)] string p_empgrupo_cod, [Dalrazo.Api.VARCHAR2(4)] string p_emp_cod, [Dalrazo.Api.NUMBER] decimal? p_n_sec, [Dalrazo.Api.VARCHAR2(30)] string p_usrnom_asig_ant, [Dalrazo.Api.VARCHAR2(30)] string p_usrnom_asig, [Dalrazo.Api.VARCHAR2(4000)] string p_usrnom_asig_mod, [Dalrazo.Api.VARCHAR2(1)] string p_hist_sn_ant, [Dalrazo.Api.VARCHAR2(1)] string p_hist_sn, [Dalrazo.Api.VARCHAR2(4000)] string p_hist_sn_mod, [Dalrazo.Api.DATE] DateTime? p_fecha_ant, [Dalrazo.Api.DATE] DateTime? p_fecha, [Dalrazo.Api.VARCHAR2(4000)] string p_fecha_mod, [Dalrazo.Api.VARCHAR2(400)] string p_mensaje_ant, [Dalrazo.Api.VARCHAR2(400)] string p_mensaje, [Dalrazo.Api.VARCHAR2(4000)] string p_mensaje_mod, [Dalrazo.Api.VARCHAR2(4000)] out string p_mensaje_info)
        {
            string _v1;
            string _v2;

            MODIFICA_AVISO(p_transaccion, p_empgrupo_cod, p_emp_cod, p_n_sec, p_usrnom_asig_ant, p_usrnom_asig, p_usrnom_asig_mod, p_hist_sn_ant, p_hist_sn, p_hist_sn_mod, p_fecha_ant, p_fecha, p_fecha_mod, p_mensaje_ant, p_mensaje, p_mensaje_mod, out _v1, out _v2, null);

            if (!string.IsNullOrEmpty(_v2))
            {
                throw new DalrazoException(_v2, "TCAVISOS_TCH_PKG.MODIFICA_AVISO");
            }
            p_mensaje_info = _v1;
        }

        /// <summary>
        /// Full form of BORRA_AVISO. Both outputs go back to the caller unchanged, and a non-empty
        /// error output does not throw here. A null _p_config is passed on to Funcion.Crear as is.
        /// </summary>
        public static void BORRA_AVISO(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, decimal? p_n_sec, DateTime? p_fecha, out string p_mensaje_info, out string p_mensaje_error, Dalrazo.Api.Funcion.Config _p_config = null)
        {
            __BORRA_AVISO_VVNDoVoV _v1;
            try
            {
                // The delegate type named here carries the procedure name in its Nombre attribute.
                // This line reads p_transaccion.Connection, so a null transaction throws here and
                // comes out as a DalrazoException from the catch below.
                _v1 = Dalrazo.Api.Funcion.Crear<__BORRA_AVISO_VVNDoVoV>(p_transaccion.Connection, _p_config);
            }
            catch (Exception ex)
            {
                // The original exception is kept as the inner exception, and its message is copied
                // to the outer one.
                throw new DalrazoException(ex.Message, "TCAVISOS_TCH_PKG.BORRA_AVISO", ex);
            }

            try
            {
                // The transaction goes to the delegate as its first argument, and the outputs are
                // written straight into the caller's out parameters.
                _v1(p_transaccion, p_empgrupo_cod, p_emp_cod, p_n_sec, p_fecha, out p_mensaje_info, out p_mensaje_error);
            }
            catch (Exception ex)
            {
                // Creating the delegate and calling it are wrapped separately, but both give the
                // same procedure tag. The exception type alone does not show which step failed;
                // the inner exception does.
                throw new DalrazoException(ex.Message, "TCAVISOS_TCH_PKG.BORRA_AVISO", ex);
            }
        }

        /// <summary>
        /// Full form of CREA_AVISO. It does not throw on a non-empty error output; checking
        /// p_mensaje_error is left to the caller.
        /// </summary>
        public static void CREA_AVISO(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_usrnom_asig, string p_hist_sn, string p_descrip, string p_mensaje, int? p_ggclipr_cod, DateTime? p_fecha, string p_ggclasif_cod, out string p_mensaje_info, out string p_mensaje_error, Dalrazo.Api.Funcion.Config _p_config = null)
        {
            __CREA_AVISO_VVVVVVNDVoVoV _v1;
            try
            {
                _v1 = Dalrazo.Api.Funcion.Crear<__CREA_AVISO_VVVVVVNDVoVoV>(p_transaccion.Connection, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "TCAVISOS_TCH_PKG.CREA_AVISO", ex);
            }

            try
            {
                _v1(p_transaccion, p_empgrupo_cod, p_emp_cod, p_usrnom_asig, p_hist_sn, p_descrip, p_mensaje, p_ggclipr_cod, p_fecha, p_ggclasif_cod, out p_mensaje_info, out p_mensaje_error);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "TCAVISOS_TCH_PKG.CREA_AVISO", ex);
            }
        }

        /// <summary>
        /// Returns the sequence produced by the DAME_AVISOS delegate. Only exceptions raised while
        /// that delegate runs are caught here. Anything thrown while the caller later enumerates
        /// the result is outside this try and is not wrapped.
        /// </summary>
        public static IEnumerable<IDAME_AVISOS> DAME_AVISOS(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_opciones, Dalrazo.Api.Funcion.Config _p_config = null)
        {
            __DAME_AVISOS_VVV _v1;
            try
            {
                _v1 = Dalrazo.Api.Funcion.Crear<__DAME_AVISOS_VVV>(p_transaccion.Connection, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "TCAVISOS_TCH_PKG.DAME_AVISOS", ex);
            }

            try
            {
                // The result is returned as is, with no copy or filtering. p_opciones is passed
                // through unchanged.
                return _v1(p_transaccion, p_empgrupo_cod, p_emp_cod, p_opciones);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "TCAVISOS_TCH_PKG.DAME_AVISOS", ex);
            }
        }

        /// <summary>
        /// Same flow as DAME_AVISOS, but it calls the DAME_AVISOS_P procedure and yields
        /// IDAME_AVISOS_P rows.
        /// </summary>
        public static IEnumerable<IDAME_AVISOS_P> DAME_AVISOS_P(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_opciones, Dalrazo.Api.Funcion.Config _p_config = null)
        {
            __DAME_AVISOS_P_VVV _v1;
            try
            {
                _v1 = Dalrazo.Api.Funcion.Crear<__DAME_AVISOS_P_VVV>(p_transaccion.Connection, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "TCAVISOS_TCH_PKG.DAME_AVISOS_P", ex);
            }

            try
            {
                return _v1(p_transaccion, p_empgrupo_cod, p_emp_cod, p_opciones);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "TCAVISOS_TCH_PKG.DAME_AVISOS_P", ex);
            }
        }

        /// <summary>
        /// Takes a user string and an options string, and returns the rows of the DAME_USUARIOS
        /// procedure. Wrapping is the same as the other queries.
        /// </summary>
        public static IEnumerable<IDAME_USUARIOS> DAME_USUARIOS(IDbTransaction p_transaccion, string p_user, string p_opciones, Dalrazo.Api.Funcion.Config _p_config = null)
        {
            __DAME_USUARIOS_VV _v1;
            try
            {
                _v1 = Dalrazo.Api.Funcion.Crear<__DAME_USUARIOS_VV>(p_transaccion.Connection, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "TCAVISOS_TCH_PKG.DAME_USUARIOS", ex);
            }

            try
            {
                return _v1(p_transaccion, p_user, p_opciones);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "TCAVISOS_TCH_PKG.DAME_USUARIOS", ex);
            }
        }

        /// <summary>
        /// Same flow as DAME_USUARIOS, for the DAME_USUARIOS_P procedure.
        /// </summary>
        public static IEnumerable<IDAME_USUARIOS_P> DAME_USUARIOS_P(IDbTransaction p_transaccion, string p_user, string p_opciones, Dalrazo.Api.Funcion.Config _p_config = null)
        {
            __DAME_USUARIOS_P_VV _v1;
            try
            {
                _v1 = Dalrazo.Api.Funcion.Crear<__DAME_USUARIOS_P_VV>(p_transaccion.Connection, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "TCAVISOS_TCH_PKG.DAME_USUARIOS_P", ex);
            }

            try
            {
                return _v1(p_transaccion, p_user, p_opciones);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "TCAVISOS_TCH_PKG.DAME_USUARIOS_P", ex);
            }
        }

        /// <summary>
        /// Full form of MODIFICA_AVISO. All sixteen inputs are passed on in order, and both outputs
        /// are returned without checking.
        /// </summary>
        public static void MODIFICA_AVISO(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, decimal? p_n_sec, string p_usrnom_asig_ant, string p_usrnom_asig, string p_usrnom_asig_mod, string p_hist_sn_ant, string p_hist_sn, string p_hist_sn_mod, DateTime? p_fecha_ant, DateTime? p_fecha, string p_fecha_mod, string p_mensaje_ant, string p_mensaje, string p_mensaje_mod, out string p_mensaje_info, out string p_mensaje_error, Dalrazo.Api.Funcion.Config _p_config = null)
        {
            __MODIFICA_AVISO_VVNVVVVVVDDVVVVoVoV _v1;
            try
            {
                _v1 = Dalrazo.Api.Funcion.Crear<__MODIFICA_AVISO_VVNVVVVVVDDVVVVoVoV>(p_transaccion.Connection, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "TCAVISOS_TCH_PKG.MODIFICA_AVISO", ex);
            }

            try
            {
                _v1(p_transaccion, p_empgrupo_cod, p_emp_cod, p_n_sec, p_usrnom_asig_ant, p_usrnom_asig, p_usrnom_asig_mod, p_hist_sn_ant, p_hist_sn, p_hist_sn_mod, p_fecha_ant, p_fecha, p_fecha_mod, p_mensaje_ant, p_mensaje, p_mensaje_mod, out p_mensaje_info, out p_mensaje_error);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "TCAVISOS_TCH_PKG.MODIFICA_AVISO", ex);
            }
        }

        /// <summary>
        /// Nombre gives the database procedure name for this delegate. Each parameter attribute
        /// gives the declared type and, for VARCHAR2, its maximum length; the two out strings each
        /// allow 4000.
        /// </summary>
        [Dalrazo.Api.Nombre("TCAVISOS_TCH_PKG.BORRA_AVISO")]
        public delegate void __BORRA_AVISO_VVNDoVoV(IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2(4)] string p_empgrupo_cod, [Dalrazo.Api.VARCHAR2(4)] string p_emp_cod, [Dalrazo.Api.NUMBER] decimal? p_n_sec, [Dalrazo.Api.DATE] DateTime? p_fecha, [Dalrazo.Api.VARCHAR2(4000)] out string p_mensaje_info, [Dalrazo.Api.VARCHAR2(4000)] out string p_mensaje_error);

        [Dalrazo.Api.Nombre("TCAVISOS_TCH_PKG.CREA_AVISO")]
        public delegate void __CREA_AVISO_VVVVVVNDVoVoV(IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2(4)] string p_empgrupo_cod, [Dalrazo.Api.VARCHAR2(4)] string p_emp_cod, [Dalrazo.Api.VARCHAR2(30)] string p_usrnom_asig, [Dalrazo.Api.VARCHAR2(1)] string p_hist_sn, [Dalrazo.Api.VARCHAR2(100)] string p_descrip, [Dalrazo.Api.VARCHAR2(400)] string p_mensaje, [Dalrazo.Api.NUMBER] int? p_ggclipr_cod, [Dalrazo.Api.DATE] DateTime? p_fecha, [Dalrazo.Api.VARCHAR2(4000)] string p_ggclasif_cod, [Dalrazo.Api.VARCHAR2(4000)] out string p_mensaje_info, [Dalrazo.Api.VARCHAR2(4000)] out string p_mensaje_error);

        /// <summary>
        /// In the query delegates, every string input is declared VARCHAR2(4000). This is wider
        /// than the VARCHAR2(4) used for the same codes in the write procedures.
        /// </summary>
        [Dalrazo.Api.Nombre("TCAVISOS_TCH_PKG.DAME_AVISOS")]
        public delegate IEnumerable<IDAME_AVISOS> __DAME_AVISOS_VVV(IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2(4000)] string p_empgrupo_cod, [Dalrazo.Api.VARCHAR2(4000)] string p_emp_cod, [Dalrazo.Api.VARCHAR2(4000)] string p_opciones);

        [Dalrazo.Api.Nombre("TCAVISOS_TCH_PKG.DAME_AVISOS_P")]
        public delegate IEnumerable<IDAME_AVISOS_P> __DAME_AVISOS_P_VVV(IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2(4000)] string p_empgrupo_cod, [Dalrazo.Api.VARCHAR2(4000)] string p_emp_cod, [Dalrazo.Api.VARCHAR2(4000)] string p_opciones);

        [Dalrazo.Api.Nombre("TCAVISOS_TCH_PKG.DAME_USUARIOS")]
        public delegate IEnumerable<IDAME_USUARIOS> __DAME_USUARIOS_VV(IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2(30)] string p_user, [Dalrazo.Api.VARCHAR2(4000)] string p_opciones);

        [Dalrazo.Api.Nombre("TCAVISOS_TCH_PKG.DAME_USUARIOS_P")]
        public delegate IEnumerable<IDAME_USUARIOS_P> __DAME_USUARIOS_P_VV(IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2(30)] string p_user, [Dalrazo.Api.VARCHAR2(4000)] string p_opciones);

        /// <summary>
        /// Delegate for MODIFICA_AVISO. Its parameter order must match the argument order used in
        /// both MODIFICA_AVISO overloads above. The _mod strings are declared VARCHAR2(4000),
        /// whatever the size of the field they go with.
        /// </summary>
        [Dalrazo.Api.Nombre("TCAVISOS_TCH_PKG.MODIFICA_AVISO")]
        public delegate void __MODIFICA_AVISO_VVNVVVVVVDDVVVVoVoV(IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2(4)] string p_empgrupo_cod, [Dalrazo.Api.VARCHAR2(4)] string p_emp_cod, [Dalrazo.Api.NUMBER] decimal? p_n_sec, [Dalrazo.Api.VARCHAR2(30)] string p_usrnom_asig_ant, [Dalrazo.Api.VARCHAR2(30)] string p_usrnom_asig, [Dalrazo.Api.VARCHAR2(4000)] string p_usrnom_asig_mod, [Dalrazo.Api.VARCHAR2(1)] string p_hist_sn_ant, [Dalrazo.Api.VARCHAR2(1)] string p_hist_sn, [Dalrazo.Api.VARCHAR2(4000)] string p_hist_sn_mod, [Dalrazo.Api.DATE] DateTime? p_fecha_ant, [Dalrazo.Api.DATE] DateTime? p_fecha, [Dalrazo.Api.VARCHAR2(4000)] string p_fecha_mod, [Dalrazo.Api.VARCHAR2(400)] string p_mensaje_ant, [Dalrazo.Api.VARCHAR2(400)] string p_mensaje, [Dalrazo.Api.VARCHAR2(4000)] string p_mensaje_mod, [Dalrazo.Api.VARCHAR2(4000)] out string p_mensaje_info, [Dalrazo.Api.VARCHAR2(4000)] out string p_mensaje_error);
    }
}
