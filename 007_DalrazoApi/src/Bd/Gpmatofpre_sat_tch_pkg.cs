/*
 * Wraps database routines, each declared as a delegate type whose NombreAttribute holds the
 * routine's qualified name and whose parameter attributes declare the database type and size of
 * every argument. Each static wrapper takes the connection from the caller's transaction and
 * passes it, with an optional Funcion.Config, to Funcion.Crear to get a delegate instance. It then
 * invokes that instance with the transaction and its arguments, and rethrows any failure in either
 * step as DalrazoException tagged with the routine name. Where a routine returns error text, a
 * second overload turns non-empty text into a DalrazoException. Listing routines return sequences
 * typed by nested read-only interfaces.
 */
using Dalrazo.Api;
using System;
using System.Collections.Generic;
using System.Data;


namespace Dalrazo.Api.Bd {
    /// <summary>
    /// Holds no fields, so the wrappers keep no state between calls. Everything a call needs comes
    /// in through its parameters and the transaction, and each call asks Funcion.Crear for a
    /// delegate again rather than keeping one here.
    /// </summary>
    public static class Gpmatofpre_sat_tch_pkg {


        #region __ACTUALIZAR_VVVVNNNVVVNNNNNDVVoRoVoV
        /// <summary>
        /// The name in this attribute and the operation name passed to every DalrazoException
        /// below are the same string. If the procedure is renamed, change both so error reports
        /// still point at the right procedure.
        /// </summary>
        [NombreAttribute("GPMATOFPRE_SAT_TCH_PKG.ACTUALIZAR")]
        public delegate void __ACTUALIZAR_VVVVNNNVVVNNNNNDVVoRoVoV
        (
            IDbTransaction p_transaccion
            , [VARCHAR2Attribute(4000)] string p_tipo_operacion
            , [VARCHAR2Attribute(4)] string p_empgrupo_cod
            , [VARCHAR2Attribute(4)] string p_emp_cod
            , [VARCHAR2Attribute(4)] string p_sattip_cod
            , [NUMBERAttribute(precision: 8, scale: 0)] int? p_n_orden
            , [NUMBERAttribute(precision: 6, scale: 0)] int? p_n_posic
            , [NUMBERAttribute(precision: 6, scale: 0)] int? p_n_trabajo
            , [VARCHAR2Attribute(20)] string p_gaart_cod
            , [VARCHAR2Attribute(6)] string p_gaalmnom_cod
            , [VARCHAR2Attribute(1000)] string p_descrip
            , [NUMBERAttribute(precision: 19, scale: 10)] decimal? p_c_uni1
            , [NUMBERAttribute(precision: 13, scale: 4)] decimal? p_c_util1
            , [NUMBERAttribute(precision: 13, scale: 4)] decimal? p_pr_vta
            , [NUMBERAttribute(precision: 13, scale: 4)] decimal? p_i_costoprev
            , [NUMBERAttribute(precision: 14, scale: 2)] decimal? p_i_costo
            , [DATEAttribute()] DateTime? p_f_movi
            , [VARCHAR2Attribute(40)] string p_obser
            , [VARCHAR2Attribute(4000)] string p_opcion
            , [ROWIDAttribute] out string p_rowid
            , [VARCHAR2Attribute(4000)] out string p_mensaje_info
            , [VARCHAR2Attribute(4000)] out string p_mensaje_error
        );
        #endregion


        #region ACTUALIZAR
        /// <summary>
        /// Raw wrapper: a failure to build or run the call is rethrown as DalrazoException, but an
        /// error the procedure reports through p_mensaje_error is only handed back and never
        /// thrown. Callers of this overload must check p_mensaje_error themselves.
        /// </summary>
        public static void ACTUALIZAR
        (
            IDbTransaction p_transaccion
            , string p_tipo_operacion
            , string p_empgrupo_cod
            , string p_emp_cod
            , string p_sattip_cod
            , int? p_n_orden
            , int? p_n_posic
            , int? p_n_trabajo
            , string p_gaart_cod
            , string p_gaalmnom_cod
            , string p_descrip
            , decimal? p_c_uni1
            , decimal? p_c_util1
            , decimal? p_pr_vta
            , decimal? p_i_costoprev
            , decimal? p_i_costo
            , DateTime? p_f_movi
            , string p_obser
            , string p_opcion
            , out string p_rowid
            , out string p_mensaje_info
            , out string p_mensaje_error
            , Funcion.Config _p_config = null
        )
        {
            // p_transaccion must not be null. Reading its Connection happens outside both try
            // blocks, so a null transaction surfaces as a NullReferenceException rather than as a
            // DalrazoException.
            IDbConnection lConexion = null;
            {
                // The delegate is built against the transaction's own connection, not a separately
                // supplied one. This keeps the build step and the later Invoke, which receives the
                // same transaction, on a single connection.
                lConexion = p_transaccion.Connection;
            }


            // Declared outside the try so it stays in scope for the second try block, where the
            // delegate is invoked.
            __ACTUALIZAR_VVVVNNNVVVNNNNNDVVoRoVoV lAplicacion;
            // Only building the delegate is guarded here. Both catch blocks use the same operation
            // name, so the DalrazoException alone doesn't say which step failed; its
            // InnerException does.
            try
            {
                // _p_config is passed through as given. It is null when the caller omits it, and
                // it is always null when the call comes from the throwing overload, which has no
                // config parameter.
                lAplicacion = Funcion.Crear<__ACTUALIZAR_VVVVNNNVVVNNNNNDVVoRoVoV>
                (
                    lConexion
                    , _p_config
                );
            }
            catch (Exception Ex)
            {
                // Ex.Message is copied into the new exception and Ex is kept as its inner
                // exception. Because this catch always throws, lAplicacion is definitely assigned
                // once control reaches the Invoke below; without the rethrow the compiler would
                // reject that use.
                throw new DalrazoException(Ex.Message, "GPMATOFPRE_SAT_TCH_PKG.ACTUALIZAR", Ex);
            }
            try
            {
                // Arguments are positional and must follow the delegate's order exactly.
                // p_n_orden, p_n_posic and p_n_trabajo are all int?, and five decimal? values sit
                // side by side, so swapping two of them still compiles but hands values to the
                // wrong routine parameters.
                lAplicacion.Invoke
                (
                    p_transaccion
                    , p_tipo_operacion
                    , p_empgrupo_cod
                    , p_emp_cod
                    , p_sattip_cod
                    , p_n_orden
                    , p_n_posic
                    , p_n_trabajo
                    , p_gaart_cod
                    , p_gaalmnom_cod
                    , p_descrip
                    , p_c_uni1
                    , p_c_util1
                    , p_pr_vta
                    , p_i_costoprev
                    , p_i_costo
                    , p_f_movi
                    , p_obser
                    , p_opcion
                    , out p_rowid
                    , out p_mensaje_info
                    , out p_mensaje_error
                );
            }
            catch (Exception Ex)
            {
                // The catch takes every Exception, so a DalrazoException thrown inside Invoke is
                // wrapped once more, and callers then find the first one as InnerException.
                throw new DalrazoException(Ex.Message, "GPMATOFPRE_SAT_TCH_PKG.ACTUALIZAR", Ex);
            }
        }
        #endregion


