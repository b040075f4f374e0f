/*
 * Exposes three routines of the database package named in the attributes as static C# methods that
 * run on an open transaction. Each wrapper takes the transaction's connection and asks
 * Funcion.Crear for an instance of a matching delegate type. The delegate's attributes carry the
 * routine name and the Oracle type and size of each parameter. The wrapper then invokes the
 * delegate with the same transaction and arguments. Failures while building or invoking the
 * delegate are rethrown as DalrazoException tagged with the routine name. DATOS_VISITAS has a
 * second overload that calls the first and turns a non-empty error message returned by the routine
 * into an exception.
 */
using Dalrazo.Api;
using System;
using System.Collections.Generic;
using System.Data;

namespace Dalrazo.Api.Bd
{
    /// <summary>
    /// GPOPER_SAT_TCH_PKG
    /// </summary>
    public static class Gpoper_sat_tch_pkg
    {
        /// <summary>
        /// DAME_LISTADO_GPOPER
        /// </summary>
        /// <param name="p_transaccion">Transacción en uso</param>
        /// <param name="p_empgrupo_cod">EMPGRUPO_COD</param>
        /// <param name="p_emp_cod">EMP_COD</param>
        /// <param name="p_visitas_sn">VISITAS_SN</param>
        /// <param name="p_user">USER</param>
        /// <param name="p_opciones">OPCIONES</param>
        public static IEnumerable<IDAME_LISTADO_GPOPER> DAME_LISTADO_GPOPER(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_visitas_sn, string p_user, string p_opciones, Funcion.Config _p_config = null)
        {
            // The call runs on the transaction's own connection, so it sees uncommitted work done
            // earlier in the same transaction. A null transaction fails here, before either try
            // block, so it is not wrapped in DalrazoException.
            var cnn = p_transaccion.Connection;
            __DAME_LISTADO_GPOPER_VVVVV f;
            // Building the delegate and calling it are wrapped separately but rethrow with the
            // same routine tag and only the original message. The tag alone does not show which
            // step failed, and the caught exception itself is not passed to DalrazoException, so
            // its type and stack trace are lost.
            try
            {
                // _p_config is passed through unchanged; when the caller omits it, null reaches
                // Funcion.Crear.
                f = Funcion.Crear<__DAME_LISTADO_GPOPER_VVVVV>(cnn, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GPOPER_SAT_TCH_PKG.DAME_LISTADO_GPOPER");
            }
            try
            {
                // The sequence is returned as the delegate produced it. Only exceptions raised
                // during this call are wrapped, so anything thrown later, while the caller
                // enumerates the result, escapes the catch below.
                return f(p_transaccion, p_empgrupo_cod, p_emp_cod, p_visitas_sn, p_user, p_opciones);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GPOPER_SAT_TCH_PKG.DAME_LISTADO_GPOPER");
            }
        }

        /// <summary>
        /// Shape of each row in the listing: read-only properties, with counts, report numbers and
        /// dates declared nullable so that a row can carry no value for them.
        /// </summary>
        public interface IDAME_LISTADO_GPOPER
        {
            string EMPGRUPO_COD { get; }
            string EMP_COD { get; }
            string COD { get; }
            string NOMBRE { get; }
            Int32? VISITAS_N_VISI_TOTAL { get; }
            DateTime? VISITAS_F_VISI_ULT { get; }
            Int32? VISITAS_N_INFORME_VISI_ULT { get; }
            string VISITAS_USRNOM_VISI_ULT { get; }
            string VISITAS_DESCRIPTOR_VISI_ULT { get; }
            string USRNOM_COD { get; }
        }
        /// <summary>
        /// Delegate type handed to Funcion.Crear. Nombre names the package routine, and each
        /// parameter attribute states an Oracle type and size, e.g. VARCHAR2(4) for the group and
        /// company codes and VARCHAR2(30) for the user. The wrapper calls it positionally, so a
        /// change to this signature needs the same change there.
        /// </summary>
        [Nombre("GPOPER_SAT_TCH_PKG.DAME_LISTADO_GPOPER")]
        public delegate IEnumerable<IDAME_LISTADO_GPOPER> __DAME_LISTADO_GPOPER_VVVVV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(4000)] string p_visitas_sn, [VARCHAR2(30)] string p_user, [VARCHAR2(4000)] string p_opciones);
        /// <summary>
        /// DAME_TIEMPOS
        /// </summary>
        /// <param name="p_transaccion">Transacción en uso</param>
        /// <param name="p_empgrupo_cod">EMPGRUPO_COD</param>
        /// <param name="p_emp_cod">EMP_COD</param>
        /// <param name="p_gpoper_cod">GPOPER_COD</param>
        /// <param name="p_f_hasta">F_HASTA</param>
        /// <param name="p_opcion">OPCION</param>
        /// <param name="p_mensaje_error">MENSAJE_ERROR</param>
        /// <param name="p_h_calendario">H_CALENDARIO</param>
        /// <param name="p_n_trabajos">N_TRABAJOS</param>
        /// <param name="p_h_carga">H_CARGA</param>
        /// <param name="p_pj_ocupacion">PJ_OCUPACION</param>
        public static void DAME_TIEMPOS(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_gpoper_cod, DateTime? p_f_hasta, string p_opcion, out string p_mensaje_error, out Decimal? p_h_calendario, out Decimal? p_n_trabajos, out Decimal? p_h_carga, out Decimal? p_pj_ocupacion, Funcion.Config _p_config = null)
        {
            // Same create-then-call pattern as the listing wrapper, but nothing is returned; every
            // result comes back through the five out parameters filled by the delegate call.
            var cnn = p_transaccion.Connection;
            __DAME_TIEMPOS_VVVDVoVoNoNoNoN f;
            try
            {
                f = Funcion.Crear<__DAME_TIEMPOS_VVVDVoVoNoNoNoN>(cnn, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GPOPER_SAT_TCH_PKG.DAME_TIEMPOS");
            }
            try
            {
                // p_mensaje_error is handed back without inspection. A non-empty message does not
                // raise here, so the caller must check it before trusting the four numeric
                // results.
                f(p_transaccion, p_empgrupo_cod, p_emp_cod, p_gpoper_cod, p_f_hasta, p_opcion, out p_mensaje_error, out p_h_calendario, out p_n_trabajos, out p_h_carga, out p_pj_ocupacion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GPOPER_SAT_TCH_PKG.DAME_TIEMPOS");
            }
        }
        /// <summary>
        /// NUMBER(10, 4) allows at most ten digits, four of them after the decimal point, e.g.
        /// 123456.7890, for p_h_calendario and p_h_carga. The plain NUMBER outputs declare no
        /// precision.
        /// </summary>
        [Nombre("GPOPER_SAT_TCH_PKG.DAME_TIEMPOS")]
        public delegate void __DAME_TIEMPOS_VVVDVoVoNoNoNoN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(6)] string p_gpoper_cod, [DATE] DateTime? p_f_hasta, [VARCHAR2(4000)] string p_opcion, [VARCHAR2(4000)] out string p_mensaje_error, [NUMBER(10, 4)] out Decimal? p_h_calendario, [NUMBER] out Decimal? p_n_trabajos, [NUMBER(10, 4)] out Decimal? p_h_carga, [NUMBER] out Decimal? p_pj_ocupacion);
        /// <summary>
        /// DATOS_VISITAS
        /// </summary>
        /// <param name="p_transaccion">Transacción en uso</param>
        /// <param name="p_empgrupo_cod">EMPGRUPO_COD</param>
        /// <param name="p_emp_cod">EMP_COD</param>
        /// <param name="p_gpoper_cod">GPOPER_COD</param>
        /// <param name="p_usrnom_cod">USRNOM_COD</param>
        /// <param name="p_usrtmensa_cod">USRTMENSA_COD</param>
        /// <param name="p_f_referencia">F_REFERENCIA</param>
        /// <param name="p_periodo">PERIODO</param>
        /// <param name="p_opcion">OPCION</param>
        /// <param name="p_n_visi_total">N_VISI_TOTAL</param>
        /// <param name="p_n_ggclipr_total">N_GGCLIPR_TOTAL</param>
        /// <param name="p_n_rsocial_total">N_RSOCIAL_TOTAL</param>
        /// <param name="p_f_visi_ult">F_VISI_ULT</param>
        /// <param name="p_n_informe_visi_ult">N_INFORME_VISI_ULT</param>
        /// <param name="p_usrnom_visi_ult">USRNOM_VISI_ULT</param>
        /// <param name="p_descriptor_visi_ult">DESCRIPTOR_VISI_ULT</param>
        /// <param name="p_mensaje_error">MENSAJE_ERROR</param>
        public static void DATOS_VISITAS(
            IDbTransaction p_transaccion,
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_gpoper_cod,
            string p_usrnom_cod,
            string p_usrtmensa_cod,
            DateTime? p_f_referencia,
            string p_periodo,
            string p_opcion,
            out Decimal? p_n_visi_total,
            out Decimal? p_n_ggclipr_total,
            out Decimal? p_n_rsocial_total,
            out DateTime? p_f_visi_ult,
            out Int32? p_n_informe_visi_ult,
            out string p_usrnom_visi_ult,
            out string p_descriptor_visi_ult,
            out string p_mensaje_error,
            Dalrazo.Api.Funcion.Config _p_config = null)
        {
            // This overload exposes the routine's error message as an out parameter and leaves
            // checking it to the caller; the overload further down performs that check and throws.
            var cnn = p_transaccion.Connection;
            __DATOS_VISITAS_VVVVVDVVoNoNoNoDoNoVoVoV f;
            try
            {
                f = Funcion.Crear<__DATOS_VISITAS_VVVVVDVVoNoNoNoDoNoVoVoV>(cnn, _p_config);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GPOPER_SAT_TCH_PKG.DATOS_VISITAS");
            }
            try
            {
                // All eight outputs, p_mensaje_error included, are assigned by this call; if it
                // throws, the exception is rethrown before the caller can read any of them.
                f(p_transaccion, p_empgrupo_cod, p_emp_cod, p_gpoper_cod, p_usrnom_cod, p_usrtmensa_cod, p_f_referencia, p_periodo, p_opcion, out p_n_visi_total, out p_n_ggclipr_total, out p_n_rsocial_total, out p_f_visi_ult, out p_n_informe_visi_ult, out p_usrnom_visi_ult, out p_descriptor_visi_ult, out p_mensaje_error);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "GPOPER_SAT_TCH_PKG.DATOS_VISITAS");
            }
        }

        /// <summary>
        /// DATOS_VISITAS
        /// </summary>
        /// <param name="p_transaccion">Transacción en uso</param>
        /// <param name="p_empgrupo_cod">EMPGRUPO_COD</param>
        /// <param name="p_emp_cod">EMP_COD</param>
        /// <param name="p_gpoper_cod">GPOPER_COD</param>
        /// <param name="p_usrnom_cod">USRNOM_COD</param>
        /// <param name="p_usrtmensa_cod">USRTMENSA_COD</param>
        /// <param name="p_f_referencia">F_REFERENCIA</param>
        /// <param name="p_periodo">PERIODO</param>
        /// <param name="p_opcion">OPCION</param>
        /// <param name="p_n_visi_total">N_VISI_TOTAL</param>
        /// <param name="p_n_ggclipr_total">N_GGCLIPR_TOTAL</param>
        /// <param name="p_n_rsocial_total">N_RSOCIAL_TOTAL</param>
        /// <param name="p_f_visi_ult">F_VISI_ULT</param>
        /// <param name="p_n_informe_visi_ult">N_INFORME_VISI_ULT</param>
        /// <param name="p_usrnom_visi_ult">USRNOM_VISI_ULT</param>
        /// <param name="p_descriptor_visi_ult">DESCRIPTOR_VISI_ULT</param>
        public static void DATOS_VISITAS(
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(6)] string p_gpoper_cod,
            [VARCHAR2(30)] string p_usrnom_cod,
            [VARCHAR2(4)] string p_usrtmensa_cod,
            [DATE] DateTime? p_f_referencia,
            [VARCHAR2(4000)] string p_periodo,
            [VARCHAR2(4000)] string p_opcion,
            [NUMBER] out Decimal? p_n_visi_total,
            [NUMBER] out Decimal? p_n_ggclipr_total,
            [NUMBER] out Decimal? p_n_rsocial_total,
            [DATE] out DateTime? p_f_visi_ult,
            [NUMBER(8)] out Int32? p_n_informe_visi_ult,
            [VARCHAR2(30)] out string p_usrnom_visi_ult,
            [VARCHAR2(60)] out string p_descriptor_visi_ult)
        {
            // Convenience overload with no error-message parameter and no config, chosen when the
            // caller supplies one out argument fewer than the overload above needs. Results land
            // first in locals, so the caller's out parameters are written only once the routine
            // reports no error.
            Decimal? n_visi_total, n_ggclipr_total, n_rsocial_total;
            DateTime? f_visi_ult;
            Int32? n_informe_visi_ult;
            string usrnom_visi_ult, descriptor_visi_ult, mensaje_error;
            // Calls the overload above with an explicit null config, so callers of this overload
            // cannot supply a configuration; wrapped exceptions from that overload pass straight
            // through.
            DATOS_VISITAS(p_transaccion, p_empgrupo_cod, p_emp_cod, p_gpoper_cod, p_usrnom_cod, p_usrtmensa_cod, p_f_referencia, p_periodo, p_opcion, out n_visi_total, out n_ggclipr_total, out n_rsocial_total, out f_visi_ult, out n_informe_visi_ult, out usrnom_visi_ult, out descriptor_visi_ult, out mensaje_error, null);
            // Null and empty both count as success; any other text, even a single character,
            // becomes a DalrazoException carrying that text as its message, tagged with the
            // routine name.
            if (!string.IsNullOrEmpty(mensaje_error))
            {
                throw new DalrazoException(mensaje_error, "GPOPER_SAT_TCH_PKG.DATOS_VISITAS");
            }
            // Reached only on success. Each local is copied unchanged to its out parameter, and
            // mensaje_error is dropped because it is known to be null or empty here.
            p_n_visi_total = n_visi_total;
            p_n_ggclipr_total = n_ggclipr_total;
            p_n_rsocial_total = n_rsocial_total;
            p_f_visi_ult = f_visi_ult;
            p_n_informe_visi_ult = n_informe_visi_ult;
            p_usrnom_visi_ult = usrnom_visi_ult;
            p_descriptor_visi_ult = descriptor_visi_ult;
        }

        /// <summary>
        /// Delegate matching the routine's full signature, ending with the VARCHAR2(4000) error
        /// message; both DATOS_VISITAS overloads reach the database through it. NUMBER(8) for the
        /// report number holds at most 99999999, well inside Int32's limit of 2147483647, so Int32?
        /// is wide enough.
        /// </summary>
        [Nombre("GPOPER_SAT_TCH_PKG.DATOS_VISITAS")]
        public delegate void __DATOS_VISITAS_VVVVVDVVoNoNoNoDoNoVoVoV(
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(6)] string p_gpoper_cod,
            [VARCHAR2(30)] string p_usrnom_cod,
            [VARCHAR2(4)] string p_usrtmensa_cod,
            [DATE] DateTime? p_f_referencia,
            [VARCHAR2(4000)] string p_periodo,
            [VARCHAR2(4000)] string p_opcion,
            [NUMBER] out Decimal? p_n_visi_total,
            [NUMBER] out Decimal? p_n_ggclipr_total,
            [NUMBER] out Decimal? p_n_rsocial_total,
            [DATE] out DateTime? p_f_visi_ult,
            [NUMBER(8)] out Int32? p_n_informe_visi_ult,
            [VARCHAR2(30)] out string p_usrnom_visi_ult,
            [VARCHAR2(60)] out string p_descriptor_visi_ult,
            [VARCHAR2(4000)] out string p_mensaje_error
        );

    }
}
