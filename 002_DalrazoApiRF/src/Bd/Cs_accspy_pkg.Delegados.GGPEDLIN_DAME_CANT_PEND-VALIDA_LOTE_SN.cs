/*
 * Declares delegate types whose signatures mirror procedures and functions of CS_ACCSPY_PKG. Each
 * type carries its qualified name through Nombre, and each parameter carries a database type and
 * size through attributes such as VARCHAR2, NUMBER, DATE and ROWID. Every delegate takes an
 * IDbTransaction first, then its inputs, with out parameters last, and functions also mark their
 * return type. Numeric and date parameters are nullable value types, so each can be null. Several
 * signatures share keys: INICIA_ENTREGA hands back an albaran type and number under the same names
 * and types that INICIA_BULTOS, LLENA_BULTO, TERMINA_BULTOS and the TERMINA_ENTREGA delegates take
 * as input.
 */
using System;
using System.Data;

namespace Dalrazo.Api.RF.Bd {
	public static partial class Cs_accspy_pkg {
		/// <summary>
		/// Returns two quantities through out parameters. The second is NUMBER(14, 4), one integer
		/// digit wider than the first's NUMBER(13, 4), so it can reach 9999999999.9999 where the
		/// first stops at 999999999.9999.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.GGPEDLIN_DAME_CANT_PEND")]
		public delegate void __GGPEDLIN_DAME_CANT_PEND(IDbTransaction p_transaccion, 
			[VARCHAR2(4)] string p_empgrupo_cod, 
			[VARCHAR2(4)] string p_emp_cod, 
			[VARCHAR2(1)] string p_tip_vc, 
			[VARCHAR2(8)] string p_ggpedtip_cod, 
			[NUMBER(8)] int? p_n_pedido, 
			[NUMBER(4)] int? p_n_lin, 
			[NUMBER(13, 4)] out decimal? p_c_pendiente1, 
			[NUMBER(14, 4)] out decimal? p_c_pendiente2);
		
		/// <summary>
		/// Takes two NUMBER(13, 4) quantities, a DATE as DateTime? and a cost of NUMBER(14, 2),
		/// which allows twelve integer digits and two decimals, up to 999999999999.99. It returns
		/// nothing and has no error out parameter.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.GPMATOFPRE_ACTUALIZAR")]
		public delegate void __GPMATOFPRE_ACTUALIZAR(IDbTransaction p_transaccion, 
			[VARCHAR2(4)] string p_empgrupo_cod, 
			[VARCHAR2(4)] string p_emp_cod, 
			[VARCHAR2(4)] string p_gpoftip_cod, 
			[NUMBER(8)] int? p_n_orden, 
			[NUMBER(6)] int? p_n_posic, 
			[VARCHAR2(20)] string p_lote, 
			[VARCHAR2(6)] string p_gaubic_cod, 
			[NUMBER(13, 4)] decimal? p_c_util1, 
			[NUMBER(13, 4)] decimal? p_c_util2, 
			[NUMBER(14, 2)] decimal? p_i_costo, 
			[DATE] DateTime? p_f_mov);
		
		/// <summary>
		/// Takes a six-character gaalmnom code and reports back through p_mensaje_error, an out
		/// string of up to 4000 characters. Because it is out, the call assigns it whatever the
		/// caller's variable held before.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.GUARDA_GAALMNOM_DEF_USUARIO")]
		public delegate void __GUARDA_GAALMNOM_DEF_USUARIO(IDbTransaction p_transaccion, 
			[VARCHAR2(4)] string p_empgrupo_cod, 
			[VARCHAR2(4)] string p_emp_cod, 
			[VARCHAR2(6)] string p_gaalmnom_cod, 
			[VARCHAR2(4000)] out string p_mensaje_error);
		