        #region ACTUALIZAR
        /// <summary>
        /// Differs from the raw overload only by lacking p_mensaje_error and _p_config, so it
        /// always runs with the default null config. Since the call below names p_mensaje_error, it
        /// can bind only to the raw overload and never recurses into this one.
        /// </summary>
        public static void ACTUALIZAR
        (
            IDbTransaction p_transaccion
            , [VARCHAR2Attribute(4000)] string p_tipo_operacion
            , [VARCHAR2Attribute(4)] string p_empgrupo_cod
            , [VARCHAR2Attribute(4)] string p_emp_cod
            , [VARCHAR2Attribute(4)] string p_sattip_cod
            , [NUMBERAttribute(precision: 8, scale: 0)] int? p_n_orden
            , [NUMBERAttribute(precision: 6, scale: 0)] int? p_n_posic
            , [NUMBERAttribute(precision: 6, scale: 0)] int? p_n_trabajo
            , [VARCHAR2Attribute(20)] string p_gaart_cod
            , [VARCHAR2Attribute(6)] string p_gaalmnom_cod
            , [VARCHAR2Attribute(1000)] string p_descrip
            , [NUMBERAttribute(precision: 19, scale: 10)] decimal? p_c_uni1
            , [NUMBERAttribute(precision: 13, scale: 4)] decimal? p_c_util1
            , [NUMBERAttribute(precision: 13, scale: 4)] decimal? p_pr_vta
            , [NUMBERAttribute(precision: 13, scale: 4)] decimal? p_i_costoprev
            , [NUMBERAttribute(precision: 14, scale: 2)] decimal? p_i_costo
            , [DATEAttribute] DateTime? p_f_movi
            , [VARCHAR2Attribute(40)] string p_obser
            , [VARCHAR2Attribute(4000)] string p_opcion
            , [ROWIDAttribute] out string p_rowid
            , [VARCHAR2Attribute(4000)] out string p_mensaje_info
        )
        {
            // The outputs land in locals first, so the caller's out parameters are written only
            // after the error check passes.
            string ls_rowid;
            string ls_mensaje_info;
            string ls_mensaje_error;
            // Named arguments tie each value to its parameter by name, which guards against the
            // same-typed neighbours being swapped by position.
            ACTUALIZAR
            (
                p_transaccion: p_transaccion
                , p_tipo_operacion: p_tipo_operacion
                , p_empgrupo_cod: p_empgrupo_cod
                , p_emp_cod: p_emp_cod
                , p_sattip_cod: p_sattip_cod
                , p_n_orden: p_n_orden
                , p_n_posic: p_n_posic
                , p_n_trabajo: p_n_trabajo
                , p_gaart_cod: p_gaart_cod
                , p_gaalmnom_cod: p_gaalmnom_cod
                , p_descrip: p_descrip
                , p_c_uni1: p_c_uni1
                , p_c_util1: p_c_util1
                , p_pr_vta: p_pr_vta
                , p_i_costoprev: p_i_costoprev
                , p_i_costo: p_i_costo
                , p_f_movi: p_f_movi
                , p_obser: p_obser
                , p_opcion: p_opcion
                , p_rowid: out ls_rowid
                , p_mensaje_info: out ls_mensaje_info
                , p_mensaje_error: out ls_mensaje_error
            );
            // A null or empty string counts as success. Text made only of spaces is not empty, so
            // an error value of " " still throws, with " " as the message.
            if (!string.IsNullOrEmpty(ls_mensaje_error))
            {
                // This exception has no inner exception, and its message is the routine's text
                // verbatim. Any info text that came back with the error is discarded.
                throw new DalrazoException(ls_mensaje_error, "GPMATOFPRE_SAT_TCH_PKG.ACTUALIZAR");
            }
            // Reached only when the error text is null or empty. p_mensaje_info may still carry
            // text on success and is handed back, not thrown.
            p_rowid = ls_rowid;
            p_mensaje_info = ls_mensaje_info;
        }
        #endregion


        #region __DATOS_CALCULADOS_VVVoVoV
        /// <summary>
        /// The price comes back as VARCHAR2(4000) text, not as a NUMBER. Nothing in this file
        /// converts it, so callers that need a number must parse p_price themselves. All three
        /// inputs are declared VARCHAR2(4000).
        /// </summary>
        [NombreAttribute("GPMATOFPRE_SAT_TCH_PKG.DATOS_CALCULADOS")]
        public delegate void __DATOS_CALCULADOS_VVVoVoV
        (
            IDbTransaction p_transaccion
            , [VARCHAR2Attribute(4000)] string p_gaart_id
            , [VARCHAR2Attribute(4000)] string p_gaalmnom_id
            , [VARCHAR2Attribute(4000)] string p_gpof_id
            , [VARCHAR2Attribute(4000)] out string p_price
            , [VARCHAR2Attribute(4000)] out string p_mensaje_error
        );
        #endregion


        #region DATOS_CALCULADOS
        /// <summary>
        /// Raw form: p_mensaje_error is returned but never checked here, and p_price is whatever
        /// the routine wrote, even when an error is reported.
        /// </summary>
        public static void DATOS_CALCULADOS
        (
            IDbTransaction p_transaccion
            , string p_gaart_id
            , string p_gaalmnom_id
            , string p_gpof_id
            , out string p_price
            , out string p_mensaje_error
            , Funcion.Config _p_config = null
        )
        {
            // As in every wrapper here, the connection comes only from the transaction, so a
            // transaction that is null or has no connection fails before Funcion.Crear is reached.
            IDbConnection lConexion = null;
            {
                lConexion = p_transaccion.Connection;
            }


            // Holds the delegate built for this routine's signature. Its parameter list must stay
            // in step with the __DATOS_CALCULADOS_VVVoVoV declaration above.
            __DATOS_CALCULADOS_VVVoVoV lAplicacion;
            try
            {
                lAplicacion = Funcion.Crear<__DATOS_CALCULADOS_VVVoVoV>
                (
                    lConexion
                    , _p_config
                );
            }
            catch (Exception Ex)
            {
                // A failure to build the delegate is reported under the routine's name, with the
                // original exception kept as InnerException.
                throw new DalrazoException(Ex.Message, "GPMATOFPRE_SAT_TCH_PKG.DATOS_CALCULADOS", Ex);
            }
            try
            {
                // The five arguments follow the delegate's order: transaction, the three ids, then
                // the two outputs.
                lAplicacion.Invoke
                (
                    p_transaccion
                    , p_gaart_id
                    , p_gaalmnom_id
                    , p_gpof_id
                    , out p_price
                    , out p_mensaje_error
                );
            }
            catch (Exception Ex)
            {
                // A failure during the call is wrapped the same way as a build failure, so callers
                // see one exception type for both.
                throw new DalrazoException(Ex.Message, "GPMATOFPRE_SAT_TCH_PKG.DATOS_CALCULADOS", Ex);
            }
        }
        #endregion


