/*
 * Declares delegate types inside the partial static class Cs_accspy_pkg, one for each routine of
 * the CS_ACCSPY_PKG database package; each carries a Nombre attribute with the package-qualified
 * routine name. Attributes such as VARCHAR2(4), NUMBER(8), NUMBER(13, 4), DATE and ROWID record
 * the declared database type and size next to each .NET parameter or return type. Every delegate
 * takes an IDbTransaction as its first parameter, so each call is handed a transaction by its
 * caller. Results come back in one of three shapes: a sequence of row interfaces, a single scalar
 * return value, or void with out parameters carrying the values.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Dalrazo.Api.RF.Bd
{
    public static partial class Cs_accspy_pkg
    {
        #region Delegates

        /// <summary>
        /// Yields IDAME_GGVEHICULOS rows filtered by one code of at most four characters, the same
        /// code EXISTE_GGVEHICULO_SN and EXISTE_GGMENVIO_SN take.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_GGVEHICULOS")]
        public delegate IEnumerable<IDAME_GGVEHICULOS> __DAME_GGVEHICULOS(
            IDbTransaction p_transaccion, [VARCHAR2(4)] string p_ggmenvio_cod
        );

        /// <summary>
        /// The NUMBER(8) p_n_pedido maps to int?, since eight digits top out at 99,999,999, well
        /// inside Int32, and null can still be passed. p_opcion is paired with
        /// p_id_lista_param_opc, an unscaled NUMBER as decimal?, as in several delegates below.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_GMENVIO_PEDIDO")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_GMENVIO_PEDIDO(
            IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER(8)] int? p_n_pedido,
            [VARCHAR2(4000)] string p_opcion, [NUMBER] decimal? p_id_lista_param_opc);

        /// <summary>
        /// Its only input is the transaction; the result is a sequence of IDAME_GVPALLETIPS rows.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_GVPALLETIPS")]
        public delegate IEnumerable<IDAME_GVPALLETIPS> __DAME_GVPALLETIPS(
            IDbTransaction p_transaccion
        );

        /// <summary>
        /// No argument beyond the transaction; the result is a single VARCHAR2(4000) string.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_IDIOMA_USUARIO")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_IDIOMA_USUARIO(
            IDbTransaction p_transaccion
        );


        /// <summary>
        /// Filters by a VARCHAR2(30) usrnom code, the same width DAME_PALES_LEIDOS,
        /// DAME_PALES_LEIDOS_OPC and GAARTINVEN_PREPARADO_SN use.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_LEIDO")]
        public delegate IEnumerable<IDAME_LEIDO> __DAME_LEIDO(
            IDbTransaction p_transaccion, [VARCHAR2(30)] string p_usrnom_cod
        );

        /// <summary>
        /// Keyed by empgrupo, emp, tip_vc, gglptip and n_lp; EXISTE_LISTA_PREPARACION_SN,
        /// DAME_LISTAPREPARACION and GGLPLIN_DAME_CANT_PEND take this key with the same types.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_LINEAS_LISTAPREPARACION")]
        public delegate IEnumerable<IDAME_LINEAS_LISTAPREPARACION> __DAME_LINEAS_LISTAPREPARACION(
            IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_gglptip_cod, [NUMBER(8)] int? p_n_lp
        );

        /// <summary>
        /// The three leading keys plus a NUMBER(8) ggclipr code as int?, like the other eight-digit
        /// keys here.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_LINEAS_PDTES_GGCLIPR")]
        public delegate IEnumerable<IDAME_LINEAS_PDTES_GGCLIPR> __DAME_LINEAS_PDTES_GGCLIPR(
            IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(1)] string p_tip_vc, [NUMBER(8)] int? p_ggclipr_cod
        );

        /// <summary>
        /// p_n_lin is NUMBER(4) as int? here, whereas the GGALBLIN_ delegates take their line
        /// number as a VARCHAR2(4) string, so callers moving between them must convert.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_LINEA_ALBARAN")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_LINEA_ALBARAN(
            IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER(8)] int? p_n_pedido,
            [NUMBER(4)] int? p_n_lin, [VARCHAR2(8)] string p_ggalbtip_cod, [NUMBER(8)] int? p_n_albaran
        );

        /// <summary>
        /// Returns nothing directly; its three results arrive through out parameters. DATE maps to
        /// DateTime? and NUMBER(8) to int?, so a database null can reach the caller as null rather
        /// than a default value.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_LISTAPREPARACION")]
        public delegate void __DAME_LISTAPREPARACION(
            IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_gglptip_cod, [NUMBER(8)] int? p_n_lp,
            [DATE] out DateTime? p_f_lp, [NUMBER(8)] out int? p_ggclipr_cod, [VARCHAR2(40)] out string p_ggclipr_nombre
        );

        /// <summary>
        /// p_opcion is VARCHAR2(4000), the widest string size declared in this file.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_LISTA_GAART")]
        public delegate IEnumerable<IDAME_LISTA_GAART> __DAME_LISTA_GAART(
            IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4000)] string p_opcion
        );

        /// <summary>
        /// Keyed only by empgrupo, emp and tip_vc, with no record number, so the rows cover that
        /// whole combination.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_LISTA_GGCLIPR_PEDIDO")]
        public delegate IEnumerable<IDAME_LISTA_GGCLIPR_PEDIDO> __DAME_LISTA_GGCLIPR_PEDIDO(
            IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc
        );

        /// <summary>
        /// Takes the gpoftip and n_orden pair that DAME_PALES_LEIDOS_OPC also takes, plus a
        /// VARCHAR2(20) gaart code.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_LISTA_POSICIONES")]
        public delegate IEnumerable<IDAME_LISTA_POSICIONES> __DAME_LISTA_POSICIONES(
            IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(4)] string p_gpoftip_cod,
            [NUMBER(8)] int? p_n_orden, [VARCHAR2(20)] string p_gaart_cod
        );

        /// <summary>
        /// gaart_cod is VARCHAR2(20) and gaalmnom_cod VARCHAR2(6); those sizes hold wherever these
        /// two names appear in this file.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_LOTES_INVENTARIO")]
        public delegate IEnumerable<IDAME_LOTES_INVENTARIO> __DAME_LOTES_INVENTARIO(
            IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(6)] string p_gaalmnom_cod, [VARCHAR2(20)] string p_gaart_cod
        );

        [Nombre("CS_ACCSPY_PKG.DAME_NOMBRE_EMPGRUPO")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_NOMBRE_EMPGRUPO(
            IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod
        );

        /// <summary>
        /// Returns a VARCHAR2(1000) string, narrower than most string results here, and also sets
        /// the out p_mensaje_error, so one call yields both values.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_OBSER_GGCLIPR")]
        [return: VARCHAR2(1000)]
        public delegate string __DAME_OBSER_GGCLIPR(
            IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc,
            [NUMBER(8)] int? p_ggclipr_cod, [VARCHAR2(4)] string p_ggobstip_cod,
            [VARCHAR2(4000)] out string p_mensaje_error
        );

        /// <summary>
        /// Same shape as DAME_OBSER_GGCLIPR but keyed by ggpedtip and n_pedido instead of the
        /// ggclipr code.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_OBSER_PEDIDO")]
        [return: VARCHAR2(1000)]
        public delegate string __DAME_OBSER_PEDIDO(
            IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc,
            [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER(8)] int? p_n_pedido,
            [VARCHAR2(4)] string p_ggobstip_cod, [VARCHAR2(4000)] out string p_mensaje_error
        );

        /// <summary>
        /// Keyed by empgrupo, emp and a gaart code; unlike most keys here it has no tip_vc.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_OF")]
        public delegate IEnumerable<IDAME_OF> __DAME_OF(
            IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(20)] string p_gaart_cod
        );

        /// <summary>
        /// Same single usrnom filter as DAME_LEIDO, returning a different row interface.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_PALES_LEIDOS")]
        public delegate IEnumerable<IDAME_PALES_LEIDOS> __DAME_PALES_LEIDOS(
            IDbTransaction p_transaccion, [VARCHAR2(30)] string p_usrnom_cod
        );

        /// <summary>
        /// The usrnom code and p_opcion come before empgrupo and emp, unlike most delegates here,
        /// so positional calls must follow this order exactly.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_PALES_LEIDOS_OPC")]
        public delegate IEnumerable<IDAME_PALES_LEIDOS_OPC> __DAME_PALES_LEIDOS_OPC(
            IDbTransaction p_transaccion, [VARCHAR2(30)] string p_usrnom_cod,
            [VARCHAR2(4000)] string p_opcion, [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(4)] string p_gpoftip_cod,
            [NUMBER(8)] int? p_n_orden
        );

        /// <summary>
        /// Keyed by empgrupo, emp and a NUMBER(8) ggclipr code, without tip_vc.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_PEDIDOS_EXPEDICION")]
        public delegate IEnumerable<IDAME_PEDIDOS_EXPEDICION> __DAME_PEDIDOS_EXPEDICION(
            IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod, [NUMBER(8)] int? p_ggclipr_cod
        );

        /// <summary>
        /// p_c_uni1 and p_c_uni2 are NUMBER(13, 4): 13 digits, 4 after the point, so at most nine
        /// whole digits, e.g. 123456789.1234, which decimal holds exactly. Each value has its own
        /// VARCHAR2(4) gaunitip code.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_PESO_ARTICULO")]
        [return: NUMBER]
        public delegate decimal? __DAME_PESO_ARTICULO(
            IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(6)] string p_gaalmnom_cod,
            [NUMBER(13, 4)] decimal? p_c_uni1, [NUMBER(13, 4)] decimal? p_c_uni2,
            [VARCHAR2(4)] string p_gaunitip_uni1, [VARCHAR2(4)] string p_gaunitip_uni2,
            [VARCHAR2(20)] string p_lote, [VARCHAR2(10)] string p_gaubic_cod,
            [VARCHAR2(4000)] string p_opcion, [NUMBER] decimal? p_id_lista_param_opc
        );

        /// <summary>
        /// This p_opcion is declared VARCHAR2(20), not 4000 as elsewhere, so an option longer than
        /// 20 characters exceeds its declared size.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_PLANTILLA_IMPRESION")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_PLANTILLA_IMPRESION(
            IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(10)] string p_modulo,
            [VARCHAR2(10)] string p_doctip, [VARCHAR2(20)] string p_opcion
        );

        /// <summary>
        /// Takes no empgrupo or emp key, only a VARCHAR2(4000) p_tipo followed by a four-character
        /// code.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_TIPOS_MOVIMIENTO")]
        public delegate IEnumerable<IDAME_TIPOS_MOVIMIENTO> __DAME_TIPOS_MOVIMIENTO(
            IDbTransaction p_transaccion, [VARCHAR2(4000)] string p_tipo, [VARCHAR2(4)] string p_cod
            );

        [Nombre("CS_ACCSPY_PKG.DAME_TRANSPORTISTAS")]
        public delegate IEnumerable<IDAME_TRANSPORTISTAS> __DAME_TRANSPORTISTAS(
            IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(4000)] string p_opcion,
            [NUMBER] decimal? p_id_lista_param_opc
        );

        /// <summary>
        /// Keyed by empgrupo and a six-character gaalmnom code.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_UBICACIONES_ALMACEN")]
        public delegate IEnumerable<IDAME_UBICACIONES_ALMACEN> __DAME_UBICACIONES_ALMACEN(
            IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(6)] string p_gaalmnom_cod
        );


        /// <summary>
        /// Same arguments as DAME_UBICACIONES_ALMACEN, yet the two delegate types are distinct in
        /// C# and cannot be assigned to each other.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_UBICACIONES_INVENTARIO")]
        public delegate IEnumerable<IDAME_UBICACIONES_INVENTARIO> __DAME_UBICACIONES_INVENTARIO(
            IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(6)] string p_gaalmnom_cod
        );

        /// <summary>
        /// Order is gaart then gaalmnom, the reverse of DAME_LOTES_INVENTARIO; swapping them
        /// positionally still compiles because both are strings.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_UBICACIONES_LOTES")]
        public delegate IEnumerable<IDAME_UBICACIONES_LOTES> __DAME_UBICACIONES_LOTES(
            IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(6)] string p_gaalmnom_cod, [VARCHAR2(4000)] string p_opcion
        );


        [Nombre("CS_ACCSPY_PKG.DIME_SI_PALE_LEIDO_SN")]
        [return: VARCHAR2(4000)]
        public delegate string __DIME_SI_PALE_LEIDO_SN(
            IDbTransaction p_transaccion, [VARCHAR2(18)] string p_sscc
        );

        /// <summary>
        /// Same key as EXISTE_PEDIDO_SN, with a VARCHAR2(4000) string result.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DIME_SI_TOTALMENTE_SERVIDO_SN")]
        [return: VARCHAR2(4000)]
        public delegate string __DIME_SI_TOTALMENTE_SERVIDO_SN(
            IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc,
            [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER(8)] int? p_n_pedido
        );


        /// <summary>
        /// Void; its only output is p_mensaje_error, so any result information comes back through
        /// that string.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.ELIMINAR_BULTOS")]
        public delegate void __ELIMINAR_BULTOS(
            IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggalbtip_cod, [NUMBER(8)] int? p_n_albaran,
            [VARCHAR2(4000)] out string p_mensaje_error
        );

        /// <summary>
        /// Four outs come back: p_tipo_mensaje, p_mensaje, a ROWID carried as a string, and
        /// p_n_lin_alb as a VARCHAR2(4) string, the type ENTREGA_LOTE and GGALBLIN_RECALCULA_UNI2
        /// take for their line argument.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.ENTREGA_LINEA")]
        public delegate void __ENTREGA_LINEA(
            IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER(8)] int? p_n_pedido,
            [NUMBER(4)] int? p_n_lin_ped, [VARCHAR2(8)] string p_ggalbtip_cod, [NUMBER(8)] int? p_n_albaran,
            [NUMBER(13, 4)] decimal? p_c_uni1, [NUMBER(13, 4)] decimal? p_c_uni2, [VARCHAR2(4000)] string p_opcion,
            [NUMBER] decimal? p_id_lista_param_opc, [VARCHAR2(4000)] out string p_tipo_mensaje,
            [VARCHAR2(4000)] out string p_mensaje, [ROWID] out string p_rowid, [VARCHAR2(4)] out string p_n_lin_alb
        );

        /// <summary>
        /// Same parameters as ENTREGA_LINEA with gglptip, n_lp and a NUMBER(4) n_lin_lp inserted
        /// between p_opcion and p_id_lista_param_opc; positional calls must keep that placement.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.ENTREGA_LINEA_LP")]
        public delegate void __ENTREGA_LINEA_LP(
            IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER(8)] int? p_n_pedido,
            [NUMBER(4)] int? p_n_lin_ped, [VARCHAR2(8)] string p_ggalbtip_cod, [NUMBER(8)] int? p_n_albaran,
            [NUMBER(13, 4)] decimal? p_c_uni1, [NUMBER(13, 4)] decimal? p_c_uni2, [VARCHAR2(4000)] string p_opcion,
            [VARCHAR2(8)] string p_gglptip_cod, [NUMBER(8)] int? p_n_lp, [NUMBER(4)] int? p_n_lin_lp,
            [NUMBER] decimal? p_id_lista_param_opc, [VARCHAR2(4000)] out string p_tipo_mensaje,
            [VARCHAR2(4000)] out string p_mensaje, [ROWID] out string p_rowid, [VARCHAR2(4)] out string p_n_lin_alb
        );

        /// <summary>
        /// Takes p_n_lin_alb as a VARCHAR2(4) string input, matching the out of both ENTREGA_LINEA
        /// delegates, and returns p_tipo_mensaje, p_mensaje and a ROWID but no line number.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.ENTREGA_LOTE")]
        public delegate void __ENTREGA_LOTE(
            IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER(8)] int? p_n_pedido,
            [NUMBER(4)] int? p_n_lin_ped, [VARCHAR2(8)] string p_ggalbtip_cod, [NUMBER(8)] int? p_n_albaran,
            [VARCHAR2(4)] string p_n_lin_alb, [VARCHAR2(20)] string p_gaart_cod,
            [VARCHAR2(6)] string p_gaalmnom_cod, [VARCHAR2(10)] string p_gaubic_cod,
            [VARCHAR2(20)] string p_lote, [NUMBER(13, 4)] decimal? p_c_uni1, [NUMBER(13, 4)] decimal? p_c_uni2,
            [VARCHAR2(4000)] string p_opcion, [NUMBER] decimal? p_id_lista_param_opc, [VARCHAR2(4000)] out string p_tipo_mensaje,
            [VARCHAR2(4000)] out string p_mensaje, [ROWID] out string p_rowid
        );

        /// <summary>
        /// Two VARCHAR2(4000) strings in, an unscaled NUMBER back as decimal?.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.ENVIAR_MENSAJES")]
        [return: NUMBER]
        public delegate decimal? __ENVIAR_MENSAJES(
            IDbTransaction p_transaccion, [VARCHAR2(4000)] string p_usrnom_err,
            [VARCHAR2(4000)] string p_usrtmensa_err
        );

        /// <summary>
        /// Returns a string and an out p_mensaje_error together.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.ES_GGCLIPR_PENDIENTE_VALIDO")]
        [return: VARCHAR2(4000)]
        public delegate string __ES_GGCLIPR_PENDIENTE_VALIDO(
            IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc,
            [NUMBER(8)] int? p_ggclipr_cod, [VARCHAR2(4000)] out string p_mensaje_error
        );

        [Nombre("CS_ACCSPY_PKG.EXISTE_ALBARAN_SN")]
        [return: VARCHAR2(4000)]
        public delegate string __EXISTE_ALBARAN_SN(
            IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc,
            [VARCHAR2(8)] string p_ggalbtip_cod, [NUMBER(8)] int? p_n_albaran
        );

        /// <summary>
        /// Sets two out strings, p_mensaje_info and p_mensaje_error, besides the return value.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.EXISTE_GAART_EN_ALMACEN_SN")]
        [return: VARCHAR2(4000)]
        public delegate string __EXISTE_GAART_EN_ALMACEN_SN(
            IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(6)] string p_gaalmnom_cod, [VARCHAR2(20)] string p_cod,
            [VARCHAR2(4000)] out string p_mensaje_info, [VARCHAR2(4000)] out string p_mensaje_error
        );

        /// <summary>
        /// Also returns p_gaart_cod; input p_cod and output p_gaart_cod are both VARCHAR2(20), so
        /// the output fits any gaart parameter here.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.EXISTE_GAART_SN")]
        [return: VARCHAR2(4000)]
        public delegate string __EXISTE_GAART_SN(
            IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(20)] string p_cod, [VARCHAR2(20)] out string p_gaart_cod,
            [VARCHAR2(4000)] out string p_mensaje_info, [VARCHAR2(4000)] out string p_mensaje_error
        );

        [Nombre("CS_ACCSPY_PKG.EXISTE_GGMENVIO_SN")]
        [return: VARCHAR2(4000)]
        public delegate string __EXISTE_GGMENVIO_SN(
            IDbTransaction p_transaccion, [VARCHAR2(4)] string p_ggmenvio_cod
        );

        /// <summary>
        /// Pairs the four-character ggmenvio code with a VARCHAR2(10) ggvehiculo code.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.EXISTE_GGVEHICULO_SN")]
        [return: VARCHAR2(4000)]
        public delegate string __EXISTE_GGVEHICULO_SN(
            IDbTransaction p_transaccion, [VARCHAR2(4)] string p_ggmenvio_cod, [VARCHAR2(10)] string p_ggvehiculo_cod
        );

        [Nombre("CS_ACCSPY_PKG.EXISTE_GVPALLETIP_SN")]
        [return: VARCHAR2(4000)]
        public delegate string __EXISTE_GVPALLETIP_SN(
            IDbTransaction p_transaccion, [VARCHAR2(4)] string p_cod
        );

        /// <summary>
        /// Same key as DAME_LINEAS_LISTAPREPARACION, returning a string.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.EXISTE_LISTA_PREPARACION_SN")]
        [return: VARCHAR2(4000)]
        public delegate string __EXISTE_LISTA_PREPARACION_SN(
            IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_gglptip_cod, [NUMBER(8)] int? p_n_lp
        );

        [Nombre("CS_ACCSPY_PKG.EXISTE_PEDIDO_SN")]
        [return: VARCHAR2(4000)]
        public delegate string __EXISTE_PEDIDO_SN(
            IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER(8)] int? p_n_pedido
        );

        /// <summary>
        /// The only delegate here combining a usrnom code with a gaart code.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.GAARTINVEN_PREPARADO_SN")]
        [return: VARCHAR2(4000)]
        public delegate string __GAARTINVEN_PREPARADO_SN(
            IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(6)] string p_gaalmnom_cod, [VARCHAR2(20)] string p_gaart_cod,
            [VARCHAR2(30)] string p_usrnom_cod
        );

        /// <summary>
        /// p_c_bultos is NUMBER(10), mapped to long? because ten digits reach 9,999,999,999, above
        /// Int32's 2,147,483,647; p_c_peso is NUMBER(13, 4) as decimal?.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.GGALBCAB_DAME_BULTOS_PESO")]
        public delegate void __GGALBCAB_DAME_BULTOS_PESO(
            IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod,
            [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc,
            [VARCHAR2(8)] string p_ggalbtip_cod, [NUMBER(8)] int? p_n_albaran, 
            [NUMBER(10)] out long? p_c_bultos, [NUMBER(13, 4)] out decimal? p_c_peso,
            [VARCHAR2(4000)] out string p_mensaje_error
        );

        /// <summary>
        /// Every string is VARCHAR2(4000) and p_n_albaran is an unscaled NUMBER as decimal?, unlike
        /// the NUMBER(8) int? used for it elsewhere; an int? converts implicitly to decimal?.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.GGALBCAB_EMAIL")]
        [return: NUMBER]
        public delegate decimal? __GGALBCAB_EMAIL(
         IDbTransaction p_transaccion, [VARCHAR2(4000)] string p_empgrupo_cod, [VARCHAR2(4000)] string p_emp_cod, [VARCHAR2(4000)] string p_tip_vc, [VARCHAR2(4000)] string p_ggalbtip_cod,
         [NUMBER] decimal? p_n_albaran, [VARCHAR2(4000)] string p_opc_plantilla, [VARCHAR2(4000)] string p_documento, [NUMBER] decimal? p_id_lisparam);


        /// <summary>
        /// p_n_lin is a VARCHAR2(4) string, as in GGALBLIN_RECALCULA_UNI2; no outputs and no return
        /// value.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.GGALBLIN_GENERAR_RESFIRM")]
        public delegate void __GGALBLIN_GENERAR_RESFIRM(
            IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggalbtip_cod, [NUMBER(8)] int? p_n_albaran,
            [VARCHAR2(4)] string p_n_lin, [VARCHAR2(4000)] string p_opcion
        );

        /// <summary>
        /// Same key and string line number as GGALBLIN_GENERAR_RESFIRM, but reports p_tipo_mensaje
        /// and p_mensaje through out strings.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.GGALBLIN_RECALCULA_UNI2")]
        public delegate void __GGALBLIN_RECALCULA_UNI2(
            IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggalbtip_cod, [NUMBER(8)] int? p_n_albaran,
            [VARCHAR2(4)] string p_n_lin_alb, [VARCHAR2(4000)] string p_opcion, [VARCHAR2(4000)] out string p_tipo_mensaje,
            [VARCHAR2(4000)] out string p_mensaje
        );

        /// <summary>
        /// Two NUMBER(13, 4) outs, p_c_pendiente1 and p_c_pendiente2, keyed by gglptip, n_lp and a
        /// NUMBER(4) line number.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.GGLPLIN_DAME_CANT_PEND")]
        public delegate void __GGLPLIN_DAME_CANT_PEND(
            IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod,
            [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_gglptip_cod, [NUMBER(8)] int? p_n_lp,
            [NUMBER(4)] int? p_n_lin, [NUMBER(13, 4)] out decimal? p_c_pendiente1, [NUMBER(13, 4)] out decimal? p_c_pendiente2
        );

        /// <summary>
        /// Same shape as GGALBCAB_EMAIL with ggpedtip and n_pedido in place of ggalbtip and
        /// n_albaran; p_n_pedido is decimal? here but int? in EXISTE_PEDIDO_SN.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.GGPEDCAB_EMAIL")]
        [return: NUMBER]
        public delegate decimal? __GGPEDCAB_EMAIL(
            IDbTransaction p_transaccion, [VARCHAR2( 4000)] string p_empgrupo_cod, [VARCHAR2( 4000)] string p_emp_cod, [VARCHAR2(4000)] string p_tip_vc, [VARCHAR2(4000)] string p_ggpedtip_cod,
            [NUMBER]  decimal? p_n_pedido, [VARCHAR2( 4000)] string p_opc_plantilla, [VARCHAR2( 4000)] string p_documento, [NUMBER] decimal? p_id_lisparam
        );

        #endregion
    }
}
