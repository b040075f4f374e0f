/*
 * Exposes the routines named under GGESTADO_PKG as static C# methods that run inside a transaction
 * the caller already holds. Each routine has a delegate type whose attributes record the routine
 * name and a declared type and size for every argument after the transaction, and for the result.
 * Each public method takes the connection from the transaction, asks Funcion.Crear for an instance
 * of its delegate, and calls it with the same transaction followed by its own arguments in
 * declaration order. Any exception from either step is rethrown as DalrazoException, tagged with
 * the routine name. The class holds no fields, so calls share no state and every call builds its
 * delegate anew.
 */
using System;
using System.Data;
using Dalrazo.Api;
using Config = Dalrazo.Api.Funcion.Config;

namespace Dalrazo.Api.Bd
{
    /// <summary>
    /// Holds no fields. The first region declares the delegate signatures and the second the
    /// wrappers that use them. To add a routine, add both. The text in its Nombre attribute should
    /// match the tag its wrapper passes to DalrazoException in both catch blocks, because that text
    /// is written out three times and nothing links the copies.
    /// </summary>
    public static class Ggestado_pkg
    {
        #region Definiciones
        #region DAME_COLOR_ESTADO_VV
        /// <summary>
        /// The letters after the last underscore in a delegate name follow its parameters after the
        /// transaction: V for a String and N for a number. VV is two strings, and VVVVNV is four
        /// strings, a number, then a string. This delegate takes the state code first and the type
        /// letter second.
        /// </summary>
        [Nombre("GGESTADO_PKG.DAME_COLOR_ESTADO")]
        [return: VARCHAR2(4000)]
        public delegate String __DAME_COLOR_ESTADO_VV(IDbTransaction p_transaccion, [VARCHAR2(4)] String v_ggestado_cod, [VARCHAR2(1)] String v_tip_vcap);
        #endregion
        #region DAME_DESCRIP_VV
        /// <summary>
        /// The type letter comes first and the state code second, the reverse of DAME_COLOR_ESTADO.
        /// The code is declared VARCHAR2(30) here but VARCHAR2(4) there. Both are String, so mixing
        /// up the two orders still compiles.
        /// </summary>
        [Nombre("GGESTADO_PKG.DAME_DESCRIP")]
        [return: VARCHAR2(4000)]
        public delegate String __DAME_DESCRIP_VV(IDbTransaction p_transaccion, [VARCHAR2(1)] String p_tip_vc, [VARCHAR2(30)] String p_ggestado_cod);
        #endregion
        #region DAME_ESTADOS_ENTREGABLES_VV
        /// <summary>
        /// Two strings, declared VARCHAR2(1) and VARCHAR2(30). The result is declared
        /// VARCHAR2(4000), as for most delegates in this region.
        /// </summary>
        [Nombre("GGESTADO_PKG.DAME_ESTADOS_ENTREGABLES")]
        [return: VARCHAR2(4000)]
        public delegate String __DAME_ESTADOS_ENTREGABLES_VV(IDbTransaction p_transaccion, [VARCHAR2(1)] String v_tip_vcap, [VARCHAR2(30)] String v_param);
        #endregion
        #region DAME_GGESTADO_COLOR_VVV
        /// <summary>
        /// Takes the same type-then-code pair as DAME_DESCRIP, plus a third string p_opcion
        /// declared VARCHAR2(4000).
        /// </summary>
        [Nombre("GGESTADO_PKG.DAME_GGESTADO_COLOR")]
        [return: VARCHAR2(4000)]
        public delegate String __DAME_GGESTADO_COLOR_VVV(IDbTransaction p_transaccion, [VARCHAR2(1)] String p_tip_vc, [VARCHAR2(30)] String p_ggestado_cod, [VARCHAR2(4000)] String p_opcion);
        #endregion
        #region ESTADO_HISTORICO_SN_VV
        /// <summary>
        /// The type comes before the code, as in DAME_DESCRIP, but the code is sized VARCHAR2(4),
        /// as in DAME_COLOR_ESTADO.
        /// </summary>
        [Nombre("GGESTADO_PKG.ESTADO_HISTORICO_SN")]
        [return: VARCHAR2(4000)]
        public delegate String __ESTADO_HISTORICO_SN_VV(IDbTransaction p_transaccion, [VARCHAR2(1)] String p_tip_vcap, [VARCHAR2(4)] String p_ggestado_cod);
        #endregion
        #region ES_ESTADO_AUT_SN_VVVVVVV
        /// <summary>
        /// Seven strings in a fixed order: p_empgrupo_cod, p_emp_cod, p_tip_vc, then the three
        /// VARCHAR2(8) codes p_ggofetip_cod, p_ggpedtip_cod and p_ggalbtip_cod, then
        /// p_ggestado_cod. All are String, so the compiler cannot catch a swap among them.
        /// </summary>
        [Nombre("GGESTADO_PKG.ES_ESTADO_AUT_SN")]
        [return: VARCHAR2(4000)]
        public delegate String __ES_ESTADO_AUT_SN_VVVVVVV(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(1)] String p_tip_vc, [VARCHAR2(8)] String p_ggofetip_cod, [VARCHAR2(8)] String p_ggpedtip_cod, [VARCHAR2(8)] String p_ggalbtip_cod, [VARCHAR2(4)] String p_ggestado_cod);
        #endregion
        #region ES_ESTADO_BLOQUEANTE_VVVN
        /// <summary>
        /// The only delegate here whose result is a nullable Boolean under a BOOLEAN() attribute
        /// rather than a string or nothing. Its last input, p_ggbloqsit_n_sec, is a nullable int
        /// declared NUMBER(4).
        /// </summary>
        [Nombre("GGESTADO_PKG.ES_ESTADO_BLOQUEANTE")]
        [return: BOOLEAN()]
        public delegate System.Boolean? __ES_ESTADO_BLOQUEANTE_VVVN(IDbTransaction p_transaccion, [VARCHAR2(4000)] String p_tip_opa, [VARCHAR2(1)] String p_tip_vc, [VARCHAR2(4)] String p_ggestado_cod, [NUMBER(4)] int? p_ggbloqsit_n_sec);
        #endregion
        #region ES_ESTADO_NOAUT_SN_VVVVVVV
        /// <summary>
        /// Same seven-string signature, in the same order, as ES_ESTADO_AUT_SN, so one set of
        /// arguments fits both.
        /// </summary>
        [Nombre("GGESTADO_PKG.ES_ESTADO_NOAUT_SN")]
        [return: VARCHAR2(4000)]
        public delegate String __ES_ESTADO_NOAUT_SN_VVVVVVV(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(1)] String p_tip_vc, [VARCHAR2(8)] String p_ggofetip_cod, [VARCHAR2(8)] String p_ggpedtip_cod, [VARCHAR2(8)] String p_ggalbtip_cod, [VARCHAR2(4)] String p_ggestado_cod);
        #endregion
        #region GGALBCAB_BORRAR_FIRMA_VVVVN
        /// <summary>
        /// Has no return attribute and returns void, so its wrapper returns nothing. Four strings
        /// are followed by num_alb, a nullable int declared NUMBER(8).
        /// </summary>
        [Nombre("GGESTADO_PKG.GGALBCAB_BORRAR_FIRMA")]
        public delegate void __GGALBCAB_BORRAR_FIRMA_VVVVN(IDbTransaction p_transaccion, [VARCHAR2(4)] String grupo, [VARCHAR2(4)] String empresa, [VARCHAR2(1)] String tipo, [VARCHAR2(8)] String tipo_alb, [NUMBER(8)] int? num_alb);
        #endregion
        #region GGALBCAB_CON_FIRMA_SN_VVVVN
        /// <summary>
        /// Same five parameters as GGALBCAB_BORRAR_FIRMA, but returns a string declared
        /// VARCHAR2(4000).
        /// </summary>
        [Nombre("GGESTADO_PKG.GGALBCAB_CON_FIRMA_SN")]
        [return: VARCHAR2(4000)]
        public delegate String __GGALBCAB_CON_FIRMA_SN_VVVVN(IDbTransaction p_transaccion, [VARCHAR2(4)] String grupo, [VARCHAR2(4)] String empresa, [VARCHAR2(1)] String tipo, [VARCHAR2(8)] String tipo_alb, [NUMBER(8)] int? num_alb);
        #endregion
        #region GGALBCAB_ENTREGABLE_SN_VVVVN
        /// <summary>
        /// Shares the grupo, empresa, tipo, tipo_alb and num_alb list with the other GGALBCAB
        /// delegates that take a document key.
        /// </summary>
        [Nombre("GGESTADO_PKG.GGALBCAB_ENTREGABLE_SN")]
        [return: VARCHAR2(4000)]
        public delegate String __GGALBCAB_ENTREGABLE_SN_VVVVN(IDbTransaction p_transaccion, [VARCHAR2(4)] String grupo, [VARCHAR2(4)] String empresa, [VARCHAR2(1)] String tipo, [VARCHAR2(8)] String tipo_alb, [NUMBER(8)] int? num_alb);
        #endregion
        #region GGALBCAB_FACTURABLE_VVV
        /// <summary>
        /// Unlike the other GGALBCAB delegates, this one takes no key. It takes three strings with
        /// three different declared sizes: 4, 4000 and 400.
        /// </summary>
        [Nombre("GGESTADO_PKG.GGALBCAB_FACTURABLE")]
        [return: VARCHAR2(4000)]
        public delegate String __GGALBCAB_FACTURABLE_VVV(IDbTransaction p_transaccion, [VARCHAR2(4)] String v_estado, [VARCHAR2(4000)] String v_exist_param, [VARCHAR2(400)] String v_valor);
        #endregion
        #region GGESTADO_ACTUALIZAR_VVVVVVVVVVVVVVVVVVVN
        /// <summary>
        /// The longest signature in the file. p_tipo_operacion (4000), p_tip_vcap (1), p_cod (4)
        /// and p_descrip (40) come first, then VARCHAR2(1) strings with p_color_fondo (30) among
        /// them, then a nullable Decimal declared NUMBER() with no precision. The result carries
        /// ROWID() instead of VARCHAR2, yet is still a String in C#.
        /// </summary>
        [Nombre("GGESTADO_PKG.GGESTADO_ACTUALIZAR")]
        [return: ROWID()]
        public delegate String __GGESTADO_ACTUALIZAR_VVVVVVVVVVVVVVVVVVVN(IDbTransaction p_transaccion, [VARCHAR2(4000)] String p_tipo_operacion, [VARCHAR2(1)] String p_tip_vcap, [VARCHAR2(4)] String p_cod, [VARCHAR2(40)] String p_descrip, [VARCHAR2(1)] String p_ponehist_sn, [VARCHAR2(1)] String p_clipr_sn, [VARCHAR2(1)] String p_ofer_sn, [VARCHAR2(1)] String p_ped_sn, [VARCHAR2(1)] String p_alb_sn, [VARCHAR2(1)] String p_fac_sn, [VARCHAR2(1)] String p_pag_sn, [VARCHAR2(30)] String p_color_fondo, [VARCHAR2(1)] String p_of_sn, [VARCHAR2(1)] String p_fase_sn, [VARCHAR2(1)] String p_prlsub_sn, [VARCHAR2(1)] String p_prlaie_sn, [VARCHAR2(1)] String p_prlerg_sn, [VARCHAR2(1)] String p_prlins_sn, [VARCHAR2(1)] String p_prlobj_sn, [NUMBER()] Decimal? p_id_lista_param_opc);
        #endregion
        #region GGOFECAB_BORRAR_FIRMA_VVVVN
        /// <summary>
        /// Void delegate for GGOFECAB, with the same shape as GGALBCAB_BORRAR_FIRMA but keyed by
        /// tipo_ofe and num_ofe.
        /// </summary>
        [Nombre("GGESTADO_PKG.GGOFECAB_BORRAR_FIRMA")]
        public delegate void __GGOFECAB_BORRAR_FIRMA_VVVVN(IDbTransaction p_transaccion, [VARCHAR2(4)] String grupo, [VARCHAR2(4)] String empresa, [VARCHAR2(1)] String tipo, [VARCHAR2(8)] String tipo_ofe, [NUMBER(8)] int? num_ofe);
        #endregion
        #region GGOFECAB_CON_FIRMA_SN_VVVVN
        /// <summary>
        /// Same key as GGOFECAB_BORRAR_FIRMA, returning a VARCHAR2(4000) string.
        /// </summary>
        [Nombre("GGESTADO_PKG.GGOFECAB_CON_FIRMA_SN")]
        [return: VARCHAR2(4000)]
        public delegate String __GGOFECAB_CON_FIRMA_SN_VVVVN(IDbTransaction p_transaccion, [VARCHAR2(4)] String grupo, [VARCHAR2(4)] String empresa, [VARCHAR2(1)] String tipo, [VARCHAR2(8)] String tipo_ofe, [NUMBER(8)] int? num_ofe);
        #endregion
        #region GGOFECAB_ENTREGABLE_SN_VVVVN
        /// <summary>
        /// Same five GGOFECAB key parameters, again returning a VARCHAR2(4000) string.
        /// </summary>
        [Nombre("GGESTADO_PKG.GGOFECAB_ENTREGABLE_SN")]
        [return: VARCHAR2(4000)]
        public delegate String __GGOFECAB_ENTREGABLE_SN_VVVVN(IDbTransaction p_transaccion, [VARCHAR2(4)] String grupo, [VARCHAR2(4)] String empresa, [VARCHAR2(1)] String tipo, [VARCHAR2(8)] String tipo_ofe, [NUMBER(8)] int? num_ofe);
        #endregion
        #region GGPEDCAB_BORRAR_FIRMA_VVVVN
        /// <summary>
        /// Void delegate for GGPEDCAB, keyed by tipo_ped and num_ped, with the same layout as the
        /// GGALBCAB and GGOFECAB versions.
        /// </summary>
        [Nombre("GGESTADO_PKG.GGPEDCAB_BORRAR_FIRMA")]
        public delegate void __GGPEDCAB_BORRAR_FIRMA_VVVVN(IDbTransaction p_transaccion, [VARCHAR2(4)] String grupo, [VARCHAR2(4)] String empresa, [VARCHAR2(1)] String tipo, [VARCHAR2(8)] String tipo_ped, [NUMBER(8)] int? num_ped);
        #endregion
        #region GGPEDCAB_CON_FIRMA_SN_VVVVN
        /// <summary>
        /// Same GGPEDCAB key as the delegate above, returning a VARCHAR2(4000) string.
        /// </summary>
        [Nombre("GGESTADO_PKG.GGPEDCAB_CON_FIRMA_SN")]
        [return: VARCHAR2(4000)]
        public delegate String __GGPEDCAB_CON_FIRMA_SN_VVVVN(IDbTransaction p_transaccion, [VARCHAR2(4)] String grupo, [VARCHAR2(4)] String empresa, [VARCHAR2(1)] String tipo, [VARCHAR2(8)] String tipo_ped, [NUMBER(8)] int? num_ped);
        #endregion
        #region GGPEDCAB_ENTREGABLE_SN_VVVVN
        /// <summary>
        /// Third GGPEDCAB delegate, with the same five parameters and a string result.
        /// </summary>
        [Nombre("GGESTADO_PKG.GGPEDCAB_ENTREGABLE_SN")]
        [return: VARCHAR2(4000)]
        public delegate String __GGPEDCAB_ENTREGABLE_SN_VVVVN(IDbTransaction p_transaccion, [VARCHAR2(4)] String grupo, [VARCHAR2(4)] String empresa, [VARCHAR2(1)] String tipo, [VARCHAR2(8)] String tipo_ped, [NUMBER(8)] int? num_ped);
        #endregion
        #region GPOFTIP_GGESTADO_DEF_VVV
        /// <summary>
        /// Three VARCHAR2(4) strings. Here p_gpoftip_cod is sized 4, unlike the VARCHAR2(8) type
        /// codes in the ES_ESTADO delegates.
        /// </summary>
        [Nombre("GGESTADO_PKG.GPOFTIP_GGESTADO_DEF")]
        [return: VARCHAR2(4000)]
        public delegate String __GPOFTIP_GGESTADO_DEF_VVV(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_emp_cod, [VARCHAR2(4)] String p_gpoftip_cod);
        #endregion
        #region OBSER_ALBARAN_SN_VVVVNV
        /// <summary>
        /// Extends the GGALBCAB key with ggobstip_cod, a VARCHAR2(4) string placed after the
        /// numeric num_alb.
        /// </summary>
        [Nombre("GGESTADO_PKG.OBSER_ALBARAN_SN")]
        [return: VARCHAR2(4000)]
        public delegate String __OBSER_ALBARAN_SN_VVVVNV(IDbTransaction p_transaccion, [VARCHAR2(4)] String grupo, [VARCHAR2(4)] String empresa, [VARCHAR2(1)] String tipo, [VARCHAR2(8)] String tipo_alb, [NUMBER(8)] int? num_alb, [VARCHAR2(4)] String ggobstip_cod);
        #endregion
        #region OBSER_OFERTA_SN_VVVVNV
        /// <summary>
        /// The GGOFECAB key followed by ggobstip_cod, with the same NV ending as OBSER_ALBARAN_SN.
        /// </summary>
        [Nombre("GGESTADO_PKG.OBSER_OFERTA_SN")]
        [return: VARCHAR2(4000)]
        public delegate String __OBSER_OFERTA_SN_VVVVNV(IDbTransaction p_transaccion, [VARCHAR2(4)] String grupo, [VARCHAR2(4)] String empresa, [VARCHAR2(1)] String tipo, [VARCHAR2(8)] String tipo_ofe, [NUMBER(8)] int? num_ofe, [VARCHAR2(4)] String ggobstip_cod);
        #endregion
        #region OBSER_PEDIDO_SN_VVVVNV
        /// <summary>
        /// The GGPEDCAB key followed by ggobstip_cod. It completes the three OBSER delegates, which
        /// differ only in which key they take.
        /// </summary>
        [Nombre("GGESTADO_PKG.OBSER_PEDIDO_SN")]
        [return: VARCHAR2(4000)]
        public delegate String __OBSER_PEDIDO_SN_VVVVNV(IDbTransaction p_transaccion, [VARCHAR2(4)] String grupo, [VARCHAR2(4)] String empresa, [VARCHAR2(1)] String tipo, [VARCHAR2(8)] String tipo_ped, [NUMBER(8)] int? num_ped, [VARCHAR2(4)] String ggobstip_cod);
        #endregion
        #endregion

        #region Funciones

    /// <summary>
    /// Sets the pattern every method below repeats. It resolves a delegate, then invokes it with
    /// the same transaction. Both steps tag failures with the same routine name, so only e.Message
    /// shows whether building the delegate or running the routine failed. Omitting _p_config passes
    /// null on to Funcion.Crear.
    /// </summary>
    public static String DAME_COLOR_ESTADO(IDbTransaction p_transaccion,  String v_ggestado_cod,  String v_tip_vcap, Config _p_config = null)
        {
            // The connection is taken from the transaction, so the routine runs on the same
            // connection as the caller's other work. A null p_transaccion fails on this line,
            // outside both try blocks, so that error is not wrapped in DalrazoException.
            IDbConnection connection = p_transaccion.Connection;
            __DAME_COLOR_ESTADO_VV dAME_COLOR_ESTADO_VV;
            try
            {
                // A new delegate is built on every call and nothing is cached in this class.
                // _p_config reaches Funcion.Crear unchanged, including when it is null.
                dAME_COLOR_ESTADO_VV = Funcion.Crear<__DAME_COLOR_ESTADO_VV>(connection, _p_config);
            }
            catch (Exception e)
            {
                // Only the message text and the routine name are handed to DalrazoException. The
                // original exception object is not among its arguments, so its type and inner
                // details are not passed on.
                throw new DalrazoException(e.Message, "GGESTADO_PKG.DAME_COLOR_ESTADO");
            }
            // The call itself is wrapped as well, so errors raised by the routine also surface as
            // DalrazoException tagged with its name.
            try
            {
                // p_transaccion is given again as the first delegate argument. The two strings
                // follow in the order the delegate declares: code first, then type letter.
                return dAME_COLOR_ESTADO_VV(p_transaccion,  v_ggestado_cod,  v_tip_vcap);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGESTADO_PKG.DAME_COLOR_ESTADO");
            }
        }

    /// <summary>
    /// Same steps as DAME_COLOR_ESTADO, but the arguments go type letter first, then code. A caller
    /// switching between the two must reorder them.
    /// </summary>
    public static String DAME_DESCRIP(IDbTransaction p_transaccion,  String p_tip_vc,  String p_ggestado_cod, Config _p_config = null)
        {
            IDbConnection connection = p_transaccion.Connection;
            __DAME_DESCRIP_VV dAME_DESCRIP_VV;
            try
            {
                // Built from the transaction's connection, so the routine runs where the caller's
                // earlier work in this transaction ran.
                dAME_DESCRIP_VV = Funcion.Crear<__DAME_DESCRIP_VV>(connection, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGESTADO_PKG.DAME_DESCRIP");
            }
            try
            {
                // The delegate's string is returned as it comes. No trimming, null check or length
                // check happens here.
                return dAME_DESCRIP_VV(p_transaccion,  p_tip_vc,  p_ggestado_cod);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGESTADO_PKG.DAME_DESCRIP");
            }
        }

    /// <summary>
    /// Passes v_tip_vcap and v_param straight through. The VARCHAR2 sizes on the delegate are not
    /// checked on the C# side.
    /// </summary>
    public static String DAME_ESTADOS_ENTREGABLES(IDbTransaction p_transaccion,  String v_tip_vcap,  String v_param, Config _p_config = null)
        {
            IDbConnection connection = p_transaccion.Connection;
            __DAME_ESTADOS_ENTREGABLES_VV dAME_ESTADOS_ENTREGABLES_VV;
            try
            {
                dAME_ESTADOS_ENTREGABLES_VV = Funcion.Crear<__DAME_ESTADOS_ENTREGABLES_VV>(connection, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGESTADO_PKG.DAME_ESTADOS_ENTREGABLES");
            }
            try
            {
                // The result is returned without any parsing, so callers interpret the string
                // themselves.
                return dAME_ESTADOS_ENTREGABLES_VV(p_transaccion,  v_tip_vcap,  v_param);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGESTADO_PKG.DAME_ESTADOS_ENTREGABLES");
            }
        }

    /// <summary>
    /// p_opcion travels third, after the type and the code, matching the delegate's order.
    /// </summary>
    public static String DAME_GGESTADO_COLOR(IDbTransaction p_transaccion,  String p_tip_vc,  String p_ggestado_cod,  String p_opcion, Config _p_config = null)
        {
            IDbConnection connection = p_transaccion.Connection;
            __DAME_GGESTADO_COLOR_VVV dAME_GGESTADO_COLOR_VVV;
            try
            {
                dAME_GGESTADO_COLOR_VVV = Funcion.Crear<__DAME_GGESTADO_COLOR_VVV>(connection, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGESTADO_PKG.DAME_GGESTADO_COLOR");
            }
            try
            {
                // A null p_opcion is forwarded like any other value, since this method checks none
                // of its arguments.
                return dAME_GGESTADO_COLOR_VVV(p_transaccion,  p_tip_vc,  p_ggestado_cod,  p_opcion);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGESTADO_PKG.DAME_GGESTADO_COLOR");
            }
        }

    /// <summary>
    /// All seven inputs go to the delegate in declaration order with no validation here. Callers
    /// must line up the three type codes themselves because they share the String type.
    /// </summary>
    public static String ES_ESTADO_AUT_SN(IDbTransaction p_transaccion,  String p_empgrupo_cod,  String p_emp_cod,  String p_tip_vc,  String p_ggofetip_cod,  String p_ggpedtip_cod,  String p_ggalbtip_cod,  String p_ggestado_cod, Config _p_config = null)
        {
            IDbConnection connection = p_transaccion.Connection;
            __ES_ESTADO_AUT_SN_VVVVVVV eS_ESTADO_AUT_SN_VVVVVVV;
            try
            {
                eS_ESTADO_AUT_SN_VVVVVVV = Funcion.Crear<__ES_ESTADO_AUT_SN_VVVVVVV>(connection, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGESTADO_PKG.ES_ESTADO_AUT_SN");
            }
            try
            {
                return eS_ESTADO_AUT_SN_VVVVVVV(p_transaccion,  p_empgrupo_cod,  p_emp_cod,  p_tip_vc,  p_ggofetip_cod,  p_ggpedtip_cod,  p_ggalbtip_cod,  p_ggestado_cod);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGESTADO_PKG.ES_ESTADO_AUT_SN");
            }
        }

    /// <summary>
    /// Returns Boolean? rather than bool, and the nullable type lets a null result reach the
    /// caller. p_ggbloqsit_n_sec is forwarded even when it has no value.
    /// </summary>
    public static Boolean? ES_ESTADO_BLOQUEANTE(IDbTransaction p_transaccion,  String p_tip_opa,  String p_tip_vc,  String p_ggestado_cod,  int? p_ggbloqsit_n_sec, Config _p_config = null)
        {
            IDbConnection connection = p_transaccion.Connection;
            __ES_ESTADO_BLOQUEANTE_VVVN eS_ESTADO_BLOQUEANTE_VVVN;
            try
            {
                eS_ESTADO_BLOQUEANTE_VVVN = Funcion.Crear<__ES_ESTADO_BLOQUEANTE_VVVN>(connection, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGESTADO_PKG.ES_ESTADO_BLOQUEANTE");
            }
            try
            {
                // The delegate's nullable result is returned without conversion, so a null is not
                // turned into false here.
                return eS_ESTADO_BLOQUEANTE_VVVN(p_transaccion,  p_tip_opa,  p_tip_vc,  p_ggestado_cod,  p_ggbloqsit_n_sec);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGESTADO_PKG.ES_ESTADO_BLOQUEANTE");
            }
        }

    /// <summary>
    /// Mirrors ES_ESTADO_AUT_SN argument for argument. Only the delegate type and the tag string
    /// differ.
    /// </summary>
    public static String ES_ESTADO_NOAUT_SN(IDbTransaction p_transaccion,  String p_empgrupo_cod,  String p_emp_cod,  String p_tip_vc,  String p_ggofetip_cod,  String p_ggpedtip_cod,  String p_ggalbtip_cod,  String p_ggestado_cod, Config _p_config = null)
        {
            IDbConnection connection = p_transaccion.Connection;
            __ES_ESTADO_NOAUT_SN_VVVVVVV eS_ESTADO_NOAUT_SN_VVVVVVV;
            try
            {
                eS_ESTADO_NOAUT_SN_VVVVVVV = Funcion.Crear<__ES_ESTADO_NOAUT_SN_VVVVVVV>(connection, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGESTADO_PKG.ES_ESTADO_NOAUT_SN");
            }
            try
            {
                // Same positional order as the delegate. Reordering either signature alone would
                // shift values between slots.
                return eS_ESTADO_NOAUT_SN_VVVVVVV(p_transaccion,  p_empgrupo_cod,  p_emp_cod,  p_tip_vc,  p_ggofetip_cod,  p_ggpedtip_cod,  p_ggalbtip_cod,  p_ggestado_cod);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGESTADO_PKG.ES_ESTADO_NOAUT_SN");
            }
        }

    /// <summary>
    /// Type first and state code second, in the same order as its delegate. The two strings are not
    /// checked against their declared sizes.
    /// </summary>
    public static String ESTADO_HISTORICO_SN(IDbTransaction p_transaccion,  String p_tip_vcap,  String p_ggestado_cod, Config _p_config = null)
        {
            IDbConnection connection = p_transaccion.Connection;
            __ESTADO_HISTORICO_SN_VV eSTADO_HISTORICO_SN_VV;
            try
            {
                eSTADO_HISTORICO_SN_VV = Funcion.Crear<__ESTADO_HISTORICO_SN_VV>(connection, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGESTADO_PKG.ESTADO_HISTORICO_SN");
            }
            try
            {
                return eSTADO_HISTORICO_SN_VV(p_transaccion,  p_tip_vcap,  p_ggestado_cod);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGESTADO_PKG.ESTADO_HISTORICO_SN");
            }
        }

    /// <summary>
    /// Void wrapper: success shows only as returning without an exception. This method never calls
    /// Commit or Rollback on p_transaccion, so ending the transaction is left to the caller, as in
    /// every method here.
    /// </summary>
    public static void GGALBCAB_BORRAR_FIRMA(IDbTransaction p_transaccion,  String grupo,  String empresa,  String tipo,  String tipo_alb,  int? num_alb, Config _p_config = null)
        {
            IDbConnection connection = p_transaccion.Connection;
            __GGALBCAB_BORRAR_FIRMA_VVVVN gGALBCAB_BORRAR_FIRMA_VVVVN;
            try
            {
                gGALBCAB_BORRAR_FIRMA_VVVVN = Funcion.Crear<__GGALBCAB_BORRAR_FIRMA_VVVVN>(connection, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGESTADO_PKG.GGALBCAB_BORRAR_FIRMA");
            }
            try
            {
                // num_alb may be null and is handed to the delegate as is. The void delegate gives
                // nothing back to return.
                gGALBCAB_BORRAR_FIRMA_VVVVN(p_transaccion,  grupo,  empresa,  tipo,  tipo_alb,  num_alb);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGESTADO_PKG.GGALBCAB_BORRAR_FIRMA");
            }
        }

    /// <summary>
    /// Takes the same five key values as GGALBCAB_BORRAR_FIRMA, so a caller can pass one set of
    /// values to both.
    /// </summary>
    public static String GGALBCAB_CON_FIRMA_SN(IDbTransaction p_transaccion,  String grupo,  String empresa,  String tipo,  String tipo_alb,  int? num_alb, Config _p_config = null)
        {
            IDbConnection connection = p_transaccion.Connection;
            __GGALBCAB_CON_FIRMA_SN_VVVVN gGALBCAB_CON_FIRMA_SN_VVVVN;
            try
            {
                gGALBCAB_CON_FIRMA_SN_VVVVN = Funcion.Crear<__GGALBCAB_CON_FIRMA_SN_VVVVN>(connection, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGESTADO_PKG.GGALBCAB_CON_FIRMA_SN");
            }
            try
            {
                return gGALBCAB_CON_FIRMA_SN_VVVVN(p_transaccion,  grupo,  empresa,  tipo,  tipo_alb,  num_alb);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGESTADO_PKG.GGALBCAB_CON_FIRMA_SN");
            }
        }

    /// <summary>
    /// Returns the delegate's string unchanged. The wrapper does not read or compare it.
    /// </summary>
    public static String GGALBCAB_ENTREGABLE_SN(IDbTransaction p_transaccion,  String grupo,  String empresa,  String tipo,  String tipo_alb,  int? num_alb, Config _p_config = null)
        {
            IDbConnection connection = p_transaccion.Connection;
            __GGALBCAB_ENTREGABLE_SN_VVVVN gGALBCAB_ENTREGABLE_SN_VVVVN;
            try
            {
                gGALBCAB_ENTREGABLE_SN_VVVVN = Funcion.Crear<__GGALBCAB_ENTREGABLE_SN_VVVVN>(connection, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGESTADO_PKG.GGALBCAB_ENTREGABLE_SN");
            }
            try
            {
                return gGALBCAB_ENTREGABLE_SN_VVVVN(p_transaccion,  grupo,  empresa,  tipo,  tipo_alb,  num_alb);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGESTADO_PKG.GGALBCAB_ENTREGABLE_SN");
            }
        }

    /// <summary>
    /// Forwards v_estado, v_exist_param and v_valor in that order. No key is involved.
    /// </summary>
    public static String GGALBCAB_FACTURABLE(IDbTransaction p_transaccion,  String v_estado,  String v_exist_param,  String v_valor, Config _p_config = null)
        {
            IDbConnection connection = p_transaccion.Connection;
            __GGALBCAB_FACTURABLE_VVV gGALBCAB_FACTURABLE_VVV;
            try
            {
                gGALBCAB_FACTURABLE_VVV = Funcion.Crear<__GGALBCAB_FACTURABLE_VVV>(connection, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGESTADO_PKG.GGALBCAB_FACTURABLE");
            }
            try
            {
                return gGALBCAB_FACTURABLE_VVV(p_transaccion,  v_estado,  v_exist_param,  v_valor);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGESTADO_PKG.GGALBCAB_FACTURABLE");
            }
        }

    /// <summary>
    /// Forwards all twenty inputs by position. Nineteen are String, so adding or removing a
    /// parameter must be done at the same position in the delegate and in the call below, or values
    /// shift into neighbouring slots.
    /// </summary>
    public static String GGESTADO_ACTUALIZAR(IDbTransaction p_transaccion,  String p_tipo_operacion,  String p_tip_vcap,  String p_cod,  String p_descrip,  String p_ponehist_sn,  String p_clipr_sn,  String p_ofer_sn,  String p_ped_sn,  String p_alb_sn,  String p_fac_sn,  String p_pag_sn,  String p_color_fondo,  String p_of_sn,  String p_fase_sn,  String p_prlsub_sn,  String p_prlaie_sn,  String p_prlerg_sn,  String p_prlins_sn,  String p_prlobj_sn,  Decimal? p_id_lista_param_opc, Config _p_config = null)
        {
            IDbConnection connection = p_transaccion.Connection;
            __GGESTADO_ACTUALIZAR_VVVVVVVVVVVVVVVVVVVN gGESTADO_ACTUALIZAR_VVVVVVVVVVVVVVVVVVVN;
            try
            {
                gGESTADO_ACTUALIZAR_VVVVVVVVVVVVVVVVVVVN = Funcion.Crear<__GGESTADO_ACTUALIZAR_VVVVVVVVVVVVVVVVVVVN>(connection, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGESTADO_PKG.GGESTADO_ACTUALIZAR");
            }
            try
            {
                // The String returned is the value the delegate declares with ROWID(), passed back
                // without change.
                return gGESTADO_ACTUALIZAR_VVVVVVVVVVVVVVVVVVVN(p_transaccion,  p_tipo_operacion,  p_tip_vcap,  p_cod,  p_descrip,  p_ponehist_sn,  p_clipr_sn,  p_ofer_sn,  p_ped_sn,  p_alb_sn,  p_fac_sn,  p_pag_sn,  p_color_fondo,  p_of_sn,  p_fase_sn,  p_prlsub_sn,  p_prlaie_sn,  p_prlerg_sn,  p_prlins_sn,  p_prlobj_sn,  p_id_lista_param_opc);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGESTADO_PKG.GGESTADO_ACTUALIZAR");
            }
        }

    /// <summary>
    /// Same steps as GGALBCAB_BORRAR_FIRMA, keyed by tipo_ofe and num_ofe. It returns nothing on
    /// success.
    /// </summary>
    public static void GGOFECAB_BORRAR_FIRMA(IDbTransaction p_transaccion,  String grupo,  String empresa,  String tipo,  String tipo_ofe,  int? num_ofe, Config _p_config = null)
        {
            IDbConnection connection = p_transaccion.Connection;
            __GGOFECAB_BORRAR_FIRMA_VVVVN gGOFECAB_BORRAR_FIRMA_VVVVN;
            try
            {
                gGOFECAB_BORRAR_FIRMA_VVVVN = Funcion.Crear<__GGOFECAB_BORRAR_FIRMA_VVVVN>(connection, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGESTADO_PKG.GGOFECAB_BORRAR_FIRMA");
            }
            try
            {
                gGOFECAB_BORRAR_FIRMA_VVVVN(p_transaccion,  grupo,  empresa,  tipo,  tipo_ofe,  num_ofe);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGESTADO_PKG.GGOFECAB_BORRAR_FIRMA");
            }
        }

    /// <summary>
    /// Same GGOFECAB key as GGOFECAB_BORRAR_FIRMA, returning the delegate's string as it comes.
    /// </summary>
    public static String GGOFECAB_CON_FIRMA_SN(IDbTransaction p_transaccion,  String grupo,  String empresa,  String tipo,  String tipo_ofe,  int? num_ofe, Config _p_config = null)
        {
            IDbConnection connection = p_transaccion.Connection;
            __GGOFECAB_CON_FIRMA_SN_VVVVN gGOFECAB_CON_FIRMA_SN_VVVVN;
            try
            {
                gGOFECAB_CON_FIRMA_SN_VVVVN = Funcion.Crear<__GGOFECAB_CON_FIRMA_SN_VVVVN>(connection, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGESTADO_PKG.GGOFECAB_CON_FIRMA_SN");
            }
            try
            {
                return gGOFECAB_CON_FIRMA_SN_VVVVN(p_transaccion,  grupo,  empresa,  tipo,  tipo_ofe,  num_ofe);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGESTADO_PKG.GGOFECAB_CON_FIRMA_SN");
            }
        }

    /// <summary>
    /// Third GGOFECAB wrapper, with the same key order and the same wrapping of failures under its
    /// own routine name.
    /// </summary>
    public static String GGOFECAB_ENTREGABLE_SN(IDbTransaction p_transaccion,  String grupo,  String empresa,  String tipo,  String tipo_ofe,  int? num_ofe, Config _p_config = null)
        {
            IDbConnection connection = p_transaccion.Connection;
            __GGOFECAB_ENTREGABLE_SN_VVVVN gGOFECAB_ENTREGABLE_SN_VVVVN;
            try
            {
                gGOFECAB_ENTREGABLE_SN_VVVVN = Funcion.Crear<__GGOFECAB_ENTREGABLE_SN_VVVVN>(connection, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGESTADO_PKG.GGOFECAB_ENTREGABLE_SN");
            }
            try
            {
                return gGOFECAB_ENTREGABLE_SN_VVVVN(p_transaccion,  grupo,  empresa,  tipo,  tipo_ofe,  num_ofe);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGESTADO_PKG.GGOFECAB_ENTREGABLE_SN");
            }
        }

    /// <summary>
    /// Void GGPEDCAB wrapper. num_ped may be null and is passed on unchanged.
    /// </summary>
    public static void GGPEDCAB_BORRAR_FIRMA(IDbTransaction p_transaccion,  String grupo,  String empresa,  String tipo,  String tipo_ped,  int? num_ped, Config _p_config = null)
        {
            IDbConnection connection = p_transaccion.Connection;
            __GGPEDCAB_BORRAR_FIRMA_VVVVN gGPEDCAB_BORRAR_FIRMA_VVVVN;
            try
            {
                gGPEDCAB_BORRAR_FIRMA_VVVVN = Funcion.Crear<__GGPEDCAB_BORRAR_FIRMA_VVVVN>(connection, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGESTADO_PKG.GGPEDCAB_BORRAR_FIRMA");
            }
            try
            {
                gGPEDCAB_BORRAR_FIRMA_VVVVN(p_transaccion,  grupo,  empresa,  tipo,  tipo_ped,  num_ped);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGESTADO_PKG.GGPEDCAB_BORRAR_FIRMA");
            }
        }

    /// <summary>
    /// Same key as GGPEDCAB_BORRAR_FIRMA, returning a string that is not interpreted here.
    /// </summary>
    public static String GGPEDCAB_CON_FIRMA_SN(IDbTransaction p_transaccion,  String grupo,  String empresa,  String tipo,  String tipo_ped,  int? num_ped, Config _p_config = null)
        {
            IDbConnection connection = p_transaccion.Connection;
            __GGPEDCAB_CON_FIRMA_SN_VVVVN gGPEDCAB_CON_FIRMA_SN_VVVVN;
            try
            {
                gGPEDCAB_CON_FIRMA_SN_VVVVN = Funcion.Crear<__GGPEDCAB_CON_FIRMA_SN_VVVVN>(connection, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGESTADO_PKG.GGPEDCAB_CON_FIRMA_SN");
            }
            try
            {
                return gGPEDCAB_CON_FIRMA_SN_VVVVN(p_transaccion,  grupo,  empresa,  tipo,  tipo_ped,  num_ped);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGESTADO_PKG.GGPEDCAB_CON_FIRMA_SN");
            }
        }

    /// <summary>
    /// Last GGPEDCAB wrapper, with the same five arguments in the same order as its two siblings.
    /// </summary>
    public static String GGPEDCAB_ENTREGABLE_SN(IDbTransaction p_transaccion,  String grupo,  String empresa,  String tipo,  String tipo_ped,  int? num_ped, Config _p_config = null)
        {
            IDbConnection connection = p_transaccion.Connection;
            __GGPEDCAB_ENTREGABLE_SN_VVVVN gGPEDCAB_ENTREGABLE_SN_VVVVN;
            try
            {
                gGPEDCAB_ENTREGABLE_SN_VVVVN = Funcion.Crear<__GGPEDCAB_ENTREGABLE_SN_VVVVN>(connection, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGESTADO_PKG.GGPEDCAB_ENTREGABLE_SN");
            }
            try
            {
                return gGPEDCAB_ENTREGABLE_SN_VVVVN(p_transaccion,  grupo,  empresa,  tipo,  tipo_ped,  num_ped);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGESTADO_PKG.GGPEDCAB_ENTREGABLE_SN");
            }
        }

    /// <summary>
    /// p_gpoftip_cod is the last of three strings, after p_empgrupo_cod and p_emp_cod.
    /// </summary>
    public static String GPOFTIP_GGESTADO_DEF(IDbTransaction p_transaccion,  String p_empgrupo_cod,  String p_emp_cod,  String p_gpoftip_cod, Config _p_config = null)
        {
            IDbConnection connection = p_transaccion.Connection;
            __GPOFTIP_GGESTADO_DEF_VVV gPOFTIP_GGESTADO_DEF_VVV;
            try
            {
                gPOFTIP_GGESTADO_DEF_VVV = Funcion.Crear<__GPOFTIP_GGESTADO_DEF_VVV>(connection, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGESTADO_PKG.GPOFTIP_GGESTADO_DEF");
            }
            try
            {
                return gPOFTIP_GGESTADO_DEF_VVV(p_transaccion,  p_empgrupo_cod,  p_emp_cod,  p_gpoftip_cod);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGESTADO_PKG.GPOFTIP_GGESTADO_DEF");
            }
        }

    /// <summary>
    /// ggobstip_cod comes after the nullable num_alb, making it the seventh delegate argument
    /// counting the transaction.
    /// </summary>
    public static String OBSER_ALBARAN_SN(IDbTransaction p_transaccion,  String grupo,  String empresa,  String tipo,  String tipo_alb,  int? num_alb,  String ggobstip_cod, Config _p_config = null)
        {
            IDbConnection connection = p_transaccion.Connection;
            __OBSER_ALBARAN_SN_VVVVNV oBSER_ALBARAN_SN_VVVVNV;
            try
            {
                oBSER_ALBARAN_SN_VVVVNV = Funcion.Crear<__OBSER_ALBARAN_SN_VVVVNV>(connection, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGESTADO_PKG.OBSER_ALBARAN_SN");
            }
            try
            {
                return oBSER_ALBARAN_SN_VVVVNV(p_transaccion,  grupo,  empresa,  tipo,  tipo_alb,  num_alb,  ggobstip_cod);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGESTADO_PKG.OBSER_ALBARAN_SN");
            }
        }

    /// <summary>
    /// Same layout as OBSER_ALBARAN_SN, with the offer key in place of tipo_alb and num_alb.
    /// </summary>
    public static String OBSER_OFERTA_SN(IDbTransaction p_transaccion,  String grupo,  String empresa,  String tipo,  String tipo_ofe,  int? num_ofe,  String ggobstip_cod, Config _p_config = null)
        {
            IDbConnection connection = p_transaccion.Connection;
            __OBSER_OFERTA_SN_VVVVNV oBSER_OFERTA_SN_VVVVNV;
            try
            {
                oBSER_OFERTA_SN_VVVVNV = Funcion.Crear<__OBSER_OFERTA_SN_VVVVNV>(connection, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGESTADO_PKG.OBSER_OFERTA_SN");
            }
            try
            {
                return oBSER_OFERTA_SN_VVVVNV(p_transaccion,  grupo,  empresa,  tipo,  tipo_ofe,  num_ofe,  ggobstip_cod);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGESTADO_PKG.OBSER_OFERTA_SN");
            }
        }

    /// <summary>
    /// Same layout again, with the GGPEDCAB key. Like the rest, any failure surfaces as
    /// DalrazoException tagged with GGESTADO_PKG.OBSER_PEDIDO_SN.
    /// </summary>
    public static String OBSER_PEDIDO_SN(IDbTransaction p_transaccion,  String grupo,  String empresa,  String tipo,  String tipo_ped,  int? num_ped,  String ggobstip_cod, Config _p_config = null)
        {
            IDbConnection connection = p_transaccion.Connection;
            __OBSER_PEDIDO_SN_VVVVNV oBSER_PEDIDO_SN_VVVVNV;
            try
            {
                oBSER_PEDIDO_SN_VVVVNV = Funcion.Crear<__OBSER_PEDIDO_SN_VVVVNV>(connection, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGESTADO_PKG.OBSER_PEDIDO_SN");
            }
            try
            {
                return oBSER_PEDIDO_SN_VVVVNV(p_transaccion,  grupo,  empresa,  tipo,  tipo_ped,  num_ped,  ggobstip_cod);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGESTADO_PKG.OBSER_PEDIDO_SN");
            }
        }
    #endregion
    }
}