        #region DATOS_CALCULADOS
        /// <summary>
        /// Throwing form: it takes no config, so it always uses the default, and it returns only
        /// the price.
        /// </summary>
        public static void DATOS_CALCULADOS
        (
            IDbTransaction p_transaccion
            , [VARCHAR2Attribute(4000)] string p_gaart_id
            , [VARCHAR2Attribute(4000)] string p_gaalmnom_id
            , [VARCHAR2Attribute(4000)] string p_gpof_id
            , [VARCHAR2Attribute(4000)] out string p_price
        )
        {
            // Locals catch both outputs so that p_price is assigned only after the error text is
            // checked.
            string ls_price;
            string ls_mensaje_error;
            // Named arguments select the raw overload, because only that overload has a
            // p_mensaje_error parameter.
            DATOS_CALCULADOS
            (
                p_transaccion: p_transaccion
                , p_gaart_id: p_gaart_id
                , p_gaalmnom_id: p_gaalmnom_id
                , p_gpof_id: p_gpof_id
                , p_price: out ls_price
                , p_mensaje_error: out ls_mensaje_error
            );
            // Same rule as the other throwing overloads: non-empty error text raises
            // DalrazoException, and p_price is left unset for the caller.
            if (!string.IsNullOrEmpty(ls_mensaje_error))
            {
                // No inner exception here; the routine's error text becomes the whole message.
                throw new DalrazoException(ls_mensaje_error, "GPMATOFPRE_SAT_TCH_PKG.DATOS_CALCULADOS");
            }
            // Copied only on success, so a caller never sees a price alongside an error.
            p_price = ls_price;
        }
        #endregion


        #region __BORRAR_GPMATOFPRE_VVVNNNDVoVoV
        /// <summary>
        /// This delegate takes p_n_trabajo before p_n_posic, the reverse of the ACTUALIZAR order.
        /// Both are int?, so copying an argument list from one wrapper to the other compiles but
        /// sends each number to the other parameter.
        /// </summary>
        [NombreAttribute("GPMATOFPRE_SAT_TCH_PKG.BORRAR_GPMATOFPRE")]
        public delegate void __BORRAR_GPMATOFPRE_VVVNNNDVoVoV
        (
            IDbTransaction p_transaccion
            , [VARCHAR2Attribute(4)] string p_empgrupo_cod
            , [VARCHAR2Attribute(4)] string p_emp_cod
            , [VARCHAR2Attribute(4)] string p_sattip_cod
            , [NUMBERAttribute(precision: 8, scale: 0)] int? p_n_orden
            , [NUMBERAttribute(precision: 6, scale: 0)] int? p_n_trabajo
            , [NUMBERAttribute(precision: 6, scale: 0)] int? p_n_posic
            , [DATEAttribute()] DateTime? p_fecha
            , [VARCHAR2Attribute(20)] string p_gaart_cod
            , [VARCHAR2Attribute(4000)] out string p_mensaje_info
            , [VARCHAR2Attribute(4000)] out string p_mensaje_error
        );
        #endregion


        #region BORRAR_GPMATOFPRE
        /// <summary>
        /// Raw delete wrapper. The error text comes back unchecked, so the caller decides whether a
        /// non-empty p_mensaje_error means the delete failed.
        /// </summary>
        public static void BORRAR_GPMATOFPRE
        (
            IDbTransaction p_transaccion
            , string p_empgrupo_cod
            , string p_emp_cod
            , string p_sattip_cod
            , int? p_n_orden
            , int? p_n_trabajo
            , int? p_n_posic
            , DateTime? p_fecha
            , string p_gaart_cod
            , out string p_mensaje_info
            , out string p_mensaje_error
            , Funcion.Config _p_config = null
        )
        {
            // The transaction supplies the connection; it has no separate connection parameter.
            IDbConnection lConexion = null;
            {
                lConexion = p_transaccion.Connection;
            }


            // The delegate's parameter list must match __BORRAR_GPMATOFPRE_VVVNNNDVoVoV exactly,
            // including the trabajo-before-posic order.
            __BORRAR_GPMATOFPRE_VVVNNNDVoVoV lAplicacion;
            try
            {
                // The same _p_config is used to build this delegate as was given to the wrapper,
                // null by default.
                lAplicacion = Funcion.Crear<__BORRAR_GPMATOFPRE_VVVNNNDVoVoV>
                (
                    lConexion
                    , _p_config
                );
            }
            catch (Exception Ex)
            {
                // Wraps a build failure with the delete routine's name for error reports.
                throw new DalrazoException(Ex.Message, "GPMATOFPRE_SAT_TCH_PKG.BORRAR_GPMATOFPRE", Ex);
            }
            try
            {
                // Positional: p_n_trabajo goes before p_n_posic here, matching the delegate above,
                // and not the order used by ACTUALIZAR.
                lAplicacion.Invoke
                (
                    p_transaccion
                    , p_empgrupo_cod
                    , p_emp_cod
                    , p_sattip_cod
                    , p_n_orden
                    , p_n_trabajo
                    , p_n_posic
                    , p_fecha
                    , p_gaart_cod
                    , out p_mensaje_info
                    , out p_mensaje_error
                );
            }
            catch (Exception Ex)
            {
                // Every failure during the call is rewrapped, including one that is already a
                // DalrazoException.
                throw new DalrazoException(Ex.Message, "GPMATOFPRE_SAT_TCH_PKG.BORRAR_GPMATOFPRE", Ex);
            }
        }
        #endregion


