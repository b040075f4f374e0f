/*
 * Exposes a set of stored routines as static methods that run inside a transaction the caller
 * supplies. Each routine is named by a Nombre attribute on its own delegate type. A public method
 * takes the connection from the transaction and asks Crear for an instance of the matching
 * delegate type, passing that connection and the optional Config. It then invokes the delegate
 * with the transaction and the arguments unchanged. A failure in either step is rethrown as a
 * DalrazoException that carries the original message, the qualified routine name and the original
 * exception. Query methods return the delegate's sequence of row interfaces; the update routine
 * reports problems through an out message, which one overload turns into an exception.
 */
using Dalrazo.Api;
using static Dalrazo.Api.Funcion;
using System;
using System.Data;
using System.Collections.Generic;

namespace Dalrazo.Api.Bd
{
    /// <summary>
    /// GGXXXCLASI_TCH_PKG
    /// </summary>
    public static class Ggxxxclasi_tch_pkg
    {
        /// <summary>
        /// ACTUALIZA_VALOR_ENTIDAD
        /// </summary>
        public static void ACTUALIZA_VALOR_ENTIDAD(
            IDbTransaction p_transaccion,
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_entidad,
            decimal? p_lisparam_id,
            string p_xxclatip_cod,
            string p_xxclasif_cod,
            string p_valor,
            out string p_mensaje_error,
            Config _p_config = null
        ) {
            // The connection is read from the transaction, so the transaction must be non-null and
            // still attached to a connection. A null transaction throws a NullReferenceException
            // here, before any try block, so it is not wrapped in a DalrazoException carrying the
            // routine name.
            var __cn = p_transaccion.Connection;
            // The delegate type, not a value, selects the routine. Crear receives only the type,
            // the connection and the config, so its Nombre and parameter attributes are the only
            // routine details visible here.
            __ACTUALIZA_VALOR_ENTIDAD_VVVNVVVoV __dlg;
            // Creating the delegate is wrapped separately from calling it, so a failure while
            // building it is also reported under this routine's name. Both catches produce the
            // same message and name, and only the inner exception tells the two steps apart.
            try { __dlg = Crear<__ACTUALIZA_VALOR_ENTIDAD_VVVNVVVoV>(__cn, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCLASI_TCH_PKG.ACTUALIZA_VALOR_ENTIDAD", ex); }

            // A second try block is needed because the delegate local is assigned in the first.
            // Reaching this point means creation succeeded.
            try {
                // Arguments go through as given, and the wrapper checks neither nulls nor the
                // sizes declared on the delegate. For example, a five-character p_emp_cod reaches
                // the delegate unchanged despite VARCHAR2(4). If the delegate throws, the caller
                // never sees a value in p_mensaje_error, because the exception propagates instead.
                __dlg(p_transaccion,
                p_empgrupo_cod,
                p_emp_cod,
                p_entidad,
                p_lisparam_id,
                p_xxclatip_cod,
                p_xxclasif_cod,
                p_valor,
                out p_mensaje_error);
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCLASI_TCH_PKG.ACTUALIZA_VALOR_ENTIDAD", ex); }
        }

        /// <summary>
        /// ACTUALIZA_VALOR_ENTIDAD
        /// </summary>
        public static void ACTUALIZA_VALOR_ENTIDAD(
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(4000)] string p_entidad,
            [NUMBER] decimal? p_lisparam_id,
            [VARCHAR2(4000)] string p_xxclatip_cod,
            [VARCHAR2(4000)] string p_xxclasif_cod,
            [VARCHAR2(4000)] string p_valor
        ) {
            // Receives the message set by the first overload. This overload has no Config
            // parameter, so the call below always runs with the default null config.
            string p_mensaje_error;
            // Passing nine arguments, the last with out, binds this call to the overload above,
            // not to this one.
            ACTUALIZA_VALOR_ENTIDAD(p_transaccion, p_empgrupo_cod, p_emp_cod, p_entidad, p_lisparam_id, p_xxclatip_cod, p_xxclasif_cod, p_valor, out p_mensaje_error);

            // Null and empty messages both count as success. Any other text, even whitespace,
            // becomes a DalrazoException with that text and the routine name. Unlike the catch
            // blocks in the other overload, this exception has no inner exception.
            if (!string.IsNullOrEmpty(p_mensaje_error)) throw new DalrazoException(p_mensaje_error, "GGXXXCLASI_TCH_PKG.ACTUALIZA_VALOR_ENTIDAD");
        }

        /// <summary>
        /// CLATIP_MODIFICABLE_SN
        /// </summary>
        /// <returns>
        /// [VARCHAR2(4000)]
        /// </returns>
        public static string CLATIP_MODIFICABLE_SN(
            IDbTransaction p_transaccion,
            string p_tip_vc,
            string p_clatip_cod,
            string p_clatip_mod,
            Config _p_config = null
        ) {
            // As in ACTUALIZA_VALOR_ENTIDAD, a null transaction fails here, before either try
            // block, with an unwrapped exception.
            var __cn = p_transaccion.Connection;
            __CLATIP_MODIFICABLE_SN_VVV __dlg;
            // Crear is asked for a fresh delegate on every call; nothing in this class keeps one
            // between calls.
            try { __dlg = Crear<__CLATIP_MODIFICABLE_SN_VVV>(__cn, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCLASI_TCH_PKG.CLATIP_MODIFICABLE_SN", ex); }

            try {
                // The string is returned exactly as the delegate gives it. Nothing here checks it
                // for null or for particular values, so callers interpret the text themselves.
                return __dlg(p_transaccion,
                p_tip_vc,
                p_clatip_cod,
                p_clatip_mod);
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCLASI_TCH_PKG.CLATIP_MODIFICABLE_SN", ex); }
        }

        /// <summary>
        /// DAME_VALORES_ENTIDAD
        /// </summary>
        /// <returns>
        /// IEnumerable of <see cref="IDAME_VALORES_ENTIDAD" />
        /// </returns>
        public static IEnumerable<IDAME_VALORES_ENTIDAD> DAME_VALORES_ENTIDAD(
            IDbTransaction p_transaccion,
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_entidad,
            decimal? p_lisparam_id,
            string p_opciones,
            Config _p_config = null
        ) {
            // Same connection precondition as the other methods: the transaction must be non-null
            // and still hold its connection.
            var __cn = p_transaccion.Connection;
            __DAME_VALORES_ENTIDAD_VVVNV __dlg;
            try { __dlg = Crear<__DAME_VALORES_ENTIDAD_VVVNV>(__cn, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCLASI_TCH_PKG.DAME_VALORES_ENTIDAD", ex); }

            // This try covers only the call to the delegate. If the returned sequence does its
            // work when enumerated, errors raised then reach the caller unwrapped, outside this
            // catch.
            try {
                // A null p_lisparam_id is passed on as null to the NUMBER parameter; no default is
                // substituted here.
                return __dlg(p_transaccion,
                p_empgrupo_cod,
                p_emp_cod,
                p_entidad,
                p_lisparam_id,
                p_opciones);
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCLASI_TCH_PKG.DAME_VALORES_ENTIDAD", ex); }
        }

        /// <summary>
        /// DAME_VALORES_PEDCLADEF
        /// </summary>
        /// <returns>
        /// IEnumerable of <see cref="IDAME_VALORES_PEDCLADEF" />
        /// </returns>
        public static IEnumerable<IDAME_VALORES_PEDCLADEF> DAME_VALORES_PEDCLADEF(
            IDbTransaction p_transaccion,
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_entidad,
            string p_opciones,
            Config _p_config = null
        ) {
            var __cn = p_transaccion.Connection;
            // Same shape as DAME_VALORES_ENTIDAD but without p_lisparam_id. Its rows expose COD
            // and DEFECTO_SN where the other routine's rows expose XXCLASIF_COD and MODIF_SN.
            __DAME_VALORES_PEDCLADEF_VVVV __dlg;
            try { __dlg = Crear<__DAME_VALORES_PEDCLADEF_VVVV>(__cn, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCLASI_TCH_PKG.DAME_VALORES_PEDCLADEF", ex); }

            try {
                // The same enumeration caveat applies here. Errors raised after this method
                // returns are not converted to DalrazoException.
                return __dlg(p_transaccion,
                p_empgrupo_cod,
                p_emp_cod,
                p_entidad,
                p_opciones);
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCLASI_TCH_PKG.DAME_VALORES_PEDCLADEF", ex); }
        }

        /// <summary>
        /// LISTA_GACLASIF
        /// </summary>
        /// <returns>
        /// IEnumerable of <see cref="ILISTA_GACLASIF" />
        /// </returns>
        public static IEnumerable<ILISTA_GACLASIF> LISTA_GACLASIF(
            IDbTransaction p_transaccion,
            string p_gaclatip_cod,
            string p_culture_info,
            Config _p_config = null
        ) {
            // Every method in this class follows the same two-step pattern of getting the
            // connection from the transaction, then creating and calling the delegate, so a change
            // to that pattern has to be made in each one.
            var __cn = p_transaccion.Connection;
            __LISTA_GACLASIF_VV __dlg;
            try { __dlg = Crear<__LISTA_GACLASIF_VV>(__cn, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCLASI_TCH_PKG.LISTA_GACLASIF", ex); }

            try {
                // p_culture_info is forwarded as a plain string into a VARCHAR2(10) parameter.
                // Nothing here checks that it is a valid culture name.
                return __dlg(p_transaccion,
                p_gaclatip_cod,
                p_culture_info);
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCLASI_TCH_PKG.LISTA_GACLASIF", ex); }
        }

        /// <summary>
        /// LISTA_GACLATIP
        /// </summary>
        /// <returns>
        /// IEnumerable of <see cref="ILISTA_GACLATIP" />
        /// </returns>
        public static IEnumerable<ILISTA_GACLATIP> LISTA_GACLATIP(
            IDbTransaction p_transaccion,
            string p_culture_info,
            Config _p_config = null
        ) {
            // Takes only p_culture_info, so nothing passed from here narrows the result to a
            // particular type code.
            var __cn = p_transaccion.Connection;
            __LISTA_GACLATIP_V __dlg;
            try { __dlg = Crear<__LISTA_GACLATIP_V>(__cn, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCLASI_TCH_PKG.LISTA_GACLATIP", ex); }

            try {
                // The sequence is returned without being copied or materialised, so the caller
                // decides when, and whether, it is enumerated.
                return __dlg(p_transaccion,
                p_culture_info);
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCLASI_TCH_PKG.LISTA_GACLATIP", ex); }
        }

        /// <summary>
        /// LISTA_GGCLASIF
        /// </summary>
        /// <returns>
        /// IEnumerable of <see cref="ILISTA_GGCLASIF" />
        /// </returns>
        public static IEnumerable<ILISTA_GGCLASIF> LISTA_GGCLASIF(
            IDbTransaction p_transaccion,
            string p_tip_vc,
            string p_ggclatip_cod,
            Config _p_config = null
        ) {
            // p_tip_vc goes to a VARCHAR2(1) parameter, as it does in CLATIP_MODIFICABLE_SN and
            // LISTA_GGCLATIP; longer strings are not shortened here.
            var __cn = p_transaccion.Connection;
            __LISTA_GGCLASIF_VV __dlg;
            try { __dlg = Crear<__LISTA_GGCLASIF_VV>(__cn, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCLASI_TCH_PKG.LISTA_GGCLASIF", ex); }

            try {
                // Rows come back as ILISTA_GGCLASIF, which has the same members as ILISTA_GACLASIF
                // but is a separate type.
                return __dlg(p_transaccion,
                p_tip_vc,
                p_ggclatip_cod);
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCLASI_TCH_PKG.LISTA_GGCLASIF", ex); }
        }

        /// <summary>
        /// LISTA_GGCLATIP
        /// </summary>
        /// <returns>
        /// IEnumerable of <see cref="ILISTA_GGCLATIP" />
        /// </returns>
        public static IEnumerable<ILISTA_GGCLATIP> LISTA_GGCLATIP(
            IDbTransaction p_transaccion,
            string p_tip_vc,
            string p_opcion,
            Config _p_config = null
        ) {
            // The option parameter here is p_opcion, singular, and the delegate uses the same
            // name. The other listing routines take p_opciones.
            var __cn = p_transaccion.Connection;
            __LISTA_GGCLATIP_VV __dlg;
            try { __dlg = Crear<__LISTA_GGCLATIP_VV>(__cn, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCLASI_TCH_PKG.LISTA_GGCLATIP", ex); }

            try {
                // Both arguments are forwarded unchanged; a null p_opcion stays null.
                return __dlg(p_transaccion,
                p_tip_vc,
                p_opcion);
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCLASI_TCH_PKG.LISTA_GGCLATIP", ex); }
        }

        /// <summary>
        /// LISTA_GGCLATIP_EPI
        /// </summary>
        /// <returns>
        /// IEnumerable of <see cref="ILISTA_GGCLATIP_EPI" />
        /// </returns>
        public static IEnumerable<ILISTA_GGCLATIP_EPI> LISTA_GGCLATIP_EPI(
            IDbTransaction p_transaccion,
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_sattip_cod,
            int? p_n_orden,
            string p_opciones,
            Config _p_config = null
        ) {
            // The only wrapper with an int? argument. The others that take a number use decimal?.
            var __cn = p_transaccion.Connection;
            __LISTA_GGCLATIP_EPI_VVVNV __dlg;
            try { __dlg = Crear<__LISTA_GGCLATIP_EPI_VVVNV>(__cn, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCLASI_TCH_PKG.LISTA_GGCLATIP_EPI", ex); }

            try {
                // p_n_orden goes to a NUMBER(8) parameter, while int allows more digits. For
                // example, 123456789 has nine digits and still reaches the delegate unchanged,
                // because this method checks no range.
                return __dlg(p_transaccion,
                p_empgrupo_cod,
                p_emp_cod,
                p_sattip_cod,
                p_n_orden,
                p_opciones);
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCLASI_TCH_PKG.LISTA_GGCLATIP_EPI", ex); }
        }

        /// <summary>
        /// LISTA_XXCLASIF
        /// </summary>
        /// <returns>
        /// IEnumerable of <see cref="ILISTA_XXCLASIF" />
        /// </returns>
        public static IEnumerable<ILISTA_XXCLASIF> LISTA_XXCLASIF(
            IDbTransaction p_transaccion,
            string p_entidad,
            string p_xxclatip_cod,
            string p_opciones,
            Config _p_config = null
        ) {
            // Takes a type code as well as the entity, unlike LISTA_XXCLATIP, which takes only the
            // entity and options.
            var __cn = p_transaccion.Connection;
            __LISTA_XXCLASIF_VVV __dlg;
            try { __dlg = Crear<__LISTA_XXCLASIF_VVV>(__cn, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCLASI_TCH_PKG.LISTA_XXCLASIF", ex); }

            try {
                // Rows are ILISTA_XXCLASIF, which, unlike the GA and GG classification rows, has
                // no MODIF_SN member.
                return __dlg(p_transaccion,
                p_entidad,
                p_xxclatip_cod,
                p_opciones);
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCLASI_TCH_PKG.LISTA_XXCLASIF", ex); }
        }

        /// <summary>
        /// LISTA_XXCLATIP
        /// </summary>
        /// <returns>
        /// IEnumerable of <see cref="ILISTA_XXCLATIP" />
        /// </returns>
        public static IEnumerable<ILISTA_XXCLATIP> LISTA_XXCLATIP(
            IDbTransaction p_transaccion,
            string p_entidad,
            string p_opciones,
            Config _p_config = null
        ) {
            // Shares its exception-wrapping pattern with every other method, using the qualified
            // name that also appears on its delegate's Nombre attribute.
            var __cn = p_transaccion.Connection;
            __LISTA_XXCLATIP_VV __dlg;
            try { __dlg = Crear<__LISTA_XXCLATIP_VV>(__cn, _p_config); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCLASI_TCH_PKG.LISTA_XXCLATIP", ex); }

            try {
                // Both strings go to VARCHAR2(4000) parameters, the widest size used in this
                // class.
                return __dlg(p_transaccion,
                p_entidad,
                p_opciones);
            }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "GGXXXCLASI_TCH_PKG.LISTA_XXCLATIP", ex); }
        }

        /// <summary>
        /// Fila de DAME_VALORES_ENTIDAD
        /// </summary>
        public interface IDAME_VALORES_ENTIDAD
        {
            /// <summary>
            /// Read-only members, all strings. The rows come from the delegate, and no code here
            /// builds or checks them.
            /// </summary>
            string XXCLATIP_COD { get; }
            string XXCLATIP_DESCRIP { get; }
            string XXCLASIF_COD { get; }
            string DESCRIP { get; }
            string MODIF_SN { get; }
        }

        /// <summary>
        /// Fila de DAME_VALORES_PEDCLADEF
        /// </summary>
        public interface IDAME_VALORES_PEDCLADEF
        {
            /// <summary>
            /// Member names match IDAME_VALORES_ENTIDAD for the first two and the fourth, but this
            /// is a separate interface and the two are not interchangeable.
            /// </summary>
            string XXCLATIP_COD { get; }
            string XXCLATIP_DESCRIP { get; }
            string COD { get; }
            string DESCRIP { get; }
            string DEFECTO_SN { get; }
        }

        /// <summary>
        /// Fila de LISTA_GACLASIF
        /// </summary>
        public interface ILISTA_GACLASIF
        {
            /// <summary>
            /// Uses GGCLATIP_COD and GGCLATIP_DESCRIP, the same member names as ILISTA_GGCLASIF.
            /// F_BAJA is DateTime?, so a row may carry no date there.
            /// </summary>
            string GGCLATIP_COD { get; }
            string GGCLATIP_DESCRIP { get; }
            string COD { get; }
            string DESCRIP { get; }
            DateTime? F_BAJA { get; }
            string DEFECTO_SN { get; }
            string MODIF_SN { get; }
        }

        /// <summary>
        /// Fila de LISTA_GACLATIP
        /// </summary>
        public interface ILISTA_GACLATIP
        {
            /// <summary>
            /// The same seven members, with the same types, appear in ILISTA_GGCLATIP,
            /// ILISTA_GGCLATIP_EPI and ILISTA_XXCLATIP. The nullable int members may be null in any
            /// row.
            /// </summary>
            string COD { get; }
            string DESCRIP { get; }
            string NUM_SN { get; }
            int? N_DIGITOS { get; }
            int? N_DECIM { get; }
            string CODLIBRE_SN { get; }
            string MODIF_SN { get; }
        }

        /// <summary>
        /// Fila de LISTA_GGCLASIF
        /// </summary>
        public interface ILISTA_GGCLASIF
        {
            /// <summary>
            /// Identical in members to ILISTA_GACLASIF; code that handles both needs to treat them
            /// as two types or map one to the other.
            /// </summary>
            string GGCLATIP_COD { get; }
            string GGCLATIP_DESCRIP { get; }
            string COD { get; }
            string DESCRIP { get; }
            DateTime? F_BAJA { get; }
            string DEFECTO_SN { get; }
            string MODIF_SN { get; }
        }

        /// <summary>
        /// Fila de LISTA_GGCLATIP
        /// </summary>
        public interface ILISTA_GGCLATIP
        {
            /// <summary>
            /// Returned by LISTA_GGCLATIP. Its members match ILISTA_GACLATIP one for one.
            /// </summary>
            string COD { get; }
            string DESCRIP { get; }
            string NUM_SN { get; }
            int? N_DIGITOS { get; }
            int? N_DECIM { get; }
            string CODLIBRE_SN { get; }
            string MODIF_SN { get; }
        }

        /// <summary>
        /// Fila de LISTA_GGCLATIP_EPI
        /// </summary>
        public interface ILISTA_GGCLATIP_EPI
        {
            /// <summary>
            /// Returned by LISTA_GGCLATIP_EPI. It has the same members as ILISTA_GGCLATIP but is a
            /// separate type, so a sequence of one cannot be used as a sequence of the other.
            /// </summary>
            string COD { get; }
            string DESCRIP { get; }
            string NUM_SN { get; }
            int? N_DIGITOS { get; }
            int? N_DECIM { get; }
            string CODLIBRE_SN { get; }
            string MODIF_SN { get; }
        }

        /// <summary>
        /// Fila de LISTA_XXCLASIF
        /// </summary>
        public interface ILISTA_XXCLASIF
        {
            /// <summary>
            /// Six members. It has no MODIF_SN member, and F_BAJA may be null.
            /// </summary>
            string XXCLATIP_COD { get; }
            string XXCLATIP_DESCRIP { get; }
            string COD { get; }
            string DESCRIP { get; }
            DateTime? F_BAJA { get; }
            string DEFECTO_SN { get; }
        }

        /// <summary>
        /// Fila de LISTA_XXCLATIP
        /// </summary>
        public interface ILISTA_XXCLATIP
        {
            /// <summary>
            /// Returned by LISTA_XXCLATIP, with the same seven members as the other type-listing
            /// rows.
            /// </summary>
            string COD { get; }
            string DESCRIP { get; }
            string NUM_SN { get; }
            int? N_DIGITOS { get; }
            int? N_DECIM { get; }
            string CODLIBRE_SN { get; }
            string MODIF_SN { get; }
        }

        /// <summary>
        /// The Nombre value matches the routine name used in this method's exceptions; if one is
        /// changed without the other, errors will name a routine other than the one called. The out
        /// parameter is the only route by which the routine's message reaches the wrapper.
        /// </summary>
        [Nombre("GGXXXCLASI_TCH_PKG.ACTUALIZA_VALOR_ENTIDAD")]
        public delegate void __ACTUALIZA_VALOR_ENTIDAD_VVVNVVVoV(
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(4000)] string p_entidad,
            [NUMBER] decimal? p_lisparam_id,
            [VARCHAR2(4000)] string p_xxclatip_cod,
            [VARCHAR2(4000)] string p_xxclasif_cod,
            [VARCHAR2(4000)] string p_valor,
            [VARCHAR2(4000)] out string p_mensaje_error
        );

        /// <summary>
        /// The return attribute declares the size of the returned string, which is VARCHAR2(4000).
        /// The parameters declare their own, smaller sizes.
        /// </summary>
        [Nombre("GGXXXCLASI_TCH_PKG.CLATIP_MODIFICABLE_SN")]
        [return: VARCHAR2(4000)]
        public delegate string __CLATIP_MODIFICABLE_SN_VVV(
            IDbTransaction p_transaccion,
            [VARCHAR2(1)] string p_tip_vc,
            [VARCHAR2(10)] string p_clatip_cod,
            [VARCHAR2(400)] string p_clatip_mod
        );

        /// <summary>
        /// Parameter order and sizes match the DAME_VALORES_ENTIDAD wrapper argument for argument.
        /// Reordering either side would hand values to the wrong parameter without a compile error
        /// wherever two adjacent parameters share a type.
        /// </summary>
        [Nombre("GGXXXCLASI_TCH_PKG.DAME_VALORES_ENTIDAD")]
        public delegate IEnumerable<IDAME_VALORES_ENTIDAD> __DAME_VALORES_ENTIDAD_VVVNV(
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(4000)] string p_entidad,
            [NUMBER] decimal? p_lisparam_id,
            [VARCHAR2(4000)] string p_opciones
        );

        /// <summary>
        /// Same parameter layout as DAME_VALORES_ENTIDAD's delegate, minus the NUMBER parameter.
        /// </summary>
        [Nombre("GGXXXCLASI_TCH_PKG.DAME_VALORES_PEDCLADEF")]
        public delegate IEnumerable<IDAME_VALORES_PEDCLADEF> __DAME_VALORES_PEDCLADEF_VVVV(
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(4000)] string p_entidad,
            [VARCHAR2(4000)] string p_opciones
        );

        /// <summary>
        /// Both string parameters are declared VARCHAR2(10).
        /// </summary>
        [Nombre("GGXXXCLASI_TCH_PKG.LISTA_GACLASIF")]
        public delegate IEnumerable<ILISTA_GACLASIF> __LISTA_GACLASIF_VV(
            IDbTransaction p_transaccion,
            [VARCHAR2(10)] string p_gaclatip_cod,
            [VARCHAR2(10)] string p_culture_info
        );

        /// <summary>
        /// The only delegate with a single argument after the transaction.
        /// </summary>
        [Nombre("GGXXXCLASI_TCH_PKG.LISTA_GACLATIP")]
        public delegate IEnumerable<ILISTA_GACLATIP> __LISTA_GACLATIP_V(
            IDbTransaction p_transaccion,
            [VARCHAR2(10)] string p_culture_info
        );

        /// <summary>
        /// p_tip_vc is VARCHAR2(1), the same size used for it in CLATIP_MODIFICABLE_SN and
        /// LISTA_GGCLATIP.
        /// </summary>
        [Nombre("GGXXXCLASI_TCH_PKG.LISTA_GGCLASIF")]
        public delegate IEnumerable<ILISTA_GGCLASIF> __LISTA_GGCLASIF_VV(
            IDbTransaction p_transaccion,
            [VARCHAR2(1)] string p_tip_vc,
            [VARCHAR2(10)] string p_ggclatip_cod
        );

        /// <summary>
        /// The only delegate that declares NUMBER(8) and maps it to int?. The others that take a
        /// number use NUMBER with decimal?.
        /// </summary>
        [Nombre("GGXXXCLASI_TCH_PKG.LISTA_GGCLATIP_EPI")]
        public delegate IEnumerable<ILISTA_GGCLATIP_EPI> __LISTA_GGCLATIP_EPI_VVVNV(
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(4)] string p_sattip_cod,
            [NUMBER(8)] int? p_n_orden,
            [VARCHAR2(4000)] string p_opciones
        );

        /// <summary>
        /// Declared after the EPI delegate; the declaration order has no effect on how the wrappers
        /// find their types.
        /// </summary>
        [Nombre("GGXXXCLASI_TCH_PKG.LISTA_GGCLATIP")]
        public delegate IEnumerable<ILISTA_GGCLATIP> __LISTA_GGCLATIP_VV(
            IDbTransaction p_transaccion,
            [VARCHAR2(1)] string p_tip_vc,
            [VARCHAR2(4000)] string p_opcion
        );

        /// <summary>
        /// p_xxclatip_cod is declared VARCHAR2(10) here but VARCHAR2(4000) on the
        /// ACTUALIZA_VALOR_ENTIDAD delegate, so the same value can meet different declared sizes.
        /// </summary>
        [Nombre("GGXXXCLASI_TCH_PKG.LISTA_XXCLASIF")]
        public delegate IEnumerable<ILISTA_XXCLASIF> __LISTA_XXCLASIF_VVV(
            IDbTransaction p_transaccion,
            [VARCHAR2(4000)] string p_entidad,
            [VARCHAR2(10)] string p_xxclatip_cod,
            [VARCHAR2(4000)] string p_opciones
        );

        /// <summary>
        /// Both strings are VARCHAR2(4000). The row type is ILISTA_XXCLATIP.
        /// </summary>
        [Nombre("GGXXXCLASI_TCH_PKG.LISTA_XXCLATIP")]
        public delegate IEnumerable<ILISTA_XXCLATIP> __LISTA_XXCLATIP_VV(
            IDbTransaction p_transaccion,
            [VARCHAR2(4000)] string p_entidad,
            [VARCHAR2(4000)] string p_opciones
        );
    }
}