		/// <summary>
		/// The only delegate here that returns a number: NUMBER(8) as int?. Eight digits top out at
		/// 99999999, well below int.MaxValue of 2147483647, so every value fits.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.INICIA_BULTOS")]
		[return: NUMBER(8)]
		public delegate int? __INICIA_BULTOS(IDbTransaction p_transaccion, 
			[VARCHAR2(4)] string p_empgrupo_cod, 
			[VARCHAR2(4)] string p_emp_cod, 
			[VARCHAR2(1)] string p_tip_vc, 
			[VARCHAR2(8)] string p_ggalbtip_cod, 
			[NUMBER(8)] int? p_n_albaran, 
			[VARCHAR2(4000)] out string p_mensaje_error);
		
		/// <summary>
		/// Takes an order as p_ggpedtip_cod and p_n_pedido, and returns an albaran type and number
		/// plus a ROWID carried as a string. Messages come back split into p_tipo_mensaje and
		/// p_mensaje. p_id_lista_param_opc is an unsized NUMBER held as decimal?, the same type
		/// that CREA_LISTA_PARAM returns in Cs_control_amedida_pkg.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.INICIA_ENTREGA")]
		public delegate void __INICIA_ENTREGA(IDbTransaction p_transaccion, 
			[VARCHAR2(4)] string p_empgrupo_cod, 
			[VARCHAR2(4)] string p_emp_cod, 
			[VARCHAR2(1)] string p_tip_vc, 
			[VARCHAR2(8)] string p_ggpedtip_cod, 
			[NUMBER(8)] int? p_n_pedido, 
			[VARCHAR2(4000)] string p_opcion, 
			[NUMBER] decimal? p_id_lista_param_opc, 
			[VARCHAR2(4000)] out string p_tipo_mensaje, 
			[VARCHAR2(4000)] out string p_mensaje, 
			[ROWID] out string p_rowid, 
			[VARCHAR2(8)] out string p_ggalbtip_cod, 
			[NUMBER(8)] out int? p_n_albaran);
		
		/// <summary>
		/// Has no p_emp_cod and no error out parameter, unlike the _EMP and _LP variants below.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.INSERTA_MOVIMIENTO_INTERNO")]
		public delegate void __INSERTA_MOVIMIENTO_INTERNO(IDbTransaction p_transaccion, 
			[VARCHAR2(4)] string p_empgrupo_cod, 
			[VARCHAR2(20)] string p_gaart_cod, 
			[VARCHAR2(6)] string p_gaalmnom_cod, 
			[VARCHAR2(10)] string p_gaubic_cod, 
			[VARCHAR2(20)] string p_lote, 
			[NUMBER(13, 4)] decimal? p_cantidad1, 
			[NUMBER(13, 4)] decimal? p_cantidad2, 
			[VARCHAR2(4)] string p_gamovtip_cod);
		
		/// <summary>
		/// Same parameters as INSERTA_MOVIMIENTO_INTERNO, with p_emp_cod inserted after
		/// p_empgrupo_cod. Both codes are strings, so arguments swapped by position would still
		/// compile.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.INSERTA_MOVIMIENTO_INTERNO_EMP")]
		public delegate void __INSERTA_MOVIMIENTO_INTERNO_EMP(IDbTransaction p_transaccion, 
			[VARCHAR2(4)] string p_empgrupo_cod, 
			[VARCHAR2(4)] string p_emp_cod, 
			[VARCHAR2(20)] string p_gaart_cod, 
			[VARCHAR2(6)] string p_gaalmnom_cod, 
			[VARCHAR2(10)] string p_gaubic_cod, 
			[VARCHAR2(20)] string p_lote, 
			[NUMBER(13, 4)] decimal? p_cantidad1, 
			[NUMBER(13, 4)] decimal? p_cantidad2, 
			[VARCHAR2(4)] string p_gamovtip_cod);
		