        #region BORRAR_GPMATOFPRE
        /// <summary>
        /// Throwing delete: it returns only the info text. Callers get a DalrazoException instead
        /// of having to inspect error text.
        /// </summary>
        public static void BORRAR_GPMATOFPRE
        (
            IDbTransaction p_transaccion
            , [VARCHAR2Attribute(4)] string p_empgrupo_cod
            , [VARCHAR2Attribute(4)] string p_emp_cod
            , [VARCHAR2Attribute(4)] string p_sattip_cod
            , [NUMBERAttribute(precision: 8, scale: 0)] int? p_n_orden
            , [NUMBERAttribute(precision: 6, scale: 0)] int? p_n_trabajo
            , [NUMBERAttribute(precision: 6, scale: 0)] int? p_n_posic
            , [DATEAttribute] DateTime? p_fecha
            , [VARCHAR2Attribute(20)] string p_gaart_cod
            , [VARCHAR2Attribute(4000)] out string p_mensaje_info
        )
        {
            // Locals receive both messages before either is checked.
            string ls_mensaje_info;
            string ls_mensaje_error;
            // By name, so the trabajo/posic order in this call can't be confused with the
            // positional order of the raw call.
            BORRAR_GPMATOFPRE
            (
                p_transaccion: p_transaccion
                , p_empgrupo_cod: p_empgrupo_cod
                , p_emp_cod: p_emp_cod
                , p_sattip_cod: p_sattip_cod
                , p_n_orden: p_n_orden
                , p_n_trabajo: p_n_trabajo
                , p_n_posic: p_n_posic
                , p_fecha: p_fecha
                , p_gaart_cod: p_gaart_cod
                , p_mensaje_info: out ls_mensaje_info
                , p_mensaje_error: out ls_mensaje_error
            );
            // Non-empty error text aborts the call with DalrazoException before p_mensaje_info is
            // set.
            if (!string.IsNullOrEmpty(ls_mensaje_error))
            {
                // Carries only the routine's text, with no inner exception.
                throw new DalrazoException(ls_mensaje_error, "GPMATOFPRE_SAT_TCH_PKG.BORRAR_GPMATOFPRE");
            }
            // Info text from a successful delete; it can be null or empty.
            p_mensaje_info = ls_mensaje_info;
        }
        #endregion


        #region __DAME_LISTADO_GAARTMAT_VVVNV
        /// <summary>
        /// Returns its rows directly and has no error out parameter, so failures reach the caller
        /// only as exceptions. That is why no throwing overload exists for this routine.
        /// p_ggclipr_cod is NUMBER(8,0), at most 99,999,999, which fits easily in int.
        /// </summary>
        [NombreAttribute("GPMATOFPRE_SAT_TCH_PKG.DAME_LISTADO_GAARTMAT")]
        public delegate IEnumerable<IDAME_LISTADO_GAARTMAT> __DAME_LISTADO_GAARTMAT_VVVNV
        (
            IDbTransaction p_transaccion
            , [VARCHAR2Attribute(4)] string p_empgrupo_cod
            , [VARCHAR2Attribute(4)] string p_emp_cod
            , [VARCHAR2Attribute(30)] string p_user
            , [NUMBERAttribute(precision: 8, scale: 0)] int? p_ggclipr_cod
            , [VARCHAR2Attribute(4000)] string p_opciones
        );


        /// <summary>
        /// Shape of each row from DAME_LISTADO_GAARTMAT. No class in this file implements it; the
        /// objects come from the delegate's Invoke, and the properties are read-only. PRECIO is
        /// nullable, so rows without a value give null, not zero.
        /// </summary>
        public interface IDAME_LISTADO_GAARTMAT
        {
            string COD { get; }
            string DESCRIP { get; }
            decimal? PRECIO { get; }
            string PRECIO_SN { get; }
            string COD_EQUIV { get; }

        }
        #endregion


        #region DAME_LISTADO_GAARTMAT
        /// <summary>
        /// Returns the routine's sequence as it comes from Invoke. Only building and invoking the
        /// delegate are wrapped.
        /// </summary>
        public static IEnumerable<IDAME_LISTADO_GAARTMAT> DAME_LISTADO_GAARTMAT
        (
            IDbTransaction p_transaccion
            , string p_empgrupo_cod
            , string p_emp_cod
            , string p_user
            , int? p_ggclipr_cod
            , string p_opciones
            , Funcion.Config _p_config = null
        )
        {
            // The connection is read from the transaction, so this listing runs on the caller's
            // transaction.
            IDbConnection lConexion = null;
            {
                lConexion = p_transaccion.Connection;
            }


            // Declared before the try so the Invoke can use it after a successful build.
            __DAME_LISTADO_GAARTMAT_VVVNV lAplicacion;
            try
            {
                // The delegate type decides the return type: Invoke yields
                // IEnumerable<IDAME_LISTADO_GAARTMAT>.
                lAplicacion = Funcion.Crear<__DAME_LISTADO_GAARTMAT_VVVNV>
                (
                    lConexion
                    , _p_config
                );
            }
            catch (Exception Ex)
            {
                // Build failures carry the listing routine's name.
                throw new DalrazoException(Ex.Message, "GPMATOFPRE_SAT_TCH_PKG.DAME_LISTADO_GAARTMAT", Ex);
            }
            // Declared outside the try because it is returned after the try ends.
            IEnumerable<IDAME_LISTADO_GAARTMAT> lista;
            try
            {
                // Nothing forces the sequence here, so the caller decides when it is read. If it
                // is produced lazily, it is read after this method returns, and any error then
                // raised is not wrapped.
                lista = lAplicacion.Invoke
                (
                    p_transaccion
                    , p_empgrupo_cod
                    , p_emp_cod
                    , p_user
                    , p_ggclipr_cod
                    , p_opciones
                );
            }
            catch (Exception Ex)
            {
                // Only exceptions thrown while Invoke itself runs are rewrapped here.
                throw new DalrazoException(Ex.Message, "GPMATOFPRE_SAT_TCH_PKG.DAME_LISTADO_GAARTMAT", Ex);
            }
            // Returned exactly as Invoke gave it: not copied, filtered or counted.
            return lista;
        }
        #endregion


        #region __DAME_LISTADO_GPMATOFPRE_VVVV
        /// <summary>
        /// Same pattern as DAME_LISTADO_GAARTMAT, but without a client code. The filters are the
        /// two company codes, the user (VARCHAR2(30)) and a free-text options string of up to 4000
        /// characters.
        /// </summary>
        [NombreAttribute("GPMATOFPRE_SAT_TCH_PKG.DAME_LISTADO_GPMATOFPRE")]
        public delegate IEnumerable<IDAME_LISTADO_GPMATOFPRE> __DAME_LISTADO_GPMATOFPRE_VVVV
        (
            IDbTransaction p_transaccion
            , [VARCHAR2Attribute(4)] string p_empgrupo_cod
            , [VARCHAR2Attribute(4)] string p_emp_cod
            , [VARCHAR2Attribute(30)] string p_user
            , [VARCHAR2Attribute(4000)] string p_opciones
        );


        /// <summary>
        /// Row shape for DAME_LISTADO_GPMATOFPRE. It carries the identifying columns (group,
        /// company, type, order, position, work) plus descriptive and money columns. Every numeric
        /// and date property is nullable, so readers must handle null for each.
        /// </summary>
        public interface IDAME_LISTADO_GPMATOFPRE
        {
            string EMPGRUPO_COD { get; }
            string EMP_COD { get; }
            string SATTIP_COD { get; }
            int? N_ORDEN { get; }
            int? N_POSIC { get; }
            int? N_TRABAJO { get; }
            string SERVICIO { get; }
            string TAREA { get; }
            string GAART_COD { get; }
            string C_UNITIP { get; }
            string DESCRIP { get; }
            DateTime? FECHA { get; }
            /// <summary>
            /// CANTIDAD, PRECIO and TOTAL are each read as returned. Nothing in this file computes
            /// or checks TOTAL against the other two.
            /// </summary>
            decimal? CANTIDAD { get; }
            decimal? PRECIO { get; }
            decimal? TOTAL { get; }
            string OBSER { get; }
            string GGESTCAMPA_COD { get; }
            string GGESTCAMPA_DESCRIP { get; }
            DateTime? FECHA_INF { get; }
            int? GGCLIPR_COD { get; }
            string GGCLIPR_NOMBRE { get; }
            string GPOPER_COD { get; }
            string OPERARIO { get; }
            string GPOF_DESCRIP { get; }

        }
        #endregion


