/*
 * Wraps a set of database routines, each reached through a delegate that Funcion.Crear builds from
 * the connection of the transaction the caller passes in. Every method follows the same two steps:
 * create the invoker, then call it with the transaction and the caller's arguments. An exception
 * from either step becomes a DalrazoException tagged with "CS_ACCSPY_PKG." plus the method name.
 * Routines that report errors through an out p_mensaje_error string get a second overload without
 * that parameter, which runs the first one and throws when the text is non-empty. The caller owns
 * the transaction and its connection; each method only reads Connection from it.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Dalrazo.Api.RF.Bd
{
    public static partial class Cs_accspy_pkg
    {

        /// <summary>
        /// This is the unchecked form. The routine's error text comes back in p_mensaje_error and
        /// is not tested here, so a caller using this overload must check it itself. Only
        /// exceptions are converted.
        /// </summary>
        public static Int32? DAME_GGCLIPR_PEDIDO(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_emp_cod, String p_tip_vc, String p_ggpedtip_cod, Int32? p_n_pedido, out String p_mensaje_error)
        {
            // Read outside both try blocks, so a null p_transaccion raises a
            // NullReferenceException directly instead of a DalrazoException.
            var callee = p_transaccion.Connection;
            __DAME_GGCLIPR_PEDIDO invoker;
            try
            {
                // The generic argument picks the delegate type, which fixes the parameter order
                // and out slots that the call below must match. Funcion.Crear is called again on
                // every call to this method.
                invoker = Funcion.Crear<__DAME_GGCLIPR_PEDIDO>(callee);
            }
            catch (Exception ex)
            {
                // Only the message text is kept; the inner exception and its stack are not passed
                // on to DalrazoException.
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_GGCLIPR_PEDIDO");
            }

            try
            {
                // p_mensaje_error is only meaningful when this call returns normally. If the
                // invoker throws, control goes to the catch and the caller never sees the out
                // value.
                return invoker(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, out p_mensaje_error);
            }
            catch (Exception ex)
            {
                // A failure here carries the same source tag as a failure while creating the
                // invoker, so only the message tells the two steps apart.
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_GGCLIPR_PEDIDO");
            }
        }
        /// <summary>
        /// This is the checked form. It has no out parameter, so overload resolution picks it when
        /// a caller passes only the six inputs. The attributes record a size for each parameter: 4
        /// for the two codes, 1 for p_tip_vc, and 8 for the order type and order number. The
        /// unchecked overload carries none.
        /// </summary>
        public static Int32? DAME_GGCLIPR_PEDIDO(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] String p_empgrupo_cod, [VARCHAR2Attribute(4)] String p_emp_cod, [VARCHAR2Attribute(1)] String p_tip_vc, [VARCHAR2Attribute(8)] String p_ggpedtip_cod, [NUMBERAttribute(8)] Int32? p_n_pedido)
        {
            System.String p_mensaje_error;
            var returnValue = DAME_GGCLIPR_PEDIDO(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, out p_mensaje_error);
            
            // This check runs only after the inner overload returned normally. A driver or binding
            // exception has already become a DalrazoException inside that call, so both failure
            // paths reach the caller as the same exception type with the same source tag.
            if (!String.IsNullOrEmpty(p_mensaje_error))
            {
                throw new DalrazoException(p_mensaje_error, "CS_ACCSPY_PKG.DAME_GGCLIPR_PEDIDO");
            }
            // Reached only when the error text is null or empty. A null result from the routine is
            // passed back unchanged, so callers must still handle a null Int32?.
            return returnValue;
        }

        /// <summary>
        /// Returns nothing directly. Eight values come back through out parameters, plus the error
        /// text, which this unchecked form leaves for the caller to test.
        /// </summary>
        public static void DAME_GGPEDCAB_DATOS_EXPEDICION(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_emp_cod, String p_tip_vc, String p_ggpedtip_cod, Int32? p_n_pedido, out Int32? p_ggclipr_cod, out String p_gatariftip_cod, out String p_parifija_sn, out Decimal? p_i_paridad, out Int32? p_gvagente_cod, out Int32? p_ggclipr_fac, out String p_rsocdir_fac, out String p_rsoccondi_cod, out String p_mensaje_error)
        {
            var callee = p_transaccion.Connection;
            __DAME_GGPEDCAB_DATOS_EXPEDICION invoker;
            try
            {
                invoker = Funcion.Crear<__DAME_GGPEDCAB_DATOS_EXPEDICION>(callee);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_GGPEDCAB_DATOS_EXPEDICION");
            }

            try
            {
                // The argument order must match __DAME_GGPEDCAB_DATOS_EXPEDICION exactly: six
                // inputs, then eight outputs, then p_mensaje_error last. Swapping two outputs of
                // the same type, such as any of the three Int32? values, would still compile and
                // would silently mix them up.
                invoker(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, out p_ggclipr_cod, out p_gatariftip_cod, out p_parifija_sn, out p_i_paridad, out p_gvagente_cod, out p_ggclipr_fac, out p_rsocdir_fac, out p_rsoccondi_cod, out p_mensaje_error);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_GGPEDCAB_DATOS_EXPEDICION");
            }
        }
        /// <summary>
        /// This is the checked form. p_i_paridad is annotated as NUMBER(10,7), which in Oracle's
        /// notation allows ten digits in total with seven after the point, for example 123.4567890.
        /// The integer outputs are annotated with 8 digits.
        /// </summary>
        public static void DAME_GGPEDCAB_DATOS_EXPEDICION(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] String p_empgrupo_cod, [VARCHAR2Attribute(4)] String p_emp_cod, [VARCHAR2Attribute(1)] String p_tip_vc, [VARCHAR2Attribute(8)] String p_ggpedtip_cod, [NUMBERAttribute(8)] Int32? p_n_pedido, [NUMBERAttribute(8)] out Int32? p_ggclipr_cod, [VARCHAR2Attribute(4)] out String p_gatariftip_cod, [VARCHAR2Attribute(1)] out String p_parifija_sn, [NUMBERAttribute(10,7)] out Decimal? p_i_paridad, [NUMBERAttribute(8)] out Int32? p_gvagente_cod, [NUMBERAttribute(8)] out Int32? p_ggclipr_fac, [VARCHAR2Attribute(6)] out String p_rsocdir_fac, [VARCHAR2Attribute(4)] out String p_rsoccondi_cod)
        {
            // The outputs go into temporaries first, so the caller's own variables are written
            // only after the error check passes. When the check throws, those variables are left
            // as they were.
            System.Int32? _p_ggclipr_cod;
            System.String _p_gatariftip_cod;
            System.String _p_parifija_sn;
            System.Decimal? _p_i_paridad;
            System.Int32? _p_gvagente_cod;
            System.Int32? _p_ggclipr_fac;
            System.String _p_rsocdir_fac;
            System.String _p_rsoccondi_cod;
            System.String p_mensaje_error;
            DAME_GGPEDCAB_DATOS_EXPEDICION(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, out _p_ggclipr_cod, out _p_gatariftip_cod, out _p_parifija_sn, out _p_i_paridad, out _p_gvagente_cod, out _p_ggclipr_fac, out _p_rsocdir_fac, out _p_rsoccondi_cod, out p_mensaje_error);
            
            // Null and empty text both count as success; any other text, even whitespace, throws.
            if (!String.IsNullOrEmpty(p_mensaje_error))
            {
                throw new DalrazoException(p_mensaje_error, "CS_ACCSPY_PKG.DAME_GGPEDCAB_DATOS_EXPEDICION");
            }
            // The eight values are copied one by one after the check, and each out parameter must
            // be assigned here for the method to compile. A new output added to the unchecked
            // overload needs a matching temporary, copy and parameter here as well.
            p_ggclipr_cod = _p_ggclipr_cod;
            p_gatariftip_cod = _p_gatariftip_cod;
            p_parifija_sn = _p_parifija_sn;
            p_i_paridad = _p_i_paridad;
            p_gvagente_cod = _p_gvagente_cod;
            p_ggclipr_fac = _p_ggclipr_fac;
            p_rsocdir_fac = _p_rsocdir_fac;
            p_rsoccondi_cod = _p_rsoccondi_cod;
        }

        /// <summary>
        /// Returns the invoker's sequence as it is. The catch covers only the call itself. If the
        /// sequence defers its work until it is enumerated, errors raised then reach the caller
        /// without the DalrazoException wrapping.
        /// </summary>
        public static IEnumerable<IDAME_GGPEDCAB_GGCLIPR> DAME_GGPEDCAB_GGCLIPR(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_tip_vc, Int32? p_ggclipr_cod)
        {
            var callee = p_transaccion.Connection;
            __DAME_GGPEDCAB_GGCLIPR invoker;
            try
            {
                invoker = Funcion.Crear<__DAME_GGPEDCAB_GGCLIPR>(callee);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_GGPEDCAB_GGCLIPR");
            }

            try
            {
                // The three filters are passed in declared order: group code, p_tip_vc, then the
                // client code. Unlike most methods here, this one takes no company code.
                return invoker(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_GGPEDCAB_GGCLIPR");
            }
        }

        /// <summary>
        /// Sequence result with the same five inputs that identify an order in the other
        /// order-based methods. It has no error-text parameter, so failures surface only as
        /// exceptions.
        /// </summary>
        public static IEnumerable<IDAME_GGPEDCLASI_GXCLASI> DAME_GGPEDCLASI_GXCLASI(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_emp_cod, String p_tip_vc, String p_ggpedtip_cod, Int32? p_n_pedido)
        {
            var callee = p_transaccion.Connection;
            __DAME_GGPEDCLASI_GXCLASI invoker;
            try
            {
                invoker = Funcion.Crear<__DAME_GGPEDCLASI_GXCLASI>(callee);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_GGPEDCLASI_GXCLASI");
            }

            try
            {
                // The same deferred-enumeration rule applies: only exceptions thrown during this
                // call are wrapped.
                return invoker(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_GGPEDCLASI_GXCLASI");
            }
        }

        /// <summary>
        /// Has the same signature shape as the method above but uses a different delegate type and
        /// result interface, so the two cannot share an invoker.
        /// </summary>
        public static IEnumerable<IDAME_GGPEDDTOC> DAME_GGPEDDTOC(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_emp_cod, String p_tip_vc, String p_ggpedtip_cod, Int32? p_n_pedido)
        {
            var callee = p_transaccion.Connection;
            __DAME_GGPEDDTOC invoker;
            try
            {
                invoker = Funcion.Crear<__DAME_GGPEDDTOC>(callee);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_GGPEDDTOC");
            }

            try
            {
                // The invoker's sequence is returned without being copied or materialised here.
                return invoker(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_GGPEDDTOC");
            }
        }

        /// <summary>
        /// Adds a line number to the five order inputs and returns a nullable Decimal. Errors are
        /// reported through p_mensaje_error, which this unchecked form does not test.
        /// </summary>
        public static Decimal? DAME_GGPEDLIN_C_SERV1(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_emp_cod, String p_tip_vc, String p_ggpedtip_cod, Int32? p_n_pedido, Int32? p_n_lin, out String p_mensaje_error)
        {
            var callee = p_transaccion.Connection;
            __DAME_GGPEDLIN_C_SERV1 invoker;
            try
            {
                invoker = Funcion.Crear<__DAME_GGPEDLIN_C_SERV1>(callee);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_GGPEDLIN_C_SERV1");
            }

            try
            {
                // p_n_lin comes after p_n_pedido and before the error text, matching
                // __DAME_GGPEDLIN_C_SERV1.
                return invoker(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_n_lin, out p_mensaje_error);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_GGPEDLIN_C_SERV1");
            }
        }
        /// <summary>
        /// This is the checked form. p_n_lin is annotated with 4 digits, so it covers whole numbers
        /// up to 9999 in Oracle's NUMBER(4) notation.
        /// </summary>
        public static Decimal? DAME_GGPEDLIN_C_SERV1(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] String p_empgrupo_cod, [VARCHAR2Attribute(4)] String p_emp_cod, [VARCHAR2Attribute(1)] String p_tip_vc, [VARCHAR2Attribute(8)] String p_ggpedtip_cod, [NUMBERAttribute(8)] Int32? p_n_pedido, [NUMBERAttribute(4)] Int32? p_n_lin)
        {
            System.String p_mensaje_error;
            var returnValue = DAME_GGPEDLIN_C_SERV1(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_n_lin, out p_mensaje_error);
            
            // Only a non-empty message turns into an exception. A null Decimal result with no
            // message is returned as a normal value.
            if (!String.IsNullOrEmpty(p_mensaje_error))
            {
                throw new DalrazoException(p_mensaje_error, "CS_ACCSPY_PKG.DAME_GGPEDLIN_C_SERV1");
            }
            return returnValue;
        }

        /// <summary>
        /// Inputs and outputs are interleaved. p_ggalbtip_cod and p_n_albaran are inputs placed
        /// between the outputs p_gaalmnom_cod and p_ggalblin_n_lin, so positional calls must follow
        /// the declaration exactly.
        /// </summary>
        public static void DAME_GGPEDLIN_DATOS_EXPEDICION(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_emp_cod, String p_tip_vc, String p_ggpedtip_cod, Int32? p_n_pedido, Int32? p_n_lin, out String p_gaart_cod, out String p_gaalmnom_cod, String p_ggalbtip_cod, Int32? p_n_albaran, out String p_ggalblin_n_lin, out String p_mensaje_error)
        {
            var callee = p_transaccion.Connection;
            __DAME_GGPEDLIN_DATOS_EXPEDICION invoker;
            try
            {
                invoker = Funcion.Crear<__DAME_GGPEDLIN_DATOS_EXPEDICION>(callee);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_GGPEDLIN_DATOS_EXPEDICION");
            }

            try
            {
                // The argument order mirrors the declaration, with the error text last, and must
                // stay in step with __DAME_GGPEDLIN_DATOS_EXPEDICION.
                invoker(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_n_lin, out p_gaart_cod, out p_gaalmnom_cod, p_ggalbtip_cod, p_n_albaran, out p_ggalblin_n_lin, out p_mensaje_error);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_GGPEDLIN_DATOS_EXPEDICION");
            }
        }
        /// <summary>
        /// This is the checked form. p_ggalblin_n_lin is declared as a String with a VARCHAR2 size
        /// of 4, not as a number, so callers receive it as text.
        /// </summary>
        public static void DAME_GGPEDLIN_DATOS_EXPEDICION(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] String p_empgrupo_cod, [VARCHAR2Attribute(4)] String p_emp_cod, [VARCHAR2Attribute(1)] String p_tip_vc, [VARCHAR2Attribute(8)] String p_ggpedtip_cod, [NUMBERAttribute(8)] Int32? p_n_pedido, [NUMBERAttribute(4)] Int32? p_n_lin, [VARCHAR2Attribute(20)] out String p_gaart_cod, [VARCHAR2Attribute(6)] out String p_gaalmnom_cod, [VARCHAR2Attribute(8)] String p_ggalbtip_cod, [NUMBERAttribute(8)] Int32? p_n_albaran, [VARCHAR2Attribute(4)] out String p_ggalblin_n_lin)
        {
            System.String _p_gaart_cod;
            System.String _p_gaalmnom_cod;
            System.String _p_ggalblin_n_lin;
            System.String p_mensaje_error;
            // Writes into local temporaries so that a failing check leaves the caller's three
            // output variables untouched.
            DAME_GGPEDLIN_DATOS_EXPEDICION(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_n_lin, out _p_gaart_cod, out _p_gaalmnom_cod, p_ggalbtip_cod, p_n_albaran, out _p_ggalblin_n_lin, out p_mensaje_error);
            
            if (!String.IsNullOrEmpty(p_mensaje_error))
            {
                throw new DalrazoException(p_mensaje_error, "CS_ACCSPY_PKG.DAME_GGPEDLIN_DATOS_EXPEDICION");
            }
            // These copies run only after the message check passes, and all three out parameters
            // must be assigned before a normal return.
            p_gaart_cod = _p_gaart_cod;
            p_gaalmnom_cod = _p_gaalmnom_cod;
            p_ggalblin_n_lin = _p_ggalblin_n_lin;
        }

        /// <summary>
        /// Takes a single string filter and returns the invoker's sequence directly.
        /// </summary>
        public static IEnumerable<IDAME_GGVEHICULOS> DAME_GGVEHICULOS(IDbTransaction p_transaccion, String p_ggmenvio_cod)
        {
            var callee = p_transaccion.Connection;
            __DAME_GGVEHICULOS invoker;
            try
            {
                invoker = Funcion.Crear<__DAME_GGVEHICULOS>(callee);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_GGVEHICULOS");
            }

            try
            {
                // Only exceptions raised while starting the call are wrapped here; work deferred
                // to enumeration is not covered.
                return invoker(p_transaccion, p_ggmenvio_cod);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_GGVEHICULOS");
            }
        }

        /// <summary>
        /// Returns a String with no error-text channel, so the only failure signal is an exception.
        /// p_id_lista_param_opc is a nullable Decimal, and neither it nor the other parameters
        /// carry a size annotation.
        /// </summary>
        public static String DAME_GMENVIO_PEDIDO(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_emp_cod, String p_tip_vc, String p_ggpedtip_cod, Int32? p_n_pedido, String p_opcion, Decimal? p_id_lista_param_opc)
        {
            var callee = p_transaccion.Connection;
            __DAME_GMENVIO_PEDIDO invoker;
            try
            {
                invoker = Funcion.Crear<__DAME_GMENVIO_PEDIDO>(callee);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_GMENVIO_PEDIDO");
            }

            try
            {
                // The arguments keep their declared order: the five order inputs, then p_opcion,
                // then p_id_lista_param_opc.
                return invoker(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_opcion, p_id_lista_param_opc);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_GMENVIO_PEDIDO");
            }
        }

        /// <summary>
        /// Takes no input beyond the transaction, so the result depends only on the invoker and the
        /// connection behind it.
        /// </summary>
        public static IEnumerable<IDAME_GVPALLETIPS> DAME_GVPALLETIPS(IDbTransaction p_transaccion)
        {
            var callee = p_transaccion.Connection;
            __DAME_GVPALLETIPS invoker;
            try
            {
                invoker = Funcion.Crear<__DAME_GVPALLETIPS>(callee);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_GVPALLETIPS");
            }

            try
            {
                // The transaction is still passed so the invoker receives it along with the
                // connection that was used to create it.
                return invoker(p_transaccion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_GVPALLETIPS");
            }
        }

        /// <summary>
        /// Takes no input beyond the transaction and returns a single String, which may be null if
        /// the invoker returns null.
        /// </summary>
        public static String DAME_IDIOMA_USUARIO(IDbTransaction p_transaccion)
        {
            var callee = p_transaccion.Connection;
            __DAME_IDIOMA_USUARIO invoker;
            try
            {
                invoker = Funcion.Crear<__DAME_IDIOMA_USUARIO>(callee);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_IDIOMA_USUARIO");
            }

            try
            {
                // A failure is wrapped under the tag CS_ACCSPY_PKG.DAME_IDIOMA_USUARIO, like every
                // other exception from this method.
                return invoker(p_transaccion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_IDIOMA_USUARIO");
            }
        }

        /// <summary>
        /// Takes one user-code string and returns a sequence from the invoker.
        /// </summary>
        public static IEnumerable<IDAME_LEIDO> DAME_LEIDO(IDbTransaction p_transaccion, String p_usrnom_cod)
        {
            var callee = p_transaccion.Connection;
            __DAME_LEIDO invoker;
            try
            {
                invoker = Funcion.Crear<__DAME_LEIDO>(callee);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_LEIDO");
            }

            try
            {
                // Nothing is checked beyond exceptions. An empty or null sequence from the invoker
                // reaches the caller as it is.
                return invoker(p_transaccion, p_usrnom_cod);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_LEIDO");
            }
        }

        /// <summary>
        /// Adds a delivery-note type and number to the order and line inputs, and returns a String
        /// with no error-text parameter.
        /// </summary>
        public static String DAME_LINEA_ALBARAN(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_emp_cod, String p_tip_vc, String p_ggpedtip_cod, Int32? p_n_pedido, Int32? p_n_lin, String p_ggalbtip_cod, Int32? p_n_albaran)
        {
            var callee = p_transaccion.Connection;
            __DAME_LINEA_ALBARAN invoker;
            try
            {
                invoker = Funcion.Crear<__DAME_LINEA_ALBARAN>(callee);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_LINEA_ALBARAN");
            }

            try
            {
                // The eight inputs keep the declared order. p_ggalbtip_cod and p_n_albaran come
                // last here, unlike their middle position in DAME_GGPEDLIN_DATOS_EXPEDICION.
                return invoker(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_n_lin, p_ggalbtip_cod, p_n_albaran);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_LINEA_ALBARAN");
            }
        }

        /// <summary>
        /// Takes p_gglptip_cod and p_n_lp in place of the order type and number used elsewhere, and
        /// returns a sequence.
        /// </summary>
        public static IEnumerable<IDAME_LINEAS_LISTAPREPARACION> DAME_LINEAS_LISTAPREPARACION(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_emp_cod, String p_tip_vc, String p_gglptip_cod, Int32? p_n_lp)
        {
            var callee = p_transaccion.Connection;
            __DAME_LINEAS_LISTAPREPARACION invoker;
            try
            {
                invoker = Funcion.Crear<__DAME_LINEAS_LISTAPREPARACION>(callee);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_LINEAS_LISTAPREPARACION");
            }

            try
            {
                // The invoker's sequence is returned directly, with the same deferred-enumeration
                // caveat as the other sequence methods.
                return invoker(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_gglptip_cod, p_n_lp);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_LINEAS_LISTAPREPARACION");
            }
        }

        /// <summary>
        /// Filters by client code instead of an order, and returns a sequence.
        /// </summary>
        public static IEnumerable<IDAME_LINEAS_PDTES_GGCLIPR> DAME_LINEAS_PDTES_GGCLIPR(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_emp_cod, String p_tip_vc, Int32? p_ggclipr_cod)
        {
            var callee = p_transaccion.Connection;
            __DAME_LINEAS_PDTES_GGCLIPR invoker;
            try
            {
                invoker = Funcion.Crear<__DAME_LINEAS_PDTES_GGCLIPR>(callee);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_LINEAS_PDTES_GGCLIPR");
            }

            try
            {
                // The arguments go group code, company code, p_tip_vc, then client code, matching
                // __DAME_LINEAS_PDTES_GGCLIPR.
                return invoker(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_LINEAS_PDTES_GGCLIPR");
            }
        }

        /// <summary>
        /// Takes only a group code and p_opcion, with no company code, and returns a sequence.
        /// </summary>
        public static IEnumerable<IDAME_LISTA_GAART> DAME_LISTA_GAART(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_opcion)
        {
            var callee = p_transaccion.Connection;
            __DAME_LISTA_GAART invoker;
            try
            {
                invoker = Funcion.Crear<__DAME_LISTA_GAART>(callee);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_LISTA_GAART");
            }

            try
            {
                // Only exceptions thrown by this call are wrapped.
                return invoker(p_transaccion, p_empgrupo_cod, p_opcion);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_LISTA_GAART");
            }
        }

        /// <summary>
        /// Takes the group code, company code and p_tip_vc, and returns a sequence with no further
        /// filter.
        /// </summary>
        public static IEnumerable<IDAME_LISTA_GGCLIPR_PEDIDO> DAME_LISTA_GGCLIPR_PEDIDO(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_emp_cod, String p_tip_vc)
        {
            var callee = p_transaccion.Connection;
            __DAME_LISTA_GGCLIPR_PEDIDO invoker;
            try
            {
                invoker = Funcion.Crear<__DAME_LISTA_GGCLIPR_PEDIDO>(callee);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_LISTA_GGCLIPR_PEDIDO");
            }

            try
            {
                // The result is returned as it is. An empty sequence is a normal outcome, not an
                // error.
                return invoker(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_LISTA_GGCLIPR_PEDIDO");
            }
        }

        /// <summary>
        /// Takes p_gpoftip_cod, p_n_orden and an article code instead of p_tip_vc and an order, and
        /// returns a sequence.
        /// </summary>
        public static IEnumerable<IDAME_LISTA_POSICIONES> DAME_LISTA_POSICIONES(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_emp_cod, String p_gpoftip_cod, Int32? p_n_orden, String p_gaart_cod)
        {
            var callee = p_transaccion.Connection;
            __DAME_LISTA_POSICIONES invoker;
            try
            {
                invoker = Funcion.Crear<__DAME_LISTA_POSICIONES>(callee);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_LISTA_POSICIONES");
            }

            try
            {
                // The argument order must match __DAME_LISTA_POSICIONES, with the article code
                // last.
                return invoker(p_transaccion, p_empgrupo_cod, p_emp_cod, p_gpoftip_cod, p_n_orden, p_gaart_cod);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_LISTA_POSICIONES");
            }
        }

        /// <summary>
        /// Returns three values through out parameters but has no error-text parameter and no
        /// checked overload. The out values are whatever the invoker sets, including nulls.
        /// </summary>
        public static void DAME_LISTAPREPARACION(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_emp_cod, String p_tip_vc, String p_gglptip_cod, Int32? p_n_lp, out DateTime? p_f_lp, out Int32? p_ggclipr_cod, out String p_ggclipr_nombre)
        {
            var callee = p_transaccion.Connection;
            __DAME_LISTAPREPARACION invoker;
            try
            {
                invoker = Funcion.Crear<__DAME_LISTAPREPARACION>(callee);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_LISTAPREPARACION");
            }

            try
            {
                // Because the outputs pass straight through to the caller's variables, an
                // exception part-way through leaves those variables in whatever state the invoker
                // left them.
                invoker(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_gglptip_cod, p_n_lp, out p_f_lp, out p_ggclipr_cod, out p_ggclipr_nombre);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_LISTAPREPARACION");
            }
        }

        /// <summary>
        /// Takes a group code, a warehouse code and an article code, and returns a sequence.
        /// </summary>
        public static IEnumerable<IDAME_LOTES_INVENTARIO> DAME_LOTES_INVENTARIO(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_gaalmnom_cod, String p_gaart_cod)
        {
            var callee = p_transaccion.Connection;
            __DAME_LOTES_INVENTARIO invoker;
            try
            {
                invoker = Funcion.Crear<__DAME_LOTES_INVENTARIO>(callee);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_LOTES_INVENTARIO");
            }

            try
            {
                // Only the call itself is inside the try block.
                return invoker(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod, p_gaart_cod);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_LOTES_INVENTARIO");
            }
        }

        /// <summary>
        /// Takes a group code and returns a single String with no error-text channel.
        /// </summary>
        public static String DAME_NOMBRE_EMPGRUPO(IDbTransaction p_transaccion, String p_empgrupo_cod)
        {
            var callee = p_transaccion.Connection;
            __DAME_NOMBRE_EMPGRUPO invoker;
            try
            {
                invoker = Funcion.Crear<__DAME_NOMBRE_EMPGRUPO>(callee);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_NOMBRE_EMPGRUPO");
            }

            try
            {
                // A null or empty return is not treated as an error here.
                return invoker(p_transaccion, p_empgrupo_cod);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_NOMBRE_EMPGRUPO");
            }
        }

        /// <summary>
        /// This is the unchecked form. It returns a String and leaves p_mensaje_error for the
        /// caller to inspect.
        /// </summary>
        public static String DAME_OBSER_GGCLIPR(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_emp_cod, String p_tip_vc, Int32? p_ggclipr_cod, String p_ggobstip_cod, out String p_mensaje_error)
        {
            var callee = p_transaccion.Connection;
            __DAME_OBSER_GGCLIPR invoker;
            try
            {
                invoker = Funcion.Crear<__DAME_OBSER_GGCLIPR>(callee);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_OBSER_GGCLIPR");
            }

            try
            {
                // The arguments go: transaction, group, company, p_tip_vc, client code, then
                // p_ggobstip_cod, with the error text last.
                return invoker(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_ggobstip_cod, out p_mensaje_error);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_OBSER_GGCLIPR");
            }
        }
        /// <summary>
        /// This is the checked form. The client code is annotated with 8 digits and p_ggobstip_cod
        /// with a VARCHAR2 size of 4.
        /// </summary>
        public static String DAME_OBSER_GGCLIPR(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] String p_empgrupo_cod, [VARCHAR2Attribute(4)] String p_emp_cod, [VARCHAR2Attribute(1)] String p_tip_vc, [NUMBERAttribute(8)] Int32? p_ggclipr_cod, [VARCHAR2Attribute(4)] String p_ggobstip_cod)
        {
            System.String p_mensaje_error;
            var returnValue = DAME_OBSER_GGCLIPR(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_ggobstip_cod, out p_mensaje_error);
            
            // A non-empty message wins over the returned String, which is discarded when the
            // method throws.
            if (!String.IsNullOrEmpty(p_mensaje_error))
            {
                throw new DalrazoException(p_mensaje_error, "CS_ACCSPY_PKG.DAME_OBSER_GGCLIPR");
            }
            return returnValue;
        }

        /// <summary>
        /// This is the unchecked form. It uses the five order inputs plus p_ggobstip_cod, and
        /// returns a String along with error text the caller must test.
        /// </summary>
        public static String DAME_OBSER_PEDIDO(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_emp_cod, String p_tip_vc, String p_ggpedtip_cod, Int32? p_n_pedido, String p_ggobstip_cod, out String p_mensaje_error)
        {
            var callee = p_transaccion.Connection;
            __DAME_OBSER_PEDIDO invoker;
            try
            {
                invoker = Funcion.Crear<__DAME_OBSER_PEDIDO>(callee);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_OBSER_PEDIDO");
            }

            try
            {
                // The order inputs come first, then p_ggobstip_cod, then the out error text,
                // matching __DAME_OBSER_PEDIDO.
                return invoker(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_ggobstip_cod, out p_mensaje_error);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_OBSER_PEDIDO");
            }
        }
        /// <summary>
        /// This is the checked form. Its sizes follow the other order-based methods: 4, 4, 1 and 8
        /// for the codes, 8 digits for the order number, and 4 for p_ggobstip_cod.
        /// </summary>
        public static String DAME_OBSER_PEDIDO(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] String p_empgrupo_cod, [VARCHAR2Attribute(4)] String p_emp_cod, [VARCHAR2Attribute(1)] String p_tip_vc, [VARCHAR2Attribute(8)] String p_ggpedtip_cod, [NUMBERAttribute(8)] Int32? p_n_pedido, [VARCHAR2Attribute(4)] String p_ggobstip_cod)
        {
            System.String p_mensaje_error;
            var returnValue = DAME_OBSER_PEDIDO(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_ggobstip_cod, out p_mensaje_error);
            
            // The same rule applies as in the other checked overloads: null or empty text means
            // success.
            if (!String.IsNullOrEmpty(p_mensaje_error))
            {
                throw new DalrazoException(p_mensaje_error, "CS_ACCSPY_PKG.DAME_OBSER_PEDIDO");
            }
            // The String result may be null or empty and is returned without any check.
            return returnValue;
        }
    }
}
