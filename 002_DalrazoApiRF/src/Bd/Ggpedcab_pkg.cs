/*
 * Exposes the routines of the database package GGPEDCAB_PKG as static C# methods, with one typed
 * delegate for each routine. Each wrapper takes the connection from the caller's transaction and
 * asks Funcion.Crear for a delegate of the matching type, passing the optional Funcion.Config. It
 * then invokes that delegate with the transaction and the arguments in declared order, and returns
 * its result or passes ref values back. The class has no fields, so the only thing shared between
 * calls is whatever transaction the caller supplies, and a delegate is requested anew on every
 * call. Failures while creating or invoking the delegate are both rethrown as DalrazoException,
 * carrying the caught exception's message and the qualified routine name that also appears in the
 * delegate's Nombre attribute.
 */
namespace Dalrazo.Api.RF.Bd
{
    using System;
    using System.Data;

    //-----------------------------------------------------------------------
    // Paquete: GGPEDCAB_PKG
    //-----------------------------------------------------------------------
    public static class Ggpedcab_pkg
    {
        /// <summary>
        /// Delegate for the routine named in Nombre. After the transaction it takes one
        /// unconstrained NUMBER as decimal?, and its VARCHAR2(4000) result comes back as a C#
        /// string. The same qualified name is repeated as the label in both DalrazoException throws
        /// below. Renaming the routine therefore means changing the attribute and both labels
        /// together, so that error messages keep pointing at the right routine.
        /// </summary>
        [Nombre("GGPEDCAB_PKG.ACTUALIZA_DISPONIBILIDAD_SN")]
        [return: VARCHAR2(4000)]
        public delegate string __ACTUALIZA_DISPONIBILIDAD_SN_N(IDbTransaction p_transaccion
                                                             , [NUMBER] decimal? p_lisparam);

        /// <remarks>
        /// ACTUALIZA_DISPONIBILIDAD_SN: Método encargado de gestionar si un pedido está sujeto a decremento en el stock virtual
        /// </remarks>
        public static string ACTUALIZA_DISPONIBILIDAD_SN(IDbTransaction p_transaccion
                                                       , decimal? p_lisparam
                                                       , Funcion.Config _p_config = null)
        {
            // The connection is taken from the transaction rather than passed separately, so the
            // routine always runs on the connection that owns the transaction. A null
            // p_transaccion fails here with a NullReferenceException, before either try block, so
            // that error is not wrapped in DalrazoException.
            IDbConnection p_conexion = p_transaccion.Connection;
            // Declared outside both try blocks so the delegate built in the first block is still
            // in scope in the second. Creation failures and invocation failures are wrapped
            // separately, but both use the same label, so only the message text tells them apart.
            __ACTUALIZA_DISPONIBILIDAD_SN_N v_metodo;
            try
            {
                // Funcion.Crear receives the connection, not the transaction. _p_config is passed
                // exactly as the caller gave it, which is null when the argument is omitted.
                // Nothing is kept between calls, because the class holds no fields.
                v_metodo = Funcion.Crear<__ACTUALIZA_DISPONIBILIDAD_SN_N>(p_conexion, _p_config);
            }
            catch (Exception e)
            {
                // Only e.Message goes into DalrazoException. The caught exception object itself is
                // not passed to this constructor, so its type and stack trace do not reach the
                // caller from this call.
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.ACTUALIZA_DISPONIBILIDAD_SN");
            }

            try
            {
                // The delegate gets the transaction rather than the connection, so the routine is
                // invoked within the caller's transaction. p_lisparam goes through untouched, null
                // included, and whatever string the delegate yields, null included, is returned
                // with no default applied.
                return v_metodo(p_transaccion, p_lisparam);
            }
            catch (Exception e)
            {
                // Anything thrown while the routine runs gets the same label as a creation failure
                // above. That covers errors raised by the database and errors from the delegate's
                // own handling of the arguments and result.
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.ACTUALIZA_DISPONIBILIDAD_SN");
            }
        }

        /// <summary>
        /// Six inputs after the transaction and no result. The declared sizes are not checked in
        /// C#. p_n_pedido is NUMBER(8), which tops out at 99999999, while an int? accepts up to
        /// 2147483647. A value such as 123456789 therefore passes the compiler and this wrapper,
        /// and can only be refused when the routine is called, surfacing as DalrazoException.
        /// </summary>
        [Nombre("GGPEDCAB_PKG.ASOCIAR_AVAL")]
        public delegate void __ASOCIAR_AVAL_VVVVNV(IDbTransaction p_transaccion
                                                 , [VARCHAR2(4)] string p_empgrupo_cod
                                                 , [VARCHAR2(4)] string p_emp_cod
                                                 , [VARCHAR2(1)] string p_tip_vc
                                                 , [VARCHAR2(8)] string p_ggpedtip_cod
                                                 , [NUMBER(8)] int? p_n_pedido
                                                 , [VARCHAR2(10)] string p_ggaval_cod);