        #region DAME_LISTADO_GPMATOFPRE
        /// <summary>
        /// Like the other listing wrappers, it has no error out parameter and no throwing overload.
        /// Failures arrive only as DalrazoException.
        /// </summary>
        public static IEnumerable<IDAME_LISTADO_GPMATOFPRE> DAME_LISTADO_GPMATOFPRE
        (
            IDbTransaction p_transaccion
            , string p_empgrupo_cod
            , string p_emp_cod
            , string p_user
            , string p_opciones
            , Funcion.Config _p_config = null
        )
        {
            // The transaction supplies the connection used to build the delegate.
            IDbConnection lConexion = null;
            {
                lConexion = p_transaccion.Connection;
            }


            // Kept in scope past the first try so the second try can invoke it.
            __DAME_LISTADO_GPMATOFPRE_VVVV lAplicacion;
            try
            {
                // The generic argument picks the delegate type whose NombreAttribute names
                // DAME_LISTADO_GPMATOFPRE.
                lAplicacion = Funcion.Crear<__DAME_LISTADO_GPMATOFPRE_VVVV>
                (
                    lConexion
                    , _p_config
                );
            }
            catch (Exception Ex)
            {
                // Build failure, tagged with the listing routine's name.
                throw new DalrazoException(Ex.Message, "GPMATOFPRE_SAT_TCH_PKG.DAME_LISTADO_GPMATOFPRE", Ex);
            }
            // Holds the result between the try and the return.
            IEnumerable<IDAME_LISTADO_GPMATOFPRE> lista;
            try
            {
                // The five arguments go in the delegate's order. Three are adjacent strings, so
                // keep that order if the delegate changes.
                lista = lAplicacion.Invoke
                (
                    p_transaccion
                    , p_empgrupo_cod
                    , p_emp_cod
                    , p_user
                    , p_opciones
                );
            }
            catch (Exception Ex)
            {
                // Every exception thrown during Invoke is rewrapped with the same operation name.
                throw new DalrazoException(Ex.Message, "GPMATOFPRE_SAT_TCH_PKG.DAME_LISTADO_GPMATOFPRE", Ex);
            }
            // Handed back unchanged, so the caller owns reading it.
            return lista;
        }
        #endregion


        #region __DAME_LISTINF_GPMATOFPRE_VVVVNNV
        /// <summary>
        /// Narrows the listing to one order and work via p_sattip_cod, p_n_orden (NUMBER(8,0)) and
        /// p_n_trabajo (NUMBER(6,0), at most 999,999).
        /// </summary>
        [NombreAttribute("GPMATOFPRE_SAT_TCH_PKG.DAME_LISTINF_GPMATOFPRE")]
        public delegate IEnumerable<IDAME_LISTINF_GPMATOFPRE> __DAME_LISTINF_GPMATOFPRE_VVVVNNV
        (
            IDbTransaction p_transaccion
            , [VARCHAR2Attribute(4)] string p_empgrupo_cod
            , [VARCHAR2Attribute(4)] string p_emp_cod
            , [VARCHAR2Attribute(30)] string p_user
            , [VARCHAR2Attribute(4)] string p_sattip_cod
            , [NUMBERAttribute(precision: 8, scale: 0)] int? p_n_orden
            , [NUMBERAttribute(precision: 6, scale: 0)] int? p_n_trabajo
            , [VARCHAR2Attribute(4000)] string p_opciones
        );


        /// <summary>
        /// Row shape for DAME_LISTINF_GPMATOFPRE: a smaller set of columns than
        /// IDAME_LISTADO_GPMATOFPRE, with no price, total or position. As elsewhere, no class here
        /// implements it.
        /// </summary>
        public interface IDAME_LISTINF_GPMATOFPRE
        {
            string EMPGRUPO_COD { get; }
            string EMP_COD { get; }
            string SATTIP_COD { get; }
            int? N_ORDEN { get; }
            int? N_TRABAJO { get; }
            string GAART_COD { get; }
            string DESCRIP { get; }
            decimal? CANTIDAD { get; }
            int? GGCLIPR_COD { get; }
            string GGCLIPR_NOMBRE { get; }
            string OBSER { get; }

        }
        #endregion


        #region DAME_LISTINF_GPMATOFPRE
        /// <summary>
        /// Returns the procedure's sequence unchanged. The wrapping into DalrazoException covers
        /// only building the call and invoking it.
        /// </summary>
        public static IEnumerable<IDAME_LISTINF_GPMATOFPRE> DAME_LISTINF_GPMATOFPRE
        (
            IDbTransaction p_transaccion
            , string p_empgrupo_cod
            , string p_emp_cod
            , string p_user
            , string p_sattip_cod
            , int? p_n_orden
            , int? p_n_trabajo
            , string p_opciones
            , Funcion.Config _p_config = null
        )
        {
            // The connection comes from the transaction, as in every wrapper here.
            IDbConnection lConexion = null;
            {
                lConexion = p_transaccion.Connection;
            }


            // Must match the parameter list of __DAME_LISTINF_GPMATOFPRE_VVVVNNV.
            __DAME_LISTINF_GPMATOFPRE_VVVVNNV lAplicacion;
            try
            {
                // _p_config flows straight into the build step.
                lAplicacion = Funcion.Crear<__DAME_LISTINF_GPMATOFPRE_VVVVNNV>
                (
                    lConexion
                    , _p_config
                );
            }
            catch (Exception Ex)
            {
                // Build failure, wrapped under this routine's name.
                throw new DalrazoException(Ex.Message, "GPMATOFPRE_SAT_TCH_PKG.DAME_LISTINF_GPMATOFPRE", Ex);
            }
            IEnumerable<IDAME_LISTINF_GPMATOFPRE> lista;
            try
            {
                // Positional order: the user comes before p_sattip_cod, and p_n_orden comes before
                // p_n_trabajo, as in the delegate.
                lista = lAplicacion.Invoke
                (
                    p_transaccion
                    , p_empgrupo_cod
                    , p_emp_cod
                    , p_user
                    , p_sattip_cod
                    , p_n_orden
                    , p_n_trabajo
                    , p_opciones
                );
            }
            catch (Exception Ex)
            {
                // Rewraps any exception thrown during the call itself.
                throw new DalrazoException(Ex.Message, "GPMATOFPRE_SAT_TCH_PKG.DAME_LISTINF_GPMATOFPRE", Ex);
            }
            return lista;
        }
        #endregion


