/*
 * Exposes DW_PKG database routines to C# as static methods. Each routine has a delegate type that
 * declares its parameters, with VARCHAR2, NUMBER and DATE attributes giving declared database
 * types and widths. Each routine also has a wrapper that takes the connection from the given
 * transaction, asks Funcion.Crear for a delegate of that type and invokes it with the same
 * arguments. Out and ref values and return values come back from that call unchanged. For routines
 * that report problems in p_mensaje_error, a shorter overload calls the full wrapper and throws
 * when that text is non-empty. No state is kept between calls, and every wrapper call requests its
 * delegate again.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Dalrazo.Api.DocuWare.Bd
{
    /// <summary>
    /// Static wrappers over the DW_PKG stored procedures. Every wrapper runs on the connection of
    /// the transaction it is given, so the transaction and its connection must already be open.
    /// Each one rethrows any failure as a DalrazoException tagged with the procedure name.
    /// </summary>
    public static class Dw_pkg
    {
        /// <summary>
        /// Delegate type for DW_PKG.ACTUALIZA_PROXNUM_FACTURA that the wrappers below pass to
        /// Funcion.Crear. The Nombre string is the same text each wrapper uses as its
        /// DalrazoException tag. The bracketed attributes record declared types: e_num_fac is
        /// NUMBER(8), so at most 99999999, which fits easily in int, and both outputs are
        /// VARCHAR2(4000).
        /// </summary>
        [Nombre("DW_PKG.ACTUALIZA_PROXNUM_FACTURA")]
        public delegate void __ACTUALIZA_PROXNUM_FACTURA_VVVVVNoVoV(
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string e_cod_grupo,
            [VARCHAR2(4)] string e_cod_emp,
            [VARCHAR2(4)] string e_ejer,
            [VARCHAR2(2)] string e_cod_libro,
            [VARCHAR2(6)] string e_tipo_fac,
            [NUMBER(8)] Nullable<int> e_num_fac,
            [VARCHAR2(4000)] out string p_estado,
            [VARCHAR2(4000)] out string p_mensaje_error
        );
        /// <summary>
        /// Full form of the wrapper: p_estado and p_mensaje_error are handed back exactly as the
        /// delegate set them, so an error the procedure reports as text does not throw here. Only a
        /// failure to obtain the delegate, or an exception during the call, raises. _p_config is
        /// forwarded to Funcion.Crear and defaults to null.
        /// </summary>
        public static void ACTUALIZA_PROXNUM_FACTURA(
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string e_cod_grupo,
            [VARCHAR2(4)] string e_cod_emp,
            [VARCHAR2(4)] string e_ejer,
            [VARCHAR2(2)] string e_cod_libro,
            [VARCHAR2(6)] string e_tipo_fac,
            [NUMBER(8)] Nullable<int> e_num_fac,
            [VARCHAR2(4000)] out string p_estado,
            [VARCHAR2(4000)] out string p_mensaje_error,
            Funcion.Config _p_config = null
        )
        {
            // Read before either try block, so a null p_transaccion surfaces as a
            // NullReferenceException and is not wrapped in a DalrazoException.
            var connection = p_transaccion.Connection;
            __ACTUALIZA_PROXNUM_FACTURA_VVVVVNoVoV implementation__ACTUALIZA_PROXNUM_FACTURA;
            try
            {
                // Obtaining the delegate has its own guard and runs ahead of the call. Both catch
                // blocks use the same tag, so only the inner exception tells a caller whether
                // creation or execution failed.
                implementation__ACTUALIZA_PROXNUM_FACTURA = Funcion.Crear<__ACTUALIZA_PROXNUM_FACTURA_VVVVVNoVoV>(connection, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "DW_PKG.ACTUALIZA_PROXNUM_FACTURA", _ex);
            }
            try
            {
                // Arguments go in the delegate's declared order. The outs bind straight to this
                // method's out parameters, so the caller sees them only if this call returns
                // normally.
                implementation__ACTUALIZA_PROXNUM_FACTURA(
                    p_transaccion,
                    e_cod_grupo,
                    e_cod_emp,
                    e_ejer,
                    e_cod_libro,
                    e_tipo_fac,
                    e_num_fac,
                    out p_estado,
                    out p_mensaje_error
                );
            }
            catch (Exception _ex)
            {
                // The caught exception stays attached as the inner exception and its message is
                // copied to the outer one, so logging just the outer message still shows the
                // underlying text.
                throw new DalrazoException(_ex.Message, "DW_PKG.ACTUALIZA_PROXNUM_FACTURA", _ex);
            }
        }
        /// <summary>
        /// This overload turns a non-empty p_mensaje_error into a DalrazoException. p_estado is
        /// set only when the procedure reports no error.
        /// </summary>
        public static void ACTUALIZA_PROXNUM_FACTURA(
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string e_cod_grupo,
            [VARCHAR2(4)] string e_cod_emp,
            [VARCHAR2(4)] string e_ejer,
            [VARCHAR2(2)] string e_cod_libro,
            [VARCHAR2(6)] string e_tipo_fac,
            [NUMBER(8)] Nullable<int> e_num_fac,
            [VARCHAR2(4000)] out string p_estado
        )
        {
            // Calls the full overload with no config, so the null default always reaches
            // Funcion.Crear. Exceptions from that call are already DalrazoExceptions and pass
            // through unchanged.
            ACTUALIZA_PROXNUM_FACTURA(
                p_transaccion,
                e_cod_grupo,
                e_cod_emp,
                e_ejer,
                e_cod_libro,
                e_tipo_fac,
                e_num_fac,
                out var estado,
                out var mensaje_error
            );
            // IsNullOrEmpty counts both null and "" as success. A message made only of spaces,
            // such as " ", is not empty and does throw.
            if (!String.IsNullOrEmpty(mensaje_error))
            {
                // No inner exception here, because the failure is the procedure's own text. It
                // uses the same tag as the wrapped exceptions, so callers can catch both cases
                // alike.
                throw new DalrazoException(mensaje_error, "DW_PKG.ACTUALIZA_PROXNUM_FACTURA");
            }
            p_estado = estado;
        }

        /// <summary>
        /// Delegate for DW_PKG.ANULAR_ASIENTO. It takes one VARCHAR2(20) p_rscoemp where
        /// ACTUALIZA_PROXNUM_FACTURA takes several four-character codes. p_cfatocab_refer is
        /// NUMBER(8), so at most 99999999.
        /// </summary>
        [Nombre("DW_PKG.ANULAR_ASIENTO")]
        public delegate void __ANULAR_ASIENTO_VVVNoVoV(
            IDbTransaction p_transaccion,
            [VARCHAR2(20)] string p_rscoemp,
            [VARCHAR2(4)] string p_cfejerc_cod,
            [VARCHAR2(4)] string p_cfatodiari_cod,
            [NUMBER(8)] Nullable<int> p_cfatocab_refer,
            [VARCHAR2(4000)] out string p_estado,
            [VARCHAR2(4000)] out string p_mensaje_error
        );
        /// <summary>
        /// Full form: returns p_estado and p_mensaje_error without inspecting them, so the caller
        /// decides what a non-empty p_mensaje_error means.
        /// </summary>
        public static void ANULAR_ASIENTO(
            IDbTransaction p_transaccion,
            [VARCHAR2(20)] string p_rscoemp,
            [VARCHAR2(4)] string p_cfejerc_cod,
            [VARCHAR2(4)] string p_cfatodiari_cod,
            [NUMBER(8)] Nullable<int> p_cfatocab_refer,
            [VARCHAR2(4000)] out string p_estado,
            [VARCHAR2(4000)] out string p_mensaje_error,
            Funcion.Config _p_config = null
        )
        {
            // Read outside the try blocks, as in every wrapper in this class, so a null
            // transaction is not tagged with DW_PKG.ANULAR_ASIENTO.
            var connection = p_transaccion.Connection;
            __ANULAR_ASIENTO_VVVNoVoV implementation__ANULAR_ASIENTO;
            try
            {
                // Each call of this wrapper asks Funcion.Crear for the delegate again, passing the
                // transaction's connection and whatever _p_config the caller supplied.
                implementation__ANULAR_ASIENTO = Funcion.Crear<__ANULAR_ASIENTO_VVVNoVoV>(connection, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "DW_PKG.ANULAR_ASIENTO", _ex);
            }
            try
            {
                // Inputs are forwarded unchanged. This wrapper does no trimming and no length
                // check against the declared VARCHAR2 widths, for example the 4-character limit on
                // p_cfejerc_cod.
                implementation__ANULAR_ASIENTO(
                    p_transaccion,
                    p_rscoemp,
                    p_cfejerc_cod,
                    p_cfatodiari_cod,
                    p_cfatocab_refer,
                    out p_estado,
                    out p_mensaje_error
                );
            }
            catch (Exception _ex)
            {
                // Tags the failure with the procedure name while keeping the caught exception as
                // inner, so the database-side message is not lost.
                throw new DalrazoException(_ex.Message, "DW_PKG.ANULAR_ASIENTO", _ex);
            }
        }
        /// <summary>
        /// Throwing form for ANULAR_ASIENTO: it takes the same inputs, but consumes p_mensaje_error
        /// itself and returns only p_estado.
        /// </summary>
        public static void ANULAR_ASIENTO(
            IDbTransaction p_transaccion,
            [VARCHAR2(20)] string p_rscoemp,
            [VARCHAR2(4)] string p_cfejerc_cod,
            [VARCHAR2(4)] string p_cfatodiari_cod,
            [NUMBER(8)] Nullable<int> p_cfatocab_refer,
            [VARCHAR2(4000)] out string p_estado
        )
        {
            // Outputs go into locals first, so p_estado is assigned only after the error check
            // below.
            ANULAR_ASIENTO(
                p_transaccion,
                p_rscoemp,
                p_cfejerc_cod,
                p_cfatodiari_cod,
                p_cfatocab_refer,
                out var estado,
                out var mensaje_error
            );
            // Null or empty text means no reported error. For example, a null message together
            // with any estado value goes straight on to the assignment.
            if (!String.IsNullOrEmpty(mensaje_error))
            {
                // Carries the procedure's message and the DW_PKG.ANULAR_ASIENTO tag. p_estado
                // stays unassigned, which C# accepts because the method leaves by throwing.
                throw new DalrazoException(mensaje_error, "DW_PKG.ANULAR_ASIENTO");
            }
            p_estado = estado;
        }

        /// <summary>
        /// Delegate for DW_PKG.ANULAR_FACTURA. It takes p_rscoemp plus p_cfivalibro_cod
        /// VARCHAR2(2), p_factutipo_cod VARCHAR2(6) and p_n_factura NUMBER(8). CREAR_FACTURA_CF,
        /// CREAR_FACTURA_GG and INTEGRACION_FACTURAS return outputs with these three names and
        /// widths.
        /// </summary>
        [Nombre("DW_PKG.ANULAR_FACTURA")]
        public delegate void __ANULAR_FACTURA_VVVNoVoV(
            IDbTransaction p_transaccion,
            [VARCHAR2(20)] string p_rscoemp,
            [VARCHAR2(2)] string p_cfivalibro_cod,
            [VARCHAR2(6)] string p_factutipo_cod,
            [NUMBER(8)] Nullable<int> p_n_factura,
            [VARCHAR2(4000)] out string p_estado,
            [VARCHAR2(4000)] out string p_mensaje_error
        );
        /// <summary>
        /// Full form: both outputs come back untouched, and only creation or call failures throw.
        /// </summary>
        public static void ANULAR_FACTURA(
            IDbTransaction p_transaccion,
            [VARCHAR2(20)] string p_rscoemp,
            [VARCHAR2(2)] string p_cfivalibro_cod,
            [VARCHAR2(6)] string p_factutipo_cod,
            [NUMBER(8)] Nullable<int> p_n_factura,
            [VARCHAR2(4000)] out string p_estado,
            [VARCHAR2(4000)] out string p_mensaje_error,
            Funcion.Config _p_config = null
        )
        {
            // Connection comes from the transaction, so the delegate runs on the same connection
            // as any other work in that transaction.
            var connection = p_transaccion.Connection;
            __ANULAR_FACTURA_VVVNoVoV implementation__ANULAR_FACTURA;
            try
            {
                // Creation failures are caught here and tagged with DW_PKG.ANULAR_FACTURA before
                // any argument reaches the routine.
                implementation__ANULAR_FACTURA = Funcion.Crear<__ANULAR_FACTURA_VVVNoVoV>(connection, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "DW_PKG.ANULAR_FACTURA", _ex);
            }
            try
            {
                // The three invoice values are passed as given. A null p_n_factura is a legal
                // Nullable<int> and is forwarded as null.
                implementation__ANULAR_FACTURA(
                    p_transaccion,
                    p_rscoemp,
                    p_cfivalibro_cod,
                    p_factutipo_cod,
                    p_n_factura,
                    out p_estado,
                    out p_mensaje_error
                );
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "DW_PKG.ANULAR_FACTURA", _ex);
            }
        }
        /// <summary>
        /// This overload raises the procedure's error message as a DalrazoException.
        /// </summary>
        public static void ANULAR_FACTURA(
            IDbTransaction p_transaccion,
            [VARCHAR2(20)] string p_rscoemp,
            [VARCHAR2(2)] string p_cfivalibro_cod,
            [VARCHAR2(6)] string p_factutipo_cod,
            [NUMBER(8)] Nullable<int> p_n_factura,
            [VARCHAR2(4000)] out string p_estado
        )
        {
            // Forwards all five inputs and collects both outputs into locals, leaving the decision
            // to throw to the check that follows.
            ANULAR_FACTURA(
                p_transaccion,
                p_rscoemp,
                p_cfivalibro_cod,
                p_factutipo_cod,
                p_n_factura,
                out var estado,
                out var mensaje_error
            );
            // Same rule as the other throwing forms: only a non-null, non-empty message raises.
            if (!String.IsNullOrEmpty(mensaje_error))
            {
                // Thrown with the procedure's own message as the exception text.
                throw new DalrazoException(mensaje_error, "DW_PKG.ANULAR_FACTURA");
            }
            // Reached only when no error was reported, so callers of this overload never see
            // p_estado from a failed call.
            p_estado = estado;
        }

        /// <summary>
        /// Takes the same invoice triple as ANULAR_FACTURA, but names the company with
        /// p_empgrupo_cod and p_emp_cod, VARCHAR2(4) each, instead of p_rscoemp. DAME_GRUPO_EMP_CIF
        /// returns a pair with these names and widths from a p_rscoemp value.
        /// </summary>
        [Nombre("DW_PKG.ANULAR_FACTURA_CF")]
        public delegate void __ANULAR_FACTURA_CF_VVVVNoVoV(
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(2)] string p_cfivalibro_cod,
            [VARCHAR2(6)] string p_factutipo_cod,
            [NUMBER(8)] Nullable<int> p_n_factura,
            [VARCHAR2(4000)] out string p_estado,
            [VARCHAR2(4000)] out string p_mensaje_error
        );
        /// <summary>
        /// Full form of ANULAR_FACTURA_CF: hands back p_estado and p_mensaje_error unchecked.
        /// </summary>
        public static void ANULAR_FACTURA_CF(
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(2)] string p_cfivalibro_cod,
            [VARCHAR2(6)] string p_factutipo_cod,
            [NUMBER(8)] Nullable<int> p_n_factura,
            [VARCHAR2(4000)] out string p_estado,
            [VARCHAR2(4000)] out string p_mensaje_error,
            Funcion.Config _p_config = null
        )
        {
            // Taken outside the guarded region, like every wrapper here.
            var connection = p_transaccion.Connection;
            __ANULAR_FACTURA_CF_VVVVNoVoV implementation__ANULAR_FACTURA_CF;
            try
            {
                // The delegate type argument fixes the parameter list the call below must match:
                // six inputs and two outputs after the transaction.
                implementation__ANULAR_FACTURA_CF = Funcion.Crear<__ANULAR_FACTURA_CF_VVVVNoVoV>(connection, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "DW_PKG.ANULAR_FACTURA_CF", _ex);
            }
            try
            {
                // Argument order must match the delegate exactly. Swapping p_empgrupo_cod and
                // p_emp_cod would still compile, because both are strings.
                implementation__ANULAR_FACTURA_CF(
                    p_transaccion,
                    p_empgrupo_cod,
                    p_emp_cod,
                    p_cfivalibro_cod,
                    p_factutipo_cod,
                    p_n_factura,
                    out p_estado,
                    out p_mensaje_error
                );
            }
            catch (Exception _ex)
            {
                // Exceptions raised during execution get the same tag as creation failures above.
                throw new DalrazoException(_ex.Message, "DW_PKG.ANULAR_FACTURA_CF", _ex);
            }
        }
        /// <summary>
        /// This overload raises the procedure's error message as a DalrazoException.
        /// </summary>
        public static void ANULAR_FACTURA_CF(
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(2)] string p_cfivalibro_cod,
            [VARCHAR2(6)] string p_factutipo_cod,
            [NUMBER(8)] Nullable<int> p_n_factura,
            [VARCHAR2(4000)] out string p_estado
        )
        {
            // No config argument, so this overload always uses the default null config.
            ANULAR_FACTURA_CF(
                p_transaccion,
                p_empgrupo_cod,
                p_emp_cod,
                p_cfivalibro_cod,
                p_factutipo_cod,
                p_n_factura,
                out var estado,
                out var mensaje_error
            );
            // Decides between throwing and returning p_estado from p_mensaje_error alone. The
            // value of estado plays no part in this choice.
            if (!String.IsNullOrEmpty(mensaje_error))
            {
                // Thrown without an inner exception, since nothing was caught.
                throw new DalrazoException(mensaje_error, "DW_PKG.ANULAR_FACTURA_CF");
            }
            // Assigned only on the success path.
            p_estado = estado;
        }

        /// <summary>
        /// Same inputs as ANULAR_FACTURA_CF plus p_f_factura, a DATE that is nullable on the C#
        /// side. The date sits between p_n_factura and the outputs in the declared order.
        /// </summary>
        [Nombre("DW_PKG.ANULAR_FACTURA_GG")]
        public delegate void __ANULAR_FACTURA_GG_VVVVNDoVoV(
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(2)] string p_cfivalibro_cod,
            [VARCHAR2(6)] string p_factutipo_cod,
            [NUMBER(8)] Nullable<int> p_n_factura,
            [DATE] Nullable<DateTime> p_f_factura,
            [VARCHAR2(4000)] out string p_estado,
            [VARCHAR2(4000)] out string p_mensaje_error
        );
        /// <summary>
        /// Full form: p_f_factura is forwarded as given, null included.
        /// </summary>
        public static void ANULAR_FACTURA_GG(
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(2)] string p_cfivalibro_cod,
            [VARCHAR2(6)] string p_factutipo_cod,
            [NUMBER(8)] Nullable<int> p_n_factura,
            [DATE] Nullable<DateTime> p_f_factura,
            [VARCHAR2(4000)] out string p_estado,
            [VARCHAR2(4000)] out string p_mensaje_error,
            Funcion.Config _p_config = null
        )
        {
            // A null p_transaccion fails here, before the first try.
            var connection = p_transaccion.Connection;
            __ANULAR_FACTURA_GG_VVVVNDoVoV implementation__ANULAR_FACTURA_GG;
            try
            {
                // Requests the delegate with the caller's _p_config, or null when none is given.
                implementation__ANULAR_FACTURA_GG = Funcion.Crear<__ANULAR_FACTURA_GG_VVVVNDoVoV>(connection, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "DW_PKG.ANULAR_FACTURA_GG", _ex);
            }
            try
            {
                // Seven inputs, then two outputs bound directly to this method's outs.
                implementation__ANULAR_FACTURA_GG(
                    p_transaccion,
                    p_empgrupo_cod,
                    p_emp_cod,
                    p_cfivalibro_cod,
                    p_factutipo_cod,
                    p_n_factura,
                    p_f_factura,
                    out p_estado,
                    out p_mensaje_error
                );
            }
            catch (Exception _ex)
            {
                // Keeps the caught exception as inner and tags it with DW_PKG.ANULAR_FACTURA_GG.
                throw new DalrazoException(_ex.Message, "DW_PKG.ANULAR_FACTURA_GG", _ex);
            }
        }
        /// <summary>
        /// This overload raises the procedure's error message as a DalrazoException.
        /// </summary>
        public static void ANULAR_FACTURA_GG(
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(2)] string p_cfivalibro_cod,
            [VARCHAR2(6)] string p_factutipo_cod,
            [NUMBER(8)] Nullable<int> p_n_factura,
            [DATE] Nullable<DateTime> p_f_factura,
            [VARCHAR2(4000)] out string p_estado
        )
        {
            // Delegates to the full overload and inspects its message output.
            ANULAR_FACTURA_GG(
                p_transaccion,
                p_empgrupo_cod,
                p_emp_cod,
                p_cfivalibro_cod,
                p_factutipo_cod,
                p_n_factura,
                p_f_factura,
                out var estado,
                out var mensaje_error
            );
            // Empty or null text means success. Anything else, even whitespace, throws.
            if (!String.IsNullOrEmpty(mensaje_error))
            {
                // Uses the reported message verbatim as the exception text.
                throw new DalrazoException(mensaje_error, "DW_PKG.ANULAR_FACTURA_GG");
            }
            // Set only after the error check has passed.
            p_estado = estado;
        }

        /// <summary>
        /// Delegate with no outputs and no return value, so the only signal of failure is an
        /// exception, which the wrapper tags. p_tip_vc is VARCHAR2(1), a single character. The
        /// other inputs are the company pair and the invoice triple.
        /// </summary>
        [Nombre("DW_PKG.CALCULAR_I_PARIDAD_DERIVADA")]
        public delegate void __CALCULAR_I_PARIDAD_DERIVADA_VVVVVN(
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(1)] string p_tip_vc,
            [VARCHAR2(2)] string p_cfivalibro_cod,
            [VARCHAR2(6)] string p_factutipo_cod,
            [NUMBER(8)] Nullable<int> p_n_factura
        );
        /// <summary>
        /// Returns nothing: success is simply the absence of an exception, so no overload checking
        /// a message exists for this routine.
        /// </summary>
        public static void CALCULAR_I_PARIDAD_DERIVADA(
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(1)] string p_tip_vc,
            [VARCHAR2(2)] string p_cfivalibro_cod,
            [VARCHAR2(6)] string p_factutipo_cod,
            [NUMBER(8)] Nullable<int> p_n_factura,
            Funcion.Config _p_config = null
        )
        {
            // Read before both try blocks, so a null transaction is not tagged.
            var connection = p_transaccion.Connection;
            __CALCULAR_I_PARIDAD_DERIVADA_VVVVVN implementation__CALCULAR_I_PARIDAD_DERIVADA;
            try
            {
                // Creation is guarded separately from execution, with an identical tag.
                implementation__CALCULAR_I_PARIDAD_DERIVADA = Funcion.Crear<__CALCULAR_I_PARIDAD_DERIVADA_VVVVVN>(connection, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "DW_PKG.CALCULAR_I_PARIDAD_DERIVADA", _ex);
            }
            try
            {
                // All six inputs pass straight through, with no null checks in this wrapper.
                implementation__CALCULAR_I_PARIDAD_DERIVADA(
                    p_transaccion,
                    p_empgrupo_cod,
                    p_emp_cod,
                    p_tip_vc,
                    p_cfivalibro_cod,
                    p_factutipo_cod,
                    p_n_factura
                );
            }
            catch (Exception _ex)
            {
                // Tagged with DW_PKG.CALCULAR_I_PARIDAD_DERIVADA, with the caught exception kept
                // as inner.
                throw new DalrazoException(_ex.Message, "DW_PKG.CALCULAR_I_PARIDAD_DERIVADA", _ex);
            }
        }

        /// <summary>
        /// Function-style delegate: [return: NUMBER] declares an unconstrained NUMBER result,
        /// surfaced as Nullable&lt;decimal&gt;. p_i_paridad_derivada is NUMBER(14, 7), so at most
        /// 9999999.9999999. p_n_decim_emp is NUMBER(1), a single digit from -9 to 9. p_importe is
        /// unconstrained NUMBER, and p_destino is VARCHAR2(4000).
        /// </summary>
        [Nombre("DW_PKG.CAMBIAR_MONEDA")]
        [return: NUMBER]
        public delegate Nullable<decimal> __CAMBIAR_MONEDA_VVVVNVNVNDNVV(
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(2)] string p_cfivalibro_cod,
            [VARCHAR2(6)] string p_factutipo_cod,
            [NUMBER(8)] Nullable<int> p_n_factura,
            [VARCHAR2(4)] string p_moneda_fac,
            [NUMBER(14, 7)] Nullable<decimal> p_i_paridad_derivada,
            [VARCHAR2(4)] string p_monedas_emp,
            [NUMBER(1)] Nullable<int> p_n_decim_emp,
            [DATE] Nullable<DateTime> p_fecha,
            [NUMBER] Nullable<decimal> p_importe,
            [VARCHAR2(4000)] string p_destino,
            [VARCHAR2(400)] string p_controlar_i_paridad
        );
        /// <summary>
        /// Returns the delegate's result unchanged, null included. There is no status or message
        /// output, so problems surface only as exceptions.
        /// </summary>
        public static Nullable<decimal> CAMBIAR_MONEDA(
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(2)] string p_cfivalibro_cod,
            [VARCHAR2(6)] string p_factutipo_cod,
            [NUMBER(8)] Nullable<int> p_n_factura,
            [VARCHAR2(4)] string p_moneda_fac,
            [NUMBER(14, 7)] Nullable<decimal> p_i_paridad_derivada,
            [VARCHAR2(4)] string p_monedas_emp,
            [NUMBER(1)] Nullable<int> p_n_decim_emp,
            [DATE] Nullable<DateTime> p_fecha,
            [NUMBER] Nullable<decimal> p_importe,
            [VARCHAR2(4000)] string p_destino,
            [VARCHAR2(400)] string p_controlar_i_paridad,
            Funcion.Config _p_config = null
        )
        {
            // Transaction connection, read before the guarded region.
            var connection = p_transaccion.Connection;
            __CAMBIAR_MONEDA_VVVVNVNVNDNVV implementation__CAMBIAR_MONEDA;
            try
            {
                // Guarded creation of the delegate; a failure is tagged with
                // DW_PKG.CAMBIAR_MONEDA.
                implementation__CAMBIAR_MONEDA = Funcion.Crear<__CAMBIAR_MONEDA_VVVVNVNVNDNVV>(connection, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "DW_PKG.CAMBIAR_MONEDA", _ex);
            }
            try
            {
                // The return sits inside the try, so an exception raised while the delegate
                // produces its result is still tagged.
                return
                    implementation__CAMBIAR_MONEDA(
                        p_transaccion,
                        p_empgrupo_cod,
                        p_emp_cod,
                        p_cfivalibro_cod,
                        p_factutipo_cod,
                        p_n_factura,
                        p_moneda_fac,
                        p_i_paridad_derivada,
                        p_monedas_emp,
                        p_n_decim_emp,
                        p_fecha,
                        p_importe,
                        p_destino,
                        p_controlar_i_paridad
                    );
            }
            catch (Exception _ex)
            {
                // Keeps the caught exception as inner for callers that need the database detail.
                throw new DalrazoException(_ex.Message, "DW_PKG.CAMBIAR_MONEDA", _ex);
            }
        }

        /// <summary>
        /// Delegate with in-out parameters: grupo, empresa, libro, factutipo, factura and existe2
        /// are ref, so the routine receives their current values and may replace them.
        /// p_ggemp_monedas_cod is input only. factura is NUMBER(8) and existe2 is VARCHAR2(4000).
        /// </summary>
        [Nombre("DW_PKG.COMPROBAR_DTOS")]
        public delegate void __COMPROBAR_DTOS_ioVioVioVioVioNVioVoVoV(
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] ref string grupo,
            [VARCHAR2(4)] ref string empresa,
            [VARCHAR2(2)] ref string libro,
            [VARCHAR2(6)] ref string factutipo,
            [NUMBER(8)] ref Nullable<int> factura,
            [VARCHAR2(4)] string p_ggemp_monedas_cod,
            [VARCHAR2(4000)] ref string existe2,
            [VARCHAR2(4000)] out string p_estado,
            [VARCHAR2(4000)] out string p_mensaje_error
        );
        /// <summary>
        /// Full form: the ref arguments go straight through, so anything the delegate writes to
        /// them reaches the caller's variables directly, alongside p_estado and p_mensaje_error.
        /// </summary>
        public static void COMPROBAR_DTOS(
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] ref string grupo,
            [VARCHAR2(4)] ref string empresa,
            [VARCHAR2(2)] ref string libro,
            [VARCHAR2(6)] ref string factutipo,
            [NUMBER(8)] ref Nullable<int> factura,
            [VARCHAR2(4)] string p_ggemp_monedas_cod,
            [VARCHAR2(4000)] ref string existe2,
            [VARCHAR2(4000)] out string p_estado,
            [VARCHAR2(4000)] out string p_mensaje_error,
            Funcion.Config _p_config = null
        )
        {
            // Read before the try blocks, as everywhere in this class.
            var connection = p_transaccion.Connection;
            __COMPROBAR_DTOS_ioVioVioVioVioNVioVoVoV implementation__COMPROBAR_DTOS;
            try
            {
                // Creation failures are tagged here, before any ref argument is touched.
                implementation__COMPROBAR_DTOS = Funcion.Crear<__COMPROBAR_DTOS_ioVioVioVioVioNVioVoVoV>(connection, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "DW_PKG.COMPROBAR_DTOS", _ex);
            }
            try
            {
                // Each ref argument is passed by reference to the delegate, so its initial value
                // is the caller's own variable.
                implementation__COMPROBAR_DTOS(
                    p_transaccion,
                    ref grupo,
                    ref empresa,
                    ref libro,
                    ref factutipo,
                    ref factura,
                    p_ggemp_monedas_cod,
                    ref existe2,
                    out p_estado,
                    out p_mensaje_error
                );
            }
            catch (Exception _ex)
            {
                // A throw here leaves the ref variables as the delegate left them, which this
                // wrapper does not restore.
                throw new DalrazoException(_ex.Message, "DW_PKG.COMPROBAR_DTOS", _ex);
            }
        }
        /// <summary>
        /// Throwing form. It differs from the other short overloads because it has ref parameters,
        /// so it works on copies and writes back only after the error check.
        /// </summary>
        public static void COMPROBAR_DTOS(
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] ref string grupo,
            [VARCHAR2(4)] ref string empresa,
            [VARCHAR2(2)] ref string libro,
            [VARCHAR2(6)] ref string factutipo,
            [NUMBER(8)] ref Nullable<int> factura,
            [VARCHAR2(4)] string p_ggemp_monedas_cod,
            [VARCHAR2(4000)] ref string existe2,
            [VARCHAR2(4000)] out string p_estado
        )
        {
            // Working copies: the delegate writes into these instead of the caller's variables. If
            // the call throws or reports an error, grupo, empresa, libro, factutipo, factura and
            // existe2 keep the values they had on entry.
            var _grupo = grupo;
            var _empresa = empresa;
            var _libro = libro;
            var _factutipo = factutipo;
            var _factura = factura;
            var _existe2 = existe2;
            // Passes the copies by reference, so changes made by the routine land in the locals
            // only.
            COMPROBAR_DTOS(
                p_transaccion,
                ref _grupo,
                ref _empresa,
                ref _libro,
                ref _factutipo,
                ref _factura,
                p_ggemp_monedas_cod,
                ref _existe2,
                out var estado,
                out var mensaje_error
            );
            // Any non-empty message aborts before the write-back below.
            if (!String.IsNullOrEmpty(mensaje_error))
            {
                // Thrown with the reported text; the caller's ref variables are still unchanged at
                // this point.
                throw new DalrazoException(mensaje_error, "DW_PKG.COMPROBAR_DTOS");
            }
            // Write-back starts only on success; all six values are copied back together with
            // p_estado.
            grupo = _grupo;
            empresa = _empresa;
            libro = _libro;
            factutipo = _factutipo;
            factura = _factura;
            existe2 = _existe2;
            p_estado = estado;
        }

        /// <summary>
        /// Delegate for DW_PKG.CONTABILIZACION_FACTURAS. It takes p_rscoemp and the invoice triple,
        /// and has a third output, p_asiento VARCHAR2(4000), after p_estado and p_mensaje_error.
        /// </summary>
        [Nombre("DW_PKG.CONTABILIZACION_FACTURAS")]
        public delegate void __CONTABILIZACION_FACTURAS_VVVNoVoVoV(
            IDbTransaction p_transaccion,
            [VARCHAR2(20)] string p_rscoemp,
            [VARCHAR2(2)] string p_cfivalibro_cod,
            [VARCHAR2(6)] string p_factutipo_cod,
            [NUMBER(8)] Nullable<int> p_n_factura,
            [VARCHAR2(4000)] out string p_estado,
            [VARCHAR2(4000)] out string p_mensaje_error,
            [VARCHAR2(4000)] out string p_asiento
        );
        /// <summary>
        /// Only a full form exists, so a reported error reaches the caller only through
        /// p_mensaje_error, next to p_estado and p_asiento.
        /// </summary>
        public static void CONTABILIZACION_FACTURAS(
            IDbTransaction p_transaccion,
            [VARCHAR2(20)] string p_rscoemp,
            [VARCHAR2(2)] string p_cfivalibro_cod,
            [VARCHAR2(6)] string p_factutipo_cod,
            [NUMBER(8)] Nullable<int> p_n_factura,
            [VARCHAR2(4000)] out string p_estado,
            [VARCHAR2(4000)] out string p_mensaje_error,
            [VARCHAR2(4000)] out string p_asiento,
            Funcion.Config _p_config = null
        )
        {
            // Connection taken from the transaction outside the guarded region.
            var connection = p_transaccion.Connection;
            __CONTABILIZACION_FACTURAS_VVVNoVoVoV implementation__CONTABILIZACION_FACTURAS;
            try
            {
                // Tagged on creation failure with DW_PKG.CONTABILIZACION_FACTURAS.
                implementation__CONTABILIZACION_FACTURAS = Funcion.Crear<__CONTABILIZACION_FACTURAS_VVVNoVoVoV>(connection, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "DW_PKG.CONTABILIZACION_FACTURAS", _ex);
            }
            try
            {
                // The three outputs bind directly to this method's out parameters, in the declared
                // order: estado, mensaje_error, asiento.
                implementation__CONTABILIZACION_FACTURAS(
                    p_transaccion,
                    p_rscoemp,
                    p_cfivalibro_cod,
                    p_factutipo_cod,
                    p_n_factura,
                    out p_estado,
                    out p_mensaje_error,
                    out p_asiento
                );
            }
            catch (Exception _ex)
            {
                // Keeps the caught exception as inner.
                throw new DalrazoException(_ex.Message, "DW_PKG.CONTABILIZACION_FACTURAS", _ex);
            }
        }

        /// <summary>
        /// Function-style delegate returning VARCHAR2(4000). It takes the invoice triple with
        /// p_emp_empgrupo_cod and p_emp_cod, plus p_cod_descr VARCHAR2(20), p_path_fic
        /// VARCHAR2(400) and p_opcion VARCHAR2(4000).
        /// </summary>
        [Nombre("DW_PKG.CREA_MOD_BORR_FACTUGRAF")]
        [return: VARCHAR2(4000)]
        public delegate string __CREA_MOD_BORR_FACTUGRAF_VVVVNVVV(
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_emp_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(2)] string p_cfivalibro_cod,
            [VARCHAR2(6)] string p_factutipo_cod,
            [NUMBER(8)] Nullable<int> p_n_factura,
            [VARCHAR2(20)] string p_cod_descr,
            [VARCHAR2(400)] string p_path_fic,
            [VARCHAR2(4000)] string p_opcion
        );
        /// <summary>
        /// Returns the routine's string, null included, unchanged. The wrapper does not interpret
        /// that string or the p_opcion value.
        /// </summary>
        public static string CREA_MOD_BORR_FACTUGRAF(
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_emp_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(2)] string p_cfivalibro_cod,
            [VARCHAR2(6)] string p_factutipo_cod,
            [NUMBER(8)] Nullable<int> p_n_factura,
            [VARCHAR2(20)] string p_cod_descr,
            [VARCHAR2(400)] string p_path_fic,
            [VARCHAR2(4000)] string p_opcion,
            Funcion.Config _p_config = null
        )
        {
            // A null transaction fails here, outside the tagging.
            var connection = p_transaccion.Connection;
            __CREA_MOD_BORR_FACTUGRAF_VVVVNVVV implementation__CREA_MOD_BORR_FACTUGRAF;
            try
            {
                // Requests the delegate with the optional config.
                implementation__CREA_MOD_BORR_FACTUGRAF = Funcion.Crear<__CREA_MOD_BORR_FACTUGRAF_VVVVNVVV>(connection, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "DW_PKG.CREA_MOD_BORR_FACTUGRAF", _ex);
            }
            try
            {
                // The returned string comes straight from the call inside the try, so a failure
                // during it is tagged.
                return
                    implementation__CREA_MOD_BORR_FACTUGRAF(
                        p_transaccion,
                        p_emp_empgrupo_cod,
                        p_emp_cod,
                        p_cfivalibro_cod,
                        p_factutipo_cod,
                        p_n_factura,
                        p_cod_descr,
                        p_path_fic,
                        p_opcion
                    );
            }
            catch (Exception _ex)
            {
                // Tagged with DW_PKG.CREA_MOD_BORR_FACTUGRAF.
                throw new DalrazoException(_ex.Message, "DW_PKG.CREA_MOD_BORR_FACTUGRAF", _ex);
            }
        }

        /// <summary>
        /// Counterpart of CREA_MOD_BORR_FACTUGRAF with the same trailing p_cod_descr, p_path_fic
        /// and p_opcion. It takes p_tip_vc VARCHAR2(1), p_ggalbtip_cod VARCHAR2(8) and p_n_albaran
        /// NUMBER(8) instead of the invoice triple.
        /// </summary>
        [Nombre("DW_PKG.CREA_MOD_BORR_GGALBCGRAF")]
        [return: VARCHAR2(4000)]
        public delegate string __CREA_MOD_BORR_GGALBCGRAF_VVVVNVVV(
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(1)] string p_tip_vc,
            [VARCHAR2(8)] string p_ggalbtip_cod,
            [NUMBER(8)] Nullable<int> p_n_albaran,
            [VARCHAR2(20)] string p_cod_descr,
            [VARCHAR2(400)] string p_path_fic,
            [VARCHAR2(4000)] string p_opcion
        );
        /// <summary>
        /// Returns the delegate's string unchanged; no message output exists, so only exceptions
        /// signal failure.
        /// </summary>
        public static string CREA_MOD_BORR_GGALBCGRAF(
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(1)] string p_tip_vc,
            [VARCHAR2(8)] string p_ggalbtip_cod,
            [NUMBER(8)] Nullable<int> p_n_albaran,
            [VARCHAR2(20)] string p_cod_descr,
            [VARCHAR2(400)] string p_path_fic,
            [VARCHAR2(4000)] string p_opcion,
            Funcion.Config _p_config = null
        )
        {
            // Read outside the try blocks.
            var connection = p_transaccion.Connection;
            __CREA_MOD_BORR_GGALBCGRAF_VVVVNVVV implementation__CREA_MOD_BORR_GGALBCGRAF;
            try
            {
                // Creation failures are tagged with DW_PKG.CREA_MOD_BORR_GGALBCGRAF.
                implementation__CREA_MOD_BORR_GGALBCGRAF = Funcion.Crear<__CREA_MOD_BORR_GGALBCGRAF_VVVVNVVV>(connection, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "DW_PKG.CREA_MOD_BORR_GGALBCGRAF", _ex);
            }
            try
            {
                // Eight inputs pass in declared order. p_ggalbtip_cod and p_cod_descr are both
                // strings, so an order mistake would not be caught at compile time.
                return
                    implementation__CREA_MOD_BORR_GGALBCGRAF(
                        p_transaccion,
                        p_empgrupo_cod,
                        p_emp_cod,
                        p_tip_vc,
                        p_ggalbtip_cod,
                        p_n_albaran,
                        p_cod_descr,
                        p_path_fic,
                        p_opcion
                    );
            }
            catch (Exception _ex)
            {
                // Keeps the caught exception as inner.
                throw new DalrazoException(_ex.Message, "DW_PKG.CREA_MOD_BORR_GGALBCGRAF", _ex);
            }
        }

        /// <summary>
        /// Delegate with 28 inputs after the transaction and five outputs. The numbered fields come
        /// in sets of three: base_imponible, cuota_iva and cuota_rec_equiv are NUMBER(14, 2), at
        /// most 999999999999.99, while pj_iva and pj_rec_equiv are NUMBER(8, 5), at most 999.99999,
        /// so 21.5 fits and 1000 does not.
        /// </summary>
        [Nombre("DW_PKG.CREAR_FACTURA_CF")]
        public delegate void __CREAR_FACTURA_CF_VVVNVDDVNNNNNNNNNNNNNNNNNVVVoVoVoVoVoN(
          IDbTransaction p_transaccion,
          [VARCHAR2(4)] string p_empgrupo_cod,
          [VARCHAR2(4)] string p_emp_cod,
          [VARCHAR2(20)] string p_rsocial_cod,
          [NUMBER(8)] Nullable<int> p_prov_cod,
          [VARCHAR2(100)] string p_s_factura,
          [DATE] Nullable<DateTime> p_f_factura,
          [DATE] Nullable<DateTime> p_f_dua,
          [VARCHAR2(30)] string p_n_dua,
          [NUMBER(14, 2)] Nullable<decimal> p_base_imponible1,
          [NUMBER(14, 2)] Nullable<decimal> p_base_imponible2,
          [NUMBER(14, 2)] Nullable<decimal> p_base_imponible3,
          [NUMBER(14, 2)] Nullable<decimal> p_cuota_iva1,
          [NUMBER(14, 2)] Nullable<decimal> p_cuota_iva2,
          [NUMBER(14, 2)] Nullable<decimal> p_cuota_iva3,
          [NUMBER(8, 5)] Nullable<decimal> p_pj_iva1,
          [NUMBER(8, 5)] Nullable<decimal> p_pj_iva2,
          [NUMBER(8, 5)] Nullable<decimal> p_pj_iva3,
          [NUMBER(14, 2)] Nullable<decimal> p_cuota_rec_equiv1,
          [NUMBER(14, 2)] Nullable<decimal> p_cuota_rec_equiv2,
          [NUMBER(14, 2)] Nullable<decimal> p_cuota_rec_equiv3,
          [NUMBER(8, 5)] Nullable<decimal> p_pj_rec_equiv1,
          [NUMBER(8, 5)] Nullable<decimal> p_pj_rec_equiv2,
          [NUMBER(8, 5)] Nullable<decimal> p_pj_rec_equiv3,
          [NUMBER(14, 2)] Nullable<decimal> p_cuota_irpf,
          [NUMBER(14, 2)] Nullable<decimal> p_i_fac_monext,
          [VARCHAR2(4)] string p_monedas_cod,
          [VARCHAR2(4000)] string p_dw_url,
          [VARCHAR2(15)] string p_cfcta_cod,
          [VARCHAR2(4000)] out string p_estado,
          [VARCHAR2(4000)] out string p_mensaje_error,
          [VARCHAR2(2)] out string p_cfivalibro_cod,
          [VARCHAR2(6)] out string p_factutipo_cod,
          [NUMBER(8)] out Nullable<int> p_n_factura
        );
        /// <summary>
        /// Full form only: p_estado and p_mensaje_error return as the delegate set them. The last
        /// three outputs have the names and widths that ANULAR_FACTURA_CF, GENERA_IVA_POR_GG and
        /// similar routines take as inputs.
        /// </summary>
        public static void CREAR_FACTURA_CF(
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(20)] string p_rsocial_cod,
            [NUMBER(8)] Nullable<int> p_prov_cod,
            [VARCHAR2(100)] string p_s_factura,
            [DATE] Nullable<DateTime> p_f_factura,
            [DATE] Nullable<DateTime> p_f_dua,
            [VARCHAR2(30)] string p_n_dua,
            [NUMBER(14, 2)] Nullable<decimal> p_base_imponible1,
            [NUMBER(14, 2)] Nullable<decimal> p_base_imponible2,
            [NUMBER(14, 2)] Nullable<decimal> p_base_imponible3,
            [NUMBER(14, 2)] Nullable<decimal> p_cuota_iva1,
            [NUMBER(14, 2)] Nullable<decimal> p_cuota_iva2,
            [NUMBER(14, 2)] Nullable<decimal> p_cuota_iva3,
            [NUMBER(8, 5)] Nullable<decimal> p_pj_iva1,
            [NUMBER(8, 5)] Nullable<decimal> p_pj_iva2,
            [NUMBER(8, 5)] Nullable<decimal> p_pj_iva3,
            [NUMBER(14, 2)] Nullable<decimal> p_cuota_rec_equiv1,
            [NUMBER(14, 2)] Nullable<decimal> p_cuota_rec_equiv2,
            [NUMBER(14, 2)] Nullable<decimal> p_cuota_rec_equiv3,
            [NUMBER(8, 5)] Nullable<decimal> p_pj_rec_equiv1,
            [NUMBER(8, 5)] Nullable<decimal> p_pj_rec_equiv2,
            [NUMBER(8, 5)] Nullable<decimal> p_pj_rec_equiv3,
            [NUMBER(14, 2)] Nullable<decimal> p_cuota_irpf,
            [NUMBER(14, 2)] Nullable<decimal> p_i_fac_monext,
            [VARCHAR2(4)] string p_monedas_cod,
            [VARCHAR2(4000)] string p_dw_url,
            [VARCHAR2(15)] string p_cfcta_cod,
            [VARCHAR2(4000)] out string p_estado,
            [VARCHAR2(4000)] out string p_mensaje_error,
            [VARCHAR2(2)] out string p_cfivalibro_cod,
            [VARCHAR2(6)] out string p_factutipo_cod,
            [NUMBER(8)] out Nullable<int> p_n_factura,
            Funcion.Config _p_config = null
        )
        {
            // Connection read before both guards.
            var connection = p_transaccion.Connection;
            __CREAR_FACTURA_CF_VVVNVDDVNNNNNNNNNNNNNNNNNVVVoVoVoVoVoN implementation__CREAR_FACTURA_CF;
            try
            {
                // Creation is guarded and tagged with DW_PKG.CREAR_FACTURA_CF.
                implementation__CREAR_FACTURA_CF = Funcion.Crear<__CREAR_FACTURA_CF_VVVNVDDVNNNNNNNNNNNNNNNNNVVVoVoVoVoVoN>(connection, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "DW_PKG.CREAR_FACTURA_CF", _ex);
            }
            try
            {
                // p_estado and p_mensaje_error bind directly, while the last three outputs go
                // through locals declared inline in the call.
                implementation__CREAR_FACTURA_CF(
                    p_transaccion,
                    p_empgrupo_cod,
                    p_emp_cod,
                    p_rsocial_cod,
                    p_prov_cod,
                    p_s_factura,
                    p_f_factura,
                    p_f_dua,
                    p_n_dua,
                    p_base_imponible1,
                    p_base_imponible2,
                    p_base_imponible3,
                    p_cuota_iva1,
                    p_cuota_iva2,
                    p_cuota_iva3,
                    p_pj_iva1,
                    p_pj_iva2,
                    p_pj_iva3,
                    p_cuota_rec_equiv1,
                    p_cuota_rec_equiv2,
                    p_cuota_rec_equiv3,
                    p_pj_rec_equiv1,
                    p_pj_rec_equiv2,
                    p_pj_rec_equiv3,
                    p_cuota_irpf,
                    p_i_fac_monext,
                    p_monedas_cod,
                    p_dw_url,
                    p_cfcta_cod,
                    out p_estado,
                    out p_mensaje_error,
                    out var _p_cfivalibro_cod,
                    out var _p_factutipo_cod,
                    out var _p_n_factura
                );
                // Copied after the delegate returns, still inside the try. If the call throws, the
                // method exits with the DalrazoException before these assignments.
                p_cfivalibro_cod = _p_cfivalibro_cod;
                p_factutipo_cod = _p_factutipo_cod;
                p_n_factura = _p_n_factura;
            }
            catch (Exception _ex)
            {
                // Tags execution failures, keeping the caught exception as inner.
                throw new DalrazoException(_ex.Message, "DW_PKG.CREAR_FACTURA_CF", _ex);
            }
        }

        /// <summary>
        /// Same 28-input shape as CREAR_FACTURA_CF except the last input: p_albaranes_spy
        /// VARCHAR2(4000) takes the place of p_cfcta_cod. VALIDACION_ALBARAN and
        /// VALIDACION_ALBARAN_PEDIDO return an output with this name and width.
        /// </summary>
        [Nombre("DW_PKG.CREAR_FACTURA_GG")]
        public delegate void __CREAR_FACTURA_GG_VVVNVDDVNNNNNNNNNNNNNNNNNVVVoVoVoVoVoN(
          IDbTransaction p_transaccion,
          [VARCHAR2(4)] string p_empgrupo_cod,
          [VARCHAR2(4)] string p_emp_cod,
          [VARCHAR2(20)] string p_rsocial_cod,
          [NUMBER(8)] Nullable<int> p_prov_cod,
          [VARCHAR2(100)] string p_s_factura,
          [DATE] Nullable<DateTime> p_f_factura,
          [DATE] Nullable<DateTime> p_f_dua,
          [VARCHAR2(30)] string p_n_dua,
          [NUMBER(14, 2)] Nullable<decimal> p_base_imponible1,
          [NUMBER(14, 2)] Nullable<decimal> p_base_imponible2,
          [NUMBER(14, 2)] Nullable<decimal> p_base_imponible3,
          [NUMBER(14, 2)] Nullable<decimal> p_cuota_iva1,
          [NUMBER(14, 2)] Nullable<decimal> p_cuota_iva2,
          [NUMBER(14, 2)] Nullable<decimal> p_cuota_iva3,
          [NUMBER(8, 5)] Nullable<decimal> p_pj_iva1,
          [NUMBER(8, 5)] Nullable<decimal> p_pj_iva2,
          [NUMBER(8, 5)] Nullable<decimal> p_pj_iva3,
          [NUMBER(14, 2)] Nullable<decimal> p_cuota_rec_equiv1,
          [NUMBER(14, 2)] Nullable<decimal> p_cuota_rec_equiv2,
          [NUMBER(14, 2)] Nullable<decimal> p_cuota_rec_equiv3,
          [NUMBER(8, 5)] Nullable<decimal> p_pj_rec_equiv1,
          [NUMBER(8, 5)] Nullable<decimal> p_pj_rec_equiv2,
          [NUMBER(8, 5)] Nullable<decimal> p_pj_rec_equiv3,
          [NUMBER(14, 2)] Nullable<decimal> p_cuota_irpf,
          [NUMBER(14, 2)] Nullable<decimal> p_i_fac_monext,
          [VARCHAR2(4)] string p_monedas_cod,
          [VARCHAR2(4000)] string p_dw_url,
          [VARCHAR2(4000)] string p_albaranes_spy,
          [VARCHAR2(4000)] out string p_estado,
          [VARCHAR2(4000)] out string p_mensaje_error,
          [VARCHAR2(2)] out string p_cfivalibro_cod,
          [VARCHAR2(6)] out string p_factutipo_cod,
          [NUMBER(8)] out Nullable<int> p_n_factura
        );
        /// <summary>
        /// Full form only. No overload throws on p_mensaje_error for this routine.
        /// </summary>
        public static void CREAR_FACTURA_GG(
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(20)] string p_rsocial_cod,
            [NUMBER(8)] Nullable<int> p_prov_cod,
            [VARCHAR2(100)] string p_s_factura,
            [DATE] Nullable<DateTime> p_f_factura,
            [DATE] Nullable<DateTime> p_f_dua,
            [VARCHAR2(30)] string p_n_dua,
            [NUMBER(14, 2)] Nullable<decimal> p_base_imponible1,
            [NUMBER(14, 2)] Nullable<decimal> p_base_imponible2,
            [NUMBER(14, 2)] Nullable<decimal> p_base_imponible3,
            [NUMBER(14, 2)] Nullable<decimal> p_cuota_iva1,
            [NUMBER(14, 2)] Nullable<decimal> p_cuota_iva2,
            [NUMBER(14, 2)] Nullable<decimal> p_cuota_iva3,
            [NUMBER(8, 5)] Nullable<decimal> p_pj_iva1,
            [NUMBER(8, 5)] Nullable<decimal> p_pj_iva2,
            [NUMBER(8, 5)] Nullable<decimal> p_pj_iva3,
            [NUMBER(14, 2)] Nullable<decimal> p_cuota_rec_equiv1,
            [NUMBER(14, 2)] Nullable<decimal> p_cuota_rec_equiv2,
            [NUMBER(14, 2)] Nullable<decimal> p_cuota_rec_equiv3,
            [NUMBER(8, 5)] Nullable<decimal> p_pj_rec_equiv1,
            [NUMBER(8, 5)] Nullable<decimal> p_pj_rec_equiv2,
            [NUMBER(8, 5)] Nullable<decimal> p_pj_rec_equiv3,
            [NUMBER(14, 2)] Nullable<decimal> p_cuota_irpf,
            [NUMBER(14, 2)] Nullable<decimal> p_i_fac_monext,
            [VARCHAR2(4)] string p_monedas_cod,
            [VARCHAR2(4000)] string p_dw_url,
            [VARCHAR2(4000)] string p_albaranes_spy,
            [VARCHAR2(4000)] out string p_estado,
            [VARCHAR2(4000)] out string p_mensaje_error,
            [VARCHAR2(2)] out string p_cfivalibro_cod,
            [VARCHAR2(6)] out string p_factutipo_cod,
            [NUMBER(8)] out Nullable<int> p_n_factura,
            Funcion.Config _p_config = null
        )
        {
            // Read outside the guarded region.
            var connection = p_transaccion.Connection;
            __CREAR_FACTURA_GG_VVVNVDDVNNNNNNNNNNNNNNNNNVVVoVoVoVoVoN implementation__CREAR_FACTURA_GG;
            try
            {
                // Tagged with DW_PKG.CREAR_FACTURA_GG if creation fails.
                implementation__CREAR_FACTURA_GG = Funcion.Crear<__CREAR_FACTURA_GG_VVVNVDDVNNNNNNNNNNNNNNNNNVVVoVoVoVoVoN>(connection, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "DW_PKG.CREAR_FACTURA_GG", _ex);
            }
            try
            {
                // p_albaranes_spy is passed as the 28th input, just before the five outputs.
                implementation__CREAR_FACTURA_GG(
                    p_transaccion,
                    p_empgrupo_cod,
                    p_emp_cod,
                    p_rsocial_cod,
                    p_prov_cod,
                    p_s_factura,
                    p_f_factura,
                    p_f_dua,
                    p_n_dua,
                    p_base_imponible1,
                    p_base_imponible2,
                    p_base_imponible3,
                    p_cuota_iva1,
                    p_cuota_iva2,
                    p_cuota_iva3,
                    p_pj_iva1,
                    p_pj_iva2,
                    p_pj_iva3,
                    p_cuota_rec_equiv1,
                    p_cuota_rec_equiv2,
                    p_cuota_rec_equiv3,
                    p_pj_rec_equiv1,
                    p_pj_rec_equiv2,
                    p_pj_rec_equiv3,
                    p_cuota_irpf,
                    p_i_fac_monext,
                    p_monedas_cod,
                    p_dw_url,
                    p_albaranes_spy,
                    out p_estado,
                    out p_mensaje_error,
                    out var _p_cfivalibro_cod,
                    out var _p_factutipo_cod,
                    out var _p_n_factura
                );
                // The three trailing outputs are copied only once the call has returned normally.
                p_cfivalibro_cod = _p_cfivalibro_cod;
                p_factutipo_cod = _p_factutipo_cod;
                p_n_factura = _p_n_factura;
            }
            catch (Exception _ex)
            {
                // Keeps the caught exception as inner.
                throw new DalrazoException(_ex.Message, "DW_PKG.CREAR_FACTURA_GG", _ex);
            }
        }

        /// <summary>
        /// Function-style delegate returning VARCHAR2(4000). It takes no company pair or invoice
        /// number. Its inputs are p_cfivalibro_cod and p_cfivalibro_cpra (VARCHAR2(2) each),
        /// p_cfivaclase_cod, the p_intra_sn and p_isp_sn strings, p_cfivatimpu_cod, p_pj_iva
        /// NUMBER(8, 5) and p_f_factura.
        /// </summary>
        [Nombre("DW_PKG.DAME_CFIVATIP_COD")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_CFIVATIP_COD_VVVVVVND(
            IDbTransaction p_transaccion,
            [VARCHAR2(2)] string p_cfivalibro_cod,
            [VARCHAR2(2)] string p_cfivalibro_cpra,
            [VARCHAR2(2)] string p_cfivaclase_cod,
            [VARCHAR2(4000)] string p_intra_sn,
            [VARCHAR2(4000)] string p_isp_sn,
            [VARCHAR2(4)] string p_cfivatimpu_cod,
            [NUMBER(8, 5)] Nullable<decimal> p_pj_iva,
            [DATE] Nullable<DateTime> p_f_factura
        );
        /// <summary>
        /// Returns the routine's string unchanged; any failure arrives only as a tagged exception.
        /// </summary>
        public static string DAME_CFIVATIP_COD(
            IDbTransaction p_transaccion,
            [VARCHAR2(2)] string p_cfivalibro_cod,
            [VARCHAR2(2)] string p_cfivalibro_cpra,
            [VARCHAR2(2)] string p_cfivaclase_cod,
            [VARCHAR2(4000)] string p_intra_sn,
            [VARCHAR2(4000)] string p_isp_sn,
            [VARCHAR2(4)] string p_cfivatimpu_cod,
            [NUMBER(8, 5)] Nullable<decimal> p_pj_iva,
            [DATE] Nullable<DateTime> p_f_factura,
            Funcion.Config _p_config = null
        )
        {
            // A null transaction fails here, untagged.
            var connection = p_transaccion.Connection;
            __DAME_CFIVATIP_COD_VVVVVVND implementation__DAME_CFIVATIP_COD;
            try
            {
                // Creation is guarded separately from execution.
                implementation__DAME_CFIVATIP_COD = Funcion.Crear<__DAME_CFIVATIP_COD_VVVVVVND>(connection, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "DW_PKG.DAME_CFIVATIP_COD", _ex);
            }
            try
            {
                // Eight inputs are forwarded. p_pj_iva and p_f_factura may be null, since both are
                // nullable.
                return
                    implementation__DAME_CFIVATIP_COD(
                        p_transaccion,
                        p_cfivalibro_cod,
                        p_cfivalibro_cpra,
                        p_cfivaclase_cod,
                        p_intra_sn,
                        p_isp_sn,
                        p_cfivatimpu_cod,
                        p_pj_iva,
                        p_f_factura
                    );
            }
            catch (Exception _ex)
            {
                // Tagged with DW_PKG.DAME_CFIVATIP_COD.
                throw new DalrazoException(_ex.Message, "DW_PKG.DAME_CFIVATIP_COD", _ex);
            }
        }

        /// <summary>
        /// Delegate that maps one VARCHAR2(20) p_rscoemp to p_empgrupo_cod and p_emp_cod
        /// (VARCHAR2(4) each) and p_emp_nombre (VARCHAR2(40)). The first two outputs match the pair
        /// that the _CF and _GG routines take.
        /// </summary>
        [Nombre("DW_PKG.DAME_GRUPO_EMP_CIF")]
        public delegate void __DAME_GRUPO_EMP_CIF_VoVoVoV(
            IDbTransaction p_transaccion,
            [VARCHAR2(20)] string p_rscoemp,
            [VARCHAR2(4)] out string p_empgrupo_cod,
            [VARCHAR2(4)] out string p_emp_cod,
            [VARCHAR2(40)] out string p_emp_nombre
        );
        /// <summary>
        /// No status or message outputs: the only failure signal this wrapper handles is an
        /// exception, tagged with DW_PKG.DAME_GRUPO_EMP_CIF.
        /// </summary>
        public static void DAME_GRUPO_EMP_CIF(
            IDbTransaction p_transaccion,
            [VARCHAR2(20)] string p_rscoemp,
            [VARCHAR2(4)] out string p_empgrupo_cod,
            [VARCHAR2(4)] out string p_emp_cod,
            [VARCHAR2(40)] out string p_emp_nombre,
            Funcion.Config _p_config = null
        )
        {
            // Read outside both try blocks.
            var connection = p_transaccion.Connection;
            __DAME_GRUPO_EMP_CIF_VoVoVoV implementation__DAME_GRUPO_EMP_CIF;
            try
            {
                // Creation is guarded with the optional config.
                implementation__DAME_GRUPO_EMP_CIF = Funcion.Crear<__DAME_GRUPO_EMP_CIF_VoVoVoV>(connection, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "DW_PKG.DAME_GRUPO_EMP_CIF", _ex);
            }
            try
            {
                // All three outputs bind directly to this method's out parameters.
                implementation__DAME_GRUPO_EMP_CIF(
                    p_transaccion,
                    p_rscoemp,
                    out p_empgrupo_cod,
                    out p_emp_cod,
                    out p_emp_nombre
                );
            }
            catch (Exception _ex)
            {
                // Keeps the caught exception as inner.
                throw new DalrazoException(_ex.Message, "DW_PKG.DAME_GRUPO_EMP_CIF", _ex);
            }
        }

        /// <summary>
        /// Delegate with nine inputs: the company pair, p_tip_vc, p_ggclipr_cod NUMBER(8), the
        /// invoice triple, p_rsocial_opc VARCHAR2(20) and p_rsoccondi_c VARCHAR2(4). Its two
        /// outputs, p_rsocial_cod and p_rsoccondi_cod, have the same widths as those last two
        /// inputs.
        /// </summary>
        [Nombre("DW_PKG.DAME_RSOCIAL_CONDI")]
        public delegate void __DAME_RSOCIAL_CONDI_VVVNVVNVVoVoV(
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(1)] string p_tip_vc,
            [NUMBER(8)] Nullable<int> p_ggclipr_cod,
            [VARCHAR2(2)] string p_cfivalibro_cod,
            [VARCHAR2(6)] string p_factutipo_cod,
            [NUMBER(8)] Nullable<int> p_n_factura,
            [VARCHAR2(20)] string p_rsocial_opc,
            [VARCHAR2(4)] string p_rsoccondi_c,
            [VARCHAR2(20)] out string p_rsocial_cod,
            [VARCHAR2(4)] out string p_rsoccondi_cod
        );
        /// <summary>
        /// Full form only, with no status or message outputs; failures arrive as tagged exceptions.
        /// </summary>
        public static void DAME_RSOCIAL_CONDI(
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(1)] string p_tip_vc,
            [NUMBER(8)] Nullable<int> p_ggclipr_cod,
            [VARCHAR2(2)] string p_cfivalibro_cod,
            [VARCHAR2(6)] string p_factutipo_cod,
            [NUMBER(8)] Nullable<int> p_n_factura,
            [VARCHAR2(20)] string p_rsocial_opc,
            [VARCHAR2(4)] string p_rsoccondi_c,
            [VARCHAR2(20)] out string p_rsocial_cod,
            [VARCHAR2(4)] out string p_rsoccondi_cod,
            Funcion.Config _p_config = null
        )
        {
            // Read outside the guarded region.
            var connection = p_transaccion.Connection;
            __DAME_RSOCIAL_CONDI_VVVNVVNVVoVoV implementation__DAME_RSOCIAL_CONDI;
            try
            {
                // Tagged with DW_PKG.DAME_RSOCIAL_CONDI if creation fails.
                implementation__DAME_RSOCIAL_CONDI = Funcion.Crear<__DAME_RSOCIAL_CONDI_VVVNVVNVVoVoV>(connection, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "DW_PKG.DAME_RSOCIAL_CONDI", _ex);
            }
            try
            {
                // The two outputs bind directly, so they are set only when the call returns
                // normally.
                implementation__DAME_RSOCIAL_CONDI(
                    p_transaccion,
                    p_empgrupo_cod,
                    p_emp_cod,
                    p_tip_vc,
                    p_ggclipr_cod,
                    p_cfivalibro_cod,
                    p_factutipo_cod,
                    p_n_factura,
                    p_rsocial_opc,
                    p_rsoccondi_c,
                    out p_rsocial_cod,
                    out p_rsoccondi_cod
                );
            }
            catch (Exception _ex)
            {
                // Keeps the caught exception as inner.
                throw new DalrazoException(_ex.Message, "DW_PKG.DAME_RSOCIAL_CONDI", _ex);
            }
        }

        /// <summary>
        /// Delegate with eight inputs and no outputs: the company pair, p_tip_vc, the invoice
        /// triple, p_monedas_cod VARCHAR2(4) and p_f_factura.
        /// </summary>
        [Nombre("DW_PKG.GENERAR_FACTUDTOC")]
        public delegate void __GENERAR_FACTUDTOC_VVVVVNVD(
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(1)] string p_tip_vc,
            [VARCHAR2(2)] string p_cfivalibro_cod,
            [VARCHAR2(6)] string p_factutipo_cod,
            [NUMBER(8)] Nullable<int> p_n_factura,
            [VARCHAR2(4)] string p_monedas_cod,
            [DATE] Nullable<DateTime> p_f_factura
        );
        /// <summary>
        /// Returns nothing, so only an exception tells the caller that the routine failed.
        /// </summary>
        public static void GENERAR_FACTUDTOC(
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(1)] string p_tip_vc,
            [VARCHAR2(2)] string p_cfivalibro_cod,
            [VARCHAR2(6)] string p_factutipo_cod,
            [NUMBER(8)] Nullable<int> p_n_factura,
            [VARCHAR2(4)] string p_monedas_cod,
            [DATE] Nullable<DateTime> p_f_factura,
            Funcion.Config _p_config = null
        )
        {
            // A null transaction fails here, before tagging.
            var connection = p_transaccion.Connection;
            __GENERAR_FACTUDTOC_VVVVVNVD implementation__GENERAR_FACTUDTOC;
            try
            {
                // Creation is guarded and tagged with DW_PKG.GENERAR_FACTUDTOC.
                implementation__GENERAR_FACTUDTOC = Funcion.Crear<__GENERAR_FACTUDTOC_VVVVVNVD>(connection, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "DW_PKG.GENERAR_FACTUDTOC", _ex);
            }
            try
            {
                // Inputs are forwarded unchanged in declared order.
                implementation__GENERAR_FACTUDTOC(
                    p_transaccion,
                    p_empgrupo_cod,
                    p_emp_cod,
                    p_tip_vc,
                    p_cfivalibro_cod,
                    p_factutipo_cod,
                    p_n_factura,
                    p_monedas_cod,
                    p_f_factura
                );
            }
            catch (Exception _ex)
            {
                // Keeps the caught exception as inner.
                throw new DalrazoException(_ex.Message, "DW_PKG.GENERAR_FACTUDTOC", _ex);
            }
        }

        /// <summary>
        /// p_fac_n_decim and p_ggemp_n_decim are NUMBER(1), one digit each. p_controlar_i_paridad
        /// is VARCHAR2(400), the same width as in CAMBIAR_MONEDA, and p_impu_includ_sn is
        /// VARCHAR2(4000).
        /// </summary>
        [Nombre("DW_PKG.GENERA_IVA_POR_GG")]
        public delegate void __GENERA_IVA_POR_GG_VVVVNDVNVNVVoVoV(
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(2)] string p_cfivalibro_cod,
            [VARCHAR2(6)] string p_factutipo_cod,
            [NUMBER(8)] Nullable<int> p_n_factura,
            [DATE] Nullable<DateTime> p_f_factura,
            [VARCHAR2(4)] string p_moneda_fac,
            [NUMBER(1)] Nullable<int> p_fac_n_decim,
            [VARCHAR2(4)] string p_monedas_emp,
            [NUMBER(1)] Nullable<int> p_ggemp_n_decim,
            [VARCHAR2(400)] string p_controlar_i_paridad,
            [VARCHAR2(4000)] string p_impu_includ_sn,
            [VARCHAR2(4000)] out string p_estado,
            [VARCHAR2(4000)] out string p_mensaje_error
        );
        /// <summary>
        /// Full form: returns both outputs unchecked.
        /// </summary>
        public static void GENERA_IVA_POR_GG(
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(2)] string p_cfivalibro_cod,
            [VARCHAR2(6)] string p_factutipo_cod,
            [NUMBER(8)] Nullable<int> p_n_factura,
            [DATE] Nullable<DateTime> p_f_factura,
            [VARCHAR2(4)] string p_moneda_fac,
            [NUMBER(1)] Nullable<int> p_fac_n_decim,
            [VARCHAR2(4)] string p_monedas_emp,
            [NUMBER(1)] Nullable<int> p_ggemp_n_decim,
            [VARCHAR2(400)] string p_controlar_i_paridad,
            [VARCHAR2(4000)] string p_impu_includ_sn,
            [VARCHAR2(4000)] out string p_estado,
            [VARCHAR2(4000)] out string p_mensaje_error,
            Funcion.Config _p_config = null
        )
        {
            // Read outside both try blocks.
            var connection = p_transaccion.Connection;
            __GENERA_IVA_POR_GG_VVVVNDVNVNVVoVoV implementation__GENERA_IVA_POR_GG;
            try
            {
                // Guarded creation with the optional config.
                implementation__GENERA_IVA_POR_GG = Funcion.Crear<__GENERA_IVA_POR_GG_VVVVNDVNVNVVoVoV>(connection, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "DW_PKG.GENERA_IVA_POR_GG", _ex);
            }
            try
            {
                // Twelve inputs, then two outputs bound directly.
                implementation__GENERA_IVA_POR_GG(
                    p_transaccion,
                    p_empgrupo_cod,
                    p_emp_cod,
                    p_cfivalibro_cod,
                    p_factutipo_cod,
                    p_n_factura,
                    p_f_factura,
                    p_moneda_fac,
                    p_fac_n_decim,
                    p_monedas_emp,
                    p_ggemp_n_decim,
                    p_controlar_i_paridad,
                    p_impu_includ_sn,
                    out p_estado,
                    out p_mensaje_error
                );
            }
            catch (Exception _ex)
            {
                // Tagged with DW_PKG.GENERA_IVA_POR_GG, with the caught exception as inner.
                throw new DalrazoException(_ex.Message, "DW_PKG.GENERA_IVA_POR_GG", _ex);
            }
        }
        /// <summary>
        /// This overload raises the procedure's error message as a DalrazoException and returns
        /// only p_estado.
        /// </summary>
        public static void GENERA_IVA_POR_GG(
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(2)] string p_cfivalibro_cod,
            [VARCHAR2(6)] string p_factutipo_cod,
            [NUMBER(8)] Nullable<int> p_n_factura,
            [DATE] Nullable<DateTime> p_f_factura,
            [VARCHAR2(4)] string p_moneda_fac,
            [NUMBER(1)] Nullable<int> p_fac_n_decim,
            [VARCHAR2(4)] string p_monedas_emp,
            [NUMBER(1)] Nullable<int> p_ggemp_n_decim,
            [VARCHAR2(400)] string p_controlar_i_paridad,
            [VARCHAR2(4000)] string p_impu_includ_sn,
            [VARCHAR2(4000)] out string p_estado
        )
        {
            // Uses the default null config and collects both outputs in locals.
            GENERA_IVA_POR_GG(
                p_transaccion,
                p_empgrupo_cod,
                p_emp_cod,
                p_cfivalibro_cod,
                p_factutipo_cod,
                p_n_factura,
                p_f_factura,
                p_moneda_fac,
                p_fac_n_decim,
                p_monedas_emp,
                p_ggemp_n_decim,
                p_controlar_i_paridad,
                p_impu_includ_sn,
                out var estado,
                out var mensaje_error
            );
            // Only non-empty text throws; null and "" count as success.
            if (!String.IsNullOrEmpty(mensaje_error))
            {
                // Thrown with the reported message and no inner exception.
                throw new DalrazoException(mensaje_error, "DW_PKG.GENERA_IVA_POR_GG");
            }
            // Assigned only after the message check has passed.
            p_estado = estado;
        }

        /// <summary>
        /// Delegate with three outputs: p_estado, p_mensaje_error and fpago, which is VARCHAR2(6)
        /// like the p_fpago_cod input. p_mon_fac and p_mon_emp are VARCHAR2(4) here.
        /// </summary>
        [Nombre("DW_PKG.GENERA_VENCIMIENTOS_GG")]
        public delegate void __GENERA_VENCIMIENTOS_GG_VVVVNDVNVVVoVoVoV(
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(2)] string p_cfivalibro_cod,
            [VARCHAR2(6)] string p_factutipo_cod,
            [NUMBER(8)] Nullable<int> p_n_factura,
            [DATE] Nullable<DateTime> p_f_factura,
            [VARCHAR2(1)] string p_tip_vc,
            [NUMBER(8)] Nullable<int> p_ggclipr_cod,
            [VARCHAR2(6)] string p_fpago_cod,
            [VARCHAR2(4)] string p_mon_fac,
            [VARCHAR2(4)] string p_mon_emp,
            [VARCHAR2(4000)] out string p_estado,
            [VARCHAR2(4000)] out string p_mensaje_error,
            [VARCHAR2(6)] out string fpago
        );
        /// <summary>
        /// Full form only. A reported error stays in p_mensaje_error, and fpago comes back
        /// alongside it.
        /// </summary>
        public static void GENERA_VENCIMIENTOS_GG(
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(2)] string p_cfivalibro_cod,
            [VARCHAR2(6)] string p_factutipo_cod,
            [NUMBER(8)] Nullable<int> p_n_factura,
            [DATE] Nullable<DateTime> p_f_factura,
            [VARCHAR2(1)] string p_tip_vc,
            [NUMBER(8)] Nullable<int> p_ggclipr_cod,
            [VARCHAR2(6)] string p_fpago_cod,
            [VARCHAR2(4)] string p_mon_fac,
            [VARCHAR2(4)] string p_mon_emp,
            [VARCHAR2(4000)] out string p_estado,
            [VARCHAR2(4000)] out string p_mensaje_error,
            [VARCHAR2(6)] out string fpago,
            Funcion.Config _p_config = null
        )
        {
            // Read outside the guarded region.
            var connection = p_transaccion.Connection;
            __GENERA_VENCIMIENTOS_GG_VVVVNDVNVVVoVoVoV implementation__GENERA_VENCIMIENTOS_GG;
            try
            {
                // Creation is tagged with DW_PKG.GENERA_VENCIMIENTOS_GG.
                implementation__GENERA_VENCIMIENTOS_GG = Funcion.Crear<__GENERA_VENCIMIENTOS_GG_VVVVNDVNVVVoVoVoV>(connection, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "DW_PKG.GENERA_VENCIMIENTOS_GG", _ex);
            }
            try
            {
                // Eleven inputs, then the three outputs in declared order.
                implementation__GENERA_VENCIMIENTOS_GG(
                    p_transaccion,
                    p_empgrupo_cod,
                    p_emp_cod,
                    p_cfivalibro_cod,
                    p_factutipo_cod,
                    p_n_factura,
                    p_f_factura,
                    p_tip_vc,
                    p_ggclipr_cod,
                    p_fpago_cod,
                    p_mon_fac,
                    p_mon_emp,
                    out p_estado,
                    out p_mensaje_error,
                    out fpago
                );
            }
            catch (Exception _ex)
            {
                // Keeps the caught exception as inner.
                throw new DalrazoException(_ex.Message, "DW_PKG.GENERA_VENCIMIENTOS_GG", _ex);
            }
        }

        /// <summary>
        /// Function-style delegate returning VARCHAR2(4000). It takes only the company pair and the
        /// invoice triple.
        /// </summary>
        [Nombre("DW_PKG.IMPUESTOS_INCLUIDOS_GG")]
        [return: VARCHAR2(4000)]
        public delegate string __IMPUESTOS_INCLUIDOS_GG_VVVVN(
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(2)] string p_cfivalibro_cod,
            [VARCHAR2(6)] string p_factutipo_cod,
            [NUMBER(8)] Nullable<int> p_n_factura
        );
        /// <summary>
        /// Returns the routine's string unchanged, null included.
        /// </summary>
        public static string IMPUESTOS_INCLUIDOS_GG(
            IDbTransaction p_transaccion,
            [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(2)] string p_cfivalibro_cod,
            [VARCHAR2(6)] string p_factutipo_cod,
            [NUMBER(8)] Nullable<int> p_n_factura,
            Funcion.Config _p_config = null
        )
        {
            // A null transaction fails here, untagged.
            var connection = p_transaccion.Connection;
            __IMPUESTOS_INCLUIDOS_GG_VVVVN implementation__IMPUESTOS_INCLUIDOS_GG;
            try
            {
                // Creation is guarded separately.
                implementation__IMPUESTOS_INCLUIDOS_GG = Funcion.Crear<__IMPUESTOS_INCLUIDOS_GG_VVVVN>(connection, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "DW_PKG.IMPUESTOS_INCLUIDOS_GG", _ex);
            }
            try
            {
                // The result is returned from inside the try, so a failure while computing it is
                // tagged.
                return
                    implementation__IMPUESTOS_INCLUIDOS_GG(
                        p_transaccion,
                        p_empgrupo_cod,
                        p_emp_cod,
                        p_cfivalibro_cod,
                        p_factutipo_cod,
                        p_n_factura
                    );
            }
            catch (Exception _ex)
            {
                // Tagged with DW_PKG.IMPUESTOS_INCLUIDOS_GG.
                throw new DalrazoException(_ex.Message, "DW_PKG.IMPUESTOS_INCLUIDOS_GG", _ex);
            }
        }

        /// <summary>
        /// Takes p_rsocial_cod and p_rscoemp instead of the four-character pair, and adds
        /// p_tipo_factura, p_albaranes_spy, p_dw_imp_alb and p_cfcta_cod to the amount fields of
        /// CREAR_FACTURA_CF, for 32 inputs. p_mon_fac is declared VARCHAR2(3), one narrower than
        /// the VARCHAR2(4) currency codes elsewhere, so a four-character value that fits
        /// p_monedas_cod exceeds this declared width.
        /// </summary>
        [Nombre("DW_PKG.INTEGRACION_FACTURAS")]
        public delegate void __INTEGRACION_FACTURAS_VVNVDDVNNNNNNNNNNNNNNNNNVVVVNVoVoVoVoVoN(
          IDbTransaction p_transaccion,
          [VARCHAR2(20)] string p_rsocial_cod,
          [VARCHAR2(20)] string p_rscoemp,
          [NUMBER(8)] Nullable<int> p_prov_cod,
          [VARCHAR2(100)] string p_s_factura,
          [DATE] Nullable<DateTime> p_f_factura,
          [DATE] Nullable<DateTime> p_f_dua,
          [VARCHAR2(30)] string p_n_dua,
          [NUMBER(14, 2)] Nullable<decimal> p_base_imponible1,
          [NUMBER(14, 2)] Nullable<decimal> p_base_imponible2,
          [NUMBER(14, 2)] Nullable<decimal> p_base_imponible3,
          [NUMBER(14, 2)] Nullable<decimal> p_cuota_iva1,
          [NUMBER(14, 2)] Nullable<decimal> p_cuota_iva2,
          [NUMBER(14, 2)] Nullable<decimal> p_cuota_iva3,
          [NUMBER(8, 5)] Nullable<decimal> p_pj_iva1,
          [NUMBER(8, 5)] Nullable<decimal> p_pj_iva2,
          [NUMBER(8, 5)] Nullable<decimal> p_pj_iva3,
          [NUMBER(14, 2)] Nullable<decimal> p_cuota_rec_equiv1,
          [NUMBER(14, 2)] Nullable<decimal> p_cuota_rec_equiv2,
          [NUMBER(14, 2)] Nullable<decimal> p_cuota_rec_equiv3,
          [NUMBER(8, 5)] Nullable<decimal> p_pj_rec_equiv1,
          [NUMBER(8, 5)] Nullable<decimal> p_pj_rec_equiv2,
          [NUMBER(8, 5)] Nullable<decimal> p_pj_rec_equiv3,
          [NUMBER(14, 2)] Nullable<decimal> p_cuota_irpf,
          [NUMBER(14, 2)] Nullable<decimal> p_i_fac_monext,
          [VARCHAR2(3)] string p_mon_fac,
          [VARCHAR2(4000)] string p_dw_url,
          [VARCHAR2(4000)] string p_tipo_factura,
          [VARCHAR2(4000)] string p_albaranes_spy,
          [NUMBER(14, 2)] Nullable<decimal> p_dw_imp_alb,
          [VARCHAR2(15)] string p_cfcta_cod,
          [VARCHAR2(4000)] out string p_estado,
          [VARCHAR2(4000)] out string p_mensaje_error,
          [VARCHAR2(2)] out string p_cfivalibro_cod,
          [VARCHAR2(6)] out string p_factutipo_cod,
          [NUMBER(8)] out Nullable<int> p_n_factura
        );
        /// <summary>
        /// Full form only. Like the two CREAR_FACTURA wrappers, it returns the invoice triple
        /// through locals copied after the call.
        /// </summary>
        public static void INTEGRACION_FACTURAS(
            IDbTransaction p_transaccion,
            [VARCHAR2(20)] string p_rsocial_cod,
            [VARCHAR2(20)] string p_rscoemp,
            [NUMBER(8)] Nullable<int> p_prov_cod,
            [VARCHAR2(100)] string p_s_factura,
            [DATE] Nullable<DateTime> p_f_factura,
            [DATE] Nullable<DateTime> p_f_dua,
            [VARCHAR2(30)] string p_n_dua,
            [NUMBER(14, 2)] Nullable<decimal> p_base_imponible1,
            [NUMBER(14, 2)] Nullable<decimal> p_base_imponible2,
            [NUMBER(14, 2)] Nullable<decimal> p_base_imponible3,
            [NUMBER(14, 2)] Nullable<decimal> p_cuota_iva1,
            [NUMBER(14, 2)] Nullable<decimal> p_cuota_iva2,
            [NUMBER(14, 2)] Nullable<decimal> p_cuota_iva3,
            [NUMBER(8, 5)] Nullable<decimal> p_pj_iva1,
            [NUMBER(8, 5)] Nullable<decimal> p_pj_iva2,
            [NUMBER(8, 5)] Nullable<decimal> p_pj_iva3,
            [NUMBER(14, 2)] Nullable<decimal> p_cuota_rec_equiv1,
            [NUMBER(14, 2)] Nullable<decimal> p_cuota_rec_equiv2,
            [NUMBER(14, 2)] Nullable<decimal> p_cuota_rec_equiv3,
            [NUMBER(8, 5)] Nullable<decimal> p_pj_rec_equiv1,
            [NUMBER(8, 5)] Nullable<decimal> p_pj_rec_equiv2,
            [NUMBER(8, 5)] Nullable<decimal> p_pj_rec_equiv3,
            [NUMBER(14, 2)] Nullable<decimal> p_cuota_irpf,
            [NUMBER(14, 2)] Nullable<decimal> p_i_fac_monext,
            [VARCHAR2(3)] string p_mon_fac,
            [VARCHAR2(4000)] string p_dw_url,
            [VARCHAR2(4000)] string p_tipo_factura,
            [VARCHAR2(4000)] string p_albaranes_spy,
            [NUMBER(14, 2)] Nullable<decimal> p_dw_imp_alb,
            [VARCHAR2(15)] string p_cfcta_cod,
            [VARCHAR2(4000)] out string p_estado,
            [VARCHAR2(4000)] out string p_mensaje_error,
            [VARCHAR2(2)] out string p_cfivalibro_cod,
            [VARCHAR2(6)] out string p_factutipo_cod,
            [NUMBER(8)] out Nullable<int> p_n_factura,
            Funcion.Config _p_config = null
        )
        {
            // Read outside both try blocks.
            var connection = p_transaccion.Connection;
            __INTEGRACION_FACTURAS_VVNVDDVNNNNNNNNNNNNNNNNNVVVVNVoVoVoVoVoN implementation__INTEGRACION_FACTURAS;
            try
            {
                // Guarded creation, tagged with DW_PKG.INTEGRACION_FACTURAS.
                implementation__INTEGRACION_FACTURAS = Funcion.Crear<__INTEGRACION_FACTURAS_VVNVDDVNNNNNNNNNNNNNNNNNVVVVNVoVoVoVoVoN>(connection, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "DW_PKG.INTEGRACION_FACTURAS", _ex);
            }
            try
            {
                // p_rsocial_cod comes first and p_rscoemp second; both are VARCHAR2(20) strings,
                // so swapping them would still compile.
                implementation__INTEGRACION_FACTURAS(
                    p_transaccion,
                    p_rsocial_cod,
                    p_rscoemp,
                    p_prov_cod,
                    p_s_factura,
                    p_f_factura,
                    p_f_dua,
                    p_n_dua,
                    p_base_imponible1,
                    p_base_imponible2,
                    p_base_imponible3,
                    p_cuota_iva1,
                    p_cuota_iva2,
                    p_cuota_iva3,
                    p_pj_iva1,
                    p_pj_iva2,
                    p_pj_iva3,
                    p_cuota_rec_equiv1,
                    p_cuota_rec_equiv2,
                    p_cuota_rec_equiv3,
                    p_pj_rec_equiv1,
                    p_pj_rec_equiv2,
                    p_pj_rec_equiv3,
                    p_cuota_irpf,
                    p_i_fac_monext,
                    p_mon_fac,
                    p_dw_url,
                    p_tipo_factura,
                    p_albaranes_spy,
                    p_dw_imp_alb,
                    p_cfcta_cod,
                    out p_estado,
                    out p_mensaje_error,
                    out var _p_cfivalibro_cod,
                    out var _p_factutipo_cod,
                    out var _p_n_factura
                );
                // Reached only when the delegate returned normally.
                p_cfivalibro_cod = _p_cfivalibro_cod;
                p_factutipo_cod = _p_factutipo_cod;
                p_n_factura = _p_n_factura;
            }
            catch (Exception _ex)
            {
                // Keeps the caught exception as inner.
                throw new DalrazoException(_ex.Message, "DW_PKG.INTEGRACION_FACTURAS", _ex);
            }
        }

        /// <summary>
        /// Row shape of the LISTADO_ALBARANES result. Every property is get-only, so callers read
        /// rows through this interface but cannot change them.
        /// </summary>
        public interface ILISTADO_ALBARANES
        {
            string GGALBTIP_COD { get; }
            /// <summary>
            /// Nullable, so a row can carry no number; check HasValue before reading Value.
            /// </summary>
            Nullable<int> N_ALBARAN { get; }
            string GGESTADO_COD { get; }
            string SU_REF_ALB { get; }
            /// <summary>
            /// Same name and type as GGCLIPR_COD in the two provider row interfaces below.
            /// </summary>
            Nullable<int> GGCLIPR_COD { get; }
            string USRNOM_CRE { get; }
        }
        /// <summary>
        /// Delegate returning a sequence of ILISTADO_ALBARANES rows. It takes p_rsocial_cod,
        /// p_rscoemp, p_prov_cod and p_dw_n_alb VARCHAR2(100).
        /// </summary>
        [Nombre("DW_PKG.LISTADO_ALBARANES")]
        public delegate IEnumerable<ILISTADO_ALBARANES> __LISTADO_ALBARANES_VVNV(
          IDbTransaction p_transaccion,
          [VARCHAR2(20)] string p_rsocial_cod,
          [VARCHAR2(20)] string p_rscoemp,
          [NUMBER(8)] Nullable<int> p_prov_cod,
          [VARCHAR2(100)] string p_dw_n_alb
        );
        /// <summary>
        /// Returns the sequence from the delegate as is, without copying or materialising it.
        /// </summary>
        public static IEnumerable<Dw_pkg.ILISTADO_ALBARANES> LISTADO_ALBARANES(
            IDbTransaction p_transaccion,
            [VARCHAR2(20)] string p_rsocial_cod,
            [VARCHAR2(20)] string p_rscoemp,
            [NUMBER(8)] Nullable<int> p_prov_cod,
            [VARCHAR2(100)] string p_dw_n_alb,
            Funcion.Config _p_config = null
        )
        {
            // Read outside the guarded region.
            var connection = p_transaccion.Connection;
            __LISTADO_ALBARANES_VVNV implementation__LISTADO_ALBARANES;
            try
            {
                // Creation is guarded and tagged with DW_PKG.LISTADO_ALBARANES.
                implementation__LISTADO_ALBARANES = Funcion.Crear<__LISTADO_ALBARANES_VVNV>(connection, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "DW_PKG.LISTADO_ALBARANES", _ex);
            }
            try
            {
                // Only exceptions raised during this call are wrapped. Any raised later while the
                // caller enumerates the returned sequence happen outside this try and carry no
                // tag.
                return
                    implementation__LISTADO_ALBARANES(
                        p_transaccion,
                        p_rsocial_cod,
                        p_rscoemp,
                        p_prov_cod,
                        p_dw_n_alb
                    );
            }
            catch (Exception _ex)
            {
                // Keeps the caught exception as inner.
                throw new DalrazoException(_ex.Message, "DW_PKG.LISTADO_ALBARANES", _ex);
            }
        }

        /// <summary>
        /// Row shape of the LISTADO_CLASIF_PROVEEDORES result: twelve get-only properties. All are
        /// strings except GGCLIPR_COD.
        /// </summary>
        public interface ILISTADO_CLASIF_PROVEEDORES
        {
            string RSOCIAL_NOM { get; }
            string RSOCIAL_DIR { get; }
            string COD_POSTAL { get; }
            string RSOCDIR_NOM { get; }
            string PROVI_NOM { get; }
            string PAISES_NOM { get; }
            /// <summary>
            /// The only numeric field of the row, and nullable.
            /// </summary>
            Nullable<int> GGCLIPR_COD { get; }
            string GGCLIPR_NOM { get; }
            string MONEDAS_COD { get; }
            string GGCLATIP_COD { get; }
            string GGCLASIF_COD { get; }
            string VALOR { get; }
        }
        /// <summary>
        /// Delegate returning rows for a p_rsocial_cod and p_rscoemp pair, both VARCHAR2(20).
        /// </summary>
        [Nombre("DW_PKG.LISTADO_CLASIF_PROVEEDORES")]
        public delegate IEnumerable<ILISTADO_CLASIF_PROVEEDORES> __LISTADO_CLASIF_PROVEEDORES_VV(
            IDbTransaction p_transaccion,
            [VARCHAR2(20)] string p_rsocial_cod,
            [VARCHAR2(20)] string p_rscoemp
        );
        /// <summary>
        /// Returns the delegate's sequence unchanged.
        /// </summary>
        public static IEnumerable<Dw_pkg.ILISTADO_CLASIF_PROVEEDORES> LISTADO_CLASIF_PROVEEDORES(
            IDbTransaction p_transaccion,
            [VARCHAR2(20)] string p_rsocial_cod,
            [VARCHAR2(20)] string p_rscoemp,
            Funcion.Config _p_config = null
        )
        {
            // A null transaction fails here, untagged.
            var connection = p_transaccion.Connection;
            __LISTADO_CLASIF_PROVEEDORES_VV implementation__LISTADO_CLASIF_PROVEEDORES;
            try
            {
                // Creation is tagged with DW_PKG.LISTADO_CLASIF_PROVEEDORES.
                implementation__LISTADO_CLASIF_PROVEEDORES = Funcion.Crear<__LISTADO_CLASIF_PROVEEDORES_VV>(connection, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "DW_PKG.LISTADO_CLASIF_PROVEEDORES", _ex);
            }
            try
            {
                // As with the other listings, errors raised during later enumeration are not
                // caught here.
                return
                    implementation__LISTADO_CLASIF_PROVEEDORES(
                        p_transaccion,
                        p_rsocial_cod,
                        p_rscoemp
                    );
            }
            catch (Exception _ex)
            {
                // Keeps the caught exception as inner.
                throw new DalrazoException(_ex.Message, "DW_PKG.LISTADO_CLASIF_PROVEEDORES", _ex);
            }
        }

        /// <summary>
        /// Row shape of the LISTADO_PROVEEDORES result: GGCLIPR_COD, RSOCIAL_COD and RSOCIAL_NOM,
        /// all get-only.
        /// </summary>
        public interface ILISTADO_PROVEEDORES
        {
            Nullable<int> GGCLIPR_COD { get; }
            string RSOCIAL_COD { get; }
            string RSOCIAL_NOM { get; }
        }
        /// <summary>
        /// Delegate taking only p_rscoemp VARCHAR2(20) and returning ILISTADO_PROVEEDORES rows.
        /// </summary>
        [Nombre("DW_PKG.LISTADO_PROVEEDORES")]
        public delegate IEnumerable<ILISTADO_PROVEEDORES> __LISTADO_PROVEEDORES_V(
            IDbTransaction p_transaccion,
            [VARCHAR2(20)] string p_rscoemp
        );
        /// <summary>
        /// Returns the sequence from the delegate directly.
        /// </summary>
        public static IEnumerable<Dw_pkg.ILISTADO_PROVEEDORES> LISTADO_PROVEEDORES(
            IDbTransaction p_transaccion,
            [VARCHAR2(20)] string p_rscoemp,
            Funcion.Config _p_config = null
        )
        {
            // Read outside both try blocks.
            var connection = p_transaccion.Connection;
            __LISTADO_PROVEEDORES_V implementation__LISTADO_PROVEEDORES;
            try
            {
                // Guarded creation with the optional config.
                implementation__LISTADO_PROVEEDORES = Funcion.Crear<__LISTADO_PROVEEDORES_V>(connection, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "DW_PKG.LISTADO_PROVEEDORES", _ex);
            }
            try
            {
                // Wraps only failures during this call; enumeration happens later, in the caller.
                return
                    implementation__LISTADO_PROVEEDORES(
                        p_transaccion,
                        p_rscoemp
                    );
            }
            catch (Exception _ex)
            {
                // Tagged with DW_PKG.LISTADO_PROVEEDORES.
                throw new DalrazoException(_ex.Message, "DW_PKG.LISTADO_PROVEEDORES", _ex);
            }
        }

        /// <summary>
        /// Function-style delegate with one unconstrained NUMBER input and an unconstrained NUMBER
        /// result, both Nullable&lt;decimal&gt;.
        /// </summary>
        [Nombre("DW_PKG.REDONDEA_PARIDAD")]
        [return: NUMBER]
        public delegate Nullable<decimal> __REDONDEA_PARIDAD_N(
            IDbTransaction p_transaccion,
            [NUMBER] Nullable<decimal> p_paridad
        );
        /// <summary>
        /// Returns the delegate's value unchanged; a null p_paridad is forwarded as null.
        /// </summary>
        public static Nullable<decimal> REDONDEA_PARIDAD(
            IDbTransaction p_transaccion,
            [NUMBER] Nullable<decimal> p_paridad,
            Funcion.Config _p_config = null
        )
        {
            // A null transaction fails here, untagged.
            var connection = p_transaccion.Connection;
            __REDONDEA_PARIDAD_N implementation__REDONDEA_PARIDAD;
            try
            {
                // Creation is tagged with DW_PKG.REDONDEA_PARIDAD.
                implementation__REDONDEA_PARIDAD = Funcion.Crear<__REDONDEA_PARIDAD_N>(connection, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "DW_PKG.REDONDEA_PARIDAD", _ex);
            }
            try
            {
                // The result is computed inside the try, so failures are tagged.
                return
                    implementation__REDONDEA_PARIDAD(
                        p_transaccion,
                        p_paridad
                    );
            }
            catch (Exception _ex)
            {
                // Keeps the caught exception as inner.
                throw new DalrazoException(_ex.Message, "DW_PKG.REDONDEA_PARIDAD", _ex);
            }
        }

        /// <summary>
        /// Delegate with seven inputs and three outputs. p_albaranes_spy VARCHAR2(4000) comes first
        /// among the outputs and has the name and width CREAR_FACTURA_GG and INTEGRACION_FACTURAS
        /// take as an input. p_n_pedido is VARCHAR2(4000).
        /// </summary>
        [Nombre("DW_PKG.VALIDACION_ALBARAN_PEDIDO")]
        public delegate void __VALIDACION_ALBARAN_PEDIDO_VVNVNDVoVoVoV(
            IDbTransaction p_transaccion,
            [VARCHAR2(20)] string p_rsocial_cod,
            [VARCHAR2(20)] string p_rscoemp,
            [NUMBER(8)] Nullable<int> p_prov_cod,
            [VARCHAR2(100)] string p_dw_n_alb,
            [NUMBER(14, 2)] Nullable<decimal> p_dw_imp_alb,
            [DATE] Nullable<DateTime> p_f_factura,
            [VARCHAR2(4000)] string p_n_pedido,
            [VARCHAR2(4000)] out string p_albaranes_spy,
            [VARCHAR2(4000)] out string p_estado,
            [VARCHAR2(4000)] out string p_mensaje_error
        );
        /// <summary>
        /// Full form: returns p_albaranes_spy, p_estado and p_mensaje_error as set by the delegate.
        /// </summary>
        public static void VALIDACION_ALBARAN_PEDIDO(
            IDbTransaction p_transaccion,
            [VARCHAR2(20)] string p_rsocial_cod,
            [VARCHAR2(20)] string p_rscoemp,
            [NUMBER(8)] Nullable<int> p_prov_cod,
            [VARCHAR2(100)] string p_dw_n_alb,
            [NUMBER(14, 2)] Nullable<decimal> p_dw_imp_alb,
            [DATE] Nullable<DateTime> p_f_factura,
            [VARCHAR2(4000)] string p_n_pedido,
            [VARCHAR2(4000)] out string p_albaranes_spy,
            [VARCHAR2(4000)] out string p_estado,
            [VARCHAR2(4000)] out string p_mensaje_error,
            Funcion.Config _p_config = null
        )
        {
            // Read outside the guarded region.
            var connection = p_transaccion.Connection;
            __VALIDACION_ALBARAN_PEDIDO_VVNVNDVoVoVoV implementation__VALIDACION_ALBARAN_PEDIDO;
            try
            {
                // Guarded creation, tagged with DW_PKG.VALIDACION_ALBARAN_PEDIDO.
                implementation__VALIDACION_ALBARAN_PEDIDO = Funcion.Crear<__VALIDACION_ALBARAN_PEDIDO_VVNVNDVoVoVoV>(connection, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "DW_PKG.VALIDACION_ALBARAN_PEDIDO", _ex);
            }
            try
            {
                // All three outputs bind directly to this method's outs.
                implementation__VALIDACION_ALBARAN_PEDIDO(
                    p_transaccion,
                    p_rsocial_cod,
                    p_rscoemp,
                    p_prov_cod,
                    p_dw_n_alb,
                    p_dw_imp_alb,
                    p_f_factura,
                    p_n_pedido,
                    out p_albaranes_spy,
                    out p_estado,
                    out p_mensaje_error
                );
            }
            catch (Exception _ex)
            {
                // Keeps the caught exception as inner.
                throw new DalrazoException(_ex.Message, "DW_PKG.VALIDACION_ALBARAN_PEDIDO", _ex);
            }
        }
        /// <summary>
        /// Throwing form: consumes p_mensaje_error and returns p_albaranes_spy and p_estado only on
        /// success.
        /// </summary>
        public static void VALIDACION_ALBARAN_PEDIDO(
            IDbTransaction p_transaccion,
            [VARCHAR2(20)] string p_rsocial_cod,
            [VARCHAR2(20)] string p_rscoemp,
            [NUMBER(8)] Nullable<int> p_prov_cod,
            [VARCHAR2(100)] string p_dw_n_alb,
            [NUMBER(14, 2)] Nullable<decimal> p_dw_imp_alb,
            [DATE] Nullable<DateTime> p_f_factura,
            [VARCHAR2(4000)] string p_n_pedido,
            [VARCHAR2(4000)] out string p_albaranes_spy,
            [VARCHAR2(4000)] out string p_estado
        )
        {
            // Both returned values land in locals until the error check passes.
            VALIDACION_ALBARAN_PEDIDO(
                p_transaccion,
                p_rsocial_cod,
                p_rscoemp,
                p_prov_cod,
                p_dw_n_alb,
                p_dw_imp_alb,
                p_f_factura,
                p_n_pedido,
                out var albaranes_spy,
                out var estado,
                out var mensaje_error
            );
            // Non-empty text aborts before either output is assigned.
            if (!String.IsNullOrEmpty(mensaje_error))
            {
                // Thrown with the reported message and no inner exception.
                throw new DalrazoException(mensaje_error, "DW_PKG.VALIDACION_ALBARAN_PEDIDO");
            }
            // Both outputs are assigned together, only on the success path.
            p_albaranes_spy = albaranes_spy;
            p_estado = estado;
        }

        /// <summary>
        /// Same inputs as VALIDACION_ALBARAN_PEDIDO without p_n_pedido, and the same three outputs
        /// in the same order.
        /// </summary>
        [Nombre("DW_PKG.VALIDACION_ALBARAN")]
        public delegate void __VALIDACION_ALBARAN_VVNVNDoVoVoV(
            IDbTransaction p_transaccion,
            [VARCHAR2(20)] string p_rsocial_cod,
            [VARCHAR2(20)] string p_rscoemp,
            [NUMBER(8)] Nullable<int> p_prov_cod,
            [VARCHAR2(100)] string p_dw_n_alb,
            [NUMBER(14, 2)] Nullable<decimal> p_dw_imp_alb,
            [DATE] Nullable<DateTime> p_f_factura,
            [VARCHAR2(4000)] out string p_albaranes_spy,
            [VARCHAR2(4000)] out string p_estado,
            [VARCHAR2(4000)] out string p_mensaje_error
        );
        /// <summary>
        /// Full form: the outputs are returned unchecked.
        /// </summary>
        public static void VALIDACION_ALBARAN(
            IDbTransaction p_transaccion,
            [VARCHAR2(20)] string p_rsocial_cod,
            [VARCHAR2(20)] string p_rscoemp,
            [NUMBER(8)] Nullable<int> p_prov_cod,
            [VARCHAR2(100)] string p_dw_n_alb,
            [NUMBER(14, 2)] Nullable<decimal> p_dw_imp_alb,
            [DATE] Nullable<DateTime> p_f_factura,
            [VARCHAR2(4000)] out string p_albaranes_spy,
            [VARCHAR2(4000)] out string p_estado,
            [VARCHAR2(4000)] out string p_mensaje_error,
            Funcion.Config _p_config = null
        )
        {
            // A null transaction fails here, untagged.
            var connection = p_transaccion.Connection;
            __VALIDACION_ALBARAN_VVNVNDoVoVoV implementation__VALIDACION_ALBARAN;
            try
            {
                // Creation is tagged with DW_PKG.VALIDACION_ALBARAN.
                implementation__VALIDACION_ALBARAN = Funcion.Crear<__VALIDACION_ALBARAN_VVNVNDoVoVoV>(connection, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "DW_PKG.VALIDACION_ALBARAN", _ex);
            }
            try
            {
                // Six inputs, then three outputs bound directly.
                implementation__VALIDACION_ALBARAN(
                    p_transaccion,
                    p_rsocial_cod,
                    p_rscoemp,
                    p_prov_cod,
                    p_dw_n_alb,
                    p_dw_imp_alb,
                    p_f_factura,
                    out p_albaranes_spy,
                    out p_estado,
                    out p_mensaje_error
                );
            }
            catch (Exception _ex)
            {
                // Keeps the caught exception as inner.
                throw new DalrazoException(_ex.Message, "DW_PKG.VALIDACION_ALBARAN", _ex);
            }
        }
        /// <summary>
        /// Throwing form: returns p_albaranes_spy and p_estado, or throws on a reported message.
        /// </summary>
        public static void VALIDACION_ALBARAN(
            IDbTransaction p_transaccion,
            [VARCHAR2(20)] string p_rsocial_cod,
            [VARCHAR2(20)] string p_rscoemp,
            [NUMBER(8)] Nullable<int> p_prov_cod,
            [VARCHAR2(100)] string p_dw_n_alb,
            [NUMBER(14, 2)] Nullable<decimal> p_dw_imp_alb,
            [DATE] Nullable<DateTime> p_f_factura,
            [VARCHAR2(4000)] out string p_albaranes_spy,
            [VARCHAR2(4000)] out string p_estado
        )
        {
            // Uses the default null config and collects the outputs in locals.
            VALIDACION_ALBARAN(
                p_transaccion,
                p_rsocial_cod,
                p_rscoemp,
                p_prov_cod,
                p_dw_n_alb,
                p_dw_imp_alb,
                p_f_factura,
                out var albaranes_spy,
                out var estado,
                out var mensaje_error
            );
            // Only a null or empty message counts as success.
            if (!String.IsNullOrEmpty(mensaje_error))
            {
                // Carries the reported text and the DW_PKG.VALIDACION_ALBARAN tag.
                throw new DalrazoException(mensaje_error, "DW_PKG.VALIDACION_ALBARAN");
            }
            // Assigned only after the check has passed.
            p_albaranes_spy = albaranes_spy;
            p_estado = estado;
        }

        /// <summary>
        /// Delegate with two VARCHAR2(20) inputs and nine outputs. The descriptive strings have
        /// widths from VARCHAR2(10) for p_cod_postal up to VARCHAR2(80) for p_dir. p_prov_cod is
        /// NUMBER(8), the same width as the p_prov_cod input of the invoice routines.
        /// </summary>
        [Nombre("DW_PKG.VALIDACION_CIF")]
        public delegate void __VALIDACION_CIF_VVoVoVoVoVoVoVoNoVoV(
          IDbTransaction p_transaccion,
          [VARCHAR2(20)] string p_rsocial_cod,
          [VARCHAR2(20)] string p_rscoemp,
          [VARCHAR2(40)] out string p_rsoc_nom,
          [VARCHAR2(80)] out string p_dir,
          [VARCHAR2(10)] out string p_cod_postal,
          [VARCHAR2(40)] out string p_poblac_nom,
          [VARCHAR2(25)] out string p_provi_nom,
          [VARCHAR2(25)] out string p_pais_nom,
          [NUMBER(8)] out Nullable<int> p_prov_cod,
          [VARCHAR2(4000)] out string p_estado,
          [VARCHAR2(4000)] out string p_mensaje_error
        );
        /// <summary>
        /// Full form: all nine outputs come back as the delegate set them.
        /// </summary>
        public static void VALIDACION_CIF(
            IDbTransaction p_transaccion,
            [VARCHAR2(20)] string p_rsocial_cod,
            [VARCHAR2(20)] string p_rscoemp,
            [VARCHAR2(40)] out string p_rsoc_nom,
            [VARCHAR2(80)] out string p_dir,
            [VARCHAR2(10)] out string p_cod_postal,
            [VARCHAR2(40)] out string p_poblac_nom,
            [VARCHAR2(25)] out string p_provi_nom,
            [VARCHAR2(25)] out string p_pais_nom,
            [NUMBER(8)] out Nullable<int> p_prov_cod,
            [VARCHAR2(4000)] out string p_estado,
            [VARCHAR2(4000)] out string p_mensaje_error,
            Funcion.Config _p_config = null
        )
        {
            // Read outside both try blocks.
            var connection = p_transaccion.Connection;
            __VALIDACION_CIF_VVoVoVoVoVoVoVoNoVoV implementation__VALIDACION_CIF;
            try
            {
                // Guarded creation, tagged with DW_PKG.VALIDACION_CIF.
                implementation__VALIDACION_CIF = Funcion.Crear<__VALIDACION_CIF_VVoVoVoVoVoVoVoNoVoV>(connection, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "DW_PKG.VALIDACION_CIF", _ex);
            }
            try
            {
                // The outputs bind in declared order, with p_prov_cod as the only non-string among
                // them.
                implementation__VALIDACION_CIF(
                  p_transaccion,
                  p_rsocial_cod,
                  p_rscoemp,
                  out p_rsoc_nom,
                  out p_dir,
                  out p_cod_postal,
                  out p_poblac_nom,
                  out p_provi_nom,
                  out p_pais_nom,
                  out p_prov_cod,
                  out p_estado,
                  out p_mensaje_error
                );
            }
            catch (Exception _ex)
            {
                // Keeps the caught exception as inner.
                throw new DalrazoException(_ex.Message, "DW_PKG.VALIDACION_CIF", _ex);
            }
        }
        /// <summary>
        /// Throwing form: returns eight outputs and consumes p_mensaje_error.
        /// </summary>
        public static void VALIDACION_CIF(
            IDbTransaction p_transaccion,
            [VARCHAR2(20)] string p_rsocial_cod,
            [VARCHAR2(20)] string p_rscoemp,
            [VARCHAR2(40)] out string p_rsoc_nom,
            [VARCHAR2(80)] out string p_dir,
            [VARCHAR2(10)] out string p_cod_postal,
            [VARCHAR2(40)] out string p_poblac_nom,
            [VARCHAR2(25)] out string p_provi_nom,
            [VARCHAR2(25)] out string p_pais_nom,
            [NUMBER(8)] out Nullable<int> p_prov_cod,
            [VARCHAR2(4000)] out string p_estado
        )
        {
            // All outputs land in locals first.
            VALIDACION_CIF(
                p_transaccion,
                p_rsocial_cod,
                p_rscoemp,
                out var rsoc_nom,
                out var dir,
                out var cod_postal,
                out var poblac_nom,
                out var provi_nom,
                out var pais_nom,
                out var prov_cod,
                out var estado,
                out var mensaje_error
            );
            // A non-empty message throws before any of the eight outputs is assigned.
            if (!String.IsNullOrEmpty(mensaje_error))
            {
                // Thrown with the reported text.
                throw new DalrazoException(mensaje_error, "DW_PKG.VALIDACION_CIF");
            }
            // Reached only on success; the eight assignments run together.
            p_rsoc_nom = rsoc_nom;
            p_dir = dir;
            p_cod_postal = cod_postal;
            p_poblac_nom = poblac_nom;
            p_provi_nom = provi_nom;
            p_pais_nom = pais_nom;
            p_prov_cod = prov_cod;
            p_estado = estado;
        }

        /// <summary>
        /// Delegate with three inputs and three outputs. p_importe_ped is NUMBER(14, 2), so at most
        /// 999999999999.99, and is returned as Nullable&lt;decimal&gt;. p_dw_n_ped is
        /// VARCHAR2(100).
        /// </summary>
        [Nombre("DW_PKG.VALIDACION_PEDIDO")]
        public delegate void __VALIDACION_PEDIDO_VNVoNoVoV(
            IDbTransaction p_transaccion,
            [VARCHAR2(20)] string p_rscoemp,
            [NUMBER(8)] Nullable<int> p_prov_cod,
            [VARCHAR2(100)] string p_dw_n_ped,
            [NUMBER(14, 2)] out Nullable<decimal> p_importe_ped,
            [VARCHAR2(4000)] out string p_estado,
            [VARCHAR2(4000)] out string p_mensaje_error
        );
        /// <summary>
        /// Full form: returns p_importe_ped, p_estado and p_mensaje_error unchecked.
        /// </summary>
        public static void VALIDACION_PEDIDO(
            IDbTransaction p_transaccion,
            [VARCHAR2(20)] string p_rscoemp,
            [NUMBER(8)] Nullable<int> p_prov_cod,
            [VARCHAR2(100)] string p_dw_n_ped,
            [NUMBER(14, 2)] out Nullable<decimal> p_importe_ped,
            [VARCHAR2(4000)] out string p_estado,
            [VARCHAR2(4000)] out string p_mensaje_error,
            Funcion.Config _p_config = null
        )
        {
            // A null transaction fails here, untagged.
            var connection = p_transaccion.Connection;
            __VALIDACION_PEDIDO_VNVoNoVoV implementation__VALIDACION_PEDIDO;
            try
            {
                // Creation is tagged with DW_PKG.VALIDACION_PEDIDO.
                implementation__VALIDACION_PEDIDO = Funcion.Crear<__VALIDACION_PEDIDO_VNVoNoVoV>(connection, _p_config);
            }
            catch (Exception _ex)
            {
                throw new DalrazoException(_ex.Message, "DW_PKG.VALIDACION_PEDIDO", _ex);
            }
            try
            {
                // Three inputs, then three outputs bound directly.
                implementation__VALIDACION_PEDIDO(
                    p_transaccion,
                    p_rscoemp,
                    p_prov_cod,
                    p_dw_n_ped,
                    out p_importe_ped,
                    out p_estado,
                    out p_mensaje_error
                );
            }
            catch (Exception _ex)
            {
                // Keeps the caught exception as inner.
                throw new DalrazoException(_ex.Message, "DW_PKG.VALIDACION_PEDIDO", _ex);
            }
        }
        /// <summary>
        /// Throwing form: returns p_importe_ped and p_estado only when no error text is reported.
        /// </summary>
        public static void VALIDACION_PEDIDO(
            IDbTransaction p_transaccion,
            [VARCHAR2(20)] string p_rscoemp,
            [NUMBER(8)] Nullable<int> p_prov_cod,
            [VARCHAR2(100)] string p_dw_n_ped,
            [NUMBER(14, 2)] out Nullable<decimal> p_importe_ped,
            [VARCHAR2(4000)] out string p_estado
        )
        {
            // Outputs are held in locals until the check.
            VALIDACION_PEDIDO(
                p_transaccion,
                p_rscoemp,
                p_prov_cod,
                p_dw_n_ped,
                out var importe_ped,
                out var estado,
                out var mensaje_error
            );
            // Null or empty text means success.
            if (!String.IsNullOrEmpty(mensaje_error))
            {
                // Thrown with the reported message and no inner exception.
                throw new DalrazoException(mensaje_error, "DW_PKG.VALIDACION_PEDIDO");
            }
            // Both outputs are assigned only on the success path.
            p_importe_ped = importe_ped;
            p_estado = estado;
        }
    }
}
