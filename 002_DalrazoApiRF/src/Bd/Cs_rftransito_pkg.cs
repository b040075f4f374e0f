/*
 * Wraps the procedures of the CS_RFTRANSITO_PKG database package as static C# methods that run on
 * the connection of a transaction the caller supplies. For each procedure, a nested delegate type
 * tagged with the procedure name declares the parameters with their database types. The matching
 * method obtains an instance of that delegate through Funcion.Crear and invokes it with the same
 * transaction. Procedures that report problems through an out error message get a second overload
 * that hides that parameter and throws when a message comes back. The two nested interfaces
 * describe the rows returned by the two procedures that return sequences.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Dalrazo.Api.RF.Bd
{
    /// <summary>
    /// Each method here wraps one procedure of the database package CS_RFTRANSITO_PKG. The database
    /// call goes through a delegate built by Funcion.Crear, and every failure is rethrown as a
    /// DalrazoException tagged with the procedure name.
    /// </summary>
    public static class Cs_rftransito_pkg
    {
        /// <summary>
        /// The Nombre attribute carries the qualified procedure name for this delegate type, the
        /// same string later used to tag exceptions. The suffix of each delegate name lists the
        /// parameters after the transaction, one letter each: V for VARCHAR2, N for NUMBER, D for
        /// DATE, with o before an out parameter. Here VVVVN means four strings followed by one
        /// NUMBER(8).
        /// </summary>
        [Nombre("CS_RFTRANSITO_PKG.CARGA_GGALBLIN_DAT")]
        public delegate IEnumerable<ICARGA_GGALBLIN_DAT> __CARGA_GGALBLIN_DAT_VVVVN(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(1)] String p_tip_vc, [VARCHAR2(8)] String p_ggalbtip_cod_ori, [NUMBER(8)] Int32? p_n_albaran_ori);

        /// <summary>
        /// Returns the delegate's sequence as is. The widths in the delegate's attributes, such as
        /// VARCHAR2(4) for p_empgrupo_cod, are not checked here before the call. _p_config is
        /// handed to Funcion.Crear unchanged and is null by default.
        /// </summary>
        public static IEnumerable<ICARGA_GGALBLIN_DAT> CARGA_GGALBLIN_DAT(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_emp_cod, String p_tip_vc, String p_ggalbtip_cod_ori, Int32? p_n_albaran_ori, Funcion.Config _p_config = null)
        {
            // This line is outside any try block, so a null transaction fails with a
            // NullReferenceException that is not converted to DalrazoException. The same holds in
            // every method below.
            var cnn = p_transaccion.Connection;
            __CARGA_GGALBLIN_DAT_VVVVN da;
            // Building the delegate and running it sit in separate try blocks, but both rethrow
            // with the same procedure name, so the resulting exception does not say which stage
            // failed. Only ex.Message is passed on, not the original exception object.
            try { da = Funcion.Crear<__CARGA_GGALBLIN_DAT_VVVVN>(cnn, _p_config); }
            catch(Exception ex){ throw new DalrazoException(ex.Message, "CS_RFTRANSITO_PKG.CARGA_GGALBLIN_DAT"); }
            // This try only covers the call that returns the sequence. If the rows are produced
            // lazily, an error raised while the caller enumerates them is not turned into a
            // DalrazoException.
            try { return da(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod_ori, p_n_albaran_ori); }
            catch(Exception ex){ throw new DalrazoException(ex.Message, "CS_RFTRANSITO_PKG.CARGA_GGALBLIN_DAT"); }
        }

        /// <summary>
        /// Suffix VVVVNVNNNoV. p_n_lin is a VARCHAR2(4) even though it sits among NUMBER
        /// parameters, and the final parameter is the out error message of up to 4000 characters.
        /// </summary>
        [Nombre("CS_RFTRANSITO_PKG.CARGALINEA")]
        public delegate void __CARGALINEA_VVVVNVNNNoV(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(1)] String p_tip_vc, [VARCHAR2(8)] String p_ggalbtip_cod_des, [NUMBER(8)] Int32? p_n_albaran_des, [VARCHAR2(4)] String p_n_lin, [NUMBER(13, 4)] Decimal? p_cant_alb_ori, [NUMBER(13, 4)] Decimal? p_cant_alb_des, [NUMBER] Decimal? p_lista, [VARCHAR2(4000)] out String p_mensaje_error);

        /// <summary>
        /// This is the low-level overload. The message set by the procedure is returned to the
        /// caller untouched, and the method throws only when building or invoking the delegate
        /// throws. Callers using it must inspect p_mensaje_error themselves.
        /// </summary>
        public static void CARGALINEA(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_emp_cod, String p_tip_vc, String p_ggalbtip_cod_des, Int32? p_n_albaran_des, String p_n_lin, Decimal? p_cant_alb_ori, Decimal? p_cant_alb_des, Decimal? p_lista, out String p_mensaje_error, Funcion.Config _p_config = null)
        {
            var cnn = p_transaccion.Connection;
            __CARGALINEA_VVVVNVNNNoV da;
            try { da = Funcion.Crear<__CARGALINEA_VVVVNVNNNoV>(cnn, _p_config); }
            catch(Exception ex){ throw new DalrazoException(ex.Message, "CS_RFTRANSITO_PKG.CARGALINEA"); }
            try { da(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod_des, p_n_albaran_des, p_n_lin, p_cant_alb_ori, p_cant_alb_des, p_lista, out p_mensaje_error); }
            catch(Exception ex){ throw new DalrazoException(ex.Message, "CS_RFTRANSITO_PKG.CARGALINEA"); }
        }

        /// <summary>
        /// This checked overload is chosen when the caller supplies no out argument for the
        /// message. It forwards to the overload above without a configuration, so Funcion.Crear
        /// gets the default null config on this path.
        /// </summary>
        public static void CARGALINEA(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(1)] String p_tip_vc, [VARCHAR2(8)] String p_ggalbtip_cod_des, [NUMBER(8)] Int32? p_n_albaran_des, [VARCHAR2(4)] String p_n_lin, [NUMBER(13, 4)] Decimal? p_cant_alb_ori, [NUMBER(13, 4)] Decimal? p_cant_alb_des, [NUMBER] Decimal? p_lista)
        {
            String a_mensaje_error;
            CARGALINEA(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod_des, p_n_albaran_des, p_n_lin, p_cant_alb_ori, p_cant_alb_des, p_lista, out a_mensaje_error);
            // A null or empty message counts as success. Any other text, even only whitespace, is
            // thrown as a DalrazoException with the procedure name, so a message from the
            // procedure and a failed call reach the caller as the same exception type.
            if(!String.IsNullOrEmpty(a_mensaje_error)) { throw new DalrazoException(a_mensaje_error, "CS_RFTRANSITO_PKG.CARGALINEA"); }
        }

        /// <summary>
        /// Suffix VVVVNVNVVNNoV. Each _ori and _des pair couples a VARCHAR2(8) code with a
        /// NUMBER(8) number. They are followed by p_n_lin, the VARCHAR2(10) p_gaubic_cod, a
        /// NUMBER(13, 4), p_lista and the out message.
        /// </summary>
        [Nombre("CS_RFTRANSITO_PKG.CARGALOTE")]
        public delegate void __CARGALOTE_VVVVNVNVVNNoV(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(1)] String p_tip_vc, [VARCHAR2(8)] String p_ggalbtip_cod_ori, [NUMBER(8)] Int32? p_n_albaran_ori, [VARCHAR2(8)] String p_ggalbtip_cod_des, [NUMBER(8)] Int32? p_n_albaran_des, [VARCHAR2(4)] String p_n_lin, [VARCHAR2(10)] String p_gaubic_cod, [NUMBER(13, 4)] Decimal? p_cant_ubic_des, [NUMBER] Decimal? p_lista, [VARCHAR2(4000)] out String p_mensaje_error);

        /// <summary>
        /// Follows the same pattern as the low-level CARGALINEA: the message is passed back
        /// unchecked, and only exceptions are converted.
        /// </summary>
        public static void CARGALOTE(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_emp_cod, String p_tip_vc, String p_ggalbtip_cod_ori, Int32? p_n_albaran_ori, String p_ggalbtip_cod_des, Int32? p_n_albaran_des, String p_n_lin, String p_gaubic_cod, Decimal? p_cant_ubic_des, Decimal? p_lista, out String p_mensaje_error, Funcion.Config _p_config = null)
        {
            var cnn = p_transaccion.Connection;
            __CARGALOTE_VVVVNVNVVNNoV da;
            try { da = Funcion.Crear<__CARGALOTE_VVVVNVNVVNNoV>(cnn, _p_config); }
            catch(Exception ex){ throw new DalrazoException(ex.Message, "CS_RFTRANSITO_PKG.CARGALOTE"); }
            try { da(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod_ori, p_n_albaran_ori, p_ggalbtip_cod_des, p_n_albaran_des, p_n_lin, p_gaubic_cod, p_cant_ubic_des, p_lista, out p_mensaje_error); }
            catch(Exception ex){ throw new DalrazoException(ex.Message, "CS_RFTRANSITO_PKG.CARGALOTE"); }
        }

        /// <summary>
        /// Throws when the procedure returns a non-empty message and otherwise returns nothing, so
        /// success is known only by the absence of an exception.
        /// </summary>
        public static void CARGALOTE(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(1)] String p_tip_vc, [VARCHAR2(8)] String p_ggalbtip_cod_ori, [NUMBER(8)] Int32? p_n_albaran_ori, [VARCHAR2(8)] String p_ggalbtip_cod_des, [NUMBER(8)] Int32? p_n_albaran_des, [VARCHAR2(4)] String p_n_lin, [VARCHAR2(10)] String p_gaubic_cod, [NUMBER(13, 4)] Decimal? p_cant_ubic_des, [NUMBER] Decimal? p_lista)
        {
            String a_mensaje_error;
            CARGALOTE(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod_ori, p_n_albaran_ori, p_ggalbtip_cod_des, p_n_albaran_des, p_n_lin, p_gaubic_cod, p_cant_ubic_des, p_lista, out a_mensaje_error);
            if(!String.IsNullOrEmpty(a_mensaje_error)) { throw new DalrazoException(a_mensaje_error, "CS_RFTRANSITO_PKG.CARGALOTE"); }
        }

        /// <summary>
        /// This is a function with a VARCHAR2(4000) result and no error message parameter, so it
        /// has a single overload. The [return:] attribute describes the returned value.
        /// </summary>
        [Nombre("CS_RFTRANSITO_PKG.DAME_ALMACEN_ALBARAN")]
        [return: VARCHAR2(4000)]
        public delegate String __DAME_ALMACEN_ALBARAN_VVV(IDbTransaction p_transaccion, [VARCHAR2(8)] String p_empgrupo_cod, [VARCHAR2(1)] String p_tip_vc, [VARCHAR2(8)] String p_ggalbtip_cod_des);

        /// <summary>
        /// The returned string comes straight from the delegate and is not checked here, so it may
        /// be null. This procedure takes no p_emp_cod, and its p_empgrupo_cod is declared
        /// VARCHAR2(8) rather than the VARCHAR2(4) used elsewhere.
        /// </summary>
        public static String DAME_ALMACEN_ALBARAN(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_tip_vc, String p_ggalbtip_cod_des, Funcion.Config _p_config = null)
        {
            var cnn = p_transaccion.Connection;
            __DAME_ALMACEN_ALBARAN_VVV da;
            try { da = Funcion.Crear<__DAME_ALMACEN_ALBARAN_VVV>(cnn, _p_config); }
            catch(Exception ex){ throw new DalrazoException(ex.Message, "CS_RFTRANSITO_PKG.DAME_ALMACEN_ALBARAN"); }
            try { return da(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggalbtip_cod_des); }
            catch(Exception ex){ throw new DalrazoException(ex.Message, "CS_RFTRANSITO_PKG.DAME_ALMACEN_ALBARAN"); }
        }

        /// <summary>
        /// Declares the same five inputs, with the same widths, as the CARGA_GGALBLIN_DAT delegate.
        /// It differs only in the procedure name and the row interface it returns.
        /// </summary>
        [Nombre("CS_RFTRANSITO_PKG.DAME_GGALBTIP_LOV")]
        public delegate IEnumerable<IDAME_GGALBTIP_LOV> __DAME_GGALBTIP_LOV_VVVVN(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(1)] String p_tip_vc, [VARCHAR2(8)] String p_ggalbtip_cod_ori, [NUMBER(8)] Int32? p_n_albaran_ori);

        public static IEnumerable<IDAME_GGALBTIP_LOV> DAME_GGALBTIP_LOV(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_emp_cod, String p_tip_vc, String p_ggalbtip_cod_ori, Int32? p_n_albaran_ori, Funcion.Config _p_config = null)
        {
            var cnn = p_transaccion.Connection;
            __DAME_GGALBTIP_LOV_VVVVN da;
            try { da = Funcion.Crear<__DAME_GGALBTIP_LOV_VVVVN>(cnn, _p_config); }
            catch(Exception ex){ throw new DalrazoException(ex.Message, "CS_RFTRANSITO_PKG.DAME_GGALBTIP_LOV"); }
            try { return da(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod_ori, p_n_albaran_ori); }
            catch(Exception ex){ throw new DalrazoException(ex.Message, "CS_RFTRANSITO_PKG.DAME_GGALBTIP_LOV"); }
        }

        /// <summary>
        /// Suffix VVVVNDVNDVNoV. Each document number is followed by a DATE, read as a nullable
        /// DateTime. p_gaalmnom_trasp_des is a VARCHAR2(6), the same width as the matching out
        /// value of INICIACAMBIADOC.
        /// </summary>
        [Nombre("CS_RFTRANSITO_PKG.FINALIZACAMBIADOC")]
        public delegate void __FINALIZACAMBIADOC_VVVVNDVNDVNoV(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(1)] String p_tip_vc, [VARCHAR2(8)] String p_ggalbtip_cod_ori, [NUMBER(8)] Int32? p_n_albaran_ori, [DATE] DateTime? p_f_albaran_ori, [VARCHAR2(8)] String p_ggalbtip_cod_des, [NUMBER(8)] Int32? p_n_albaran_des, [DATE] DateTime? p_f_albaran_des, [VARCHAR2(6)] String p_gaalmnom_trasp_des, [NUMBER] Decimal? p_lista, [VARCHAR2(4000)] out String p_mensaje_error);

        /// <summary>
        /// Low-level overload: both dates are passed as given, and a null DateTime? is handed on
        /// without being replaced. The message is returned unchecked.
        /// </summary>
        public static void FINALIZACAMBIADOC(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_emp_cod, String p_tip_vc, String p_ggalbtip_cod_ori, Int32? p_n_albaran_ori, DateTime? p_f_albaran_ori, String p_ggalbtip_cod_des, Int32? p_n_albaran_des, DateTime? p_f_albaran_des, String p_gaalmnom_trasp_des, Decimal? p_lista, out String p_mensaje_error, Funcion.Config _p_config = null)
        {
            var cnn = p_transaccion.Connection;
            __FINALIZACAMBIADOC_VVVVNDVNDVNoV da;
            try { da = Funcion.Crear<__FINALIZACAMBIADOC_VVVVNDVNDVNoV>(cnn, _p_config); }
            catch(Exception ex){ throw new DalrazoException(ex.Message, "CS_RFTRANSITO_PKG.FINALIZACAMBIADOC"); }
            try { da(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod_ori, p_n_albaran_ori, p_f_albaran_ori, p_ggalbtip_cod_des, p_n_albaran_des, p_f_albaran_des, p_gaalmnom_trasp_des, p_lista, out p_mensaje_error); }
            catch(Exception ex){ throw new DalrazoException(ex.Message, "CS_RFTRANSITO_PKG.FINALIZACAMBIADOC"); }
        }

        /// <summary>
        /// This checked overload throws on a non-empty message, just as the CARGALINEA checked
        /// overload does.
        /// </summary>
        public static void FINALIZACAMBIADOC(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(1)] String p_tip_vc, [VARCHAR2(8)] String p_ggalbtip_cod_ori, [NUMBER(8)] Int32? p_n_albaran_ori, [DATE] DateTime? p_f_albaran_ori, [VARCHAR2(8)] String p_ggalbtip_cod_des, [NUMBER(8)] Int32? p_n_albaran_des, [DATE] DateTime? p_f_albaran_des, [VARCHAR2(6)] String p_gaalmnom_trasp_des, [NUMBER] Decimal? p_lista)
        {
            String a_mensaje_error;
            FINALIZACAMBIADOC(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod_ori, p_n_albaran_ori, p_f_albaran_ori, p_ggalbtip_cod_des, p_n_albaran_des, p_f_albaran_des, p_gaalmnom_trasp_des, p_lista, out a_mensaje_error);
            if(!String.IsNullOrEmpty(a_mensaje_error)) { throw new DalrazoException(a_mensaje_error, "CS_RFTRANSITO_PKG.FINALIZACAMBIADOC"); }
        }

        /// <summary>
        /// Suffix VVVVNDNVVoVoNoVoVoV. After the inputs, including p_in_param_json and
        /// p_ggalbtip_fijo_des, come five outs: two VARCHAR2(8) and NUMBER(8) values, a
        /// VARCHAR2(6), an output JSON string and the error message.
        /// </summary>
        [Nombre("CS_RFTRANSITO_PKG.INICIACAMBIADOC")]
        public delegate void __INICIACAMBIADOC_VVVVNDNVVoVoNoVoVoV(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(1)] String p_tip_vc, [VARCHAR2(8)] String p_ggalbtip_cod_ori, [NUMBER(8)] Int32? p_n_albaran_ori, [DATE] DateTime? p_f_albaran_des, [NUMBER] Decimal? p_lista, [VARCHAR2(4000)] String p_in_param_json, [VARCHAR2(8)] String p_ggalbtip_fijo_des, [VARCHAR2(8)] out String p_ggalbtip_cod_des, [NUMBER(8)] out Int32? p_n_albaran_des, [VARCHAR2(6)] out String p_gaalmnom_trasp_des, [VARCHAR2(4000)] out String p_out_param_json, [VARCHAR2(4000)] out String p_mensaje_error);

        /// <summary>
        /// Low-level overload. All five outs, including the message, come back exactly as the
        /// delegate set them, with no check.
        /// </summary>
        public static void INICIACAMBIADOC(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_emp_cod, String p_tip_vc, String p_ggalbtip_cod_ori, Int32? p_n_albaran_ori, DateTime? p_f_albaran_des, Decimal? p_lista, String p_in_param_json, String p_ggalbtip_fijo_des, out String p_ggalbtip_cod_des, out Int32? p_n_albaran_des, out String p_gaalmnom_trasp_des, out String p_out_param_json, out String p_mensaje_error, Funcion.Config _p_config = null)
        {
            var cnn = p_transaccion.Connection;
            __INICIACAMBIADOC_VVVVNDNVVoVoNoVoVoV da;
            try { da = Funcion.Crear<__INICIACAMBIADOC_VVVVNDNVVoVoNoVoVoV>(cnn, _p_config); }
            catch(Exception ex){ throw new DalrazoException(ex.Message, "CS_RFTRANSITO_PKG.INICIACAMBIADOC"); }
            try { da(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod_ori, p_n_albaran_ori, p_f_albaran_des, p_lista, p_in_param_json, p_ggalbtip_fijo_des, out p_ggalbtip_cod_des, out p_n_albaran_des, out p_gaalmnom_trasp_des, out p_out_param_json, out p_mensaje_error); }
            catch(Exception ex){ throw new DalrazoException(ex.Message, "CS_RFTRANSITO_PKG.INICIACAMBIADOC"); }
        }

        public static void INICIACAMBIADOC(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(1)] String p_tip_vc, [VARCHAR2(8)] String p_ggalbtip_cod_ori, [NUMBER(8)] Int32? p_n_albaran_ori, [DATE] DateTime? p_f_albaran_des, [NUMBER] Decimal? p_lista, [VARCHAR2(4000)] String p_in_param_json, [VARCHAR2(8)] String p_ggalbtip_fijo_des, [VARCHAR2(8)] out String p_ggalbtip_cod_des, [NUMBER(8)] out Int32? p_n_albaran_des, [VARCHAR2(6)] out String p_gaalmnom_trasp_des, [VARCHAR2(4000)] out String p_out_param_json)
        {
            String a_mensaje_error;
            // The outputs land in locals first and are copied to the caller's out parameters only
            // after the message check. When a message comes back, the exception leaves the method
            // before any of them is written.
            String a_out_1; Int32? a_out_2; String a_out_3; String a_out_4;
            INICIACAMBIADOC(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod_ori, p_n_albaran_ori, p_f_albaran_des, p_lista, p_in_param_json, p_ggalbtip_fijo_des, out a_out_1, out a_out_2, out a_out_3, out a_out_4, out a_mensaje_error);
            if(!String.IsNullOrEmpty(a_mensaje_error)) { throw new DalrazoException(a_mensaje_error, "CS_RFTRANSITO_PKG.INICIACAMBIADOC"); }
            // Reached only on success. a_out_1 to a_out_4 map, in order, to the four outs that
            // precede the message in the delegate.
            p_ggalbtip_cod_des=a_out_1; p_n_albaran_des=a_out_2; p_gaalmnom_trasp_des=a_out_3; p_out_param_json=a_out_4;
        }

        /// <summary>
        /// Suffix VVVVNVoNoVoVoVoV. p_ggclipr_cod is an out NUMBER(8) read as Int32?, so it can be
        /// null. p_ggclipr_nom is an out VARCHAR2(40).
        /// </summary>
        [Nombre("CS_RFTRANSITO_PKG.VALIDAALBARAN")]
        public delegate void __VALIDAALBARAN_VVVVNVoNoVoVoVoV(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(1)] String p_tip_vc, [VARCHAR2(8)] String p_ggalbtip_cod_ori, [NUMBER(8)] Int32? p_n_albaran_ori, [VARCHAR2(4000)] String p_in_param_json, [NUMBER(8)] out Int32? p_ggclipr_cod, [VARCHAR2(40)] out String p_ggclipr_nom, [VARCHAR2(8)] out String p_ggalbtip_cod_des, [VARCHAR2(4000)] out String p_out_param_json, [VARCHAR2(4000)] out String p_mensaje_error);

        /// <summary>
        /// Low-level overload: the four data outs and the message are returned as set by the
        /// delegate, without inspection.
        /// </summary>
        public static void VALIDAALBARAN(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_emp_cod, String p_tip_vc, String p_ggalbtip_cod_ori, Int32? p_n_albaran_ori, String p_in_param_json, out Int32? p_ggclipr_cod, out String p_ggclipr_nom, out String p_ggalbtip_cod_des, out String p_out_param_json, out String p_mensaje_error, Funcion.Config _p_config = null)
        {
            var cnn = p_transaccion.Connection;
            __VALIDAALBARAN_VVVVNVoNoVoVoVoV da;
            try { da = Funcion.Crear<__VALIDAALBARAN_VVVVNVoNoVoVoVoV>(cnn, _p_config); }
            catch(Exception ex){ throw new DalrazoException(ex.Message, "CS_RFTRANSITO_PKG.VALIDAALBARAN"); }
            try { da(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod_ori, p_n_albaran_ori, p_in_param_json, out p_ggclipr_cod, out p_ggclipr_nom, out p_ggalbtip_cod_des, out p_out_param_json, out p_mensaje_error); }
            catch(Exception ex){ throw new DalrazoException(ex.Message, "CS_RFTRANSITO_PKG.VALIDAALBARAN"); }
        }

        public static void VALIDAALBARAN(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(1)] String p_tip_vc, [VARCHAR2(8)] String p_ggalbtip_cod_ori, [NUMBER(8)] Int32? p_n_albaran_ori, [VARCHAR2(4000)] String p_in_param_json, [NUMBER(8)] out Int32? p_ggclipr_cod, [VARCHAR2(40)] out String p_ggclipr_nom, [VARCHAR2(8)] out String p_ggalbtip_cod_des, [VARCHAR2(4000)] out String p_out_param_json)
        {
            String a_mensaje_error;
            // As in INICIACAMBIADOC, the locals keep the caller's out variables unwritten when the
            // message check throws.
            Int32? a_out_1; String a_out_2; String a_out_3; String a_out_4;
            VALIDAALBARAN(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod_ori, p_n_albaran_ori, p_in_param_json, out a_out_1, out a_out_2, out a_out_3, out a_out_4, out a_mensaje_error);
            if(!String.IsNullOrEmpty(a_mensaje_error)) { throw new DalrazoException(a_mensaje_error, "CS_RFTRANSITO_PKG.VALIDAALBARAN"); }
            // Copies the outputs in delegate order only after a null or empty message: code, name,
            // type code, then JSON.
            p_ggclipr_cod=a_out_1; p_ggclipr_nom=a_out_2; p_ggalbtip_cod_des=a_out_3; p_out_param_json=a_out_4;
        }

        /// <summary>
        /// Suffix VVVoVoV: three VARCHAR2 inputs and two VARCHAR2(4000) outs. p_ubic_ok_sn is a
        /// result string kept separate from the error message.
        /// </summary>
        [Nombre("CS_RFTRANSITO_PKG.VALIDA_UBIC")]
        public delegate void __VALIDA_UBIC_VVVoVoV(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(6)] String p_gaalmnom_cod, [VARCHAR2(10)] String p_cod, [VARCHAR2(4000)] out String p_ubic_ok_sn, [VARCHAR2(4000)] out String p_mensaje_error);

        /// <summary>
        /// Low-level overload. The answer in p_ubic_ok_sn and any message in p_mensaje_error are
        /// both returned unchecked.
        /// </summary>
        public static void VALIDA_UBIC(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_gaalmnom_cod, String p_cod, out String p_ubic_ok_sn, out String p_mensaje_error, Funcion.Config _p_config = null)
        {
            var cnn = p_transaccion.Connection;
            __VALIDA_UBIC_VVVoVoV da;
            try { da = Funcion.Crear<__VALIDA_UBIC_VVVoVoV>(cnn, _p_config); }
            catch(Exception ex){ throw new DalrazoException(ex.Message, "CS_RFTRANSITO_PKG.VALIDA_UBIC"); }
            try { da(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod, p_cod, out p_ubic_ok_sn, out p_mensaje_error); }
            catch(Exception ex){ throw new DalrazoException(ex.Message, "CS_RFTRANSITO_PKG.VALIDA_UBIC"); }
        }

        /// <summary>
        /// The checked overload throws only on a non-empty error message. Whatever p_ubic_ok_sn
        /// holds is returned without inspection, so callers must still read it to learn the
        /// outcome.
        /// </summary>
        public static void VALIDA_UBIC(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(6)] String p_gaalmnom_cod, [VARCHAR2(10)] String p_cod, [VARCHAR2(4000)] out String p_ubic_ok_sn)
        {
            String a_mensaje_error;
            // p_ubic_ok_sn is passed straight through rather than through a local as in
            // INICIACAMBIADOC. The caller's variable is therefore written even when the message
            // check then throws.
            VALIDA_UBIC(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod, p_cod, out p_ubic_ok_sn, out a_mensaje_error);
            if(!String.IsNullOrEmpty(a_mensaje_error)) { throw new DalrazoException(a_mensaje_error, "CS_RFTRANSITO_PKG.VALIDA_UBIC"); }
        }

        /// <summary>
        /// Read-only view of one row returned by CARGA_GGALBLIN_DAT. C_UNI1 is a nullable decimal,
        /// so a row may carry no value there, and readers need a null check.
        /// </summary>
        public interface ICARGA_GGALBLIN_DAT {
            String N_LIN {get;}
            String GAART_COD {get;}
            String DESCRIP {get;}
            Decimal? C_UNI1 {get;}
            String GAUNITIP_UNI1 {get;}
        }

        /// <summary>
        /// Read-only view of one row returned by DAME_GGALBTIP_LOV, exposing COD and DESCRIP as
        /// strings.
        /// </summary>
        public interface IDAME_GGALBTIP_LOV {
            String COD {get;}
            String DESCRIP {get;}
        }

    }
}