		/// <summary>
		/// Extends the _EMP signature with p_opcion and p_id_lista_param_opc at the end.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.INSERTA_MOVIMIENTO_INTERNO_LP")]
		public delegate void __INSERTA_MOVIMIENTO_INTERNO_LP(IDbTransaction p_transaccion, 
			[VARCHAR2(4)] string p_empgrupo_cod, 
			[VARCHAR2(4)] string p_emp_cod, 
			[VARCHAR2(20)] string p_gaart_cod, 
			[VARCHAR2(6)] string p_gaalmnom_cod, 
			[VARCHAR2(10)] string p_gaubic_cod, 
			[VARCHAR2(20)] string p_lote, 
			[NUMBER(13, 4)] decimal? p_cantidad1, 
			[NUMBER(13, 4)] decimal? p_cantidad2, 
			[VARCHAR2(4)] string p_gamovtip_cod, 
			[VARCHAR2(4000)] string p_opcion, 
			[NUMBER] decimal? p_id_lista_param_opc);
		
		/// <summary>
		/// Here p_n_lin is a VARCHAR2(4) string, while the order-line number in
		/// GGPEDLIN_DAME_CANT_PEND is NUMBER(4) as int?, so callers must pass this line as text.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.LLENA_BULTO")]
		public delegate void __LLENA_BULTO(IDbTransaction p_transaccion, 
			[VARCHAR2(4)] string p_empgrupo_cod, 
			[VARCHAR2(4)] string p_emp_cod, 
			[VARCHAR2(1)] string p_tip_vc, 
			[VARCHAR2(8)] string p_ggalbtip_cod, 
			[NUMBER(8)] int? p_n_albaran, 
			[VARCHAR2(4)] string p_n_lin, 
			[NUMBER(8)] int? p_n_bulto, 
			[NUMBER(13, 4)] decimal? p_c_uni1, 
			[VARCHAR2(4000)] out string p_mensaje_error);
		
		/// <summary>
		/// Function returning up to 4000 characters, with a separate out p_mensaje_error. It takes
		/// both an order line and an albaran key.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.PEDIDO_ENTREGABLE_EN_ALBARAN")]
		[return: VARCHAR2(4000)]
		public delegate string __PEDIDO_ENTREGABLE_EN_ALBARAN(IDbTransaction p_transaccion, 
			[VARCHAR2(4)] string p_empgrupo_cod, 
			[VARCHAR2(4)] string p_emp_cod, 
			[VARCHAR2(1)] string p_tip_vc, 
			[VARCHAR2(8)] string p_ggpedtip_cod, 
			[NUMBER(8)] int? p_n_pedido, 
			[NUMBER(4)] int? p_n_lin, 
			[VARCHAR2(8)] string p_ggalbtip_cod, 
			[NUMBER(8)] int? p_n_albaran, 
			[VARCHAR2(4000)] out string p_mensaje_error);
		
		/// <summary>
		/// Identifies an order by group, company, p_tip_vc, order type and number, the same
		/// five-part key used by INICIA_ENTREGA and TIENE_LINEAS_PENDIENTES_SN.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.PON_GGPEDCAB_HIST_S")]
		public delegate void __PON_GGPEDCAB_HIST_S(IDbTransaction p_transaccion, 
			[VARCHAR2(4)] string p_empgrupo_cod, 
			[VARCHAR2(4)] string p_emp_cod, 
			[VARCHAR2(1)] string p_tip_vc, 
			[VARCHAR2(8)] string p_ggpedtip_cod, 
			[NUMBER(8)] int? p_n_pedido, 
			[VARCHAR2(4000)] out string p_mensaje_error);
		
		/// <summary>
		/// Keyed by p_gpoftip_cod and p_n_orden, as in GPMATOFPRE_ACTUALIZAR, plus an article code
		/// and a NUMBER(13, 4) quantity.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.REALIZA_CIERRE")]
		public delegate void __REALIZA_CIERRE(IDbTransaction p_transaccion, 
			[VARCHAR2(4)] string p_empgrupo_cod, 
			[VARCHAR2(4)] string p_emp_cod, 
			[VARCHAR2(4)] string p_gpoftip_cod, 
			[NUMBER(8)] int? p_n_orden, 
			[VARCHAR2(20)] string p_gaart_cod, 
			[NUMBER(13, 4)] decimal? p_c_uni1, 
			[VARCHAR2(4000)] out string p_mensaje_error);
		