        #region __DAME_PRECIO_MAT_VVNVN
        /// <summary>
        /// A function-style routine: the result is the delegate's return value, declared only as
        /// NUMBER with no precision or scale, and read as decimal?. There is no error text, so a
        /// routine failure can reach the caller only as an exception.
        /// </summary>
        [NombreAttribute("GPMATOFPRE_SAT_TCH_PKG.DAME_PRECIO_MAT")]
        [return: NUMBERAttribute()]
        public delegate decimal? __DAME_PRECIO_MAT_VVNVN
        (
            IDbTransaction p_transaccion
            , [VARCHAR2Attribute(4)] string p_empgrupo_cod
            , [VARCHAR2Attribute(4)] string p_emp_cod
            , [NUMBERAttribute(precision: 8, scale: 0)] int? p_ggclipr_cod
            , [VARCHAR2Attribute(20)] string p_gaart_cod
            , [NUMBERAttribute(precision: 13, scale: 4)] decimal? p_c_gto
        );
        #endregion


        #region DAME_PRECIO_MAT
        /// <summary>
        /// Returns the single nullable decimal from Invoke. A null result is passed on as null, not
        /// turned into zero.
        /// </summary>
        public static decimal? DAME_PRECIO_MAT
        (
            IDbTransaction p_transaccion
            , string p_empgrupo_cod
            , string p_emp_cod
            , int? p_ggclipr_cod
            , string p_gaart_cod
            , decimal? p_c_gto
            , Funcion.Config _p_config = null
        )
        {
            // As elsewhere, the transaction's connection is the one the delegate is built for.
            IDbConnection lConexion = null;
            {
                lConexion = p_transaccion.Connection;
            }


            // Delegate whose return type, decimal?, becomes this wrapper's result.
            __DAME_PRECIO_MAT_VVNVN lAplicacion;
            try
            {
                // The build step uses whatever config the caller passed, null by default.
                lAplicacion = Funcion.Crear<__DAME_PRECIO_MAT_VVNVN>
                (
                    lConexion
                    , _p_config
                );
            }
            catch (Exception Ex)
            {
                // Build failure, tagged with DAME_PRECIO_MAT.
                throw new DalrazoException(Ex.Message, "GPMATOFPRE_SAT_TCH_PKG.DAME_PRECIO_MAT", Ex);
            }
            // Despite its name, lista holds one nullable value, not a sequence.
            decimal? lista;
            try
            {
                // p_c_gto is declared NUMBER(13,4): up to 9 digits before the point and 4 after,
                // for example 123456789.1234.
                lista = lAplicacion.Invoke
                (
                    p_transaccion
                    , p_empgrupo_cod
                    , p_emp_cod
                    , p_ggclipr_cod
                    , p_gaart_cod
                    , p_c_gto
                );
            }
            catch (Exception Ex)
            {
                // Every failure of the call itself is rewrapped.
                throw new DalrazoException(Ex.Message, "GPMATOFPRE_SAT_TCH_PKG.DAME_PRECIO_MAT", Ex);
            }
            // The value is returned as Invoke produced it, with no rounding or default applied.
            return lista;
        }
        #endregion


        #region __INSERTAR_GPMATOFPRE_VVVNNDVNVNVoNoVoV
        /// <summary>
        /// Unlike ACTUALIZAR and MODIFICAR_GPMATOFPRE, this routine returns p_n_posic as an output
        /// instead of taking it as input. p_cantidad is NUMBER(19,10), which allows up to 9 integer
        /// digits and 10 decimal places.
        /// </summary>
        [NombreAttribute("GPMATOFPRE_SAT_TCH_PKG.INSERTAR_GPMATOFPRE")]
        public delegate void __INSERTAR_GPMATOFPRE_VVVNNDVNVNVoNoVoV
        (
            IDbTransaction p_transaccion
            , [VARCHAR2Attribute(4)] string p_empgrupo_cod
            , [VARCHAR2Attribute(4)] string p_emp_cod
            , [VARCHAR2Attribute(4)] string p_sattip_cod
            , [NUMBERAttribute(precision: 8, scale: 0)] int? p_n_orden
            , [NUMBERAttribute(precision: 6, scale: 0)] int? p_n_trabajo
            , [DATEAttribute()] DateTime? p_fecha
            , [VARCHAR2Attribute(20)] string p_gaart_cod
            , [NUMBERAttribute(precision: 19, scale: 10)] decimal? p_cantidad
            , [VARCHAR2Attribute(6)] string p_gaalmnom_cod
            , [NUMBERAttribute(precision: 13, scale: 4)] decimal? p_precio
            , [VARCHAR2Attribute(40)] string p_obser
            , [NUMBERAttribute(precision: 6, scale: 0)] out int? p_n_posic
            , [VARCHAR2Attribute(4000)] out string p_mensaje_info
            , [VARCHAR2Attribute(4000)] out string p_mensaje_error
        );
        #endregion


        #region INSERTAR_GPMATOFPRE
        /// <summary>
        /// Raw insert: p_n_posic, p_mensaje_info and p_mensaje_error are all whatever the routine
        /// wrote. The error text is not checked here.
        /// </summary>
        public static void INSERTAR_GPMATOFPRE
        (
            IDbTransaction p_transaccion
            , string p_empgrupo_cod
            , string p_emp_cod
            , string p_sattip_cod
            , int? p_n_orden
            , int? p_n_trabajo
            , DateTime? p_fecha
            , string p_gaart_cod
            , decimal? p_cantidad
            , string p_gaalmnom_cod
            , decimal? p_precio
            , string p_obser
            , out int? p_n_posic
            , out string p_mensaje_info
            , out string p_mensaje_error
            , Funcion.Config _p_config = null
        )
        {
            // The connection is taken from the transaction before the build step.
            IDbConnection lConexion = null;
            {
                lConexion = p_transaccion.Connection;
            }


            // Its parameter list must stay in step with __INSERTAR_GPMATOFPRE_VVVNNDVNVNVoNoVoV.
            __INSERTAR_GPMATOFPRE_VVVNNDVNVNVoNoVoV lAplicacion;
            try
            {
                // Built with the caller's config, or null when omitted.
                lAplicacion = Funcion.Crear<__INSERTAR_GPMATOFPRE_VVVNNDVNVNVoNoVoV>
                (
                    lConexion
                    , _p_config
                );
            }
            catch (Exception Ex)
            {
                // Build failure, reported under the insert routine's name.
                throw new DalrazoException(Ex.Message, "GPMATOFPRE_SAT_TCH_PKG.INSERTAR_GPMATOFPRE", Ex);
            }
            try
            {
                // Positional order matters: p_cantidad and p_precio are both decimal?, and four of
                // the inputs are adjacent strings.
                lAplicacion.Invoke
                (
                    p_transaccion
                    , p_empgrupo_cod
                    , p_emp_cod
                    , p_sattip_cod
                    , p_n_orden
                    , p_n_trabajo
                    , p_fecha
                    , p_gaart_cod
                    , p_cantidad
                    , p_gaalmnom_cod
                    , p_precio
                    , p_obser
                    , out p_n_posic
                    , out p_mensaje_info
                    , out p_mensaje_error
                );
            }
            catch (Exception Ex)
            {
                // Wraps any exception thrown during the call, including a DalrazoException.
                throw new DalrazoException(Ex.Message, "GPMATOFPRE_SAT_TCH_PKG.INSERTAR_GPMATOFPRE", Ex);
            }
        }
        #endregion