        /// <remarks>
        /// ASOCIAR_AVAL: Marca un pedido de venta con un aval determinado
        /// </remarks>
        public static void ASOCIAR_AVAL(IDbTransaction p_transaccion
                                      , string p_empgrupo_cod
                                      , string p_emp_cod
                                      , string p_tip_vc
                                      , string p_ggpedtip_cod
                                      , int? p_n_pedido
                                      , string p_ggaval_cod
                                      , Funcion.Config _p_config = null)
        {
            IDbConnection p_conexion = p_transaccion.Connection;
            __ASOCIAR_AVAL_VVVVNV v_metodo;
            try
            {
                // A failure to build the delegate for this signature is reported under the
                // ASOCIAR_AVAL routine name before any argument is sent.
                v_metodo = Funcion.Crear<__ASOCIAR_AVAL_VVVVNV>(p_conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.ASOCIAR_AVAL");
            }

            try
            {
                // Arguments are positional and five of the six are strings, so exchanging, for
                // example, p_emp_cod and p_empgrupo_cod still compiles. The written order is the
                // only thing matching each value to its slot. With no return value, completing
                // without an exception is the only sign of success.
                v_metodo(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_ggaval_cod);
            }
            catch (Exception e)
            {
                // Errors raised while the routine runs reach the caller only as DalrazoException
                // with this label; no other exception type leaves this method from the call.
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.ASOCIAR_AVAL");
            }
        }

        /// <summary>
        /// Delegate taking only one NUMBER after the transaction and returning nothing. It
        /// therefore carries no return attribute, unlike the string-returning delegates around it.
        /// </summary>
        [Nombre("GGPEDCAB_PKG.CONTROL_PEDIDO_ANT_PRECIO_INF")]
        public delegate void __CONTROL_PEDIDO_ANT_PRECIO_INF_N(IDbTransaction p_transaccion
                                                             , [NUMBER] decimal? p_lisparam);

        /// <summary>
        /// Hands nothing back to the caller: there is no return value and no ref argument. Through
        /// this wrapper, a caller can observe only whether the routine finished or threw.
        /// </summary>
        public static void CONTROL_PEDIDO_ANT_PRECIO_INF(IDbTransaction p_transaccion
                                                       , decimal? p_lisparam
                                                       , Funcion.Config _p_config = null)
        {
            IDbConnection p_conexion = p_transaccion.Connection;
            __CONTROL_PEDIDO_ANT_PRECIO_INF_N v_metodo;
            try
            {
                // The delegate type requested here fixes the argument list at a single decimal?;
                // nothing from the caller is inspected before this step.
                v_metodo = Funcion.Crear<__CONTROL_PEDIDO_ANT_PRECIO_INF_N>(p_conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.CONTROL_PEDIDO_ANT_PRECIO_INF");
            }

            try
            {
                // p_lisparam is forwarded as given. The wrapper places no range or null check on
                // it.
                v_metodo(p_transaccion, p_lisparam);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.CONTROL_PEDIDO_ANT_PRECIO_INF");
            }
        }

        /// <summary>
        /// Same argument shape as ACTUALIZA_DISPONIBILIDAD_SN: one decimal? after the transaction
        /// and a VARCHAR2(4000) result. The two delegates differ only in their type and their
        /// Nombre value.
        /// </summary>
        [Nombre("GGPEDCAB_PKG.CONTROL_PEDIDO_ENTREGABLE")]
        [return: VARCHAR2(4000)]
        public delegate string __CONTROL_PEDIDO_ENTREGABLE_N(IDbTransaction p_transaccion
                                                           , [NUMBER] decimal? p_lisparam);

        /// <remarks>
        /// CONTROL_PEDIDO_ENTREGABLE: Devolvemos S o N si el pedido es entregable o no
        /// </remarks>
        public static string CONTROL_PEDIDO_ENTREGABLE(IDbTransaction p_transaccion
                                                     , decimal? p_lisparam
                                                     , Funcion.Config _p_config = null)
        {
            // The connection obtained here is used only to create the delegate; the call itself
            // receives the transaction.
            IDbConnection p_conexion = p_transaccion.Connection;
            __CONTROL_PEDIDO_ENTREGABLE_N v_metodo;
            try
            {
                v_metodo = Funcion.Crear<__CONTROL_PEDIDO_ENTREGABLE_N>(p_conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.CONTROL_PEDIDO_ENTREGABLE");
            }

            try
            {
                // The string is returned exactly as the delegate produces it. The wrapper neither
                // trims nor maps it, so a caller comparing it against a one-letter flag has to
                // allow for null on its own side.
                return v_metodo(p_transaccion, p_lisparam);
            }
            catch (Exception e)
            {
                // Same label as the creation failure above, so a caller cannot tell from the label
                // alone which stage failed.
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.CONTROL_PEDIDO_ENTREGABLE");
            }
        }

        /// <summary>
        /// Seven inputs: four short codes sized VARCHAR2(4), VARCHAR2(4), VARCHAR2(1) and
        /// VARCHAR2(8), a NUMBER(8) as int?, and an unconstrained NUMBER as decimal?. The result is
        /// a VARCHAR2(4000) string. These four string sizes match every other wrapper here that
        /// takes p_empgrupo_cod through p_ggpedtip_cod, except DIME_SI_PEDIDO_ENTREGADO, where
        /// p_tip_vc is declared VARCHAR2(8).
        /// </summary>
        [Nombre("GGPEDCAB_PKG.DAME_COLOR_PEDIDO_SEGUN_ALM")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_COLOR_PEDIDO_SEGUN_ALM_VVVVNN(IDbTransaction p_transaccion
                                                                  , [VARCHAR2(4)] string p_empgrupo_cod
                                                                  , [VARCHAR2(4)] string p_emp_cod
                                                                  , [VARCHAR2(1)] string p_tip_vc
                                                                  , [VARCHAR2(8)] string p_ggpedtip_cod
                                                                  , [NUMBER(8)] int? p_n_pedido
                                                                  , [NUMBER] decimal? p_id_lista_param_opc);

        /// <summary>
        /// The last argument, p_id_lista_param_opc, is decimal? and may be null. The wrapper
        /// forwards it like the others, so whatever null means is decided by the routine, not here.
        /// </summary>
        public static string DAME_COLOR_PEDIDO_SEGUN_ALM(IDbTransaction p_transaccion
                                                       , string p_empgrupo_cod
                                                       , string p_emp_cod
                                                       , string p_tip_vc
                                                       , string p_ggpedtip_cod
                                                       , int? p_n_pedido
                                                       , decimal? p_id_lista_param_opc
                                                       , Funcion.Config _p_config = null)
        {
            IDbConnection p_conexion = p_transaccion.Connection;
            __DAME_COLOR_PEDIDO_SEGUN_ALM_VVVVNN v_metodo;
            try
            {
                // Delegate creation happens on every call; no instance is cached by this class.
                v_metodo = Funcion.Crear<__DAME_COLOR_PEDIDO_SEGUN_ALM_VVVVNN>(p_conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.DAME_COLOR_PEDIDO_SEGUN_ALM");
            }

            try
            {
                // Argument order matches the delegate: the four codes, then p_n_pedido, then
                // p_id_lista_param_opc. Swapping those last two does not compile, because decimal?
                // has no implicit conversion to int?.
                return v_metodo(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_id_lista_param_opc);
            }
            catch (Exception e)
            {
                // Any failure of the call, including one caused by an argument longer than its
                // declared size, surfaces here under this routine's name.
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.DAME_COLOR_PEDIDO_SEGUN_ALM");
            }
        }

        /// <summary>
        /// Returns a DATE as DateTime?. An Oracle DATE stores a date and a time to the second, with
        /// no fractional seconds and no time zone. The null case is allowed by the type and is
        /// passed straight back.
        /// </summary>
        [Nombre("GGPEDCAB_PKG.DAME_FECHA_CABECERA_PEDIDO")]
        [return: DATE]
        public delegate DateTime? __DAME_FECHA_CABECERA_PEDIDO_VVVVN(IDbTransaction p_transaccion
                                                                   , [VARCHAR2(4)] string p_empgrupo_cod
                                                                   , [VARCHAR2(4)] string p_emp_cod
                                                                   , [VARCHAR2(1)] string p_tip_vc
                                                                   , [VARCHAR2(8)] string p_ggpedtip_cod
                                                                   , [NUMBER(8)] int? p_n_pedido);

        /// <summary>
        /// Takes the five-part key p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod and
        /// p_n_pedido. DAME_GGPEDCAB_GGESTCAMPA_COD, DAME_GGPEDCAB_N_REVISION,
        /// DAME_HIST_SN_TEORICO, DAME_ULTIMO_GGESTADO_ACTIVO and EXISTE_GGPEDCAB use the same set
        /// in the same order, differing in the routine called and the result type.
        /// </summary>
        public static DateTime? DAME_FECHA_CABECERA_PEDIDO(IDbTransaction p_transaccion
                                                         , string p_empgrupo_cod
                                                         , string p_emp_cod
                                                         , string p_tip_vc
                                                         , string p_ggpedtip_cod
                                                         , int? p_n_pedido
                                                         , Funcion.Config _p_config = null)
        {
            IDbConnection p_conexion = p_transaccion.Connection;
            __DAME_FECHA_CABECERA_PEDIDO_VVVVN v_metodo;
            try
            {
                // The DATE return attribute on the delegate is what declares the result type this
                // wrapper passes through as DateTime?.
                v_metodo = Funcion.Crear<__DAME_FECHA_CABECERA_PEDIDO_VVVVN>(p_conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.DAME_FECHA_CABECERA_PEDIDO");
            }

            try
            {
                // Returns the nullable date without conversion. A caller needing a non-null value
                // must test HasValue first, since .Value on a null DateTime? throws
                // InvalidOperationException.
                return v_metodo(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.DAME_FECHA_CABECERA_PEDIDO");
            }
        }

        /// <summary>
        /// Same five inputs as DAME_FECHA_CABECERA_PEDIDO, but the result is declared
        /// VARCHAR2(4000) and surfaces as string.
        /// </summary>
        [Nombre("GGPEDCAB_PKG.DAME_GGPEDCAB_GGESTCAMPA_COD")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_GGPEDCAB_GGESTCAMPA_COD_VVVVN(IDbTransaction p_transaccion
                                                                  , [VARCHAR2(4)] string p_empgrupo_cod
                                                                  , [VARCHAR2(4)] string p_emp_cod
                                                                  , [VARCHAR2(1)] string p_tip_vc
                                                                  , [VARCHAR2(8)] string p_ggpedtip_cod
                                                                  , [NUMBER(8)] int? p_n_pedido);

        public static string DAME_GGPEDCAB_GGESTCAMPA_COD(IDbTransaction p_transaccion
                                                        , string p_empgrupo_cod
                                                        , string p_emp_cod
                                                        , string p_tip_vc
                                                        , string p_ggpedtip_cod
                                                        , int? p_n_pedido
                                                        , Funcion.Config _p_config = null)
        {
            IDbConnection p_conexion = p_transaccion.Connection;
            __DAME_GGPEDCAB_GGESTCAMPA_COD_VVVVN v_metodo;
            try
            {
                // Built with the same connection and config rule as every wrapper here; a missing
                // _p_config is simply null.
                v_metodo = Funcion.Crear<__DAME_GGPEDCAB_GGESTCAMPA_COD_VVVVN>(p_conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.DAME_GGPEDCAB_GGESTCAMPA_COD");
            }

            try
            {
                // The returned string is not checked for null or length here. Up to 4000
                // characters are allowed by its declaration.
                return v_metodo(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.DAME_GGPEDCAB_GGESTCAMPA_COD");
            }
        }

        /// <summary>
        /// The result is an unconstrained NUMBER surfaced as decimal?. A C# decimal holds 28 to 29
        /// significant digits, while an Oracle NUMBER can carry up to 38, so a result needing more
        /// digits than decimal allows cannot be represented exactly in this type.
        /// </summary>
        [Nombre("GGPEDCAB_PKG.DAME_GGPEDCAB_N_REVISION")]
        [return: NUMBER]
        public delegate decimal? __DAME_GGPEDCAB_N_REVISION_VVVVN(IDbTransaction p_transaccion
                                                                , [VARCHAR2(4)] string p_empgrupo_cod
                                                                , [VARCHAR2(4)] string p_emp_cod
                                                                , [VARCHAR2(1)] string p_tip_vc
                                                                , [VARCHAR2(8)] string p_ggpedtip_cod
                                                                , [NUMBER(8)] int? p_n_pedido);

        /// <summary>
        /// Same five-part key as the other single-order lookups in this class; only the result
        /// type, decimal?, sets this one apart.
        /// </summary>
        public static decimal? DAME_GGPEDCAB_N_REVISION(IDbTransaction p_transaccion
                                                      , string p_empgrupo_cod
                                                      , string p_emp_cod
                                                      , string p_tip_vc
                                                      , string p_ggpedtip_cod
                                                      , int? p_n_pedido
                                                      , Funcion.Config _p_config = null)
        {
            IDbConnection p_conexion = p_transaccion.Connection;
            __DAME_GGPEDCAB_N_REVISION_VVVVN v_metodo;
            try
            {
                v_metodo = Funcion.Crear<__DAME_GGPEDCAB_N_REVISION_VVVVN>(p_conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.DAME_GGPEDCAB_N_REVISION");
            }

            try
            {
                // A null decimal? comes back unchanged. A caller needing an int must convert
                // explicitly: (int)value on a decimal truncates any fraction, so 3.9m becomes 3,
                // and it throws OverflowException outside the int range.
                return v_metodo(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.DAME_GGPEDCAB_N_REVISION");
            }
        }

        /// <summary>
        /// The result is declared VARCHAR2(1), so at most one character comes back. That is
        /// narrower than the VARCHAR2(4000) used by the other string-returning routines here,
        /// except DAME_ULTIMO_GGESTADO_ACTIVO, which is VARCHAR2(4).
        /// </summary>
        [Nombre("GGPEDCAB_PKG.DAME_HIST_SN_TEORICO")]
        [return: VARCHAR2(1)]
        public delegate string __DAME_HIST_SN_TEORICO_VVVVN(IDbTransaction p_transaccion
                                                          , [VARCHAR2(4)] string p_empgrupo_cod
                                                          , [VARCHAR2(4)] string p_emp_cod
                                                          , [VARCHAR2(1)] string p_tip_vc
                                                          , [VARCHAR2(8)] string p_ggpedtip_cod
                                                          , [NUMBER(8)] int? p_n_pedido);

        public static string DAME_HIST_SN_TEORICO(IDbTransaction p_transaccion
                                                , string p_empgrupo_cod
                                                , string p_emp_cod
                                                , string p_tip_vc
                                                , string p_ggpedtip_cod
                                                , int? p_n_pedido
                                                , Funcion.Config _p_config = null)
        {
            IDbConnection p_conexion = p_transaccion.Connection;
            __DAME_HIST_SN_TEORICO_VVVVN v_metodo;
            try
            {
                // The delegate's declared VARCHAR2(1) return is the only place the one-character
                // size appears; the wrapper method itself returns a plain string.
                v_metodo = Funcion.Crear<__DAME_HIST_SN_TEORICO_VVVVN>(p_conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.DAME_HIST_SN_TEORICO");
            }

            try
            {
                // Comparing the result with == handles a null result without throwing, whereas
                // calling an instance method on a null result throws NullReferenceException.
                return v_metodo(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.DAME_HIST_SN_TEORICO");
            }
        }

        /// <summary>
        /// Seven inputs: the five-part key plus p_ggxxxlin_pj_margen_segun_c_v as a VARCHAR2(4000)
        /// string. The result is an unconstrained NUMBER, surfaced as decimal?.
        /// </summary>
        [Nombre("GGPEDCAB_PKG.DAME_PORCENTAJE_MARGEN")]
        [return: NUMBER]
        public delegate decimal? __DAME_PORCENTAJE_MARGEN_VVVVNV(IDbTransaction p_transaccion
                                                               , [VARCHAR2(4)] string p_empgrupo_cod
                                                               , [VARCHAR2(4)] string p_emp_cod
                                                               , [VARCHAR2(1)] string p_tip_vc
                                                               , [VARCHAR2(8)] string p_ggpedtip_cod
                                                               , [NUMBER(8)] int? p_n_pedido
                                                               , [VARCHAR2(4000)] string p_ggxxxlin_pj_margen_segun_c_v);

        public static decimal? DAME_PORCENTAJE_MARGEN(IDbTransaction p_transaccion
                                                    , string p_empgrupo_cod
                                                    , string p_emp_cod
                                                    , string p_tip_vc
                                                    , string p_ggpedtip_cod
                                                    , int? p_n_pedido
                                                    , string p_ggxxxlin_pj_margen_segun_c_v
                                                    , Funcion.Config _p_config = null)
        {
            IDbConnection p_conexion = p_transaccion.Connection;
            __DAME_PORCENTAJE_MARGEN_VVVVNV v_metodo;
            try
            {
                // Creation failure here means no argument, including the trailing string, has been
                // sent yet.
                v_metodo = Funcion.Crear<__DAME_PORCENTAJE_MARGEN_VVVVNV>(p_conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.DAME_PORCENTAJE_MARGEN");
            }

            try
            {
                // The extra string is passed last, after p_n_pedido. Five of the seven arguments
                // are strings, so a misplaced string still compiles; the order can only be checked
                // by reading it against the delegate.
                return v_metodo(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_ggxxxlin_pj_margen_segun_c_v);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.DAME_PORCENTAJE_MARGEN");
            }
        }

        /// <summary>
        /// Only four inputs, the codes without p_n_pedido, and an unconstrained NUMBER result.
        /// </summary>
        [Nombre("GGPEDCAB_PKG.DAME_PROX_NUM")]
        [return: NUMBER]
        public delegate decimal? __DAME_PROX_NUM_VVVV(IDbTransaction p_transaccion
                                                    , [VARCHAR2(4)] string p_empgrupo_cod
                                                    , [VARCHAR2(4)] string p_emp_cod
                                                    , [VARCHAR2(1)] string p_tip_vc
                                                    , [VARCHAR2(8)] string p_ggpedtip_cod);

        public static decimal? DAME_PROX_NUM(IDbTransaction p_transaccion
                                           , string p_empgrupo_cod
                                           , string p_emp_cod
                                           , string p_tip_vc
                                           , string p_ggpedtip_cod
                                           , Funcion.Config _p_config = null)
        {
            IDbConnection p_conexion = p_transaccion.Connection;
            __DAME_PROX_NUM_VVVV v_metodo;
            try
            {
                // Same creation step as elsewhere; the four-code delegate has no numeric input, so
                // every argument is a string.
                v_metodo = Funcion.Crear<__DAME_PROX_NUM_VVVV>(p_conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.DAME_PROX_NUM");
            }

            try
            {
                // The decimal? result needs a cast to feed an int? parameter such as the
                // p_n_pedido of other wrappers here. An explicit cast truncates, so 12.7m becomes
                // 12, and a value above 2147483647 throws OverflowException. NUMBER(8) parameters
                // accept at most 99999999.
                return v_metodo(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.DAME_PROX_NUM");
            }
        }

        /// <summary>
        /// Void routine over one NUMBER. It has the same argument shape as
        /// CONTROL_PEDIDO_ANT_PRECIO_INF, DATOS_DEFECTO_ALBARAN_ASOCIADO and
        /// GGPEDLIN_DAME_I_PENDIENTE.
        /// </summary>
        [Nombre("GGPEDCAB_PKG.DAME_SITUACION_PEDIDO")]
        public delegate void __DAME_SITUACION_PEDIDO_N(IDbTransaction p_transaccion
                                                     , [NUMBER] decimal? p_lisparam);

        /// <summary>
        /// Returns void and has no ref parameter, so nothing the routine computes reaches the
        /// caller through this method.
        /// </summary>
        public static void DAME_SITUACION_PEDIDO(IDbTransaction p_transaccion
                                               , decimal? p_lisparam
                                               , Funcion.Config _p_config = null)
        {
            IDbConnection p_conexion = p_transaccion.Connection;
            __DAME_SITUACION_PEDIDO_N v_metodo;
            try
            {
                v_metodo = Funcion.Crear<__DAME_SITUACION_PEDIDO_N>(p_conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.DAME_SITUACION_PEDIDO");
            }

            try
            {
                // The single decimal? is forwarded unchanged; success is the absence of an
                // exception.
                v_metodo(p_transaccion, p_lisparam);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.DAME_SITUACION_PEDIDO");
            }
        }

        /// <summary>
        /// String-returning routine over one NUMBER. EXISTE_TRATAM_ENTPARC takes the same single
        /// argument, but its result is BOOLEAN and surfaces as bool?.
        /// </summary>
        [Nombre("GGPEDCAB_PKG.DAME_TRATAM_ENTPARC")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_TRATAM_ENTPARC_N(IDbTransaction p_transaccion
                                                     , [NUMBER] decimal? p_lisparam);

        public static string DAME_TRATAM_ENTPARC(IDbTransaction p_transaccion
                                               , decimal? p_lisparam
                                               , Funcion.Config _p_config = null)
        {
            IDbConnection p_conexion = p_transaccion.Connection;
            __DAME_TRATAM_ENTPARC_N v_metodo;
            try
            {
                v_metodo = Funcion.Crear<__DAME_TRATAM_ENTPARC_N>(p_conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.DAME_TRATAM_ENTPARC");
            }

            try
            {
                // The VARCHAR2(4000) result is returned as is, null included.
                return v_metodo(p_transaccion, p_lisparam);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.DAME_TRATAM_ENTPARC");
            }
        }

        /// <summary>
        /// The result is declared VARCHAR2(4), so at most four characters come back. The inputs are
        /// the five-part key.
        /// </summary>
        [Nombre("GGPEDCAB_PKG.DAME_ULTIMO_GGESTADO_ACTIVO")]
        [return: VARCHAR2(4)]
        public delegate string __DAME_ULTIMO_GGESTADO_ACTIVO_VVVVN(IDbTransaction p_transaccion
                                                                 , [VARCHAR2(4)] string p_empgrupo_cod
                                                                 , [VARCHAR2(4)] string p_emp_cod
                                                                 , [VARCHAR2(1)] string p_tip_vc
                                                                 , [VARCHAR2(8)] string p_ggpedtip_cod
                                                                 , [NUMBER(8)] int? p_n_pedido);

        public static string DAME_ULTIMO_GGESTADO_ACTIVO(IDbTransaction p_transaccion
                                                       , string p_empgrupo_cod
                                                       , string p_emp_cod
                                                       , string p_tip_vc
                                                       , string p_ggpedtip_cod
                                                       , int? p_n_pedido
                                                       , Funcion.Config _p_config = null)
        {
            IDbConnection p_conexion = p_transaccion.Connection;
            __DAME_ULTIMO_GGESTADO_ACTIVO_VVVVN v_metodo;
            try
            {
                v_metodo = Funcion.Crear<__DAME_ULTIMO_GGESTADO_ACTIVO_VVVVN>(p_conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.DAME_ULTIMO_GGESTADO_ACTIVO");
            }

            try
            {
                // No trimming or padding happens here; the string is returned as the delegate
                // yields it.
                return v_metodo(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.DAME_ULTIMO_GGESTADO_ACTIVO");
            }
        }

        /// <summary>
        /// The only delegate here that takes nothing but the transaction; its VARCHAR2(4000) result
        /// surfaces as string. Its name pairs with DAR_VALOR_ESTOY_PED_SN, which takes one string
        /// and returns nothing.
        /// </summary>
        [Nombre("GGPEDCAB_PKG.DAME_VALOR_ESTOY_PED_SN")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_VALOR_ESTOY_PED_SN(IDbTransaction p_transaccion);

        /// <summary>
        /// With no arguments to vary, the result depends only on what the routine reads through the
        /// given connection and transaction. This method and DAR_VALOR_ESTOY_PED_SN both run on
        /// p_transaccion.Connection, so two calls given the same transaction share a connection.
        /// </summary>
        public static string DAME_VALOR_ESTOY_PED_SN(IDbTransaction p_transaccion
                                                   , Funcion.Config _p_config = null)
        {
            IDbConnection p_conexion = p_transaccion.Connection;
            __DAME_VALOR_ESTOY_PED_SN v_metodo;
            try
            {
                v_metodo = Funcion.Crear<__DAME_VALOR_ESTOY_PED_SN>(p_conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.DAME_VALOR_ESTOY_PED_SN");
            }

            try
            {
                // Only the transaction is passed; the returned string, null included, goes
                // straight back to the caller.
                return v_metodo(p_transaccion);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.DAME_VALOR_ESTOY_PED_SN");
            }
        }

        /// <summary>
        /// Takes one VARCHAR2(4000) value and returns nothing. The parameter is named v_var, unlike
        /// the p_ prefix of most parameters here.
        /// </summary>
        [Nombre("GGPEDCAB_PKG.DAR_VALOR_ESTOY_PED_SN")]
        public delegate void __DAR_VALOR_ESTOY_PED_SN_V(IDbTransaction p_transaccion
                                                      , [VARCHAR2(4000)] string v_var);

        /// <summary>
        /// Completes silently on success; there is no result to confirm what was set.
        /// </summary>
        public static void DAR_VALOR_ESTOY_PED_SN(IDbTransaction p_transaccion
                                                , string v_var
                                                , Funcion.Config _p_config = null)
        {
            IDbConnection p_conexion = p_transaccion.Connection;
            __DAR_VALOR_ESTOY_PED_SN_V v_metodo;
            try
            {
                v_metodo = Funcion.Crear<__DAR_VALOR_ESTOY_PED_SN_V>(p_conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.DAR_VALOR_ESTOY_PED_SN");
            }

            try
            {
                // v_var is forwarded untouched, null and empty string included. The wrapper stores
                // nothing on the C# side, so there is no local copy of the value to read back
                // later.
                v_metodo(p_transaccion, v_var);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.DAR_VALOR_ESTOY_PED_SN");
            }
        }

        /// <summary>
        /// Void routine over a single NUMBER, with no return attribute.
        /// </summary>
        [Nombre("GGPEDCAB_PKG.DATOS_DEFECTO_ALBARAN_ASOCIADO")]
        public delegate void __DATOS_DEFECTO_ALBARAN_ASOCIADO_N(IDbTransaction p_transaccion
                                                              , [NUMBER] decimal? p_lisparam);

        /// <summary>
        /// Like the other single-NUMBER void wrappers, this one gives the caller only success or a
        /// DalrazoException.
        /// </summary>
        public static void DATOS_DEFECTO_ALBARAN_ASOCIADO(IDbTransaction p_transaccion
                                                        , decimal? p_lisparam
                                                        , Funcion.Config _p_config = null)
        {
            IDbConnection p_conexion = p_transaccion.Connection;
            __DATOS_DEFECTO_ALBARAN_ASOCIADO_N v_metodo;
            try
            {
                v_metodo = Funcion.Crear<__DATOS_DEFECTO_ALBARAN_ASOCIADO_N>(p_conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.DATOS_DEFECTO_ALBARAN_ASOCIADO");
            }

            try
            {
                // p_lisparam is passed through as given, with no null or range check.
                v_metodo(p_transaccion, p_lisparam);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.DATOS_DEFECTO_ALBARAN_ASOCIADO");
            }
        }

        /// <summary>
        /// p_tip_vc is declared VARCHAR2(8) here, while the same-named parameter is VARCHAR2(1) in
        /// the other wrappers that take it. The declared size for the same argument therefore
        /// differs by routine.
        /// </summary>
        [Nombre("GGPEDCAB_PKG.DIME_SI_PEDIDO_ENTREGADO")]
        [return: VARCHAR2(4000)]
        public delegate string __DIME_SI_PEDIDO_ENTREGADO_VVVVN(IDbTransaction p_transaccion
                                                              , [VARCHAR2(4)] string p_empgrupo_cod
                                                              , [VARCHAR2(4)] string p_emp_cod
                                                              , [VARCHAR2(8)] string p_tip_vc
                                                              , [VARCHAR2(8)] string p_ggpedtip_cod
                                                              , [NUMBER(8)] int? p_n_pedido);

        /// <summary>
        /// Same five inputs as the other key-based lookups, with a VARCHAR2(4000) result returned
        /// as string.
        /// </summary>
        public static string DIME_SI_PEDIDO_ENTREGADO(IDbTransaction p_transaccion
                                                    , string p_empgrupo_cod
                                                    , string p_emp_cod
                                                    , string p_tip_vc
                                                    , string p_ggpedtip_cod
                                                    , int? p_n_pedido
                                                    , Funcion.Config _p_config = null)
        {
            IDbConnection p_conexion = p_transaccion.Connection;
            __DIME_SI_PEDIDO_ENTREGADO_VVVVN v_metodo;
            try
            {
                v_metodo = Funcion.Crear<__DIME_SI_PEDIDO_ENTREGADO_VVVVN>(p_conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.DIME_SI_PEDIDO_ENTREGADO");
            }

            try
            {
                // The result string is not interpreted here; the caller decides how to read it.
                return v_metodo(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.DIME_SI_PEDIDO_ENTREGADO");
            }
        }

        /// <summary>
        /// The widest signature in the class: ten inputs after the transaction. They include three
        /// DATE values as DateTime?, a VARCHAR2(1) p_hist_sn and a trailing NUMBER list parameter
        /// as decimal?. The result is VARCHAR2(4000).
        /// </summary>
        [Nombre("GGPEDCAB_PKG.DIME_SI_PED_ENTREGADO_A_FECHA")]
        [return: VARCHAR2(4000)]
        public delegate string __DIME_SI_PED_ENTREGADO_A_FECHA_VVVVNDVDDN(IDbTransaction p_transaccion
                                                                        , [VARCHAR2(4)] string p_empgrupo_cod
                                                                        , [VARCHAR2(4)] string p_emp_cod
                                                                        , [VARCHAR2(1)] string p_tip_vc
                                                                        , [VARCHAR2(8)] string p_ggpedtip_cod
                                                                        , [NUMBER(8)] int? p_n_pedido
                                                                        , [DATE] DateTime? p_f_ped
                                                                        , [VARCHAR2(1)] string p_hist_sn
                                                                        , [DATE] DateTime? p_fecha_desde
                                                                        , [DATE] DateTime? p_fecha_hasta
                                                                        , [NUMBER] decimal? p_id_listparam);

        /// <remarks>
        /// DIME_SI_PED_ENTREGADO_A_FECHA:Devuelve la info del pedido a fecha
        /// </remarks>
        public static string DIME_SI_PED_ENTREGADO_A_FECHA(IDbTransaction p_transaccion
                                                         , string p_empgrupo_cod
                                                         , string p_emp_cod
                                                         , string p_tip_vc
                                                         , string p_ggpedtip_cod
                                                         , int? p_n_pedido
                                                         , DateTime? p_f_ped
                                                         , string p_hist_sn
                                                         , DateTime? p_fecha_desde
                                                         , DateTime? p_fecha_hasta
                                                         , decimal? p_id_listparam
                                                         , Funcion.Config _p_config = null)
        {
            IDbConnection p_conexion = p_transaccion.Connection;
            __DIME_SI_PED_ENTREGADO_A_FECHA_VVVVNDVDDN v_metodo;
            try
            {
                // Creating a delegate with ten typed parameters happens on each call, like every
                // other wrapper here.
                v_metodo = Funcion.Crear<__DIME_SI_PED_ENTREGADO_A_FECHA_VVVVNDVDDN>(p_conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.DIME_SI_PED_ENTREGADO_A_FECHA");
            }

            try
            {
                // Ten positional arguments. p_f_ped, p_fecha_desde and p_fecha_hasta are all
                // DateTime?, so exchanging any two of them still compiles, and only the order
                // written here keeps each date in its slot. p_hist_sn sits between p_f_ped and
                // p_fecha_desde, matching the delegate.
                return v_metodo(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_f_ped, p_hist_sn, p_fecha_desde, p_fecha_hasta, p_id_listparam);
            }
            catch (Exception e)
            {
                // An invalid date combination or any other failure inside the routine reaches the
                // caller only as DalrazoException under this name.
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.DIME_SI_PED_ENTREGADO_A_FECHA");
            }
        }

        /// <summary>
        /// Another single-NUMBER routine with a VARCHAR2(4000) result.
        /// </summary>
        [Nombre("GGPEDCAB_PKG.ES_TRASPASO_SN")]
        [return: VARCHAR2(4000)]
        public delegate string __ES_TRASPASO_SN_N(IDbTransaction p_transaccion
                                                , [NUMBER] decimal? p_lisparam);

        /// <summary>
        /// The string result is passed back unchanged; a null from the delegate stays null.
        /// </summary>
        public static string ES_TRASPASO_SN(IDbTransaction p_transaccion
                                          , decimal? p_lisparam
                                          , Funcion.Config _p_config = null)
        {
            IDbConnection p_conexion = p_transaccion.Connection;
            __ES_TRASPASO_SN_N v_metodo;
            try
            {
                v_metodo = Funcion.Crear<__ES_TRASPASO_SN_N>(p_conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.ES_TRASPASO_SN");
            }

            try
            {
                // p_lisparam is forwarded as the only argument after the transaction.
                return v_metodo(p_transaccion, p_lisparam);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.ES_TRASPASO_SN");
            }
        }

        /// <summary>
        /// BOOLEAN result surfaced as bool?. EXISTE_GGPEDCAB and EXISTE_TRATAM_ENTPARC are the only
        /// two routines here with this result type.
        /// </summary>
        [Nombre("GGPEDCAB_PKG.EXISTE_GGPEDCAB")]
        [return: BOOLEAN]
        public delegate bool? __EXISTE_GGPEDCAB_VVVVN(IDbTransaction p_transaccion
                                                    , [VARCHAR2(4)] string p_empgrupo_cod
                                                    , [VARCHAR2(4)] string p_emp_cod
                                                    , [VARCHAR2(1)] string p_tip_vc
                                                    , [VARCHAR2(8)] string p_ggpedtip_cod
                                                    , [NUMBER(8)] int? p_n_pedido);

        /// <remarks>
        /// EXISTE_GGPEDCAB:Si existe la cabecera de un pedido
        /// </remarks>
        public static bool? EXISTE_GGPEDCAB(IDbTransaction p_transaccion
                                          , string p_empgrupo_cod
                                          , string p_emp_cod
                                          , string p_tip_vc
                                          , string p_ggpedtip_cod
                                          , int? p_n_pedido
                                          , Funcion.Config _p_config = null)
        {
            IDbConnection p_conexion = p_transaccion.Connection;
            __EXISTE_GGPEDCAB_VVVVN v_metodo;
            try
            {
                // The BOOLEAN return attribute on the delegate is what makes the wrapper's result
                // a bool? rather than a string flag.
                v_metodo = Funcion.Crear<__EXISTE_GGPEDCAB_VVVVN>(p_conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.EXISTE_GGPEDCAB");
            }

            try
            {
                // bool? has three states, and if (result) does not compile on a bool?. Callers
                // test result == true, which treats null as false, or check HasValue to tell a
                // null result apart.
                return v_metodo(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.EXISTE_GGPEDCAB");
            }
        }

        /// <summary>
        /// Single NUMBER in, BOOLEAN out as bool?.
        /// </summary>
        [Nombre("GGPEDCAB_PKG.EXISTE_TRATAM_ENTPARC")]
        [return: BOOLEAN]
        public delegate bool? __EXISTE_TRATAM_ENTPARC_N(IDbTransaction p_transaccion
                                                      , [NUMBER] decimal? p_lisparam);

        /// <summary>
        /// Same three-state result as EXISTE_GGPEDCAB: true, false or null.
        /// </summary>
        public static bool? EXISTE_TRATAM_ENTPARC(IDbTransaction p_transaccion
                                                , decimal? p_lisparam
                                                , Funcion.Config _p_config = null)
        {
            IDbConnection p_conexion = p_transaccion.Connection;
            __EXISTE_TRATAM_ENTPARC_N v_metodo;
            try
            {
                v_metodo = Funcion.Crear<__EXISTE_TRATAM_ENTPARC_N>(p_conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.EXISTE_TRATAM_ENTPARC");
            }

            try
            {
                // The nullable bool is returned without mapping null to false.
                return v_metodo(p_transaccion, p_lisparam);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.EXISTE_TRATAM_ENTPARC");
            }
        }

        /// <summary>
        /// F_TIPOS_MATERIALES, F_TIPOS_SAT and F_TIPOS_SUBCONTRATA share one shape: a single
        /// VARCHAR2(8) codigo in and an unconstrained NUMBER out as decimal?. Their delegates are
        /// distinct types, so each wrapper is bound to its own routine.
        /// </summary>
        [Nombre("GGPEDCAB_PKG.F_TIPOS_MATERIALES")]
        [return: NUMBER]
        public delegate decimal? __F_TIPOS_MATERIALES_V(IDbTransaction p_transaccion
                                                      , [VARCHAR2(8)] string codigo);

        public static decimal? F_TIPOS_MATERIALES(IDbTransaction p_transaccion
                                                , string codigo
                                                , Funcion.Config _p_config = null)
        {
            IDbConnection p_conexion = p_transaccion.Connection;
            __F_TIPOS_MATERIALES_V v_metodo;
            try
            {
                v_metodo = Funcion.Crear<__F_TIPOS_MATERIALES_V>(p_conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.F_TIPOS_MATERIALES");
            }

            try
            {
                // codigo is declared VARCHAR2(8) but not length-checked here. A nine-character
                // string reaches the call unchanged, and any refusal comes back as
                // DalrazoException.
                return v_metodo(p_transaccion, codigo);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.F_TIPOS_MATERIALES");
            }
        }

        /// <summary>
        /// Same shape as F_TIPOS_MATERIALES, one VARCHAR2(8) in and a NUMBER out.
        /// </summary>
        [Nombre("GGPEDCAB_PKG.F_TIPOS_SAT")]
        [return: NUMBER]
        public delegate decimal? __F_TIPOS_SAT_V(IDbTransaction p_transaccion
                                               , [VARCHAR2(8)] string codigo);

        public static decimal? F_TIPOS_SAT(IDbTransaction p_transaccion
                                         , string codigo
                                         , Funcion.Config _p_config = null)
        {
            IDbConnection p_conexion = p_transaccion.Connection;
            __F_TIPOS_SAT_V v_metodo;
            try
            {
                v_metodo = Funcion.Crear<__F_TIPOS_SAT_V>(p_conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.F_TIPOS_SAT");
            }

            try
            {
                // codigo is forwarded as given, null included; the decimal? result is returned as
                // is.
                return v_metodo(p_transaccion, codigo);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.F_TIPOS_SAT");
            }
        }

        /// <summary>
        /// Same shape as the other two F_TIPOS routines.
        /// </summary>
        [Nombre("GGPEDCAB_PKG.F_TIPOS_SUBCONTRATA")]
        [return: NUMBER]
        public delegate decimal? __F_TIPOS_SUBCONTRATA_V(IDbTransaction p_transaccion
                                                       , [VARCHAR2(8)] string codigo);

        public static decimal? F_TIPOS_SUBCONTRATA(IDbTransaction p_transaccion
                                                 , string codigo
                                                 , Funcion.Config _p_config = null)
        {
            IDbConnection p_conexion = p_transaccion.Connection;
            __F_TIPOS_SUBCONTRATA_V v_metodo;
            try
            {
                v_metodo = Funcion.Crear<__F_TIPOS_SUBCONTRATA_V>(p_conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.F_TIPOS_SUBCONTRATA");
            }

            try
            {
                // Result and errors are handled exactly as in F_TIPOS_MATERIALES and F_TIPOS_SAT.
                return v_metodo(p_transaccion, codigo);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.F_TIPOS_SUBCONTRATA");
            }
        }

        /// <summary>
        /// Six inputs with no result: four codes, then pedido and cliente, both NUMBER(8) as int?.
        /// The parameters are named grupo, empresa, tipvc and tipped rather than with the p_ prefix
        /// of other wrappers, but the declared sizes 4, 4, 1 and 8 are the same.
        /// </summary>
        [Nombre("GGPEDCAB_PKG.GGCLIPROBS_2DEF")]
        public delegate void __GGCLIPROBS_2DEF_VVVVNN(IDbTransaction p_transaccion
                                                    , [VARCHAR2(4)] string grupo
                                                    , [VARCHAR2(4)] string empresa
                                                    , [VARCHAR2(1)] string tipvc
                                                    , [VARCHAR2(8)] string tipped
                                                    , [NUMBER(8)] int? pedido
                                                    , [NUMBER(8)] int? cliente);

        /// <remarks>
        /// GGCLIPROBS_2DEF: Se lanza cada vez que se da de alta o se actualiza un pedido de venta o webventa.
        /// </remarks>
        public static void GGCLIPROBS_2DEF(IDbTransaction p_transaccion
                                         , string grupo
                                         , string empresa
                                         , string tipvc
                                         , string tipped
                                         , int? pedido
                                         , int? cliente
                                         , Funcion.Config _p_config = null)
        {
            IDbConnection p_conexion = p_transaccion.Connection;
            __GGCLIPROBS_2DEF_VVVVNN v_metodo;
            try
            {
                // The delegate's NUMBER(8) declarations on pedido and cliente are not enforced
                // before this point.
                v_metodo = Funcion.Crear<__GGCLIPROBS_2DEF_VVVVNN>(p_conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.GGCLIPROBS_2DEF");
            }

            try
            {
                // pedido and cliente are both int?, so passing them in the wrong order compiles
                // without warning. The order written here, pedido before cliente, is the
                // delegate's.
                v_metodo(p_transaccion, grupo, empresa, tipvc, tipped, pedido, cliente);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.GGCLIPROBS_2DEF");
            }
        }

        /// <summary>
        /// Nine inputs and no result: p_modo as VARCHAR2(4000), the five-part key, p_ggclipr_cod as
        /// NUMBER(8), and two DATE values, p_f_ped and p_f_ped_old.
        /// </summary>
        [Nombre("GGPEDCAB_PKG.GGPEDCAB_AR_TRG")]
        public delegate void __GGPEDCAB_AR_TRG_VVVVVNNDD(IDbTransaction p_transaccion
                                                       , [VARCHAR2(4000)] string p_modo
                                                       , [VARCHAR2(4)] string p_empgrupo_cod
                                                       , [VARCHAR2(4)] string p_emp_cod
                                                       , [VARCHAR2(1)] string p_tip_vc
                                                       , [VARCHAR2(8)] string p_ggpedtip_cod
                                                       , [NUMBER(8)] int? p_n_pedido
                                                       , [NUMBER(8)] int? p_ggclipr_cod
                                                       , [DATE] DateTime? p_f_ped
                                                       , [DATE] DateTime? p_f_ped_old);

        /// <remarks>
        /// GGPEDCAB_AR_TRG: GG_PEDCAB, tabla PEDIDOS_VENTAS
        /// </remarks>
        public static void GGPEDCAB_AR_TRG(IDbTransaction p_transaccion
                                         , string p_modo
                                         , string p_empgrupo_cod
                                         , string p_emp_cod
                                         , string p_tip_vc
                                         , string p_ggpedtip_cod
                                         , int? p_n_pedido
                                         , int? p_ggclipr_cod
                                         , DateTime? p_f_ped
                                         , DateTime? p_f_ped_old
                                         , Funcion.Config _p_config = null)
        {
            IDbConnection p_conexion = p_transaccion.Connection;
            __GGPEDCAB_AR_TRG_VVVVVNNDD v_metodo;
            try
            {
                // Creation is repeated for every call; there is no shared delegate across wrappers
                // or calls.
                v_metodo = Funcion.Crear<__GGPEDCAB_AR_TRG_VVVVVNNDD>(p_conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.GGPEDCAB_AR_TRG");
            }

            try
            {
                // p_n_pedido and p_ggclipr_cod are both int?, and p_f_ped and p_f_ped_old are both
                // DateTime?, so swapping either pair compiles. p_modo leads, ahead of the key.
                v_metodo(p_transaccion, p_modo, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_ggclipr_cod, p_f_ped, p_f_ped_old);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.GGPEDCAB_AR_TRG");
            }
        }

        /// <summary>
        /// Only p_modo after the transaction. Unlike GGPEDCAB_AR_TRG, it takes no key arguments.
        /// </summary>
        [Nombre("GGPEDCAB_PKG.GGPEDCAB_AS_TRG")]
        public delegate void __GGPEDCAB_AS_TRG_V(IDbTransaction p_transaccion
                                               , [VARCHAR2(4000)] string p_modo);

        /// <remarks>
        /// GGPEDCAB_AS_TRG: GG_PEDCAB, tabla PEDIDOS_VENTAS
        /// AUDI: Estructura para comunicación entre trigger de nivel fila/sentencia (after)
        /// </remarks>
        public static void GGPEDCAB_AS_TRG(IDbTransaction p_transaccion
                                         , string p_modo
                                         , Funcion.Config _p_config = null)
        {
            IDbConnection p_conexion = p_transaccion.Connection;
            __GGPEDCAB_AS_TRG_V v_metodo;
            try
            {
                v_metodo = Funcion.Crear<__GGPEDCAB_AS_TRG_V>(p_conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.GGPEDCAB_AS_TRG");
            }

            try
            {
                // p_modo is forwarded as given; the set of accepted values is not checked on the
                // C# side.
                v_metodo(p_transaccion, p_modo);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.GGPEDCAB_AS_TRG");
            }
        }

        /// <summary>
        /// netoalb is declared NUMBER(14, 2), meaning up to 12 integer digits and 2 decimals, for
        /// example 123456789012.34. A value with more integer digits is rejected by the database,
        /// and that error reaches the caller as a DalrazoException.
        /// </summary>
        [Nombre("GGPEDCAB_PKG.GGPEDCAB_BD_GGPEDDTOC_2ACT")]
        public delegate void __GGPEDCAB_BD_GGPEDDTOC_2ACT_VVVVNNN(IDbTransaction p_transaccion
                                                                , [VARCHAR2(4)] string grupo
                                                                , [VARCHAR2(4)] string empresa
                                                                , [VARCHAR2(1)] string tipvc
                                                                , [VARCHAR2(8)] string tipped
                                                                , [NUMBER(8)] int? pedido
                                                                , [NUMBER(14, 2)] decimal? netoalb
                                                                , [NUMBER] decimal? ndecimal);

        /// <remarks>
        /// GGPEDCAB_BD_GGPEDDTOC_2ACT: Actualización del total de descuentos en el pie de pedido
        /// </remarks>
        public static void GGPEDCAB_BD_GGPEDDTOC_2ACT(IDbTransaction p_transaccion
                                                    , string grupo
                                                    , string empresa
                                                    , string tipvc
                                                    , string tipped
                                                    , int? pedido
                                                    , decimal? netoalb
                                                    , decimal? ndecimal
                                                    , Funcion.Config _p_config = null)
        {
            IDbConnection p_conexion = p_transaccion.Connection;
            __GGPEDCAB_BD_GGPEDDTOC_2ACT_VVVVNNN v_metodo;
            try
            {
                // Same creation step; the NUMBER(14, 2) declaration on netoalb belongs to the
                // delegate, not to this method's own decimal? parameter.
                v_metodo = Funcion.Crear<__GGPEDCAB_BD_GGPEDDTOC_2ACT_VVVVNNN>(p_conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.GGPEDCAB_BD_GGPEDDTOC_2ACT");
            }

            try
            {
                // ndecimal is an unconstrained NUMBER, so any decimal value is accepted on the C#
                // side. netoalb and ndecimal are both decimal?, so exchanging them compiles.
                v_metodo(p_transaccion, grupo, empresa, tipvc, tipped, pedido, netoalb, ndecimal);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.GGPEDCAB_BD_GGPEDDTOC_2ACT");
            }
        }

        /// <summary>
        /// Same first five inputs as GGPEDCAB_BD_GGPEDDTOC_2ACT, then a VARCHAR2(4000) impuesto_sn.
        /// totdtoc, declared NUMBER(14, 2), is passed by ref, so it carries a value in and whatever
        /// the routine sets back out.
        /// </summary>
        [Nombre("GGPEDCAB_PKG.GGPEDCAB_BD_GGPEDDTOC_2LEE")]
        public delegate void __GGPEDCAB_BD_GGPEDDTOC_2LEE_VVVVNVioN(IDbTransaction p_transaccion
                                                                  , [VARCHAR2(4)] string grupo
                                                                  , [VARCHAR2(4)] string empresa
                                                                  , [VARCHAR2(1)] string tipvc
                                                                  , [VARCHAR2(8)] string tipped
                                                                  , [NUMBER(8)] int? pedido
                                                                  , [VARCHAR2(4000)] string impuesto_sn
                                                                  , [NUMBER(14, 2)] ref decimal? totdtoc);

        /// <remarks>
        /// GGPEDCAB_BD_GGPEDDTOC_2LEE: Recupera la suma de los descuentos de cabecera
        /// </remarks>
        public static void GGPEDCAB_BD_GGPEDDTOC_2LEE(IDbTransaction p_transaccion
                                                    , string grupo
                                                    , string empresa
                                                    , string tipvc
                                                    , string tipped
                                                    , int? pedido
                                                    , string impuesto_sn
                                                    , ref decimal? totdtoc
                                                    , Funcion.Config _p_config = null)
        {
            IDbConnection p_conexion = p_transaccion.Connection;
            __GGPEDCAB_BD_GGPEDDTOC_2LEE_VVVVNVioN v_metodo;
            try
            {
                // A ref argument must be definitely assigned before the call, so callers
                // initialise totdtoc, often to null, before using this method.
                v_metodo = Funcion.Crear<__GGPEDCAB_BD_GGPEDDTOC_2LEE_VVVVNVioN>(p_conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.GGPEDCAB_BD_GGPEDDTOC_2LEE");
            }

            try
            {
                // ref totdtoc hands the caller's own variable to the delegate, so after a normal
                // return the caller sees whatever the delegate assigned. For example, a variable
                // holding null before the call holds 1520.75 afterwards if that is the value
                // written back. NUMBER(14, 2) bounds it to 12 integer digits and 2 decimals.
                v_metodo(p_transaccion, grupo, empresa, tipvc, tipped, pedido, impuesto_sn, ref totdtoc);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.GGPEDCAB_BD_GGPEDDTOC_2LEE");
            }
        }

        /// <summary>
        /// Seven inputs: the four codes and pedido, then cliente as NUMBER(8) int? and ndecimal as
        /// unconstrained NUMBER decimal?. There is no result.
        /// </summary>
        [Nombre("GGPEDCAB_PKG.GGPEDCAB_BD_GGPEDIMPU_2ACT")]
        public delegate void __GGPEDCAB_BD_GGPEDIMPU_2ACT_VVVVNNN(IDbTransaction p_transaccion
                                                                , [VARCHAR2(4)] string grupo
                                                                , [VARCHAR2(4)] string empresa
                                                                , [VARCHAR2(1)] string tipvc
                                                                , [VARCHAR2(8)] string tipped
                                                                , [NUMBER(8)] int? pedido
                                                                , [NUMBER(8)] int? cliente
                                                                , [NUMBER] decimal? ndecimal);

        /// <remarks>
        /// GGPEDCAB_BD_GGPEDIMPU_2ACT: Actualiza los registros necesarios en la tabla de impuestos de cabecera de albarán
        /// </remarks>
        public static void GGPEDCAB_BD_GGPEDIMPU_2ACT(IDbTransaction p_transaccion
                                                    , string grupo
                                                    , string empresa
                                                    , string tipvc
                                                    , string tipped
                                                    , int? pedido
                                                    , int? cliente
                                                    , decimal? ndecimal
                                                    , Funcion.Config _p_config = null)
        {
            IDbConnection p_conexion = p_transaccion.Connection;
            __GGPEDCAB_BD_GGPEDIMPU_2ACT_VVVVNNN v_metodo;
            try
            {
                v_metodo = Funcion.Crear<__GGPEDCAB_BD_GGPEDIMPU_2ACT_VVVVNNN>(p_conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.GGPEDCAB_BD_GGPEDIMPU_2ACT");
            }

            try
            {
                // cliente is int? and ndecimal is decimal?. An int given for ndecimal converts
                // implicitly and compiles, while a decimal given for cliente does not.
                v_metodo(p_transaccion, grupo, empresa, tipvc, tipped, pedido, cliente, ndecimal);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.GGPEDCAB_BD_GGPEDIMPU_2ACT");
            }
        }

        /// <summary>
        /// Reads back through ref totimp, declared as an unconstrained NUMBER, unlike the
        /// NUMBER(14, 2) totdtoc of GGPEDCAB_BD_GGPEDDTOC_2LEE.
        /// </summary>
        [Nombre("GGPEDCAB_PKG.GGPEDCAB_BD_GGPEDIMPU_2LEE")]
        public delegate void __GGPEDCAB_BD_GGPEDIMPU_2LEE_VVVVNioN(IDbTransaction p_transaccion
                                                                 , [VARCHAR2(4)] string grupo
                                                                 , [VARCHAR2(4)] string empresa
                                                                 , [VARCHAR2(1)] string tipvc
                                                                 , [VARCHAR2(8)] string tipped
                                                                 , [NUMBER(8)] int? pedido
                                                                 , [NUMBER] ref decimal? totimp);

        /// <remarks>
        /// GGPEDCAB_BD_GGPEDIMPU_2LEE: Recupera la suma de los impuestos de cabecera
        /// </remarks>
        public static void GGPEDCAB_BD_GGPEDIMPU_2LEE(IDbTransaction p_transaccion
                                                    , string grupo
                                                    , string empresa
                                                    , string tipvc
                                                    , string tipped
                                                    , int? pedido
                                                    , ref decimal? totimp
                                                    , Funcion.Config _p_config = null)
        {
            IDbConnection p_conexion = p_transaccion.Connection;
            __GGPEDCAB_BD_GGPEDIMPU_2LEE_VVVVNioN v_metodo;
            try
            {
                v_metodo = Funcion.Crear<__GGPEDCAB_BD_GGPEDIMPU_2LEE_VVVVNioN>(p_conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.GGPEDCAB_BD_GGPEDIMPU_2LEE");
            }

            try
            {
                // The caller's totimp variable is passed by reference. The wrapper neither reads
                // nor resets it, so afterwards it holds whatever the delegate left in it.
                v_metodo(p_transaccion, grupo, empresa, tipvc, tipped, pedido, ref totimp);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.GGPEDCAB_BD_GGPEDIMPU_2LEE");
            }
        }

        /// <summary>
        /// Same parameter types and order as GGPEDCAB_BD_GGPEDDTOC_2ACT, including netoalb as
        /// NUMBER(14, 2). A call written for one of these two wrappers compiles against the other,
        /// so only the method name decides which routine runs.
        /// </summary>
        [Nombre("GGPEDCAB_PKG.GGPEDCAB_BD_GGPEDLCOMI_2ACT")]
        public delegate void __GGPEDCAB_BD_GGPEDLCOMI_2ACT_VVVVNNN(IDbTransaction p_transaccion
                                                                , [VARCHAR2(4)] string grupo
                                                                , [VARCHAR2(4)] string empresa
                                                                , [VARCHAR2(1)] string tipvc
                                                                , [VARCHAR2(8)] string tipped
                                                                , [NUMBER(8)] int? pedido
                                                                , [NUMBER(14, 2)] decimal? netoalb
                                                                , [NUMBER] decimal? ndecimal);

        /// <remarks>
        /// GGPEDCAB_BD_GGPEDLCOMI_2ACT: Actualiza la comisión de un albarán dada su cabecera
        /// </remarks>
        public static void GGPEDCAB_BD_GGPEDLCOMI_2ACT(IDbTransaction p_transaccion
                                                     , string grupo
                                                     , string empresa
                                                     , string tipvc
                                                     , string tipped
                                                     , int? pedido
                                                     , decimal? netoalb
                                                     , decimal? ndecimal
                                                     , Funcion.Config _p_config = null)
        {
            IDbConnection p_conexion = p_transaccion.Connection;
            __GGPEDCAB_BD_GGPEDLCOMI_2ACT_VVVVNNN v_metodo;
            try
            {
                v_metodo = Funcion.Crear<__GGPEDCAB_BD_GGPEDLCOMI_2ACT_VVVVNNN>(p_conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.GGPEDCAB_BD_GGPEDLCOMI_2ACT");
            }

            try
            {
                // Forwarded in delegate order; netoalb before ndecimal, both decimal?.
                v_metodo(p_transaccion, grupo, empresa, tipvc, tipped, pedido, netoalb, ndecimal);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.GGPEDCAB_BD_GGPEDLCOMI_2ACT");
            }
        }

        /// <summary>
        /// Four codes and pedido, then usuario as VARCHAR2(4000); no result.
        /// </summary>
        [Nombre("GGPEDCAB_PKG.GGPEDCAB_DB_I_ACT")]
        public delegate void __GGPEDCAB_DB_I_ACT_VVVVNV(IDbTransaction p_transaccion
                                                      , [VARCHAR2(4)] string grupo
                                                      , [VARCHAR2(4)] string empresa
                                                      , [VARCHAR2(1)] string tipvc
                                                      , [VARCHAR2(8)] string tipped
                                                      , [NUMBER(8)] int? pedido
                                                      , [VARCHAR2(4000)] string usuario);

        public static void GGPEDCAB_DB_I_ACT(IDbTransaction p_transaccion
                                           , string grupo
                                           , string empresa
                                           , string tipvc
                                           , string tipped
                                           , int? pedido
                                           , string usuario
                                           , Funcion.Config _p_config = null)
        {
            IDbConnection p_conexion = p_transaccion.Connection;
            __GGPEDCAB_DB_I_ACT_VVVVNV v_metodo;
            try
            {
                v_metodo = Funcion.Crear<__GGPEDCAB_DB_I_ACT_VVVVNV>(p_conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.GGPEDCAB_DB_I_ACT");
            }

            try
            {
                // usuario is forwarded as given. The wrapper supplies no value of its own when it
                // is null or empty.
                v_metodo(p_transaccion, grupo, empresa, tipvc, tipped, pedido, usuario);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.GGPEDCAB_DB_I_ACT");
            }
        }

        /// <summary>
        /// Eight inputs, netoalb and ndecimal among them, with the last one, totdtol, passed by ref
        /// and declared NUMBER(14, 2). The inputs are those of GGPEDCAB_BD_GGPEDDTOC_2ACT plus that
        /// ref argument.
        /// </summary>
        [Nombre("GGPEDCAB_PKG.GGPEDLIN_BD_GGPEDDTOC_SIMULA")]
        public delegate void __GGPEDLIN_BD_GGPEDDTOC_SIMULA_VVVVNNNioN(IDbTransaction p_transaccion
                                                                     , [VARCHAR2(4)] string grupo
                                                                     , [VARCHAR2(4)] string empresa
                                                                     , [VARCHAR2(1)] string tipvc
                                                                     , [VARCHAR2(8)] string tipped
                                                                     , [NUMBER(8)] int? pedido
                                                                     , [NUMBER(14, 2)] decimal? netoalb
                                                                     , [NUMBER] decimal? ndecimal
                                                                     , [NUMBER(14, 2)] ref decimal? totdtol);

        /// <remarks>
        /// GGPEDLIN_BD_GGPEDDTOC_SIMULA: Simulación de la actualización de los descuentos de cabecera a nivel de cada línea de detalle
        /// </remarks>
        public static void GGPEDLIN_BD_GGPEDDTOC_SIMULA(IDbTransaction p_transaccion
                                                      , string grupo
                                                      , string empresa
                                                      , string tipvc
                                                      , string tipped
                                                      , int? pedido
                                                      , decimal? netoalb
                                                      , decimal? ndecimal
                                                      , ref decimal? totdtol
                                                      , Funcion.Config _p_config = null)
        {
            IDbConnection p_conexion = p_transaccion.Connection;
            __GGPEDLIN_BD_GGPEDDTOC_SIMULA_VVVVNNNioN v_metodo;
            try
            {
                v_metodo = Funcion.Crear<__GGPEDLIN_BD_GGPEDDTOC_SIMULA_VVVVNNNioN>(p_conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.GGPEDLIN_BD_GGPEDDTOC_SIMULA");
            }

            try
            {
                // totdtol is the caller's variable passed by reference; on normal return it holds
                // what the delegate wrote, and on failure the caller receives DalrazoException
                // instead.
                v_metodo(p_transaccion, grupo, empresa, tipvc, tipped, pedido, netoalb, ndecimal, ref totdtol);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.GGPEDLIN_BD_GGPEDDTOC_SIMULA");
            }
        }

        /// <summary>
        /// Adds linped, NUMBER(4) as int?, between pedido and netoalb. NUMBER(4) allows at most
        /// 9999, so a value such as 10000 fits int? but not the declared size.
        /// </summary>
        [Nombre("GGPEDCAB_PKG.GGPEDLIN_BD_GGPEDDTOL_2ACT")]
        public delegate void __GGPEDLIN_BD_GGPEDDTOL_2ACT_VVVVNNNN(IDbTransaction p_transaccion
                                                                 , [VARCHAR2(4)] string grupo
                                                                 , [VARCHAR2(4)] string empresa
                                                                 , [VARCHAR2(1)] string tipvc
                                                                 , [VARCHAR2(8)] string tipped
                                                                 , [NUMBER(8)] int? pedido
                                                                 , [NUMBER(4)] int? linped
                                                                 , [NUMBER(14, 2)] decimal? netoalb
                                                                 , [NUMBER] decimal? ndecimal);

        /// <remarks>
        /// GGPEDLIN_BD_GGPEDDTOL_2ACT: Actualiza el descuento de cabecera de la línea de albarán
        /// </remarks>
        public static void GGPEDLIN_BD_GGPEDDTOL_2ACT(IDbTransaction p_transaccion
                                                    , string grupo
                                                    , string empresa
                                                    , string tipvc
                                                    , string tipped
                                                    , int? pedido
                                                    , int? linped
                                                    , decimal? netoalb
                                                    , decimal? ndecimal
                                                    , Funcion.Config _p_config = null)
        {
            IDbConnection p_conexion = p_transaccion.Connection;
            __GGPEDLIN_BD_GGPEDDTOL_2ACT_VVVVNNNN v_metodo;
            try
            {
                v_metodo = Funcion.Crear<__GGPEDLIN_BD_GGPEDDTOL_2ACT_VVVVNNNN>(p_conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.GGPEDLIN_BD_GGPEDDTOL_2ACT");
            }

            try
            {
                // pedido and linped are both int?, and netoalb and ndecimal are both decimal?, so
                // either pair can be exchanged without a compile error.
                v_metodo(p_transaccion, grupo, empresa, tipvc, tipped, pedido, linped, netoalb, ndecimal);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.GGPEDLIN_BD_GGPEDDTOL_2ACT");
            }
        }

        /// <summary>
        /// Differs from GGPEDCAB_BD_GGPEDDTOC_2LEE by taking linea, NUMBER(4), in place of
        /// impuesto_sn. It keeps the ref totdtoc declared NUMBER(14, 2).
        /// </summary>
        [Nombre("GGPEDCAB_PKG.GGPEDLIN_BD_GGPEDDTOL_2LEE")]
        public delegate void __GGPEDLIN_BD_GGPEDDTOL_2LEE_VVVVNNioN(IDbTransaction p_transaccion
                                                                  , [VARCHAR2(4)] string grupo
                                                                  , [VARCHAR2(4)] string empresa
                                                                  , [VARCHAR2(1)] string tipvc
                                                                  , [VARCHAR2(8)] string tipped
                                                                  , [NUMBER(8)] int? pedido
                                                                  , [NUMBER(4)] int? linea
                                                                  , [NUMBER(14, 2)] ref decimal? totdtoc);

        /// <remarks>
        /// GGPEDLIN_BD_GGPEDDTOL_2LEE: Recupera la suma de los descuentos de la línea de albarán
        /// </remarks>
        public static void GGPEDLIN_BD_GGPEDDTOL_2LEE(IDbTransaction p_transaccion
                                                    , string grupo
                                                    , string empresa
                                                    , string tipvc
                                                    , string tipped
                                                    , int? pedido
                                                    , int? linea
                                                    , ref decimal? totdtoc
                                                    , Funcion.Config _p_config = null)
        {
            IDbConnection p_conexion = p_transaccion.Connection;
            __GGPEDLIN_BD_GGPEDDTOL_2LEE_VVVVNNioN v_metodo;
            try
            {
                v_metodo = Funcion.Crear<__GGPEDLIN_BD_GGPEDDTOL_2LEE_VVVVNNioN>(p_conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.GGPEDLIN_BD_GGPEDDTOL_2LEE");
            }

            try
            {
                // totdtoc is passed by ref and must be assigned before the call. Its value
                // afterwards is whatever the delegate left in it.
                v_metodo(p_transaccion, grupo, empresa, tipvc, tipped, pedido, linea, ref totdtoc);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.GGPEDLIN_BD_GGPEDDTOL_2LEE");
            }
        }

        /// <summary>
        /// Nine inputs ending in ref totdtol, NUMBER(14, 2). The signature is that of
        /// GGPEDLIN_BD_GGPEDDTOL_2ACT plus that ref argument.
        /// </summary>
        [Nombre("GGPEDCAB_PKG.GGPEDLIN_BD_GGPEDDTOL_SIMULA")]
        public delegate void __GGPEDLIN_BD_GGPEDDTOL_SIMULA_VVVVNNNNioN(IDbTransaction p_transaccion
                                                                      , [VARCHAR2(4)] string grupo
                                                                      , [VARCHAR2(4)] string empresa
                                                                      , [VARCHAR2(1)] string tipvc
                                                                      , [VARCHAR2(8)] string tipped
                                                                      , [NUMBER(8)] int? pedido
                                                                      , [NUMBER(4)] int? linped
                                                                      , [NUMBER(14, 2)] decimal? netoalb
                                                                      , [NUMBER] decimal? ndecimal
                                                                      , [NUMBER(14, 2)] ref decimal? totdtol);


        /// <remarks>
        /// GGPEDLIN_BD_GGPEDDTOL_SIMULA: Simula la actualización del descuento de cabecera de la línea de albarán
        /// </remarks>
        public static void GGPEDLIN_BD_GGPEDDTOL_SIMULA(IDbTransaction p_transaccion
                                                       , string grupo
                                                       , string empresa
                                                       , string tipvc
                                                       , string tipped
                                                       , int? pedido
                                                       , int? linped
                                                       , decimal? netoalb
                                                       , decimal? ndecimal
                                                       , ref decimal? totdtol
                                                       , Funcion.Config _p_config = null)
        {
            IDbConnection p_conexion = p_transaccion.Connection;
            __GGPEDLIN_BD_GGPEDDTOL_SIMULA_VVVVNNNNioN v_metodo;
            try
            {
                v_metodo = Funcion.Crear<__GGPEDLIN_BD_GGPEDDTOL_SIMULA_VVVVNNNNioN>(p_conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.GGPEDLIN_BD_GGPEDDTOL_SIMULA");
            }

            try
            {
                // Ten arguments in delegate order. The ref modifier must appear at the call site,
                // so dropping it on totdtol fails to compile rather than silently passing a copy.
                v_metodo(p_transaccion, grupo, empresa, tipvc, tipped, pedido, linped, netoalb, ndecimal, ref totdtol);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.GGPEDLIN_BD_GGPEDDTOL_SIMULA");
            }
        }

        /// <summary>
        /// Four codes, pedido and nlin as NUMBER(4); no result.
        /// </summary>
        [Nombre("GGPEDCAB_PKG.GGPEDLIN_BD_GGPEDLCOMI_2ACT")]
        public delegate void __GGPEDLIN_BD_GGPEDLCOMI_2ACT_VVVVNN(IDbTransaction p_transaccion
                                                                , [VARCHAR2(4)] string grupo
                                                                , [VARCHAR2(4)] string empresa
                                                                , [VARCHAR2(1)] string tipvc
                                                                , [VARCHAR2(8)] string tipped
                                                                , [NUMBER(8)] int? pedido
                                                                , [NUMBER(4)] int? nlin);

        /// <remarks>
        /// GGPEDLIN_BD_GGPEDLCOMI_2ACT: Actualiza la comisión de una línea de albarán dada su lín
        /// </remarks>
        public static void GGPEDLIN_BD_GGPEDLCOMI_2ACT(IDbTransaction p_transaccion
                                                     , string grupo
                                                     , string empresa
                                                     , string tipvc
                                                     , string tipped
                                                     , int? pedido
                                                     , int? nlin
                                                     , Funcion.Config _p_config = null)
        {
            IDbConnection p_conexion = p_transaccion.Connection;
            __GGPEDLIN_BD_GGPEDLCOMI_2ACT_VVVVNN v_metodo;
            try
            {
                v_metodo = Funcion.Crear<__GGPEDLIN_BD_GGPEDLCOMI_2ACT_VVVVNN>(p_conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.GGPEDLIN_BD_GGPEDLCOMI_2ACT");
            }

            try
            {
                // nlin follows pedido, and both are int?, so the compiler cannot catch them being
                // exchanged.
                v_metodo(p_transaccion, grupo, empresa, tipvc, tipped, pedido, nlin);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.GGPEDLIN_BD_GGPEDLCOMI_2ACT");
            }
        }

        /// <summary>
        /// One NUMBER after the transaction, named p_lista rather than p_lisparam, and no result.
        /// </summary>
        [Nombre("GGPEDCAB_PKG.GGPEDLIN_DAME_I_PENDIENTE")]
        public delegate void __GGPEDLIN_DAME_I_PENDIENTE_N(IDbTransaction p_transaccion
                                                         , [NUMBER] decimal? p_lista);

        /// <remarks>
        /// GGPEDLIN_DAME_I_PENDIENTE: Devuelve el i_pendiente a partir de una linea de pedido
        /// </remarks>
        public static void GGPEDLIN_DAME_I_PENDIENTE(IDbTransaction p_transaccion
                                                   , decimal? p_lista
                                                   , Funcion.Config _p_config = null)
        {
            IDbConnection p_conexion = p_transaccion.Connection;
            __GGPEDLIN_DAME_I_PENDIENTE_N v_metodo;
            try
            {
                v_metodo = Funcion.Crear<__GGPEDLIN_DAME_I_PENDIENTE_N>(p_conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.GGPEDLIN_DAME_I_PENDIENTE");
            }

            try
            {
                // No value comes back from this call; only completion or a DalrazoException.
                v_metodo(p_transaccion, p_lista);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.GGPEDLIN_DAME_I_PENDIENTE");
            }
        }

        /// <summary>
        /// Same inputs as GGPEDLIN_BD_GGPEDLCOMI_2ACT, but returns an unconstrained NUMBER as
        /// decimal? instead of nothing.
        /// </summary>
        [Nombre("GGPEDCAB_PKG.GGPEDLIN_DTOL_SIMULA_LIN_COMI")]
        [return: NUMBER]
        public delegate decimal? __GGPEDLIN_DTOL_SIMULA_LIN_COMI_VVVVNN(IDbTransaction p_transaccion
                                                                      , [VARCHAR2(4)] string grupo
                                                                      , [VARCHAR2(4)] string empresa
                                                                      , [VARCHAR2(1)] string tipvc
                                                                      , [VARCHAR2(8)] string tipped
                                                                      , [NUMBER(8)] int? pedido
                                                                      , [NUMBER(4)] int? nlin);

        public static decimal? GGPEDLIN_DTOL_SIMULA_LIN_COMI(IDbTransaction p_transaccion
                                                           , string grupo
                                                           , string empresa
                                                           , string tipvc
                                                           , string tipped
                                                           , int? pedido
                                                           , int? nlin
                                                           , Funcion.Config _p_config = null)
        {
            IDbConnection p_conexion = p_transaccion.Connection;
            __GGPEDLIN_DTOL_SIMULA_LIN_COMI_VVVVNN v_metodo;
            try
            {
                v_metodo = Funcion.Crear<__GGPEDLIN_DTOL_SIMULA_LIN_COMI_VVVVNN>(p_conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.GGPEDLIN_DTOL_SIMULA_LIN_COMI");
            }

            try
            {
                // The decimal? result, null included, is returned without rounding or conversion.
                return v_metodo(p_transaccion, grupo, empresa, tipvc, tipped, pedido, nlin);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.GGPEDLIN_DTOL_SIMULA_LIN_COMI");
            }
        }

        /// <summary>
        /// The five-part key plus p_accion as VARCHAR2(4000), with no result. It is distinct from
        /// GGPEDSER_ACTUALIZA, whose Nombre lacks the final R and which takes only four codes; the
        /// two are easy to confuse by name.
        /// </summary>
        [Nombre("GGPEDCAB_PKG.GGPEDSER_ACTUALIZAR")]
        public delegate void __GGPEDSER_ACTUALIZAR_VVVVNV(IDbTransaction p_transaccion
                                                        , [VARCHAR2(4)] string p_empgrupo_cod
                                                        , [VARCHAR2(4)] string p_emp_cod
                                                        , [VARCHAR2(1)] string p_tip_vc
                                                        , [VARCHAR2(8)] string p_ggpedtip_cod
                                                        , [NUMBER(8)] int? p_n_pedido
                                                        , [VARCHAR2(4000)] string p_accion);

        public static void GGPEDSER_ACTUALIZAR(IDbTransaction p_transaccion
                                             , string p_empgrupo_cod
                                             , string p_emp_cod
                                             , string p_tip_vc
                                             , string p_ggpedtip_cod
                                             , int? p_n_pedido
                                             , string p_accion
                                             , Funcion.Config _p_config = null)
        {
            IDbConnection p_conexion = p_transaccion.Connection;
            __GGPEDSER_ACTUALIZAR_VVVVNV v_metodo;
            try
            {
                v_metodo = Funcion.Crear<__GGPEDSER_ACTUALIZAR_VVVVNV>(p_conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.GGPEDSER_ACTUALIZAR");
            }

            try
            {
                // p_accion is passed as given and the values the routine accepts are not checked
                // here. An unrecognised value reaches the call, and any rejection comes back as
                // DalrazoException.
                v_metodo(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_accion);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.GGPEDSER_ACTUALIZAR");
            }
        }

        /// <summary>
        /// Only four codes, named grupo, empresa, tipovc and tipo_ped, with no NUMBER argument and
        /// no result.
        /// </summary>
        [Nombre("GGPEDCAB_PKG.GGPEDSER_ACTUALIZA")]
        public delegate void __GGPEDSER_ACTUALIZA_VVVV(IDbTransaction p_transaccion
                                                     , [VARCHAR2(4)] string grupo
                                                     , [VARCHAR2(4)] string empresa
                                                     , [VARCHAR2(1)] string tipovc
                                                     , [VARCHAR2(8)] string tipo_ped);

        public static void GGPEDSER_ACTUALIZA(IDbTransaction p_transaccion
                                            , string grupo
                                            , string empresa
                                            , string tipovc
                                            , string tipo_ped
                                            , Funcion.Config _p_config = null)
        {
            IDbConnection p_conexion = p_transaccion.Connection;
            __GGPEDSER_ACTUALIZA_VVVV v_metodo;
            try
            {
                v_metodo = Funcion.Crear<__GGPEDSER_ACTUALIZA_VVVV>(p_conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.GGPEDSER_ACTUALIZA");
            }

            try
            {
                // Four strings in delegate order. Any two can be exchanged without a compile
                // error.
                v_metodo(p_transaccion, grupo, empresa, tipovc, tipo_ped);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.GGPEDSER_ACTUALIZA");
            }
        }

        /// <summary>
        /// The five-part key plus p_ggclipr_cod, NUMBER(8) as int?, with a VARCHAR2(4000) result.
        /// </summary>
        [Nombre("GGPEDCAB_PKG.PEDIDO_ADMITE_RESTOS_SN")]
        [return: VARCHAR2(4000)]
        public delegate string __PEDIDO_ADMITE_RESTOS_SN_VVVVNN(IDbTransaction p_transaccion
                                                              , [VARCHAR2(4)] string p_empgrupo_cod
                                                              , [VARCHAR2(4)] string p_emp_cod
                                                              , [VARCHAR2(1)] string p_tip_vc
                                                              , [VARCHAR2(8)] string p_ggpedtip_cod
                                                              , [NUMBER(8)] int? p_n_pedido
                                                              , [NUMBER(8)] int? p_ggclipr_cod);

        public static string PEDIDO_ADMITE_RESTOS_SN(IDbTransaction p_transaccion
                                                   , string p_empgrupo_cod
                                                   , string p_emp_cod
                                                   , string p_tip_vc
                                                   , string p_ggpedtip_cod
                                                   , int? p_n_pedido
                                                   , int? p_ggclipr_cod
                                                   , Funcion.Config _p_config = null)
        {
            IDbConnection p_conexion = p_transaccion.Connection;
            __PEDIDO_ADMITE_RESTOS_SN_VVVVNN v_metodo;
            try
            {
                v_metodo = Funcion.Crear<__PEDIDO_ADMITE_RESTOS_SN_VVVVNN>(p_conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.PEDIDO_ADMITE_RESTOS_SN");
            }

            try
            {
                // p_n_pedido and p_ggclipr_cod are both int? and adjacent, so the compiler cannot
                // catch them being exchanged.
                return v_metodo(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_ggclipr_cod);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.PEDIDO_ADMITE_RESTOS_SN");
            }
        }

        /// <summary>
        /// Single NUMBER in and VARCHAR2(4000) out, the same shape as ES_TRASPASO_SN,
        /// ACTUALIZA_DISPONIBILIDAD_SN, CONTROL_PEDIDO_ENTREGABLE and DAME_TRATAM_ENTPARC.
        /// </summary>
        [Nombre("GGPEDCAB_PKG.TRATAR_GGDTOTIP_SN")]
        [return: VARCHAR2(4000)]
        public delegate string __TRATAR_GGDTOTIP_SN_N(IDbTransaction p_transaccion
                                                    , [NUMBER] decimal? p_lisparam);

        public static string TRATAR_GGDTOTIP_SN(IDbTransaction p_transaccion
                                              , decimal? p_lisparam
                                              , Funcion.Config _p_config = null)
        {
            IDbConnection p_conexion = p_transaccion.Connection;
            __TRATAR_GGDTOTIP_SN_N v_metodo;
            try
            {
                v_metodo = Funcion.Crear<__TRATAR_GGDTOTIP_SN_N>(p_conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.TRATAR_GGDTOTIP_SN");
            }

            try
            {
                // The string is returned exactly as the delegate yields it.
                return v_metodo(p_transaccion, p_lisparam);
            }
            catch (Exception e)
            {
                // Failures during the call leave this method only as DalrazoException labelled
                // with this routine's name.
                throw new DalrazoException(e.Message, "GGPEDCAB_PKG.TRATAR_GGDTOTIP_SN");
            }
        }
    }
}