		/// <summary>
		/// Takes the same albaran key as INICIA_BULTOS but gives back only the error message, with
		/// no return value.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.TERMINA_BULTOS")]
		public delegate void __TERMINA_BULTOS(IDbTransaction p_transaccion, 
			[VARCHAR2(4)] string p_empgrupo_cod, 
			[VARCHAR2(4)] string p_emp_cod, 
			[VARCHAR2(1)] string p_tip_vc, 
			[VARCHAR2(8)] string p_ggalbtip_cod, 
			[NUMBER(8)] int? p_n_albaran, 
			[VARCHAR2(4000)] out string p_mensaje_error);
		
		/// <summary>
		/// p_c_bultos is NUMBER(10) mapped to long?. Ten digits reach 9999999999, above
		/// int.MaxValue of 2147483647, so int? could not hold every value.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.TERMINA_ENTREGA")]
		public delegate void __TERMINA_ENTREGA(IDbTransaction p_transaccion, 
			[VARCHAR2(4)] string p_empgrupo_cod, 
			[VARCHAR2(4)] string p_emp_cod, 
			[VARCHAR2(1)] string p_tip_vc, 
			[VARCHAR2(8)] string p_ggalbtip_cod, 
			[NUMBER(8)] int? p_n_albaran, 
			[VARCHAR2(4)] string p_ggmenvio_cod, 
			[NUMBER(13, 4)] decimal? p_c_peso, 
			[NUMBER(10)] long? p_c_bultos, 
			[VARCHAR2(4)] string p_gvpalletip_cod, 
			[VARCHAR2(4000)] string p_opcion, 
			[NUMBER] decimal? p_id_lista_param_opc, 
			[VARCHAR2(100)] string p_su_ref_alb, 
			[VARCHAR2(4000)] out string p_tipo_mensaje, 
			[VARCHAR2(4000)] out string p_mensaje);
		
		/// <summary>
		/// Identical to TERMINA_ENTREGA except for p_tratam_bultos, placed just before the two out
		/// messages. Positional calls to one therefore cannot be reused for the other unchanged.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.TERMINA_ENTREGA_BULTO_LOTE")]
		public delegate void __TERMINA_ENTREGA_BULTO_LOTE(IDbTransaction p_transaccion, 
			[VARCHAR2(4)] string p_empgrupo_cod, 
			[VARCHAR2(4)] string p_emp_cod, 
			[VARCHAR2(1)] string p_tip_vc, 
			[VARCHAR2(8)] string p_ggalbtip_cod, 
			[NUMBER(8)] int? p_n_albaran, 
			[VARCHAR2(4)] string p_ggmenvio_cod, 
			[NUMBER(13, 4)] decimal? p_c_peso, 
			[NUMBER(10)] long? p_c_bultos, 
			[VARCHAR2(4)] string p_gvpalletip_cod, 
			[VARCHAR2(4000)] string p_opcion, 
			[NUMBER] decimal? p_id_lista_param_opc, 
			[VARCHAR2(100)] string p_su_ref_alb, 
			[VARCHAR2(4000)] string p_tratam_bultos, 
			[VARCHAR2(4000)] out string p_tipo_mensaje, 
			[VARCHAR2(4000)] out string p_mensaje);
		