        #region INSERTAR_GPMATOFPRE
        /// <summary>
        /// Throwing insert: it hands back the position and info text, and raises DalrazoException
        /// when the error text is non-empty.
        /// </summary>
        public static void INSERTAR_GPMATOFPRE
        (
            IDbTransaction p_transaccion
            , [VARCHAR2Attribute(4)] string p_empgrupo_cod
            , [VARCHAR2Attribute(4)] string p_emp_cod
            , [VARCHAR2Attribute(4)] string p_sattip_cod
            , [NUMBERAttribute(precision: 8, scale: 0)] int? p_n_orden
            , [NUMBERAttribute(precision: 6, scale: 0)] int? p_n_trabajo
            , [DATEAttribute] DateTime? p_fecha
            , [VARCHAR2Attribute(20)] string p_gaart_cod
            , [NUMBERAttribute(precision: 19, scale: 10)] decimal? p_cantidad
            , [VARCHAR2Attribute(6)] string p_gaalmnom_cod
            , [NUMBERAttribute(precision: 13, scale: 4)] decimal? p_precio
            , [VARCHAR2Attribute(40)] string p_obser
            , [NUMBERAttribute(precision: 6, scale: 0)] out int? p_n_posic
            , [VARCHAR2Attribute(4000)] out string p_mensaje_info
        )
        {
            // Locals hold the outputs until the error check passes.
            int? ln_n_posic;
            string ls_mensaje_info;
            string ls_mensaje_error;
            // Named arguments bind this call to the raw overload, which alone has p_mensaje_error.
            INSERTAR_GPMATOFPRE
            (
                p_transaccion: p_transaccion
                , p_empgrupo_cod: p_empgrupo_cod
                , p_emp_cod: p_emp_cod
                , p_sattip_cod: p_sattip_cod
                , p_n_orden: p_n_orden
                , p_n_trabajo: p_n_trabajo
                , p_fecha: p_fecha
                , p_gaart_cod: p_gaart_cod
                , p_cantidad: p_cantidad
                , p_gaalmnom_cod: p_gaalmnom_cod
                , p_precio: p_precio
                , p_obser: p_obser
                , p_n_posic: out ln_n_posic
                , p_mensaje_info: out ls_mensaje_info
                , p_mensaje_error: out ls_mensaje_error
            );
            // null or "" means success; any other text, whitespace included, throws.
            if (!string.IsNullOrEmpty(ls_mensaje_error))
            {
                // Carries only the routine's text, with no inner exception.
                throw new DalrazoException(ls_mensaje_error, "GPMATOFPRE_SAT_TCH_PKG.INSERTAR_GPMATOFPRE");
            }
            // The position is copied only on success and may still be null if the routine wrote
            // none.
            p_n_posic = ln_n_posic;
            p_mensaje_info = ls_mensaje_info;
        }
        #endregion


        #region __MODIFICAR_GPMATOFPRE_VVVNNDDVVVVNNVVVVNNVVVVoVoV
        /// <summary>
        /// Each editable field arrives as a triple: the value, a same-typed value with the suffix
        /// _ant, and a VARCHAR2(4000) string with the suffix _mod. The wrappers pass all of them
        /// through unchanged, in that order.
        /// </summary>
        [NombreAttribute("GPMATOFPRE_SAT_TCH_PKG.MODIFICAR_GPMATOFPRE")]
        public delegate void __MODIFICAR_GPMATOFPRE_VVVNNDDVVVVNNVVVVNNVVVVoVoV
        (
            IDbTransaction p_transaccion
            , [VARCHAR2Attribute(4)] string p_empgrupo_cod
            , [VARCHAR2Attribute(4)] string p_emp_cod
            , [VARCHAR2Attribute(4)] string p_sattip_cod
            , [NUMBERAttribute(precision: 8, scale: 0)] int? p_n_orden
            , [NUMBERAttribute(precision: 6, scale: 0)] int? p_n_posic
            , [DATEAttribute()] DateTime? p_fecha
            , [DATEAttribute()] DateTime? p_fecha_ant
            , [VARCHAR2Attribute(4000)] string p_fecha_mod
            , [VARCHAR2Attribute(20)] string p_gaart_cod
            , [VARCHAR2Attribute(20)] string p_gaart_cod_ant
            , [VARCHAR2Attribute(4000)] string p_gaart_cod_mod
            , [NUMBERAttribute(precision: 19, scale: 10)] decimal? p_cantidad
            , [NUMBERAttribute(precision: 19, scale: 10)] decimal? p_cantidad_ant
            , [VARCHAR2Attribute(4000)] string p_cantidad_mod
            , [VARCHAR2Attribute(6)] string p_gaalmnom_cod
            , [VARCHAR2Attribute(6)] string p_gaalmnom_cod_ant
            , [VARCHAR2Attribute(4000)] string p_gaalmnom_cod_mod
            , [NUMBERAttribute(precision: 13, scale: 4)] decimal? p_precio
            , [NUMBERAttribute(precision: 13, scale: 4)] decimal? p_precio_ant
            , [VARCHAR2Attribute(4000)] string p_precio_mod
            , [VARCHAR2Attribute(40)] string p_obser
            , [VARCHAR2Attribute(40)] string p_obser_ant
            , [VARCHAR2Attribute(4000)] string p_obser_mod
            , [VARCHAR2Attribute(4000)] out string p_mensaje_info
            , [VARCHAR2Attribute(4000)] out string p_mensaje_error
        );
        #endregion


