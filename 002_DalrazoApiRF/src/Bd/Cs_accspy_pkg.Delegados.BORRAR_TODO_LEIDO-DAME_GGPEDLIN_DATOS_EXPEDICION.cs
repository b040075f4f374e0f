/*
 * Declares one delegate per routine of the Oracle package CS_ACCSPY_PKG, each carrying a Nombre
 * attribute with the package-qualified routine name and per-parameter attributes that record the
 * database type and size, such as VARCHAR2(4) or NUMBER(13,4). Every delegate takes an
 * IDbTransaction first, so each call runs inside a transaction the caller provides. Inputs follow,
 * and out parameters carry back the values the routine writes. A routine with a single result
 * declares it as the delegate's return type and tags it with a [return:] attribute; a
 * row-returning routine yields an IEnumerable of an interface named after that routine. The
 * delegates hold no state and impose no call order among themselves.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Dalrazo.Api.RF.Bd
{
	public static partial class Cs_accspy_pkg
	{
		#region Propiedades
		/// <summary>
		/// Returns nothing and has no error out parameter. p_n_orden is NUMBER(8) mapped to int?:
		/// eight digits top out at 99,999,999, well inside the int range, and the nullable type
		/// lets a caller pass no value.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.BORRAR_TODO_LEIDO")]
		public delegate void __BORRAR_TODO_LEIDO(IDbTransaction p_transaccion, [VARCHAR2(30)] string p_usrnom_cod, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(4)] string p_gpoftip_cod, [NUMBER(8)] int? p_n_orden);
		/// <summary>
		/// The delegate returns void, so the text the routine writes into p_mensaje_error is the
		/// only thing it sends back. VARCHAR2(4000) gives that string room for up to 4000
		/// characters.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.CAMBIA_EMPRESA_PREDETERMINADA")]
		public delegate void __CAMBIA_EMPRESA_PREDETERMINADA(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(4000)] out string p_mensaje_error);
		/// <summary>
		/// Parameters come in an origin triple (almacén, ubicación, lote) and a destination triple
		/// with the same sizes, followed by two quantities. NUMBER(13,4) allows 13 significant
		/// digits with 4 after the point, so at most 9 before it: 123456789.1234 fits, and
		/// 1234567890 does not.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.CAMBIA_UBICACION")]
		public delegate void __CAMBIA_UBICACION(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(6)] string p_gaalmnom_ori, [VARCHAR2(10)] string p_gaubic_ori, [VARCHAR2(20)] string p_lote_ori, [VARCHAR2(6)] string p_gaalmnom_des, [VARCHAR2(10)] string p_gaubic_des, [VARCHAR2(20)] string p_lote_des, [NUMBER(13,4)] decimal? p_cantidad1, [NUMBER(13,4)] decimal? p_cantidad2, [VARCHAR2(4)] string p_gamovtip_cod);
		/// <summary>
		/// Same as __CAMBIA_UBICACION except for the extra p_emp_cod input placed second. Every
		/// later argument keeps the same order and type, so a call meant for one delegate can
		/// compile against the other if that argument is dropped or added by mistake.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.CAMBIA_UBICACION_EMP")]
		public delegate void __CAMBIA_UBICACION_EMP(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(6)] string p_gaalmnom_ori, [VARCHAR2(10)] string p_gaubic_ori, [VARCHAR2(20)] string p_lote_ori, [VARCHAR2(6)] string p_gaalmnom_des, [VARCHAR2(10)] string p_gaubic_des, [VARCHAR2(20)] string p_lote_des, [NUMBER(13,4)] decimal? p_cantidad1, [NUMBER(13,4)] decimal? p_cantidad2, [VARCHAR2(4)] string p_gamovtip_cod);
		/// <summary>
		/// Returns a single string, sized by the [return: VARCHAR2(4000)] attribute, from an
		/// empgrupo code and an article code.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.CONTROL_EXISTENCIAS_SN")]
		[return: VARCHAR2(4000)]
		public delegate string __CONTROL_EXISTENCIAS_SN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(20)] string p_gaart_cod);
		/// <summary>
		/// Takes a quantity as NUMBER(13,4) but returns NUMBER with no precision or scale. That is
		/// why the result is decimal? rather than a type with a fixed digit count.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.CONVIERTE_A_OTRA_UNIDAD")]
		[return: NUMBER]
		public delegate decimal? __CONVIERTE_A_OTRA_UNIDAD(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_gaunitip_origen, [NUMBER(13,4)] decimal? p_c_uni, [VARCHAR2(4)] string p_gaunitip_destino);
		/// <summary>
		/// Mixes key inputs (tip_vc, albarán type and number, bulto number, pallet type) with a
		/// VARCHAR2(4000) error out parameter, and has no return value.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.CREA_BULTO")]
		public delegate void __CREA_BULTO(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggalbtip_cod, [NUMBER(8)] int? p_n_albaran, [NUMBER(8)] int? p_n_bulto, [VARCHAR2(4)] string p_gvpalletip_cod, [VARCHAR2(4000)] out string p_mensaje_error);
		/// <summary>
		/// Row-returning routine: each result row is exposed through IDAME_ALBARANES_CAJA, looked
		/// up by empgrupo, empresa, tip_vc and a caja code of up to 20 characters.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.DAME_ALBARANES_CAJA")]
		public delegate IEnumerable<IDAME_ALBARANES_CAJA> __DAME_ALBARANES_CAJA(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(20)] string p_gacaja_cod);
		/// <summary>
		/// Key parameters here end in _opc. Each is a reference type or int?, so any of them can be
		/// passed as null.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.DAME_ALBARANES_PED")]
		public delegate IEnumerable<IDAME_ALBARANES_PED> __DAME_ALBARANES_PED(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_opc, [VARCHAR2(4)] string p_emp_opc, [VARCHAR2(1)] string p_tip_vc_opc, [VARCHAR2(8)] string p_ggpedtip_opc, [NUMBER(8)] int? p_ggpedlin_n_ped);
		[Nombre("CS_ACCSPY_PKG.DAME_ALMACENES")]
		public delegate IEnumerable<IDAME_ALMACENES> __DAME_ALMACENES(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod);
		/// <summary>
		/// p_opcion (VARCHAR2(4000)) paired with p_id_lista_param_opc (unsized NUMBER as decimal?)
		/// recurs in six delegates: this one, DAME_ARTICULOS_PENDIENTES, DAME_CODIGO_ARTICULO,
		/// DAME_CODIGO_REAL, DAME_EMPRESA and DAME_ETIQUETA.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.DAME_ALMACENES_ARTICULO")]
		public delegate IEnumerable<IDAME_ALMACENES_ARTICULO> __DAME_ALMACENES_ARTICULO(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(4000)] string p_opcion, [NUMBER] decimal? p_id_lista_param_opc);
		[Nombre("CS_ACCSPY_PKG.DAME_ALMACENES_INVENTARIO")]
		public delegate IEnumerable<IDAME_ALMACENES_INVENTARIO> __DAME_ALMACENES_INVENTARIO(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod);
		/// <summary>
		/// Apart from the transaction, both parameters are out, so the caller supplies nothing and
		/// reads back an empgrupo code and an almacén code.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.DAME_ALMACEN_PISTOLA")]
		public delegate void __DAME_ALMACEN_PISTOLA(IDbTransaction p_transaccion, [VARCHAR2(4)] out string p_empgrupo_cod, [VARCHAR2(6)] out string p_gaalmnom_cod);
		/// <summary>
		/// Returns five values through out parameters: a description of up to 40 characters, two
		/// one-character flags, and two unit-type codes.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.DAME_ARTICULO")]
		public delegate void __DAME_ARTICULO(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(40)] out string p_descrip, [VARCHAR2(1)] out string p_ubic_sn, [VARCHAR2(1)] out string p_lotes_sn, [VARCHAR2(4)] out string p_gaunitip_uni1, [VARCHAR2(4)] out string p_gaunitip_uni2);
		[Nombre("CS_ACCSPY_PKG.DAME_ARTICULOS_INVENTARIO")]
		public delegate IEnumerable<IDAME_ARTICULOS_INVENTARIO> __DAME_ARTICULOS_INVENTARIO(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(6)] string p_gaalmnom_cod);
		/// <summary>
		/// Takes p_opcion without the p_id_lista_param_opc companion that other delegates pair with
		/// it.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.DAME_ARTICULOS_LOTES")]
		public delegate IEnumerable<IDAME_ARTICULOS_LOTES> __DAME_ARTICULOS_LOTES(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(6)] string p_gaalmnom_cod, [VARCHAR2(10)] string p_gaubic_cod, [VARCHAR2(4000)] string p_opcion);
		[Nombre("CS_ACCSPY_PKG.DAME_ARTICULOS_PDTES_CLIENTE")]
		public delegate IEnumerable<IDAME_ARTICULOS_PDTES_CLIENTE> __DAME_ARTICULOS_PDTES_CLIENTE(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [NUMBER(8)] int? p_ggclipr_cod);
		[Nombre("CS_ACCSPY_PKG.DAME_ARTICULOS_PENDIENTES")]
		public delegate IEnumerable<IDAME_ARTICULOS_PENDIENTES> __DAME_ARTICULOS_PENDIENTES(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER(8)] int? p_n_pedido, [VARCHAR2(4000)] string p_opcion, [NUMBER] decimal? p_id_lista_param_opc);
		[Nombre("CS_ACCSPY_PKG.DAME_ARTICULOS_UBICACION")]
		public delegate IEnumerable<IDAME_ARTICULOS_UBICACION> __DAME_ARTICULOS_UBICACION(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(6)] string p_gaalmnom_cod, [VARCHAR2(10)] string p_gaubic_cod);
		/// <summary>
		/// Same inputs and first five outputs as __DAME_ARTICULO, plus a sixth out value,
		/// p_gaunitip_presen, appended last.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.DAME_ARTICULO_PRESEN")]
		public delegate void __DAME_ARTICULO_PRESEN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(40)] out string p_descrip, [VARCHAR2(1)] out string p_ubic_sn, [VARCHAR2(1)] out string p_lotes_sn, [VARCHAR2(4)] out string p_gaunitip_uni1, [VARCHAR2(4)] out string p_gaunitip_uni2, [VARCHAR2(4)] out string p_gaunitip_presen);
		/// <summary>
		/// Looks up by a single code of up to six characters and returns rows through IDAME_BOTON.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.DAME_BOTON")]
		public delegate IEnumerable<IDAME_BOTON> __DAME_BOTON(IDbTransaction p_transaccion, [VARCHAR2(6)] string p_cod);
		/// <summary>
		/// Filters by an area code of up to five characters rather than by empgrupo or empresa.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.DAME_BOTONES")]
		public delegate IEnumerable<IDAME_BOTONES> __DAME_BOTONES(IDbTransaction p_transaccion, [VARCHAR2(5)] string p_area);
		[Nombre("CS_ACCSPY_PKG.DAME_BULTOS_ALBARAN")]
		public delegate IEnumerable<IDAME_BULTOS_ALBARAN> __DAME_BULTOS_ALBARAN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggalbtip_cod, [NUMBER(8)] int? p_n_albaran, [VARCHAR2(20)] string p_gaart_cod);
		[Nombre("CS_ACCSPY_PKG.DAME_BULTOS_PEDIDO")]
		public delegate IEnumerable<IDAME_BULTOS_PEDIDO> __DAME_BULTOS_PEDIDO(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER(8)] int? p_n_pedido, [VARCHAR2(20)] string p_gaart_cod);
		[Nombre("CS_ACCSPY_PKG.DAME_CLIENTES_EXPEDICION")]
		public delegate IEnumerable<IDAME_CLIENTES_EXPEDICION> __DAME_CLIENTES_EXPEDICION(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_master);
		[Nombre("CS_ACCSPY_PKG.DAME_CODIGO_ARTICULO")]
		public delegate IEnumerable<IDAME_CODIGO_ARTICULO> __DAME_CODIGO_ARTICULO(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(20)] string p_cod, [VARCHAR2(4000)] string p_opcion, [NUMBER] decimal? p_id_lista_param_opc);
		/// <summary>
		/// p_fecha is tagged DATE and mapped to DateTime?, so a null date can be passed. The result
		/// is one string, sized by the [return:] attribute.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.DAME_CODIGO_REAL")]
		[return: VARCHAR2(4000)]
		public delegate string __DAME_CODIGO_REAL(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(20)] string p_gacodbar_cod, [DATE] DateTime? p_fecha, [VARCHAR2(4000)] string p_codificaciones, [VARCHAR2(4000)] string p_opcion, [NUMBER] decimal? p_id_lista_param_opc);
		/// <summary>
		/// Combines article descriptors (description, two flags) with two NUMBER(13,4) quantities
		/// and an error message in one call, all through out parameters.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.DAME_DATOS_ARTICULO_INVENTARIO")]
		public delegate void __DAME_DATOS_ARTICULO_INVENTARIO(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(6)] string p_gaalmnom_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(40)] out string p_gaart_descrip, [VARCHAR2(1)] out string p_ubic_sn, [VARCHAR2(1)] out string p_lotes_sn, [NUMBER(13,4)] out decimal? p_c_exist1, [NUMBER(13,4)] out decimal? p_c_exist2, [VARCHAR2(4000)] out string p_mensaje_error);
		[Nombre("CS_ACCSPY_PKG.DAME_DATOS_ENVIO_PEDIDO")]
		public delegate void __DAME_DATOS_ENVIO_PEDIDO(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER(8)] int? p_n_pedido, [VARCHAR2(4)] out string p_ggmenvio_cod, [VARCHAR2(10)] out string p_ggvehiculo_cod, [VARCHAR2(4000)] out string p_mensaje_error);
		[Nombre("CS_ACCSPY_PKG.DAME_DESCRIPCION_ALMACEN")]
		[return: VARCHAR2(4000)]
		public delegate string __DAME_DESCRIPCION_ALMACEN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(6)] string p_gaalmnom_cod);
		[Nombre("CS_ACCSPY_PKG.DAME_DESCRIP_GGVEHICULO")]
		[return: VARCHAR2(4000)]
		public delegate string __DAME_DESCRIP_GGVEHICULO(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_ggmenvio_cod, [VARCHAR2(10)] string p_cod);
		[Nombre("CS_ACCSPY_PKG.DAME_DESCRIP_GVPALLETIP")]
		[return: VARCHAR2(4000)]
		public delegate string __DAME_DESCRIP_GVPALLETIP(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_cod);
		[Nombre("CS_ACCSPY_PKG.DAME_DESCRIP_TRANSPORTISTA")]
		[return: VARCHAR2(4000)]
		public delegate string __DAME_DESCRIP_TRANSPORTISTA(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_cod);
		[Nombre("CS_ACCSPY_PKG.DAME_EMPRESA")]
		public delegate IEnumerable<IDAME_EMPRESA> __DAME_EMPRESA(IDbTransaction p_transaccion, [VARCHAR2(4000)] string p_opcion, [NUMBER] decimal? p_id_lista_param_opc);
		[Nombre("CS_ACCSPY_PKG.DAME_EMPRESA_PREDETERMINADA")]
		public delegate void __DAME_EMPRESA_PREDETERMINADA(IDbTransaction p_transaccion, [VARCHAR2(4)] out string p_empgrupo_cod, [VARCHAR2(4)] out string p_emp_cod);
		/// <summary>
		/// Here p_n_lin is VARCHAR2(4) and mapped to string. In __DAME_GGPEDLIN_C_SERV1 and
		/// __DAME_GGPEDLIN_DATOS_EXPEDICION the parameter with that name is NUMBER(4) and mapped to
		/// int?, so values do not carry over between them without conversion.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.DAME_ETIQUETA")]
		public delegate void __DAME_ETIQUETA(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggalbtip_cod, [NUMBER(8)] int? p_n_albaran, [VARCHAR2(4)] string p_n_lin, [VARCHAR2(4000)] string p_opcion, [NUMBER] decimal? p_id_lista_param_opc, [NUMBER(13,4)] out decimal? p_c_peso, [VARCHAR2(4)] out string p_ggmenvio_cod);
		/// <summary>
		/// Reports two quantities as NUMBER(13,4) out values for one article in one almacén. It has
		/// no error out parameter, unlike the _AGRU variant below.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.DAME_EXISTENCIAS_ALMACEN")]
		public delegate void __DAME_EXISTENCIAS_ALMACEN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(6)] string p_gaalmnom_cod, [NUMBER(13,4)] out decimal? p_c_exist1, [NUMBER(13,4)] out decimal? p_c_exist2);
		[Nombre("CS_ACCSPY_PKG.DAME_EXISTENCIAS_ALMACEN_AGRU")]
		public delegate void __DAME_EXISTENCIAS_ALMACEN_AGRU(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(6)] string p_gaalmnom_cod, [NUMBER(13,4)] out decimal? p_c_exist1, [NUMBER(13,4)] out decimal? p_c_exist2, [VARCHAR2(4000)] out string p_mensaje_error);
		/// <summary>
		/// Narrows the stock query to a lote and a ubicación on top of article and almacén. The
		/// quantities come back in the same two NUMBER(13,4) outs.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.DAME_EXISTENCIAS_LOTE")]
		public delegate void __DAME_EXISTENCIAS_LOTE(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(6)] string p_gaalmnom_cod, [VARCHAR2(20)] string p_lote, [VARCHAR2(10)] string p_gaubic_cod, [NUMBER(13,4)] out decimal? p_c_exist1, [NUMBER(13,4)] out decimal? p_c_exist2);
		/// <summary>
		/// Returns a DATE as DateTime?, so the result can be null, and also sets p_mensaje_error. A
		/// caller gets both from one call.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.DAME_FECHA_ALBARAN")]
		[return: DATE]
		public delegate DateTime? __DAME_FECHA_ALBARAN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggalbtip_cod, [NUMBER(8)] int? p_n_albaran, [VARCHAR2(4000)] out string p_mensaje_error);
		/// <summary>
		/// The [return: VARCHAR2(6)] size matches the p_gaalmnom_cod parameters elsewhere, so the
		/// returned code can be passed straight to those.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.DAME_GAALMNOM_DEF_USUARIO")]
		[return: VARCHAR2(6)]
		public delegate string __DAME_GAALMNOM_DEF_USUARIO(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod);
		[Nombre("CS_ACCSPY_PKG.DAME_GAALMNOM_USUARIO")]
		public delegate IEnumerable<IDAME_GAALMNOM_USUARIO> __DAME_GAALMNOM_USUARIO(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod);
		[Nombre("CS_ACCSPY_PKG.DAME_GALOTES")]
		public delegate IEnumerable<IDAME_GALOTES> __DAME_GALOTES(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(6)] string p_gaalmnom_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(10)] string p_gaubic_cod, [VARCHAR2(20)] string p_lote);
		/// <summary>
		/// Identical to __DAME_GALOTES with one extra trailing p_opcion argument.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.DAME_GALOTES_OPC")]
		public delegate IEnumerable<IDAME_GALOTES_OPC> __DAME_GALOTES_OPC(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(6)] string p_gaalmnom_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(10)] string p_gaubic_cod, [VARCHAR2(20)] string p_lote, [VARCHAR2(4000)] string p_opcion);
		[Nombre("CS_ACCSPY_PKG.DAME_GGCLIPR")]
		public delegate IEnumerable<IDAME_GGCLIPR> __DAME_GGCLIPR(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(1)] string p_tip_vc);
		/// <summary>
		/// Returns NUMBER(8) as int?, the same type used for p_ggclipr_cod inputs such as in
		/// __DAME_ARTICULOS_PDTES_CLIENTE.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.DAME_GGCLIPR_PEDIDO")]
		[return: NUMBER(8)]
		public delegate int? __DAME_GGCLIPR_PEDIDO(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER(8)] int? p_n_pedido, [VARCHAR2(4000)] out string p_mensaje_error);
		/// <summary>
		/// p_i_paridad is NUMBER(10,7): seven digits after the point leave three before it, so the
		/// largest value is 999.9999999. The other outs carry codes and flags alongside
		/// p_mensaje_error.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.DAME_GGPEDCAB_DATOS_EXPEDICION")]
		public delegate void __DAME_GGPEDCAB_DATOS_EXPEDICION(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER(8)] int? p_n_pedido, [NUMBER(8)] out int? p_ggclipr_cod, [VARCHAR2(4)] out string p_gatariftip_cod, [VARCHAR2(1)] out string p_parifija_sn, [NUMBER(10,7)] out decimal? p_i_paridad, [NUMBER(8)] out int? p_gvagente_cod, [NUMBER(8)] out int? p_ggclipr_fac, [VARCHAR2(6)] out string p_rsocdir_fac, [VARCHAR2(4)] out string p_rsoccondi_cod, [VARCHAR2(4000)] out string p_mensaje_error);
		[Nombre("CS_ACCSPY_PKG.DAME_GGPEDCAB_GGCLIPR")]
		public delegate IEnumerable<IDAME_GGPEDCAB_GGCLIPR> __DAME_GGPEDCAB_GGCLIPR(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(1)] string p_tip_vc, [NUMBER(8)] int? p_ggclipr_cod);
		[Nombre("CS_ACCSPY_PKG.DAME_GGPEDCLASI_GXCLASI")]
		public delegate IEnumerable<IDAME_GGPEDCLASI_GXCLASI> __DAME_GGPEDCLASI_GXCLASI(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER(8)] int? p_n_pedido);
		[Nombre("CS_ACCSPY_PKG.DAME_GGPEDDTOC")]
		public delegate IEnumerable<IDAME_GGPEDDTOC> __DAME_GGPEDDTOC(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER(8)] int? p_n_pedido);
		/// <summary>
		/// NUMBER(14,4) leaves ten digits before the point, so values up to 9,999,999,999.9999 are
		/// possible. That exceeds the int range, which is why the result is decimal? and not int?.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.DAME_GGPEDLIN_C_SERV1")]
		[return: NUMBER(14,4)]
		public delegate decimal? __DAME_GGPEDLIN_C_SERV1(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER(8)] int? p_n_pedido, [NUMBER(4)] int? p_n_lin, [VARCHAR2(4000)] out string p_mensaje_error);
		/// <summary>
		/// Inputs and outputs are interleaved: p_ggalbtip_cod and p_n_albaran are inputs placed
		/// after the p_gaart_cod and p_gaalmnom_cod outs. The albarán line number comes back as
		/// VARCHAR2(4) text even though the pedido line number goes in as NUMBER(4).
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.DAME_GGPEDLIN_DATOS_EXPEDICION")]
		public delegate void __DAME_GGPEDLIN_DATOS_EXPEDICION(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER(8)] int? p_n_pedido, [NUMBER(4)] int? p_n_lin, [VARCHAR2(20)] out string p_gaart_cod, [VARCHAR2(6)] out string p_gaalmnom_cod, [VARCHAR2(8)] string p_ggalbtip_cod, [NUMBER(8)] int? p_n_albaran, [VARCHAR2(4)] out string p_ggalblin_n_lin, [VARCHAR2(4000)] out string p_mensaje_error);
		#endregion
	}
}