		/// <summary>
		/// Links an order line, p_n_lin_ped as NUMBER(4) int?, to an albaran line, p_n_lin_alb as a
		/// VARCHAR2(4) string, so the two line numbers have different C# types.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.TERMINA_ENTREGA_LINEA")]
		public delegate void __TERMINA_ENTREGA_LINEA(IDbTransaction p_transaccion, 
			[VARCHAR2(4)] string p_empgrupo_cod, 
			[VARCHAR2(4)] string p_emp_cod, 
			[VARCHAR2(1)] string p_tip_vc, 
			[VARCHAR2(8)] string p_ggpedtip_cod, 
			[NUMBER(8)] int? p_n_pedido, 
			[NUMBER(4)] int? p_n_lin_ped, 
			[VARCHAR2(8)] string p_ggalbtip_cod, 
			[NUMBER(8)] int? p_n_albaran, 
			[VARCHAR2(4)] string p_n_lin_alb, 
			[VARCHAR2(4000)] string p_opcion, 
			[NUMBER] decimal? p_id_lista_param_opc, 
			[VARCHAR2(4000)] out string p_tipo_mensaje, 
			[VARCHAR2(4000)] out string p_mensaje);
		
		/// <summary>
		/// Function on the five-part order key, returning a string of up to 4000 characters plus an
		/// error message.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.TIENE_LINEAS_PENDIENTES_SN")]
		[return: VARCHAR2(4000)]
		public delegate string __TIENE_LINEAS_PENDIENTES_SN(IDbTransaction p_transaccion, 
			[VARCHAR2(4)] string p_empgrupo_cod, 
			[VARCHAR2(4)] string p_emp_cod, 
			[VARCHAR2(1)] string p_tip_vc, 
			[VARCHAR2(8)] string p_ggpedtip_cod, 
			[NUMBER(8)] int? p_n_pedido, 
			[VARCHAR2(4000)] out string p_mensaje_error);
		
		/// <summary>
		/// Uses p_emp_master in place of p_emp_cod and a NUMBER(8) p_cod. p_nombre comes back with
		/// up to 40 characters.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.VALIDA_CLIENTE_EXPEDICION_SN")]
		[return: VARCHAR2(4000)]
		public delegate string __VALIDA_CLIENTE_EXPEDICION_SN(IDbTransaction p_transaccion, 
			[VARCHAR2(4)] string p_empgrupo_cod, 
			[VARCHAR2(4)] string p_emp_master, 
			[NUMBER(8)] int? p_cod, 
			[VARCHAR2(40)] out string p_nombre, 
			[VARCHAR2(4000)] out string p_mensaje_error);
		
		/// <summary>
		/// Takes only the group and a six-character code, with no company parameter.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.VALIDA_GAALMNOM_COD_SN")]
		[return: VARCHAR2(4000)]
		public delegate string __VALIDA_GAALMNOM_COD_SN(IDbTransaction p_transaccion, 
			[VARCHAR2(4)] string p_empgrupo_cod, 
			[VARCHAR2(6)] string p_cod, 
			[VARCHAR2(4000)] out string p_mensaje_error);
		
		/// <summary>
		/// Takes p_gaalmnom_cod and p_cod, both VARCHAR2(10), with no company parameter.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.VALIDA_GAUBIC_COD_SN")]
		[return: VARCHAR2(4000)]
		public delegate string __VALIDA_GAUBIC_COD_SN(IDbTransaction p_transaccion, 
			[VARCHAR2(4)] string p_empgrupo_cod, 
			[VARCHAR2(10)] string p_gaalmnom_cod, 
			[VARCHAR2(10)] string p_cod, 
			[VARCHAR2(4000)] out string p_mensaje_error);
		
		/// <summary>
		/// Takes the same article, gaalmnom, gaubic and lote fields as INSERTA_MOVIMIENTO_INTERNO,
		/// with matching sizes, but no quantities.
		/// </summary>
		[Nombre("CS_ACCSPY_PKG.VALIDA_LOTE_SN")]
		[return: VARCHAR2(4000)]
		public delegate string __VALIDA_LOTE_SN(IDbTransaction p_transaccion, 
			[VARCHAR2(4)] string p_empgrupo_cod, 
			[VARCHAR2(20)] string p_gaart_cod, 
			[VARCHAR2(6)] string p_gaalmnom_cod, 
			[VARCHAR2(10)] string p_gaubic_cod, 
			[VARCHAR2(20)] string p_lote, 
			[VARCHAR2(4000)] out string p_mensaje_error);
	}
}