        #region MODIFICAR_GPMATOFPRE
        /// <summary>
        /// Raw update: it takes the row keys (company codes, type, order, position) and then the
        /// field triples. The error text is returned unchecked.
        /// </summary>
        public static void MODIFICAR_GPMATOFPRE
        (
            IDbTransaction p_transaccion
            , string p_empgrupo_cod
            , string p_emp_cod
            , string p_sattip_cod
            , int? p_n_orden
            , int? p_n_posic
            , DateTime? p_fecha
            , DateTime? p_fecha_ant
            , string p_fecha_mod
            , string p_gaart_cod
            , string p_gaart_cod_ant
            , string p_gaart_cod_mod
            , decimal? p_cantidad
            , decimal? p_cantidad_ant
            , string p_cantidad_mod
            , string p_gaalmnom_cod
            , string p_gaalmnom_cod_ant
            , string p_gaalmnom_cod_mod
            , decimal? p_precio
            , decimal? p_precio_ant
            , string p_precio_mod
            , string p_obser
            , string p_obser_ant
            , string p_obser_mod
            , out string p_mensaje_info
            , out string p_mensaje_error
            , Funcion.Config _p_config = null
        )
        {
            // As in the other wrappers, the transaction supplies the connection.
            IDbConnection lConexion = null;
            {
                lConexion = p_transaccion.Connection;
            }


            // Must match the delegate's 26 parameters, in order.
            __MODIFICAR_GPMATOFPRE_VVVNNDDVVVVNNVVVVNNVVVVoVoV lAplicacion;
            try
            {
                // Built with the caller's _p_config, null by default.
                lAplicacion = Funcion.Crear<__MODIFICAR_GPMATOFPRE_VVVNNDDVVVVNNVVVVNNVVVVoVoV>
                (
                    lConexion
                    , _p_config
                );
            }
            catch (Exception Ex)
            {
                // Build failure, tagged MODIFICAR_GPMATOFPRE.
                throw new DalrazoException(Ex.Message, "GPMATOFPRE_SAT_TCH_PKG.MODIFICAR_GPMATOFPRE", Ex);
            }
            try
            {
                // Positional: within each triple the value comes first, then _ant, then _mod. A
                // slip between p_cantidad and p_cantidad_ant, or between p_precio and
                // p_precio_ant, still compiles because both sides share a type.
                lAplicacion.Invoke
                (
                    p_transaccion
                    , p_empgrupo_cod
                    , p_emp_cod
                    , p_sattip_cod
                    , p_n_orden
                    , p_n_posic
                    , p_fecha
                    , p_fecha_ant
                    , p_fecha_mod
                    , p_gaart_cod
                    , p_gaart_cod_ant
                    , p_gaart_cod_mod
                    , p_cantidad
                    , p_cantidad_ant
                    , p_cantidad_mod
                    , p_gaalmnom_cod
                    , p_gaalmnom_cod_ant
                    , p_gaalmnom_cod_mod
                    , p_precio
                    , p_precio_ant
                    , p_precio_mod
                    , p_obser
                    , p_obser_ant
                    , p_obser_mod
                    , out p_mensaje_info
                    , out p_mensaje_error
                );
            }
            catch (Exception Ex)
            {
                // Rewraps any exception raised by the call.
                throw new DalrazoException(Ex.Message, "GPMATOFPRE_SAT_TCH_PKG.MODIFICAR_GPMATOFPRE", Ex);
            }
        }
        #endregion


        #region MODIFICAR_GPMATOFPRE
        /// <summary>
        /// Throwing update: it returns only the info text and always uses the default config.
        /// </summary>
        public static void MODIFICAR_GPMATOFPRE
        (
            IDbTransaction p_transaccion
            , [VARCHAR2Attribute(4)] string p_empgrupo_cod
            , [VARCHAR2Attribute(4)] string p_emp_cod
            , [VARCHAR2Attribute(4)] string p_sattip_cod
            , [NUMBERAttribute(precision: 8, scale: 0)] int? p_n_orden
            , [NUMBERAttribute(precision: 6, scale: 0)] int? p_n_posic
            , [DATEAttribute] DateTime? p_fecha
            , [DATEAttribute] DateTime? p_fecha_ant
            , [VARCHAR2Attribute(4000)] string p_fecha_mod
            , [VARCHAR2Attribute(20)] string p_gaart_cod
            , [VARCHAR2Attribute(20)] string p_gaart_cod_ant
            , [VARCHAR2Attribute(4000)] string p_gaart_cod_mod
            , [NUMBERAttribute(precision: 19, scale: 10)] decimal? p_cantidad
            , [NUMBERAttribute(precision: 19, scale: 10)] decimal? p_cantidad_ant
            , [VARCHAR2Attribute(4000)] string p_cantidad_mod
            , [VARCHAR2Attribute(6)] string p_gaalmnom_cod
            , [VARCHAR2Attribute(6)] string p_gaalmnom_cod_ant
            , [VARCHAR2Attribute(4000)] string p_gaalmnom_cod_mod
            , [NUMBERAttribute(precision: 13, scale: 4)] decimal? p_precio
            , [NUMBERAttribute(precision: 13, scale: 4)] decimal? p_precio_ant
            , [VARCHAR2Attribute(4000)] string p_precio_mod
            , [VARCHAR2Attribute(40)] string p_obser
            , [VARCHAR2Attribute(40)] string p_obser_ant
            , [VARCHAR2Attribute(4000)] string p_obser_mod
            , [VARCHAR2Attribute(4000)] out string p_mensaje_info
        )
        {
            // Locals receive both messages so that p_mensaje_info is set only after the check.
            string ls_mensaje_info;
            string ls_mensaje_error;
            // With 24 inputs, named arguments keep each triple member tied to its parameter.
            MODIFICAR_GPMATOFPRE
            (
                p_transaccion: p_transaccion
                , p_empgrupo_cod: p_empgrupo_cod
                , p_emp_cod: p_emp_cod
                , p_sattip_cod: p_sattip_cod
                , p_n_orden: p_n_orden
                , p_n_posic: p_n_posic
                , p_fecha: p_fecha
                , p_fecha_ant: p_fecha_ant
                , p_fecha_mod: p_fecha_mod
                , p_gaart_cod: p_gaart_cod
                , p_gaart_cod_ant: p_gaart_cod_ant
                , p_gaart_cod_mod: p_gaart_cod_mod
                , p_cantidad: p_cantidad
                , p_cantidad_ant: p_cantidad_ant
                , p_cantidad_mod: p_cantidad_mod
                , p_gaalmnom_cod: p_gaalmnom_cod
                , p_gaalmnom_cod_ant: p_gaalmnom_cod_ant
                , p_gaalmnom_cod_mod: p_gaalmnom_cod_mod
                , p_precio: p_precio
                , p_precio_ant: p_precio_ant
                , p_precio_mod: p_precio_mod
                , p_obser: p_obser
                , p_obser_ant: p_obser_ant
                , p_obser_mod: p_obser_mod
                , p_mensaje_info: out ls_mensaje_info
                , p_mensaje_error: out ls_mensaje_error
            );
            // Non-empty error text raises DalrazoException. Otherwise only the info message is
            // returned.
            if (!string.IsNullOrEmpty(ls_mensaje_error))
            {
                // The message is the routine's text, with no inner exception.
                throw new DalrazoException(ls_mensaje_error, "GPMATOFPRE_SAT_TCH_PKG.MODIFICAR_GPMATOFPRE");
            }
            // The info text from a successful update; it may be null.
            p_mensaje_info = ls_mensaje_info;
        }
        #endregion


    }
}
