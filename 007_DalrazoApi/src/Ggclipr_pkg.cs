/*
 * Exposes routines of the database package GGCLIPR_PKG as static C# methods. Each routine is
 * described by a nested delegate type whose Nombre attribute holds the routine name and whose
 * parameter attributes hold the declared database types, and a wrapper method of the same routine
 * name passes that delegate type to Funcion.Crear and invokes the result. The caller's transaction
 * supplies both the connection used to build the delegate and the transaction the call runs in, so
 * every routine runs inside work the caller controls. The class keeps no state between calls, and
 * the methods do not depend on each other; within a method, building always comes before invoking.
 * Two routine names, CALCULAR_RIESGO_CLIENTE and CREAR_CUENTA_CONTABLE, each have two delegates
 * and two C# overloads for different parameter lists.
 */
using System;
using System.Data;

namespace Dalrazo.Api
{
	namespace Bd
	{
		/// <summary>
		/// Each public method here wraps one database routine named in the Nombre attribute on its
		/// delegate. Every method follows the same pattern: build a typed delegate on the
		/// transaction's connection, then call it with the same transaction. Any failure in either
		/// step comes back as a DalrazoException carrying the routine name and only the original
		/// message. Callers therefore catch DalrazoException rather than provider exceptions.
		/// </summary>
		public static class Ggclipr_pkg
		{
			/// <summary>
			/// This delegate type is handed to Funcion.Crear as its type argument, so its Nombre
			/// value, parameter order and type attributes are the only description of the routine
			/// in this class. The wrapper passes its arguments positionally, so reordering
			/// parameters here without reordering the call would send values to the wrong
			/// positions.
			/// </summary>
			[Nombre("GGCLIPR_PKG.ACTUALIZAR_F_ULT_OPE")]
			public delegate void __ACTUALIZAR_F_ULT_OPE_VVNDV(IDbTransaction p_transaccion, 
				[VARCHAR2(4)] string p_empgrupo_cod, 
				[VARCHAR2(1)] string p_tip_vc, 
				[NUMBER(8)] int? p_ggclipr_cod, 
				[DATE] DateTime? p_f_ult_ope, 
				[VARCHAR2(4000)] string p_opcion);

			/// <summary>
			/// p_tip_vc is declared VARCHAR2(1), a single character, and p_ggclipr_cod is
			/// NUMBER(8), which fits int? because the largest eight-digit value, 99,999,999, is
			/// below int.MaxValue of 2,147,483,647. The wrapper returns nothing; its only visible
			/// outcome is normal return or a DalrazoException.
			/// </summary>
			public static void ACTUALIZAR_F_ULT_OPE(IDbTransaction p_transaccion, 
				string p_empgrupo_cod, 
				string p_tip_vc, 
				int? p_ggclipr_cod, 
				DateTime? p_f_ult_ope, 
				string p_opcion, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				// Reading Connection happens outside both try blocks, so a null p_transaccion
				// raises a NullReferenceException straight to the caller instead of a
				// DalrazoException.
				IDbConnection _Connection = p_transaccion.Connection;
				// Declared before the first try so the second try can use it; the compiler accepts
				// that use because the catch always throws, leaving _Function assigned on the only
				// path that reaches the call.
				__ACTUALIZAR_F_ULT_OPE_VVNDV _Function;
				try
				{
					// A new delegate is built on every call, with nothing cached in this class;
					// _p_config is passed through exactly as received, including its default of
					// null.
					_Function = Funcion.Crear<__ACTUALIZAR_F_ULT_OPE_VVNDV>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					// Build failures and call failures carry the same routine name, so a caller
					// can only tell the two steps apart through the message text.
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.ACTUALIZAR_F_ULT_OPE");
				}
				try
				{
					 // The transaction goes in again as the first argument, so the routine runs
					 // inside it and not merely on its connection.
					 _Function(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_f_ult_ope, p_opcion);
				}
				catch (Exception e)
				{
					// Catching Exception here also wraps errors raised by the database while the
					// routine itself runs, not just errors in the delegate.
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.ACTUALIZAR_F_ULT_OPE");
				}
			}

			/// <summary>
			/// Every input here is declared VARCHAR2(4000) or unbounded NUMBER, so unlike most
			/// delegates in this class it states no narrow widths; the result is declared
			/// VARCHAR2(4000) through the return attribute.
			/// </summary>
			[Nombre("GGCLIPR_PKG.AVERIGUA_GGCLASIF_COD")]
			[return: VARCHAR2(4000)]
			public delegate string __AVERIGUA_GGCLASIF_COD_VVNV(IDbTransaction p_transaccion, 
				[VARCHAR2(4000)] string grupo, 
				[VARCHAR2(4000)] string tipo_vc, 
				[NUMBER] decimal? cliente, 
				[VARCHAR2(4000)] string valor1);

			/// <summary>
			/// cliente is decimal? here while most wrappers take a client code as int?; an int?
			/// argument converts implicitly, so 1234 arrives as 1234m. The string the delegate
			/// yields is returned without any check or conversion.
			/// </summary>
			public static string AVERIGUA_GGCLASIF_COD(IDbTransaction p_transaccion, 
				string grupo, 
				string tipo_vc, 
				decimal? cliente, 
				string valor1, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__AVERIGUA_GGCLASIF_COD_VVNV _Function;
				try
				{
					_Function = Funcion.Crear<__AVERIGUA_GGCLASIF_COD_VVNV>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.AVERIGUA_GGCLASIF_COD");
				}
				try
				{
					 return _Function(p_transaccion, grupo, tipo_vc, cliente, valor1);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.AVERIGUA_GGCLASIF_COD");
				}
			}

			/// <summary>
			/// Seven inputs come before three out strings. v_importe is NUMBER(14,2), which allows
			/// twelve digits before the decimal point and two after, for example 123456789012.34,
			/// well inside decimal's range.
			/// </summary>
			[Nombre("GGCLIPR_PKG.BLOQUEO")]
			public delegate void __BLOQUEO_VVVNNVoVoVoV(IDbTransaction p_transaccion, 
				[VARCHAR2(4)] string grupo, 
				[VARCHAR2(4)] string p_emp_cod, 
				[VARCHAR2(1)] string v_tip_vc, 
				[NUMBER(8)] int? cliente, 
				[NUMBER(14,2)] decimal? v_importe, 
				[VARCHAR2(1)] string tip_pag, 
				[VARCHAR2(1)] out string bloqueado_sn, 
				[VARCHAR2(1)] out string permiso_sn, 
				[VARCHAR2(4)] out string estado_f);

			/// <summary>
			/// The three out values come straight from the delegate's out arguments, and the
			/// wrapper supplies no defaults of its own, so when either step throws the caller
			/// should not rely on them.
			/// </summary>
			public static void BLOQUEO(IDbTransaction p_transaccion, 
				string grupo, 
				string p_emp_cod, 
				string v_tip_vc, 
				int? cliente, 
				decimal? v_importe, 
				string tip_pag, 
				out string bloqueado_sn, 
				out string permiso_sn, 
				out string estado_f, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__BLOQUEO_VVVNNVoVoVoV _Function;
				try
				{
					_Function = Funcion.Crear<__BLOQUEO_VVVNNVoVoVoV>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.BLOQUEO");
				}
				try
				{
					 _Function(p_transaccion, grupo, p_emp_cod, v_tip_vc, cliente, v_importe, tip_pag, out bloqueado_sn, out permiso_sn, out estado_f);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.BLOQUEO");
				}
			}

			/// <summary>
			/// A single unbounded NUMBER input, mapped to decimal?; note this Nombre is
			/// CALCULA_RIESGO_CLIENTE, a different routine from CALCULAR_RIESGO_CLIENTE further
			/// down, which takes other parameters.
			/// </summary>
			[Nombre("GGCLIPR_PKG.CALCULA_RIESGO_CLIENTE")]
			public delegate void __CALCULA_RIESGO_CLIENTE_N(IDbTransaction p_transaccion, [NUMBER] decimal? p_lisparam);

			/// <summary>
			/// Same shape as CAMBIO_CONDI_ACTUALIZAR_DOC, CAMBIO_RSOCIAL_ACTUALIZAR_DOC,
			/// DATOS_VALIDOS_GGCLIPR_RSOCIAL and GGCLIPR_AR_TRG: one decimal? forwarded as is,
			/// nothing returned. An int argument such as 42 converts implicitly to 42m.
			/// </summary>
			public static void CALCULA_RIESGO_CLIENTE(IDbTransaction p_transaccion, 
				decimal? p_lisparam, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__CALCULA_RIESGO_CLIENTE_N _Function;
				try
				{
					_Function = Funcion.Crear<__CALCULA_RIESGO_CLIENTE_N>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.CALCULA_RIESGO_CLIENTE");
				}
				try
				{
					 _Function(p_transaccion, p_lisparam);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.CALCULA_RIESGO_CLIENTE");
				}
			}

			/// <summary>
			/// This delegate and the next carry the same Nombre value and differ only in how
			/// clients are chosen: this one takes an int? range, desde and hasta, where the other
			/// takes a single string.
			/// </summary>
			[Nombre("GGCLIPR_PKG.CALCULAR_RIESGO_CLIENTE")]
			public delegate void __CALCULAR_RIESGO_CLIENTE_VVNNDD(IDbTransaction p_transaccion, 
				[VARCHAR2(4)] string p_empgrupo_cod, 
				[VARCHAR2(1)] string p_tip_vc, 
				[NUMBER(8)] int? p_ggclipr_cod_desde, 
				[NUMBER(8)] int? p_ggclipr_cod_hasta, 
				[DATE] DateTime? p_f_factura_desde, 
				[DATE] DateTime? p_f_factura_hasta);

			/// <summary>
			/// The string-selection form of CALCULAR_RIESGO_CLIENTE; its VARCHAR2(4000)
			/// p_ggclipr_sel sits where the other delegate has two NUMBER(8) bounds, so this one
			/// has five inputs against six.
			/// </summary>
			[Nombre("GGCLIPR_PKG.CALCULAR_RIESGO_CLIENTE")]
			public delegate void __CALCULAR_RIESGO_CLIENTE_VVVDD(IDbTransaction p_transaccion, 
				[VARCHAR2(4)] string p_empgrupo_cod, 
				[VARCHAR2(1)] string p_tip_vc, 
				[VARCHAR2(4000)] string p_ggclipr_sel, 
				[DATE] DateTime? p_f_factura_desde, 
				[DATE] DateTime? p_f_factura_hasta);

			/// <summary>
			/// A call with five arguments after the transaction reaches this overload, since the
			/// range overload needs six before the optional config. Passing null for p_ggclipr_sel
			/// still resolves here, because the sixth position would then be a DateTime? where only
			/// a Config is allowed.
			/// </summary>
			public static void CALCULAR_RIESGO_CLIENTE(IDbTransaction p_transaccion, 
				string p_empgrupo_cod, 
				string p_tip_vc, 
				string p_ggclipr_sel, 
				DateTime? p_f_factura_desde, 
				DateTime? p_f_factura_hasta, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__CALCULAR_RIESGO_CLIENTE_VVVDD _Function;
				try
				{
					_Function = Funcion.Crear<__CALCULAR_RIESGO_CLIENTE_VVVDD>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.CALCULAR_RIESGO_CLIENTE");
				}
				try
				{
					 _Function(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_sel, p_f_factura_desde, p_f_factura_hasta);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.CALCULAR_RIESGO_CLIENTE");
				}
			}

			/// <summary>
			/// CALCULAR_RIESGO_CLIENTE(tx, g, t, 100, 200, d1, d2) binds 100 and 200 to this
			/// overload's int? bounds and builds the range delegate. Both overloads report errors
			/// under the same routine name, so the exception does not say which form failed.
			/// </summary>
			public static void CALCULAR_RIESGO_CLIENTE(IDbTransaction p_transaccion, 
				string p_empgrupo_cod, 
				string p_tip_vc, 
				int? p_ggclipr_cod_desde, 
				int? p_ggclipr_cod_hasta, 
				DateTime? p_f_factura_desde, 
				DateTime? p_f_factura_hasta, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__CALCULAR_RIESGO_CLIENTE_VVNNDD _Function;
				try
				{
					_Function = Funcion.Crear<__CALCULAR_RIESGO_CLIENTE_VVNNDD>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.CALCULAR_RIESGO_CLIENTE");
				}
				try
				{
					 _Function(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod_desde, p_ggclipr_cod_hasta, p_f_factura_desde, p_f_factura_hasta);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.CALCULAR_RIESGO_CLIENTE");
				}
			}

			/// <summary>
			/// Twenty-five inputs, mostly desde/hasta pairs, are followed by four ref NUMBER
			/// totals. Unlike most routines here the client is passed as a VARCHAR2(4000) string,
			/// p_clipr, rather than as a NUMBER(8) code.
			/// </summary>
			[Nombre("GGCLIPR_PKG.CALCULAR_RIESGO_CLIPR")]
			public delegate void __CALCULAR_RIESGO_CLIPR_VVVVVDDVVNNVVVVDDNNVVVVDDioNioNioNioN(IDbTransaction p_transaccion, 
				[VARCHAR2(4000)] string p_gru, 
				[VARCHAR2(4000)] string p_emp, 
				[VARCHAR2(4000)] string p_clipr, 
				[VARCHAR2(4000)] string p_tipo, 
				[VARCHAR2(4000)] string p_lib, 
				[DATE] DateTime? p_vto_desde, 
				[DATE] DateTime? p_vto_hasta, 
				[VARCHAR2(4000)] string p_bco_desde, 
				[VARCHAR2(4000)] string p_bco_hasta, 
				[NUMBER] decimal? p_fra_desde, 
				[NUMBER] decimal? p_fra_hasta, 
				[VARCHAR2(4000)] string p_serie_desde, 
				[VARCHAR2(4000)] string p_serie_hasta, 
				[VARCHAR2(4000)] string p_tefect_desde, 
				[VARCHAR2(4000)] string p_tefect_hasta, 
				[DATE] DateTime? p_fech_fac_desde, 
				[DATE] DateTime? p_fech_fac_hasta, 
				[NUMBER] decimal? p_agente_desde, 
				[NUMBER] decimal? p_agente_hasta, 
				[VARCHAR2(4000)] string p_estado_desde, 
				[VARCHAR2(4000)] string p_estado_hasta, 
				[VARCHAR2(4000)] string p_list_tefect, 
				[VARCHAR2(4000)] string p_list_estado, 
				[DATE] DateTime? p_fecha_1, 
				[DATE] DateTime? p_fecha_2, 
				[NUMBER] ref decimal? p_total1, 
				[NUMBER] ref decimal? p_total2, 
				[NUMBER] ref decimal? p_total3, 
				[NUMBER] ref decimal? p_concedido);

			/// <summary>
			/// Because the four totals are ref, C# requires the caller to assign each one before
			/// calling; null is allowed since they are decimal?. Whatever the delegate writes back
			/// to them ends up in the caller's variables.
			/// </summary>
			public static void CALCULAR_RIESGO_CLIPR(IDbTransaction p_transaccion, 
				string p_gru, 
				string p_emp, 
				string p_clipr, 
				string p_tipo, 
				string p_lib, 
				DateTime? p_vto_desde, 
				DateTime? p_vto_hasta, 
				string p_bco_desde, 
				string p_bco_hasta, 
				decimal? p_fra_desde, 
				decimal? p_fra_hasta, 
				string p_serie_desde, 
				string p_serie_hasta, 
				string p_tefect_desde, 
				string p_tefect_hasta, 
				DateTime? p_fech_fac_desde, 
				DateTime? p_fech_fac_hasta, 
				decimal? p_agente_desde, 
				decimal? p_agente_hasta, 
				string p_estado_desde, 
				string p_estado_hasta, 
				string p_list_tefect, 
				string p_list_estado, 
				DateTime? p_fecha_1, 
				DateTime? p_fecha_2, 
				ref decimal? p_total1, 
				ref decimal? p_total2, 
				ref decimal? p_total3, 
				ref decimal? p_concedido, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__CALCULAR_RIESGO_CLIPR_VVVVVDDVVNNVVVVDDNNVVVVDDioNioNioNioN _Function;
				try
				{
					_Function = Funcion.Crear<__CALCULAR_RIESGO_CLIPR_VVVVVDDVVNNVVVVDDNNVVVVDDioNioNioNioN>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.CALCULAR_RIESGO_CLIPR");
				}
				try
				{
					 // Each desde/hasta pair here has two neighbouring parameters of the same
					 // type, for example p_vto_desde and p_vto_hasta as DateTime?, so swapping a
					 // pair still compiles and only changes the values sent.
					 _Function(p_transaccion, p_gru, p_emp, p_clipr, p_tipo, p_lib, p_vto_desde, p_vto_hasta, p_bco_desde, p_bco_hasta, p_fra_desde, p_fra_hasta, p_serie_desde, p_serie_hasta, p_tefect_desde, p_tefect_hasta, p_fech_fac_desde, p_fech_fac_hasta, p_agente_desde, p_agente_hasta, p_estado_desde, p_estado_hasta, p_list_tefect, p_list_estado, p_fecha_1, p_fecha_2, ref p_total1, ref p_total2, ref p_total3, ref p_concedido);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.CALCULAR_RIESGO_CLIPR");
				}
			}

			/// <summary>
			/// Takes the client as NUMBER(8) int? but returns an unbounded NUMBER as decimal?, so a
			/// result such as 1500.25 keeps its fraction.
			/// </summary>
			[Nombre("GGCLIPR_PKG.CALCULAR_RIESGO_CONCEDIDO")]
			[return: NUMBER]
			public delegate decimal? __CALCULAR_RIESGO_CONCEDIDO_VNV(IDbTransaction p_transaccion, 
				[VARCHAR2(4)] string v_empgrupo, 
				[NUMBER(8)] int? v_ggclipr, 
				[VARCHAR2(1)] string v_tip_vc);

			/// <summary>
			/// Parameter order is group, client code, then type, unlike most wrappers here, which
			/// put p_tip_vc before the client code; mixing them up does not compile, because int?
			/// and string do not convert into each other.
			/// </summary>
			public static decimal? CALCULAR_RIESGO_CONCEDIDO(IDbTransaction p_transaccion, 
				string v_empgrupo, 
				int? v_ggclipr, 
				string v_tip_vc, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__CALCULAR_RIESGO_CONCEDIDO_VNV _Function;
				try
				{
					_Function = Funcion.Crear<__CALCULAR_RIESGO_CONCEDIDO_VNV>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.CALCULAR_RIESGO_CONCEDIDO");
				}
				try
				{
					 return _Function(p_transaccion, v_empgrupo, v_ggclipr, v_tip_vc);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.CALCULAR_RIESGO_CONCEDIDO");
				}
			}

			/// <summary>
			/// Same shape and order as CALCULAR_RIESGO_CONCEDIDO, but the NUMBER(8) input is
			/// p_central_cod rather than a plain client code.
			/// </summary>
			[Nombre("GGCLIPR_PKG.CALCULAR_RIESGO_CONCEDIDO_ACUM")]
			[return: NUMBER]
			public delegate decimal? __CALCULAR_RIESGO_CONCEDIDO_ACUM_VNV(IDbTransaction p_transaccion, 
				[VARCHAR2(4)] string p_empgrupo_cod, 
				[NUMBER(8)] int? p_central_cod, 
				[VARCHAR2(1)] string p_tip_vc);

			/// <summary>
			/// Returns the delegate's decimal? unchanged; the caller decides how to treat a null
			/// result, since nothing here substitutes zero.
			/// </summary>
			public static decimal? CALCULAR_RIESGO_CONCEDIDO_ACUM(IDbTransaction p_transaccion, 
				string p_empgrupo_cod, 
				int? p_central_cod, 
				string p_tip_vc, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__CALCULAR_RIESGO_CONCEDIDO_ACUM_VNV _Function;
				try
				{
					_Function = Funcion.Crear<__CALCULAR_RIESGO_CONCEDIDO_ACUM_VNV>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.CALCULAR_RIESGO_CONCEDIDO_ACUM");
				}
				try
				{
					 return _Function(p_transaccion, p_empgrupo_cod, p_central_cod, p_tip_vc);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.CALCULAR_RIESGO_CONCEDIDO_ACUM");
				}
			}

			/// <summary>
			/// One unbounded NUMBER input, p_lisparam, and no result, like the other single-NUMBER
			/// routines in this class.
			/// </summary>
			[Nombre("GGCLIPR_PKG.CAMBIO_CONDI_ACTUALIZAR_DOC")]
			public delegate void __CAMBIO_CONDI_ACTUALIZAR_DOC_N(IDbTransaction p_transaccion, [NUMBER] decimal? p_lisparam);

			/// <summary>
			/// Forwards p_lisparam and returns nothing; success shows only as a normal return.
			/// </summary>
			public static void CAMBIO_CONDI_ACTUALIZAR_DOC(IDbTransaction p_transaccion, 
				decimal? p_lisparam, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__CAMBIO_CONDI_ACTUALIZAR_DOC_N _Function;
				try
				{
					_Function = Funcion.Crear<__CAMBIO_CONDI_ACTUALIZAR_DOC_N>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.CAMBIO_CONDI_ACTUALIZAR_DOC");
				}
				try
				{
					 _Function(p_transaccion, p_lisparam);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.CAMBIO_CONDI_ACTUALIZAR_DOC");
				}
			}

			/// <summary>
			/// Same single-NUMBER input as CAMBIO_CONDI_ACTUALIZAR_DOC, under its own Nombre value.
			/// </summary>
			[Nombre("GGCLIPR_PKG.CAMBIO_RSOCIAL_ACTUALIZAR_DOC")]
			public delegate void __CAMBIO_RSOCIAL_ACTUALIZAR_DOC_N(IDbTransaction p_transaccion, [NUMBER] decimal? p_lisparam);

			/// <summary>
			/// Identical flow to CAMBIO_CONDI_ACTUALIZAR_DOC, differing only in the delegate type
			/// and the routine name reported on error.
			/// </summary>
			public static void CAMBIO_RSOCIAL_ACTUALIZAR_DOC(IDbTransaction p_transaccion, 
				decimal? p_lisparam, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__CAMBIO_RSOCIAL_ACTUALIZAR_DOC_N _Function;
				try
				{
					_Function = Funcion.Crear<__CAMBIO_RSOCIAL_ACTUALIZAR_DOC_N>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.CAMBIO_RSOCIAL_ACTUALIZAR_DOC");
				}
				try
				{
					 _Function(p_transaccion, p_lisparam);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.CAMBIO_RSOCIAL_ACTUALIZAR_DOC");
				}
			}

			/// <summary>
			/// Unlike the two other CAMBIO_ routines, this one declares a VARCHAR2(4000) return, so
			/// the wrapper returns a string.
			/// </summary>
			[Nombre("GGCLIPR_PKG.CAMBIO_RSOCIAL_ACTUALIZAR_PROY")]
			[return: VARCHAR2(4000)]
			public delegate string __CAMBIO_RSOCIAL_ACTUALIZAR_PROY_N(IDbTransaction p_transaccion, [NUMBER] decimal? p_lisparam);

			/// <summary>
			/// Takes the same decimal? input as CAMBIO_RSOCIAL_ACTUALIZAR_DOC but gives back the
			/// routine's string result.
			/// </summary>
			public static string CAMBIO_RSOCIAL_ACTUALIZAR_PROY(IDbTransaction p_transaccion, 
				decimal? p_lisparam, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__CAMBIO_RSOCIAL_ACTUALIZAR_PROY_N _Function;
				try
				{
					_Function = Funcion.Crear<__CAMBIO_RSOCIAL_ACTUALIZAR_PROY_N>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.CAMBIO_RSOCIAL_ACTUALIZAR_PROY");
				}
				try
				{
					 return _Function(p_transaccion, p_lisparam);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.CAMBIO_RSOCIAL_ACTUALIZAR_PROY");
				}
			}

			/// <summary>
			/// One VARCHAR2(4000) input and no result; with DAME_TRADUC_CLIPRO it is one of only
			/// two delegates here taking a single string.
			/// </summary>
			[Nombre("GGCLIPR_PKG.CARGAR_PARAMETRIZACION")]
			public delegate void __CARGAR_PARAMETRIZACION_V(IDbTransaction p_transaccion, [VARCHAR2(4000)] string p_opcion);

			/// <summary>
			/// Forwards p_opcion and returns nothing; any string, including null, is handed on
			/// without checks.
			/// </summary>
			public static void CARGAR_PARAMETRIZACION(IDbTransaction p_transaccion, 
				string p_opcion, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__CARGAR_PARAMETRIZACION_V _Function;
				try
				{
					_Function = Funcion.Crear<__CARGAR_PARAMETRIZACION_V>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.CARGAR_PARAMETRIZACION");
				}
				try
				{
					 _Function(p_transaccion, p_opcion);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.CARGAR_PARAMETRIZACION");
				}
			}

			/// <summary>
			/// Returns NUMBER(8) as int?, the same mapping used for client codes passed in, and
			/// takes p_proceso and p_opcion as two VARCHAR2(4000) strings.
			/// </summary>
			[Nombre("GGCLIPR_PKG.CENTRAL_PRECIOS")]
			[return: NUMBER(8)]
			public delegate int? __CENTRAL_PRECIOS_VVNVV(IDbTransaction p_transaccion, 
				[VARCHAR2(4)] string p_empgrupo_cod, 
				[VARCHAR2(1)] string p_tip_vc, 
				[NUMBER(8)] int? p_ggclipr_cod, 
				[VARCHAR2(4000)] string p_proceso, 
				[VARCHAR2(4000)] string p_opcion);

			/// <summary>
			/// The int? result can be passed directly as p_ggclipr_cod to other wrappers here, for
			/// example DAME_NOMBRE_CLIENTE, without any conversion.
			/// </summary>
			public static int? CENTRAL_PRECIOS(IDbTransaction p_transaccion, 
				string p_empgrupo_cod, 
				string p_tip_vc, 
				int? p_ggclipr_cod, 
				string p_proceso, 
				string p_opcion, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__CENTRAL_PRECIOS_VVNVV _Function;
				try
				{
					_Function = Funcion.Crear<__CENTRAL_PRECIOS_VVNVV>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.CENTRAL_PRECIOS");
				}
				try
				{
					 return _Function(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_proceso, p_opcion);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.CENTRAL_PRECIOS");
				}
			}

			/// <summary>
			/// Needs both the group and p_emp_cod, each VARCHAR2(4), and a trailing unbounded
			/// NUMBER p_id_listparam_opc; the result is a VARCHAR2(4000) string.
			/// </summary>
			[Nombre("GGCLIPR_PKG.COMPROBAR_SI_BORRAR_GGCLIPR")]
			[return: VARCHAR2(4000)]
			public delegate string __COMPROBAR_SI_BORRAR_GGCLIPR_VVVNVN(IDbTransaction p_transaccion, 
				[VARCHAR2(4)] string p_empgrupo_cod, 
				[VARCHAR2(4)] string p_emp_cod, 
				[VARCHAR2(1)] string p_tip_vc, 
				[NUMBER(8)] int? p_ggclipr_cod, 
				[VARCHAR2(4000)] string p_opcion, 
				[NUMBER] decimal? p_id_listparam_opc);

			/// <summary>
			/// Argument order matters: p_emp_cod comes before p_tip_vc here, and both are strings,
			/// so swapping them compiles but sends the values to the wrong parameters.
			/// </summary>
			public static string COMPROBAR_SI_BORRAR_GGCLIPR(IDbTransaction p_transaccion, 
				string p_empgrupo_cod, 
				string p_emp_cod, 
				string p_tip_vc, 
				int? p_ggclipr_cod, 
				string p_opcion, 
				decimal? p_id_listparam_opc, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__COMPROBAR_SI_BORRAR_GGCLIPR_VVVNVN _Function;
				try
				{
					_Function = Funcion.Crear<__COMPROBAR_SI_BORRAR_GGCLIPR_VVVNVN>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.COMPROBAR_SI_BORRAR_GGCLIPR");
				}
				try
				{
					 return _Function(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_opcion, p_id_listparam_opc);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.COMPROBAR_SI_BORRAR_GGCLIPR");
				}
			}

			/// <summary>
			/// This delegate and the next share the Nombre value CREAR_CUENTA_CONTABLE; this one
			/// takes a single unbounded NUMBER, the other takes seven values.
			/// </summary>
			[Nombre("GGCLIPR_PKG.CREAR_CUENTA_CONTABLE")]
			public delegate void __CREAR_CUENTA_CONTABLE_N(IDbTransaction p_transaccion, [NUMBER] decimal? p_id_listparam);

			/// <summary>
			/// Seven-input form: p_nombre is declared VARCHAR2(40), and p_rsocial_cod and
			/// p_rsocial_condi are VARCHAR2(20).
			/// </summary>
			[Nombre("GGCLIPR_PKG.CREAR_CUENTA_CONTABLE")]
			public delegate void __CREAR_CUENTA_CONTABLE_VVVNVVV(IDbTransaction p_transaccion, 
				[VARCHAR2(4)] string p_empgrupo_cod, 
				[VARCHAR2(4)] string p_emp_cod, 
				[VARCHAR2(1)] string p_tip_vc, 
				[NUMBER(8)] int? p_ggclipr_cod, 
				[VARCHAR2(40)] string p_nombre, 
				[VARCHAR2(20)] string p_rsocial_cod, 
				[VARCHAR2(20)] string p_rsocial_condi);

			/// <summary>
			/// The width attributes are only declared on the delegate; this wrapper passes strings
			/// on unchanged, so a 50-character p_nombre reaches Funcion.Crear's delegate as is.
			/// </summary>
			public static void CREAR_CUENTA_CONTABLE(IDbTransaction p_transaccion, 
				string p_empgrupo_cod, 
				string p_emp_cod, 
				string p_tip_vc, 
				int? p_ggclipr_cod, 
				string p_nombre, 
				string p_rsocial_cod, 
				string p_rsocial_condi, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__CREAR_CUENTA_CONTABLE_VVVNVVV _Function;
				try
				{
					_Function = Funcion.Crear<__CREAR_CUENTA_CONTABLE_VVVNVVV>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.CREAR_CUENTA_CONTABLE");
				}
				try
				{
					 _Function(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_nombre, p_rsocial_cod, p_rsocial_condi);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.CREAR_CUENTA_CONTABLE");
				}
			}

			/// <summary>
			/// CREAR_CUENTA_CONTABLE(tx, 5) resolves here: 5 converts to decimal? and the other
			/// overload needs seven arguments. Errors from both overloads carry the same routine
			/// name.
			/// </summary>
			public static void CREAR_CUENTA_CONTABLE(IDbTransaction p_transaccion, 
				decimal? p_id_listparam, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__CREAR_CUENTA_CONTABLE_N _Function;
				try
				{
					_Function = Funcion.Crear<__CREAR_CUENTA_CONTABLE_N>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.CREAR_CUENTA_CONTABLE");
				}
				try
				{
					 _Function(p_transaccion, p_id_listparam);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.CREAR_CUENTA_CONTABLE");
				}
			}

			/// <summary>
			/// Besides the usual group, type and NUMBER(8) code, takes p_ggclatip_cod as
			/// VARCHAR2(10) and p_su_ref as VARCHAR2(100), and returns a VARCHAR2(4000) string.
			/// </summary>
			[Nombre("GGCLIPR_PKG.CUMPLE_PATRON_SREFER")]
			[return: VARCHAR2(4000)]
			public delegate string __CUMPLE_PATRON_SREFER_VVNVV(IDbTransaction p_transaccion, 
				[VARCHAR2(4)] string p_empgrupo_cod, 
				[VARCHAR2(1)] string p_tip_vc, 
				[NUMBER(8)] int? p_ggclipr_cod, 
				[VARCHAR2(10)] string p_ggclatip_cod, 
				[VARCHAR2(100)] string p_su_ref);

			/// <summary>
			/// Returns the routine's string as received; the wrapper does not interpret it.
			/// </summary>
			public static string CUMPLE_PATRON_SREFER(IDbTransaction p_transaccion, 
				string p_empgrupo_cod, 
				string p_tip_vc, 
				int? p_ggclipr_cod, 
				string p_ggclatip_cod, 
				string p_su_ref, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__CUMPLE_PATRON_SREFER_VVNVV _Function;
				try
				{
					_Function = Funcion.Crear<__CUMPLE_PATRON_SREFER_VVNVV>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.CUMPLE_PATRON_SREFER");
				}
				try
				{
					 return _Function(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_ggclatip_cod, p_su_ref);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.CUMPLE_PATRON_SREFER");
				}
			}

			/// <summary>
			/// Uses v_ parameter names but the same widths as the p_ forms elsewhere: group and
			/// company VARCHAR2(4), type VARCHAR2(1), code NUMBER(8), plus v_rsocial_condi
			/// VARCHAR2(20).
			/// </summary>
			[Nombre("GGCLIPR_PKG.DAME_CFCTA_DE_GGCLIPR")]
			[return: VARCHAR2(4000)]
			public delegate string __DAME_CFCTA_DE_GGCLIPR_VVVNVV(IDbTransaction p_transaccion, 
				[VARCHAR2(4)] string v_empgrupo_cod, 
				[VARCHAR2(4)] string v_emp_cod, 
				[VARCHAR2(1)] string v_tip_vc, 
				[NUMBER(8)] int? v_cod, 
				[VARCHAR2(20)] string v_rsocial_condi, 
				[VARCHAR2(4000)] string v_opcion);

			/// <summary>
			/// The first four arguments match GGCLIPR_CFCTA_DEVOLVER, which takes only those four;
			/// this one adds v_rsocial_condi and v_opcion.
			/// </summary>
			public static string DAME_CFCTA_DE_GGCLIPR(IDbTransaction p_transaccion, 
				string v_empgrupo_cod, 
				string v_emp_cod, 
				string v_tip_vc, 
				int? v_cod, 
				string v_rsocial_condi, 
				string v_opcion, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__DAME_CFCTA_DE_GGCLIPR_VVVNVV _Function;
				try
				{
					_Function = Funcion.Crear<__DAME_CFCTA_DE_GGCLIPR_VVVNVV>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DAME_CFCTA_DE_GGCLIPR");
				}
				try
				{
					 return _Function(p_transaccion, v_empgrupo_cod, v_emp_cod, v_tip_vc, v_cod, v_rsocial_condi, v_opcion);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DAME_CFCTA_DE_GGCLIPR");
				}
			}

			/// <summary>
			/// Group, type and client are all declared unbounded, VARCHAR2(4000) and NUMBER, the
			/// same inputs as DAME_CONDI, DAME_DOMIC, DAME_RSOCIAL and DAME_VAC; the result is a
			/// NUMBER as decimal?.
			/// </summary>
			[Nombre("GGCLIPR_PKG.DAME_CLIENTE_CENTRAL")]
			[return: NUMBER]
			public delegate decimal? __DAME_CLIENTE_CENTRAL_VVN(IDbTransaction p_transaccion, 
				[VARCHAR2(4000)] string grup, 
				[VARCHAR2(4000)] string tvc, 
				[NUMBER] decimal? clie);

			/// <summary>
			/// To feed the decimal? result into a wrapper that takes int?, the caller needs an
			/// explicit cast: (int?)12.7m gives 12, dropping the fraction, and a value beyond int's
			/// range throws OverflowException.
			/// </summary>
			public static decimal? DAME_CLIENTE_CENTRAL(IDbTransaction p_transaccion, 
				string grup, 
				string tvc, 
				decimal? clie, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__DAME_CLIENTE_CENTRAL_VVN _Function;
				try
				{
					_Function = Funcion.Crear<__DAME_CLIENTE_CENTRAL_VVN>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DAME_CLIENTE_CENTRAL");
				}
				try
				{
					 return _Function(p_transaccion, grup, tvc, clie);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DAME_CLIENTE_CENTRAL");
				}
			}

			/// <summary>
			/// Takes the client as NUMBER(8) int? yet returns an unbounded NUMBER as decimal?, so
			/// the output type differs from the input code type.
			/// </summary>
			[Nombre("GGCLIPR_PKG.DAME_CLIENTE_FACTURACION")]
			[return: NUMBER]
			public delegate decimal? __DAME_CLIENTE_FACTURACION_VVN(IDbTransaction p_transaccion, 
				[VARCHAR2(4)] string p_empgrupo_cod, 
				[VARCHAR2(1)] string p_tip_vc, 
				[NUMBER(8)] int? p_ggclipr_cod);

			/// <summary>
			/// Returns the delegate's decimal? unchanged; converting it back to int? for other
			/// wrappers needs an explicit cast.
			/// </summary>
			public static decimal? DAME_CLIENTE_FACTURACION(IDbTransaction p_transaccion, 
				string p_empgrupo_cod, 
				string p_tip_vc, 
				int? p_ggclipr_cod, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__DAME_CLIENTE_FACTURACION_VVN _Function;
				try
				{
					_Function = Funcion.Crear<__DAME_CLIENTE_FACTURACION_VVN>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DAME_CLIENTE_FACTURACION");
				}
				try
				{
					 return _Function(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DAME_CLIENTE_FACTURACION");
				}
			}

			/// <summary>
			/// Three inputs followed by four out strings: p_rsocial_condi is declared VARCHAR2(20)
			/// and the other three VARCHAR2(4).
			/// </summary>
			[Nombre("GGCLIPR_PKG.DAME_CONDICIONES_CLIENTE")]
			public delegate void __DAME_CONDICIONES_CLIENTE_VVNoVoVoVoV(IDbTransaction p_transaccion, 
				[VARCHAR2(4)] string p_empgrupo_cod, 
				[VARCHAR2(1)] string p_tip_vc, 
				[NUMBER(8)] int? p_ggclipr_cod, 
				[VARCHAR2(20)] out string p_rsocial_condi, 
				[VARCHAR2(4)] out string p_rsoccondi_def, 
				[VARCHAR2(4)] out string p_rsocvacnom_cod, 
				[VARCHAR2(4)] out string p_rsocdomic_cod);

			/// <summary>
			/// All four outputs are assigned only through the delegate's out arguments; the wrapper
			/// adds no values of its own.
			/// </summary>
			public static void DAME_CONDICIONES_CLIENTE(IDbTransaction p_transaccion, 
				string p_empgrupo_cod, 
				string p_tip_vc, 
				int? p_ggclipr_cod, 
				out string p_rsocial_condi, 
				out string p_rsoccondi_def, 
				out string p_rsocvacnom_cod, 
				out string p_rsocdomic_cod, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__DAME_CONDICIONES_CLIENTE_VVNoVoVoVoV _Function;
				try
				{
					_Function = Funcion.Crear<__DAME_CONDICIONES_CLIENTE_VVNoVoVoVoV>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DAME_CONDICIONES_CLIENTE");
				}
				try
				{
					 _Function(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, out p_rsocial_condi, out p_rsoccondi_def, out p_rsocvacnom_cod, out p_rsocdomic_cod);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DAME_CONDICIONES_CLIENTE");
				}
			}

			/// <summary>
			/// Same unbounded three-input shape as DAME_CLIENTE_CENTRAL but returns a
			/// VARCHAR2(4000) string.
			/// </summary>
			[Nombre("GGCLIPR_PKG.DAME_CONDI")]
			[return: VARCHAR2(4000)]
			public delegate string __DAME_CONDI_VVN(IDbTransaction p_transaccion, 
				[VARCHAR2(4000)] string gru, 
				[VARCHAR2(4000)] string tvc, 
				[NUMBER] decimal? cli);

			/// <summary>
			/// cli is decimal?, so an int client code such as 300 converts implicitly to 300m.
			/// </summary>
			public static string DAME_CONDI(IDbTransaction p_transaccion, 
				string gru, 
				string tvc, 
				decimal? cli, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__DAME_CONDI_VVN _Function;
				try
				{
					_Function = Funcion.Crear<__DAME_CONDI_VVN>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DAME_CONDI");
				}
				try
				{
					 return _Function(p_transaccion, gru, tvc, cli);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DAME_CONDI");
				}
			}

			/// <summary>
			/// Four out strings with declared widths 40, 40, 25 and 15, in the order organizacion,
			/// nombre, fax, contacto.
			/// </summary>
			[Nombre("GGCLIPR_PKG.DAME_CONTACTO_FAX")]
			public delegate void __DAME_CONTACTO_FAX_VVNoVoVoVoV(IDbTransaction p_transaccion, 
				[VARCHAR2(4)] string p_empgrupo_cod, 
				[VARCHAR2(1)] string p_tip_vc, 
				[NUMBER(8)] int? p_ggclipr_cod, 
				[VARCHAR2(40)] out string v_organizacion, 
				[VARCHAR2(40)] out string v_nombre, 
				[VARCHAR2(25)] out string v_fax, 
				[VARCHAR2(15)] out string v_contacto);

			/// <summary>
			/// The outs are written through the delegate in declaration order; since all four are
			/// strings, the caller must keep the order straight when passing them.
			/// </summary>
			public static void DAME_CONTACTO_FAX(IDbTransaction p_transaccion, 
				string p_empgrupo_cod, 
				string p_tip_vc, 
				int? p_ggclipr_cod, 
				out string v_organizacion, 
				out string v_nombre, 
				out string v_fax, 
				out string v_contacto, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__DAME_CONTACTO_FAX_VVNoVoVoVoV _Function;
				try
				{
					_Function = Funcion.Crear<__DAME_CONTACTO_FAX_VVNoVoVoVoV>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DAME_CONTACTO_FAX");
				}
				try
				{
					 _Function(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, out v_organizacion, out v_nombre, out v_fax, out v_contacto);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DAME_CONTACTO_FAX");
				}
			}

			/// <summary>
			/// Returns nothing and has no out parameters, so the caller gets back only a normal
			/// return or a DalrazoException. p_emp_cod sits after the client code here, unlike
			/// COMPROBAR_SI_BORRAR_GGCLIPR.
			/// </summary>
			[Nombre("GGCLIPR_PKG.DAME_DATOS_GGCLIPR")]
			public delegate void __DAME_DATOS_GGCLIPR_VVNVVN(IDbTransaction p_transaccion, 
				[VARCHAR2(4)] string p_empgrupo_cod, 
				[VARCHAR2(1)] string p_tip_vc, 
				[NUMBER(8)] int? p_ggclipr_cod, 
				[VARCHAR2(4)] string p_emp_cod, 
				[VARCHAR2(4000)] string p_opcion, 
				[NUMBER] decimal? p_id_listparam);

			/// <summary>
			/// p_id_listparam is an unbounded NUMBER as decimal?, taken in the last position before
			/// the optional config.
			/// </summary>
			public static void DAME_DATOS_GGCLIPR(IDbTransaction p_transaccion, 
				string p_empgrupo_cod, 
				string p_tip_vc, 
				int? p_ggclipr_cod, 
				string p_emp_cod, 
				string p_opcion, 
				decimal? p_id_listparam, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__DAME_DATOS_GGCLIPR_VVNVVN _Function;
				try
				{
					_Function = Funcion.Crear<__DAME_DATOS_GGCLIPR_VVNVVN>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DAME_DATOS_GGCLIPR");
				}
				try
				{
					 _Function(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_emp_cod, p_opcion, p_id_listparam);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DAME_DATOS_GGCLIPR");
				}
			}

			/// <summary>
			/// Takes p_cliente_grupo as a VARCHAR2(4000) string after the usual four inputs and
			/// returns an unbounded NUMBER as decimal?.
			/// </summary>
			[Nombre("GGCLIPR_PKG.DAME_DEVOLUCIONES_GGCLIPR")]
			[return: NUMBER]
			public delegate decimal? __DAME_DEVOLUCIONES_GGCLIPR_VVVNV(IDbTransaction p_transaccion, 
				[VARCHAR2(4)] string p_empgrupo_cod, 
				[VARCHAR2(4)] string p_emp_cod, 
				[VARCHAR2(1)] string p_tip_vc, 
				[NUMBER(8)] int? p_ggclipr_cod, 
				[VARCHAR2(4000)] string p_cliente_grupo);

			/// <summary>
			/// The decimal? result is returned without rounding or a null substitute.
			/// </summary>
			public static decimal? DAME_DEVOLUCIONES_GGCLIPR(IDbTransaction p_transaccion, 
				string p_empgrupo_cod, 
				string p_emp_cod, 
				string p_tip_vc, 
				int? p_ggclipr_cod, 
				string p_cliente_grupo, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__DAME_DEVOLUCIONES_GGCLIPR_VVVNV _Function;
				try
				{
					_Function = Funcion.Crear<__DAME_DEVOLUCIONES_GGCLIPR_VVVNV>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DAME_DEVOLUCIONES_GGCLIPR");
				}
				try
				{
					 return _Function(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_cliente_grupo);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DAME_DEVOLUCIONES_GGCLIPR");
				}
			}

			/// <summary>
			/// p_rsocial_cod is VARCHAR2(20) and p_rsocdir_cod VARCHAR2(6), the same widths as the
			/// two out values of DAME_RSOCDIR, so those outputs can be passed straight in here.
			/// </summary>
			[Nombre("GGCLIPR_PKG.DAME_DIAS_TRANSPORTE")]
			[return: NUMBER]
			public delegate decimal? __DAME_DIAS_TRANSPORTE_VVNVV(IDbTransaction p_transaccion, 
				[VARCHAR2(4)] string p_empgrupo_cod, 
				[VARCHAR2(1)] string p_tip_vc, 
				[NUMBER(8)] int? p_ggclipr_cod, 
				[VARCHAR2(20)] string p_rsocial_cod, 
				[VARCHAR2(6)] string p_rsocdir_cod);

			/// <summary>
			/// Returns an unbounded NUMBER as decimal?, so a result such as 2.5 keeps its fraction.
			/// </summary>
			public static decimal? DAME_DIAS_TRANSPORTE(IDbTransaction p_transaccion, 
				string p_empgrupo_cod, 
				string p_tip_vc, 
				int? p_ggclipr_cod, 
				string p_rsocial_cod, 
				string p_rsocdir_cod, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__DAME_DIAS_TRANSPORTE_VVNVV _Function;
				try
				{
					_Function = Funcion.Crear<__DAME_DIAS_TRANSPORTE_VVNVV>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DAME_DIAS_TRANSPORTE");
				}
				try
				{
					 return _Function(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_rsocial_cod, p_rsocdir_cod);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DAME_DIAS_TRANSPORTE");
				}
			}

			/// <summary>
			/// Same unbounded inputs as DAME_CLIENTE_CENTRAL, returning a VARCHAR2(4000) string.
			/// </summary>
			[Nombre("GGCLIPR_PKG.DAME_DOMIC")]
			[return: VARCHAR2(4000)]
			public delegate string __DAME_DOMIC_VVN(IDbTransaction p_transaccion, 
				[VARCHAR2(4000)] string grup, 
				[VARCHAR2(4000)] string tvc, 
				[NUMBER] decimal? clie);

			/// <summary>
			/// Takes the client as decimal?; an int? code from another wrapper converts implicitly.
			/// </summary>
			public static string DAME_DOMIC(IDbTransaction p_transaccion, 
				string grup, 
				string tvc, 
				decimal? clie, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__DAME_DOMIC_VVN _Function;
				try
				{
					_Function = Funcion.Crear<__DAME_DOMIC_VVN>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DAME_DOMIC");
				}
				try
				{
					 return _Function(p_transaccion, grup, tvc, clie);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DAME_DOMIC");
				}
			}

			/// <summary>
			/// Group, company, type and NUMBER(8) code in, VARCHAR2(4000) string out.
			/// </summary>
			[Nombre("GGCLIPR_PKG.DAME_FACVTOS_VENCIDOS_SN")]
			[return: VARCHAR2(4000)]
			public delegate string __DAME_FACVTOS_VENCIDOS_SN_VVVN(IDbTransaction p_transaccion, 
				[VARCHAR2(4)] string p_empgrupo_cod, 
				[VARCHAR2(4)] string p_emp_cod, 
				[VARCHAR2(1)] string p_tip_vc, 
				[NUMBER(8)] int? p_ggclipr_cod);

			/// <summary>
			/// The result string is returned as received; the wrapper does no comparison on it.
			/// </summary>
			public static string DAME_FACVTOS_VENCIDOS_SN(IDbTransaction p_transaccion, 
				string p_empgrupo_cod, 
				string p_emp_cod, 
				string p_tip_vc, 
				int? p_ggclipr_cod, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__DAME_FACVTOS_VENCIDOS_SN_VVVN _Function;
				try
				{
					_Function = Funcion.Crear<__DAME_FACVTOS_VENCIDOS_SN_VVVN>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DAME_FACVTOS_VENCIDOS_SN");
				}
				try
				{
					 return _Function(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DAME_FACVTOS_VENCIDOS_SN");
				}
			}

			/// <summary>
			/// The result is declared VARCHAR2(8), narrower than the VARCHAR2(4000) most
			/// string-returning routines here declare.
			/// </summary>
			[Nombre("GGCLIPR_PKG.DAME_GGALBTIP")]
			[return: VARCHAR2(8)]
			public delegate string __DAME_GGALBTIP_VVN(IDbTransaction p_transaccion, 
				[VARCHAR2(4)] string p_empgrupo_cod, 
				[VARCHAR2(1)] string p_tip_vc, 
				[NUMBER(8)] int? p_ggclipr_cod);

			/// <summary>
			/// Returns the delegate's string as is; the declared width is not checked by this code.
			/// </summary>
			public static string DAME_GGALBTIP(IDbTransaction p_transaccion, 
				string p_empgrupo_cod, 
				string p_tip_vc, 
				int? p_ggclipr_cod, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__DAME_GGALBTIP_VVN _Function;
				try
				{
					_Function = Funcion.Crear<__DAME_GGALBTIP_VVN>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DAME_GGALBTIP");
				}
				try
				{
					 return _Function(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DAME_GGALBTIP");
				}
			}

			/// <summary>
			/// Same three inputs as DAME_GGALBTIP, with a VARCHAR2(4000) result.
			/// </summary>
			[Nombre("GGCLIPR_PKG.DAME_GGESTADO_ALERTA")]
			[return: VARCHAR2(4000)]
			public delegate string __DAME_GGESTADO_ALERTA_VVN(IDbTransaction p_transaccion, 
				[VARCHAR2(4)] string p_empgrupo_cod, 
				[VARCHAR2(1)] string p_tip_vc, 
				[NUMBER(8)] int? p_ggclipr_cod);

			/// <summary>
			/// Passes the three inputs in the order group, type, code.
			/// </summary>
			public static string DAME_GGESTADO_ALERTA(IDbTransaction p_transaccion, 
				string p_empgrupo_cod, 
				string p_tip_vc, 
				int? p_ggclipr_cod, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__DAME_GGESTADO_ALERTA_VVN _Function;
				try
				{
					_Function = Funcion.Crear<__DAME_GGESTADO_ALERTA_VVN>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DAME_GGESTADO_ALERTA");
				}
				try
				{
					 return _Function(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DAME_GGESTADO_ALERTA");
				}
			}

			/// <summary>
			/// Takes the common four inputs group, type, code and p_opcion, like
			/// ES_CENTRAL_PRECIOS, ES_SEGUIDOR_CENTRAL_PRECIOS, GVAGENTE_COD and TIPO_APLIC_IMPU.
			/// </summary>
			[Nombre("GGCLIPR_PKG.DAME_GGFACAGRUP_COD")]
			[return: VARCHAR2(4000)]
			public delegate string __DAME_GGFACAGRUP_COD_VVNV(IDbTransaction p_transaccion, 
				[VARCHAR2(4)] string p_empgrupo_cod, 
				[VARCHAR2(1)] string p_tip_vc, 
				[NUMBER(8)] int? p_ggclipr_cod, 
				[VARCHAR2(4000)] string p_opcion);

			/// <summary>
			/// Returns the VARCHAR2(4000) string from the delegate unchanged.
			/// </summary>
			public static string DAME_GGFACAGRUP_COD(IDbTransaction p_transaccion, 
				string p_empgrupo_cod, 
				string p_tip_vc, 
				int? p_ggclipr_cod, 
				string p_opcion, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__DAME_GGFACAGRUP_COD_VVNV _Function;
				try
				{
					_Function = Funcion.Crear<__DAME_GGFACAGRUP_COD_VVNV>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DAME_GGFACAGRUP_COD");
				}
				try
				{
					 return _Function(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_opcion);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DAME_GGFACAGRUP_COD");
				}
			}

			/// <summary>
			/// The result is declared VARCHAR2(4), and the inputs include p_emp_cod between group
			/// and type.
			/// </summary>
			[Nombre("GGCLIPR_PKG.DAME_IDIOMA_GGCLIPR")]
			[return: VARCHAR2(4)]
			public delegate string __DAME_IDIOMA_GGCLIPR_VVVN(IDbTransaction p_transaccion, 
				[VARCHAR2(4)] string p_empgrupo_cod, 
				[VARCHAR2(4)] string p_emp_cod, 
				[VARCHAR2(1)] string p_tip_vc, 
				[NUMBER(8)] int? p_ggclipr_cod);

			/// <summary>
			/// As in COMPROBAR_SI_BORRAR_GGCLIPR, the two leading strings are group then company,
			/// both VARCHAR2(4); swapping them compiles.
			/// </summary>
			public static string DAME_IDIOMA_GGCLIPR(IDbTransaction p_transaccion, 
				string p_empgrupo_cod, 
				string p_emp_cod, 
				string p_tip_vc, 
				int? p_ggclipr_cod, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__DAME_IDIOMA_GGCLIPR_VVVN _Function;
				try
				{
					_Function = Funcion.Crear<__DAME_IDIOMA_GGCLIPR_VVVN>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DAME_IDIOMA_GGCLIPR");
				}
				try
				{
					 return _Function(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DAME_IDIOMA_GGCLIPR");
				}
			}

			/// <summary>
			/// Returns VARCHAR2(15) and takes p_gs0530_ncodprove_por_empresa as VARCHAR2(400)
			/// before p_opcion.
			/// </summary>
			[Nombre("GGCLIPR_PKG.DAME_NCODPROVE")]
			[return: VARCHAR2(15)]
			public delegate string __DAME_NCODPROVE_VVVNVV(IDbTransaction p_transaccion, 
				[VARCHAR2(4)] string p_empgrupo_cod, 
				[VARCHAR2(4)] string p_emp_cod, 
				[VARCHAR2(1)] string p_tip_vc, 
				[NUMBER(8)] int? p_ggclipr_cod, 
				[VARCHAR2(400)] string p_gs0530_ncodprove_por_empresa, 
				[VARCHAR2(4000)] string p_opcion);

			/// <summary>
			/// Six value arguments are forwarded in declaration order; the three leading strings
			/// and the two trailing ones have the same C# type, so order errors are not caught at
			/// compile time.
			/// </summary>
			public static string DAME_NCODPROVE(IDbTransaction p_transaccion, 
				string p_empgrupo_cod, 
				string p_emp_cod, 
				string p_tip_vc, 
				int? p_ggclipr_cod, 
				string p_gs0530_ncodprove_por_empresa, 
				string p_opcion, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__DAME_NCODPROVE_VVVNVV _Function;
				try
				{
					_Function = Funcion.Crear<__DAME_NCODPROVE_VVVNVV>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DAME_NCODPROVE");
				}
				try
				{
					 return _Function(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_gs0530_ncodprove_por_empresa, p_opcion);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DAME_NCODPROVE");
				}
			}

			/// <summary>
			/// The group parameter is named p_grupo here but has the same VARCHAR2(4) width as
			/// p_empgrupo_cod elsewhere.
			/// </summary>
			[Nombre("GGCLIPR_PKG.DAME_NOMBRE_CLIENTE")]
			[return: VARCHAR2(4000)]
			public delegate string __DAME_NOMBRE_CLIENTE_VVN(IDbTransaction p_transaccion, 
				[VARCHAR2(4)] string p_grupo, 
				[VARCHAR2(1)] string p_tip_vc, 
				[NUMBER(8)] int? p_ggclipr_cod);

			/// <summary>
			/// Returns the VARCHAR2(4000) string from the delegate with no change.
			/// </summary>
			public static string DAME_NOMBRE_CLIENTE(IDbTransaction p_transaccion, 
				string p_grupo, 
				string p_tip_vc, 
				int? p_ggclipr_cod, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__DAME_NOMBRE_CLIENTE_VVN _Function;
				try
				{
					_Function = Funcion.Crear<__DAME_NOMBRE_CLIENTE_VVN>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DAME_NOMBRE_CLIENTE");
				}
				try
				{
					 return _Function(p_transaccion, p_grupo, p_tip_vc, p_ggclipr_cod);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DAME_NOMBRE_CLIENTE");
				}
			}

			/// <summary>
			/// Adds a DATE p_fecha, mapped to DateTime?, and p_cliente_grupo after the usual four
			/// inputs, and returns decimal?.
			/// </summary>
			[Nombre("GGCLIPR_PKG.DAME_RETRASOS_GGCLIPR")]
			[return: NUMBER]
			public delegate decimal? __DAME_RETRASOS_GGCLIPR_VVVNDV(IDbTransaction p_transaccion, 
				[VARCHAR2(4)] string p_empgrupo_cod, 
				[VARCHAR2(4)] string p_emp_cod, 
				[VARCHAR2(1)] string p_tip_vc, 
				[NUMBER(8)] int? p_ggclipr_cod, 
				[DATE] DateTime? p_fecha, 
				[VARCHAR2(4000)] string p_cliente_grupo);

			/// <summary>
			/// p_fecha is DateTime?; null is accepted by the C# signature, and what the routine
			/// does with it is not decided here.
			/// </summary>
			public static decimal? DAME_RETRASOS_GGCLIPR(IDbTransaction p_transaccion, 
				string p_empgrupo_cod, 
				string p_emp_cod, 
				string p_tip_vc, 
				int? p_ggclipr_cod, 
				DateTime? p_fecha, 
				string p_cliente_grupo, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__DAME_RETRASOS_GGCLIPR_VVVNDV _Function;
				try
				{
					_Function = Funcion.Crear<__DAME_RETRASOS_GGCLIPR_VVVNDV>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DAME_RETRASOS_GGCLIPR");
				}
				try
				{
					 return _Function(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_fecha, p_cliente_grupo);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DAME_RETRASOS_GGCLIPR");
				}
			}

			/// <summary>
			/// Two VARCHAR2(4000) inputs, p_rsocdir_opcion and p_opcion, come before the two out
			/// strings of widths 20 and 6.
			/// </summary>
			[Nombre("GGCLIPR_PKG.DAME_RSOCDIR")]
			public delegate void __DAME_RSOCDIR_VVNVVoVoV(IDbTransaction p_transaccion, 
				[VARCHAR2(4)] string p_empgrupo_cod, 
				[VARCHAR2(1)] string p_tip_vc, 
				[NUMBER(8)] int? p_ggclipr_cod, 
				[VARCHAR2(4000)] string p_rsocdir_opcion, 
				[VARCHAR2(4000)] string p_opcion, 
				[VARCHAR2(20)] out string p_rsocial_cod, 
				[VARCHAR2(6)] out string p_rsocdir_cod);

			/// <summary>
			/// The two outputs line up by width with the p_rsocial_cod and p_rsocdir_cod inputs of
			/// DAME_DIAS_TRANSPORTE and DATOS_DIR, so they can be chained without conversion.
			/// </summary>
			public static void DAME_RSOCDIR(IDbTransaction p_transaccion, 
				string p_empgrupo_cod, 
				string p_tip_vc, 
				int? p_ggclipr_cod, 
				string p_rsocdir_opcion, 
				string p_opcion, 
				out string p_rsocial_cod, 
				out string p_rsocdir_cod, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__DAME_RSOCDIR_VVNVVoVoV _Function;
				try
				{
					_Function = Funcion.Crear<__DAME_RSOCDIR_VVNVVoVoV>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DAME_RSOCDIR");
				}
				try
				{
					 _Function(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_rsocdir_opcion, p_opcion, out p_rsocial_cod, out p_rsocdir_cod);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DAME_RSOCDIR");
				}
			}

			/// <summary>
			/// Same unbounded inputs as DAME_DOMIC and DAME_VAC, returning a VARCHAR2(4000) string.
			/// </summary>
			[Nombre("GGCLIPR_PKG.DAME_RSOCIAL")]
			[return: VARCHAR2(4000)]
			public delegate string __DAME_RSOCIAL_VVN(IDbTransaction p_transaccion, 
				[VARCHAR2(4000)] string grup, 
				[VARCHAR2(4000)] string tvc, 
				[NUMBER] decimal? clie);

			/// <summary>
			/// Forwards grup, tvc and clie in that order and returns the delegate's string.
			/// </summary>
			public static string DAME_RSOCIAL(IDbTransaction p_transaccion, 
				string grup, 
				string tvc, 
				decimal? clie, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__DAME_RSOCIAL_VVN _Function;
				try
				{
					_Function = Funcion.Crear<__DAME_RSOCIAL_VVN>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DAME_RSOCIAL");
				}
				try
				{
					 return _Function(p_transaccion, grup, tvc, clie);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DAME_RSOCIAL");
				}
			}

			/// <summary>
			/// Inputs are named grupo, tipo and cliente but keep the widths used elsewhere,
			/// VARCHAR2(4), VARCHAR2(1) and NUMBER(8); two out strings of width 4 follow.
			/// </summary>
			[Nombre("GGCLIPR_PKG.DAME_TARIFA_MONEDA")]
			public delegate void __DAME_TARIFA_MONEDA_VVNoVoV(IDbTransaction p_transaccion, 
				[VARCHAR2(4)] string grupo, 
				[VARCHAR2(1)] string tipo, 
				[NUMBER(8)] int? cliente, 
				[VARCHAR2(4)] out string v_gatariftip_def, 
				[VARCHAR2(4)] out string v_monedas_cod);

			/// <summary>
			/// Both out strings come only from the delegate; neither is set by the wrapper if a
			/// step throws.
			/// </summary>
			public static void DAME_TARIFA_MONEDA(IDbTransaction p_transaccion, 
				string grupo, 
				string tipo, 
				int? cliente, 
				out string v_gatariftip_def, 
				out string v_monedas_cod, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__DAME_TARIFA_MONEDA_VVNoVoV _Function;
				try
				{
					_Function = Funcion.Crear<__DAME_TARIFA_MONEDA_VVNoVoV>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DAME_TARIFA_MONEDA");
				}
				try
				{
					 _Function(p_transaccion, grupo, tipo, cliente, out v_gatariftip_def, out v_monedas_cod);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DAME_TARIFA_MONEDA");
				}
			}

			/// <summary>
			/// Takes both p_central_cod and p_ggclipr_cod as NUMBER(8) and two VARCHAR2(4000)
			/// options, then returns five out NUMBER values as decimal?.
			/// </summary>
			[Nombre("GGCLIPR_PKG.DAME_TOTAL_RIESGO")]
			public delegate void __DAME_TOTAL_RIESGO_VVVNNVVoNoNoNoNoN(IDbTransaction p_transaccion, 
				[VARCHAR2(4)] string p_empgrupo_cod, 
				[VARCHAR2(4)] string p_emp_cod, 
				[VARCHAR2(1)] string p_tip_vc, 
				[NUMBER(8)] int? p_central_cod, 
				[NUMBER(8)] int? p_ggclipr_cod, 
				[VARCHAR2(4000)] string p_opcion_cliente_grupo, 
				[VARCHAR2(4000)] string p_ggclipr_calc_riesgo_grupo_sn, 
				[NUMBER] out decimal? p_total_riesgo, 
				[NUMBER] out decimal? p_pdte_servir_en_riesgo, 
				[NUMBER] out decimal? p_servido_sin_facturar, 
				[NUMBER] out decimal? p_facturado_sin_remesar, 
				[NUMBER] out decimal? p_remesado_sin_vencer);

			/// <summary>
			/// p_central_cod and p_ggclipr_cod are both int?, so passing them in the wrong order
			/// compiles; likewise the five decimal? outs must be given in declaration order.
			/// </summary>
			public static void DAME_TOTAL_RIESGO(IDbTransaction p_transaccion, 
				string p_empgrupo_cod, 
				string p_emp_cod, 
				string p_tip_vc, 
				int? p_central_cod, 
				int? p_ggclipr_cod, 
				string p_opcion_cliente_grupo, 
				string p_ggclipr_calc_riesgo_grupo_sn, 
				out decimal? p_total_riesgo, 
				out decimal? p_pdte_servir_en_riesgo, 
				out decimal? p_servido_sin_facturar, 
				out decimal? p_facturado_sin_remesar, 
				out decimal? p_remesado_sin_vencer, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__DAME_TOTAL_RIESGO_VVVNNVVoNoNoNoNoN _Function;
				try
				{
					_Function = Funcion.Crear<__DAME_TOTAL_RIESGO_VVVNNVVoNoNoNoNoN>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DAME_TOTAL_RIESGO");
				}
				try
				{
					 // Thirteen positional arguments; the five outs map one to one to the
					 // delegate's out parameters.
					 _Function(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_central_cod, p_ggclipr_cod, p_opcion_cliente_grupo, p_ggclipr_calc_riesgo_grupo_sn, out p_total_riesgo, out p_pdte_servir_en_riesgo, out p_servido_sin_facturar, out p_facturado_sin_remesar, out p_remesado_sin_vencer);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DAME_TOTAL_RIESGO");
				}
			}

			/// <summary>
			/// The only routine here whose single input is p_tip_vc, declared VARCHAR2(4000) rather
			/// than the VARCHAR2(1) used for that name elsewhere.
			/// </summary>
			[Nombre("GGCLIPR_PKG.DAME_TRADUC_CLIPRO")]
			[return: VARCHAR2(4000)]
			public delegate string __DAME_TRADUC_CLIPRO_V(IDbTransaction p_transaccion, [VARCHAR2(4000)] string p_tip_vc);

			/// <summary>
			/// Forwards p_tip_vc and returns the VARCHAR2(4000) result unchanged.
			/// </summary>
			public static string DAME_TRADUC_CLIPRO(IDbTransaction p_transaccion, 
				string p_tip_vc, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__DAME_TRADUC_CLIPRO_V _Function;
				try
				{
					_Function = Funcion.Crear<__DAME_TRADUC_CLIPRO_V>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DAME_TRADUC_CLIPRO");
				}
				try
				{
					 return _Function(p_transaccion, p_tip_vc);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DAME_TRADUC_CLIPRO");
				}
			}

			/// <summary>
			/// Same unbounded group, type and client inputs as DAME_RSOCIAL, returning a
			/// VARCHAR2(4000) string.
			/// </summary>
			[Nombre("GGCLIPR_PKG.DAME_VAC")]
			[return: VARCHAR2(4000)]
			public delegate string __DAME_VAC_VVN(IDbTransaction p_transaccion, 
				[VARCHAR2(4000)] string grup, 
				[VARCHAR2(4000)] string tvc, 
				[NUMBER] decimal? clie);

			/// <summary>
			/// clie is decimal?, so a code from DAME_CLIENTE_CENTRAL can be passed back in without
			/// a cast.
			/// </summary>
			public static string DAME_VAC(IDbTransaction p_transaccion, 
				string grup, 
				string tvc, 
				decimal? clie, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__DAME_VAC_VVN _Function;
				try
				{
					_Function = Funcion.Crear<__DAME_VAC_VVN>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DAME_VAC");
				}
				try
				{
					 return _Function(p_transaccion, grup, tvc, clie);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DAME_VAC");
				}
			}

			/// <summary>
			/// Seven inputs: p_tipo_dir also appears in PAISES_COD, and p_rsocial_cod and
			/// p_rsocdir_cod use widths 20 and 6.
			/// </summary>
			[Nombre("GGCLIPR_PKG.DATOS_DIR")]
			[return: VARCHAR2(4000)]
			public delegate string __DATOS_DIR_VVNVVVV(IDbTransaction p_transaccion, 
				[VARCHAR2(4)] string p_empgrupo_cod, 
				[VARCHAR2(1)] string p_tip_vc, 
				[NUMBER(8)] int? p_ggclipr_cod, 
				[VARCHAR2(4000)] string p_tipo_dir, 
				[VARCHAR2(20)] string p_rsocial_cod, 
				[VARCHAR2(6)] string p_rsocdir_cod, 
				[VARCHAR2(4000)] string p_opcion);

			/// <summary>
			/// Four adjacent string parameters after the code are all strings, so their order must
			/// follow the delegate exactly.
			/// </summary>
			public static string DATOS_DIR(IDbTransaction p_transaccion, 
				string p_empgrupo_cod, 
				string p_tip_vc, 
				int? p_ggclipr_cod, 
				string p_tipo_dir, 
				string p_rsocial_cod, 
				string p_rsocdir_cod, 
				string p_opcion, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__DATOS_DIR_VVNVVVV _Function;
				try
				{
					_Function = Funcion.Crear<__DATOS_DIR_VVNVVVV>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DATOS_DIR");
				}
				try
				{
					 return _Function(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_tipo_dir, p_rsocial_cod, p_rsocdir_cod, p_opcion);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DATOS_DIR");
				}
			}

			/// <summary>
			/// One unbounded NUMBER input and no result, like the other single-NUMBER routines in
			/// this class.
			/// </summary>
			[Nombre("GGCLIPR_PKG.DATOS_VALIDOS_GGCLIPR_RSOCIAL")]
			public delegate void __DATOS_VALIDOS_GGCLIPR_RSOCIAL_N(IDbTransaction p_transaccion, [NUMBER] decimal? p_lisparam);

			/// <summary>
			/// Forwards p_lisparam and returns nothing beyond normal completion.
			/// </summary>
			public static void DATOS_VALIDOS_GGCLIPR_RSOCIAL(IDbTransaction p_transaccion, 
				decimal? p_lisparam, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__DATOS_VALIDOS_GGCLIPR_RSOCIAL_N _Function;
				try
				{
					_Function = Funcion.Crear<__DATOS_VALIDOS_GGCLIPR_RSOCIAL_N>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DATOS_VALIDOS_GGCLIPR_RSOCIAL");
				}
				try
				{
					 _Function(p_transaccion, p_lisparam);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DATOS_VALIDOS_GGCLIPR_RSOCIAL");
				}
			}

			/// <summary>
			/// Common three inputs with a VARCHAR2(4000) string result.
			/// </summary>
			[Nombre("GGCLIPR_PKG.DIME_SI_ADJUNTAR_PDF_FAC_GNE")]
			[return: VARCHAR2(4000)]
			public delegate string __DIME_SI_ADJUNTAR_PDF_FAC_GNE_VVN(IDbTransaction p_transaccion, 
				[VARCHAR2(4)] string p_empgrupo_cod, 
				[VARCHAR2(1)] string p_tip_vc, 
				[NUMBER(8)] int? p_ggclipr_cod);

			/// <summary>
			/// Returns the delegate's string as received.
			/// </summary>
			public static string DIME_SI_ADJUNTAR_PDF_FAC_GNE(IDbTransaction p_transaccion, 
				string p_empgrupo_cod, 
				string p_tip_vc, 
				int? p_ggclipr_cod, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__DIME_SI_ADJUNTAR_PDF_FAC_GNE_VVN _Function;
				try
				{
					_Function = Funcion.Crear<__DIME_SI_ADJUNTAR_PDF_FAC_GNE_VVN>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DIME_SI_ADJUNTAR_PDF_FAC_GNE");
				}
				try
				{
					 return _Function(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DIME_SI_ADJUNTAR_PDF_FAC_GNE");
				}
			}

			/// <summary>
			/// Eighteen inputs, ending in five adjacent VARCHAR2(4000) control strings; swapping
			/// any two of them compiles, so their order must match this declaration.
			/// </summary>
			[Nombre("GGCLIPR_PKG.DIME_SI_GGCLIPR_CORRECTO_LOV")]
			[return: VARCHAR2(4000)]
			public delegate string __DIME_SI_GGCLIPR_CORRECTO_LOV_VVNVVDDNNVVDVVVVVV(IDbTransaction p_transaccion, 
				[VARCHAR2(4)] string p_empgrupo_cod, 
				[VARCHAR2(1)] string p_tip_vc, 
				[NUMBER(8)] int? p_ggclipr_cod, 
				[VARCHAR2(40)] string p_ggclipr_nombre, 
				[VARCHAR2(4)] string p_emp_master, 
				[DATE] DateTime? p_f_alta, 
				[DATE] DateTime? p_f_baja, 
				[NUMBER(8)] int? p_ggclipr_cod_desde, 
				[NUMBER(8)] int? p_ggclipr_cod_hasta, 
				[VARCHAR2(40)] string p_nombre_desde, 
				[VARCHAR2(40)] string p_nombre_hasta, 
				[DATE] DateTime? p_fecha, 
				[VARCHAR2(4)] string p_emp_cod, 
				[VARCHAR2(4000)] string p_controlar_cero, 
				[VARCHAR2(4000)] string p_controlar_emp_master, 
				[VARCHAR2(4000)] string p_controlar_f_alta_sn, 
				[VARCHAR2(4000)] string p_controlar_f_baja_sn, 
				[VARCHAR2(4000)] string p_controlar_restric);

			/// <summary>
			/// A separate routine from DIME_SI_GGCLIPR_CORRECTO, not an overload: different Nombre
			/// values, and this one adds name bounds and separate alta and baja controls.
			/// </summary>
			public static string DIME_SI_GGCLIPR_CORRECTO_LOV(IDbTransaction p_transaccion, 
				string p_empgrupo_cod, 
				string p_tip_vc, 
				int? p_ggclipr_cod, 
				string p_ggclipr_nombre, 
				string p_emp_master, 
				DateTime? p_f_alta, 
				DateTime? p_f_baja, 
				int? p_ggclipr_cod_desde, 
				int? p_ggclipr_cod_hasta, 
				string p_nombre_desde, 
				string p_nombre_hasta, 
				DateTime? p_fecha, 
				string p_emp_cod, 
				string p_controlar_cero, 
				string p_controlar_emp_master, 
				string p_controlar_f_alta_sn, 
				string p_controlar_f_baja_sn, 
				string p_controlar_restric, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__DIME_SI_GGCLIPR_CORRECTO_LOV_VVNVVDDNNVVDVVVVVV _Function;
				try
				{
					_Function = Funcion.Crear<__DIME_SI_GGCLIPR_CORRECTO_LOV_VVNVVDDNNVVDVVVVVV>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DIME_SI_GGCLIPR_CORRECTO_LOV");
				}
				try
				{
					 return _Function(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_ggclipr_nombre, p_emp_master, p_f_alta, p_f_baja, p_ggclipr_cod_desde, p_ggclipr_cod_hasta, p_nombre_desde, p_nombre_hasta, p_fecha, p_emp_cod, p_controlar_cero, p_controlar_emp_master, p_controlar_f_alta_sn, p_controlar_f_baja_sn, p_controlar_restric);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DIME_SI_GGCLIPR_CORRECTO_LOV");
				}
			}

			/// <summary>
			/// Eleven inputs: the code and its desde/hasta bounds are all NUMBER(8), followed by a
			/// single p_controlar_fechas rather than the separate alta and baja controls of the LOV
			/// form.
			/// </summary>
			[Nombre("GGCLIPR_PKG.DIME_SI_GGCLIPR_CORRECTO")]
			[return: VARCHAR2(4000)]
			public delegate string __DIME_SI_GGCLIPR_CORRECTO_VVNNNVDVVVV(IDbTransaction p_transaccion, 
				[VARCHAR2(4)] string p_empgrupo_cod, 
				[VARCHAR2(1)] string p_tip_vc, 
				[NUMBER(8)] int? p_ggclipr_cod, 
				[NUMBER(8)] int? p_ggclipr_cod_desde, 
				[NUMBER(8)] int? p_ggclipr_cod_hasta, 
				[VARCHAR2(4)] string p_emp_master, 
				[DATE] DateTime? p_fecha, 
				[VARCHAR2(4000)] string p_controlar_cero, 
				[VARCHAR2(4000)] string p_controlar_emp_master, 
				[VARCHAR2(4000)] string p_controlar_fechas, 
				[VARCHAR2(4000)] string p_controlar_restric);

			/// <summary>
			/// p_ggclipr_cod, p_ggclipr_cod_desde and p_ggclipr_cod_hasta are all int?, so their
			/// order must be kept by position.
			/// </summary>
			public static string DIME_SI_GGCLIPR_CORRECTO(IDbTransaction p_transaccion, 
				string p_empgrupo_cod, 
				string p_tip_vc, 
				int? p_ggclipr_cod, 
				int? p_ggclipr_cod_desde, 
				int? p_ggclipr_cod_hasta, 
				string p_emp_master, 
				DateTime? p_fecha, 
				string p_controlar_cero, 
				string p_controlar_emp_master, 
				string p_controlar_fechas, 
				string p_controlar_restric, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__DIME_SI_GGCLIPR_CORRECTO_VVNNNVDVVVV _Function;
				try
				{
					_Function = Funcion.Crear<__DIME_SI_GGCLIPR_CORRECTO_VVNNNVDVVVV>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DIME_SI_GGCLIPR_CORRECTO");
				}
				try
				{
					 return _Function(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_ggclipr_cod_desde, p_ggclipr_cod_hasta, p_emp_master, p_fecha, p_controlar_cero, p_controlar_emp_master, p_controlar_fechas, p_controlar_restric);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DIME_SI_GGCLIPR_CORRECTO");
				}
			}

			/// <summary>
			/// Two out strings: p_impuestos_definidos is declared VARCHAR2(4000) and
			/// p_tipo_aplic_impu VARCHAR2(4), the same width TIPO_APLIC_IMPU declares for its
			/// result.
			/// </summary>
			[Nombre("GGCLIPR_PKG.DIME_SI_IMPUESTOS_DEFINIDOS")]
			public delegate void __DIME_SI_IMPUESTOS_DEFINIDOS_VVNVoVoV(IDbTransaction p_transaccion, 
				[VARCHAR2(4)] string p_empgrupo_cod, 
				[VARCHAR2(1)] string p_tip_vc, 
				[NUMBER(8)] int? p_ggclipr_cod, 
				[VARCHAR2(4000)] string p_opcion, 
				[VARCHAR2(4000)] out string p_impuestos_definidos, 
				[VARCHAR2(4)] out string p_tipo_aplic_impu);

			/// <summary>
			/// The outputs come only from the delegate's out arguments; the wrapper supplies no
			/// values of its own.
			/// </summary>
			public static void DIME_SI_IMPUESTOS_DEFINIDOS(IDbTransaction p_transaccion, 
				string p_empgrupo_cod, 
				string p_tip_vc, 
				int? p_ggclipr_cod, 
				string p_opcion, 
				out string p_impuestos_definidos, 
				out string p_tipo_aplic_impu, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__DIME_SI_IMPUESTOS_DEFINIDOS_VVNVoVoV _Function;
				try
				{
					_Function = Funcion.Crear<__DIME_SI_IMPUESTOS_DEFINIDOS_VVNVoVoV>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DIME_SI_IMPUESTOS_DEFINIDOS");
				}
				try
				{
					 _Function(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_opcion, out p_impuestos_definidos, out p_tipo_aplic_impu);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.DIME_SI_IMPUESTOS_DEFINIDOS");
				}
			}

			/// <summary>
			/// Adds p_cfivaclase_aduana, declared VARCHAR2(400), after the common three inputs.
			/// </summary>
			[Nombre("GGCLIPR_PKG.ES_AGENTE_DE_ADUANAS_SN")]
			[return: VARCHAR2(4000)]
			public delegate string __ES_AGENTE_DE_ADUANAS_SN_VVNV(IDbTransaction p_transaccion, 
				[VARCHAR2(4)] string p_empgrupo_cod, 
				[VARCHAR2(1)] string p_tip_vc, 
				[NUMBER(8)] int? p_ggclipr_cod, 
				[VARCHAR2(400)] string p_cfivaclase_aduana);

			/// <summary>
			/// Returns the VARCHAR2(4000) string from the delegate unchanged.
			/// </summary>
			public static string ES_AGENTE_DE_ADUANAS_SN(IDbTransaction p_transaccion, 
				string p_empgrupo_cod, 
				string p_tip_vc, 
				int? p_ggclipr_cod, 
				string p_cfivaclase_aduana, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__ES_AGENTE_DE_ADUANAS_SN_VVNV _Function;
				try
				{
					_Function = Funcion.Crear<__ES_AGENTE_DE_ADUANAS_SN_VVNV>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.ES_AGENTE_DE_ADUANAS_SN");
				}
				try
				{
					 return _Function(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_cfivaclase_aduana);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.ES_AGENTE_DE_ADUANAS_SN");
				}
			}

			/// <summary>
			/// Common four inputs, group, type, code and p_opcion, with a VARCHAR2(4000) result.
			/// </summary>
			[Nombre("GGCLIPR_PKG.ES_CENTRAL_PRECIOS")]
			[return: VARCHAR2(4000)]
			public delegate string __ES_CENTRAL_PRECIOS_VVNV(IDbTransaction p_transaccion, 
				[VARCHAR2(4)] string p_empgrupo_cod, 
				[VARCHAR2(1)] string p_tip_vc, 
				[NUMBER(8)] int? p_ggclipr_cod, 
				[VARCHAR2(4000)] string p_opcion);

			/// <summary>
			/// Same inputs as ES_SEGUIDOR_CENTRAL_PRECIOS, but a different Nombre value, so the two
			/// reach different routines.
			/// </summary>
			public static string ES_CENTRAL_PRECIOS(IDbTransaction p_transaccion, 
				string p_empgrupo_cod, 
				string p_tip_vc, 
				int? p_ggclipr_cod, 
				string p_opcion, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__ES_CENTRAL_PRECIOS_VVNV _Function;
				try
				{
					_Function = Funcion.Crear<__ES_CENTRAL_PRECIOS_VVNV>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.ES_CENTRAL_PRECIOS");
				}
				try
				{
					 return _Function(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_opcion);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.ES_CENTRAL_PRECIOS");
				}
			}

			/// <summary>
			/// Takes p_proceso and p_opcion, the same inputs as CENTRAL_PRECIOS, but returns a
			/// string instead of int?.
			/// </summary>
			[Nombre("GGCLIPR_PKG.ES_NACIONAL")]
			[return: VARCHAR2(4000)]
			public delegate string __ES_NACIONAL_VVNVV(IDbTransaction p_transaccion, 
				[VARCHAR2(4)] string p_empgrupo_cod, 
				[VARCHAR2(1)] string p_tip_vc, 
				[NUMBER(8)] int? p_ggclipr_cod, 
				[VARCHAR2(4000)] string p_proceso, 
				[VARCHAR2(4000)] string p_opcion);

			/// <summary>
			/// Returns the delegate's string as received.
			/// </summary>
			public static string ES_NACIONAL(IDbTransaction p_transaccion, 
				string p_empgrupo_cod, 
				string p_tip_vc, 
				int? p_ggclipr_cod, 
				string p_proceso, 
				string p_opcion, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__ES_NACIONAL_VVNVV _Function;
				try
				{
					_Function = Funcion.Crear<__ES_NACIONAL_VVNVV>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.ES_NACIONAL");
				}
				try
				{
					 return _Function(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_proceso, p_opcion);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.ES_NACIONAL");
				}
			}

			/// <summary>
			/// Same four inputs as ES_CENTRAL_PRECIOS, under its own Nombre value.
			/// </summary>
			[Nombre("GGCLIPR_PKG.ES_SEGUIDOR_CENTRAL_PRECIOS")]
			[return: VARCHAR2(4000)]
			public delegate string __ES_SEGUIDOR_CENTRAL_PRECIOS_VVNV(IDbTransaction p_transaccion, 
				[VARCHAR2(4)] string p_empgrupo_cod, 
				[VARCHAR2(1)] string p_tip_vc, 
				[NUMBER(8)] int? p_ggclipr_cod, 
				[VARCHAR2(4000)] string p_opcion);

			/// <summary>
			/// Returns the VARCHAR2(4000) result unchanged.
			/// </summary>
			public static string ES_SEGUIDOR_CENTRAL_PRECIOS(IDbTransaction p_transaccion, 
				string p_empgrupo_cod, 
				string p_tip_vc, 
				int? p_ggclipr_cod, 
				string p_opcion, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__ES_SEGUIDOR_CENTRAL_PRECIOS_VVNV _Function;
				try
				{
					_Function = Funcion.Crear<__ES_SEGUIDOR_CENTRAL_PRECIOS_VVNV>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.ES_SEGUIDOR_CENTRAL_PRECIOS");
				}
				try
				{
					 return _Function(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_opcion);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.ES_SEGUIDOR_CENTRAL_PRECIOS");
				}
			}

			/// <summary>
			/// One unbounded NUMBER input and no result, like CALCULA_RIESGO_CLIENTE.
			/// </summary>
			[Nombre("GGCLIPR_PKG.GGCLIPR_AR_TRG")]
			public delegate void __GGCLIPR_AR_TRG_N(IDbTransaction p_transaccion, [NUMBER] decimal? p_lisparam);

			/// <summary>
			/// Forwards p_lisparam and returns nothing; errors arrive as DalrazoException with this
			/// routine's name.
			/// </summary>
			public static void GGCLIPR_AR_TRG(IDbTransaction p_transaccion, 
				decimal? p_lisparam, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__GGCLIPR_AR_TRG_N _Function;
				try
				{
					_Function = Funcion.Crear<__GGCLIPR_AR_TRG_N>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.GGCLIPR_AR_TRG");
				}
				try
				{
					 _Function(p_transaccion, p_lisparam);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.GGCLIPR_AR_TRG");
				}
			}

			/// <summary>
			/// Takes the first four inputs of DAME_CFCTA_DE_GGCLIPR, group, company, type and code,
			/// and nothing more.
			/// </summary>
			[Nombre("GGCLIPR_PKG.GGCLIPR_CFCTA_DEVOLVER")]
			[return: VARCHAR2(4000)]
			public delegate string __GGCLIPR_CFCTA_DEVOLVER_VVVN(IDbTransaction p_transaccion, 
				[VARCHAR2(4)] string v_empgrupo_cod, 
				[VARCHAR2(4)] string v_emp_cod, 
				[VARCHAR2(1)] string v_tip_vc, 
				[NUMBER(8)] int? v_cod);

			/// <summary>
			/// Returns the VARCHAR2(4000) string from the delegate unchanged.
			/// </summary>
			public static string GGCLIPR_CFCTA_DEVOLVER(IDbTransaction p_transaccion, 
				string v_empgrupo_cod, 
				string v_emp_cod, 
				string v_tip_vc, 
				int? v_cod, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__GGCLIPR_CFCTA_DEVOLVER_VVVN _Function;
				try
				{
					_Function = Funcion.Crear<__GGCLIPR_CFCTA_DEVOLVER_VVVN>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.GGCLIPR_CFCTA_DEVOLVER");
				}
				try
				{
					 return _Function(p_transaccion, v_empgrupo_cod, v_emp_cod, v_tip_vc, v_cod);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.GGCLIPR_CFCTA_DEVOLVER");
				}
			}
			
			/// <summary>
			/// Returns NUMBER(8) as int?, like CENTRAL_PRECIOS, from the common four inputs.
			/// </summary>
			[Nombre("GGCLIPR_PKG.GVAGENTE_COD")]
			[return: NUMBER(8)]
			public delegate int? __GVAGENTE_COD_VVNV(IDbTransaction p_transaccion, 
				[VARCHAR2(4)] string p_empgrupo_cod, 
				[VARCHAR2(1)] string p_tip_vc, 
				[NUMBER(8)] int? p_ggclipr_cod, 
				[VARCHAR2(4000)] string p_opcion);

			/// <summary>
			/// The int? result needs no conversion to be passed on as another wrapper's int?
			/// argument.
			/// </summary>
			public static int? GVAGENTE_COD(IDbTransaction p_transaccion, 
				string p_empgrupo_cod, 
				string p_tip_vc, 
				int? p_ggclipr_cod, 
				string p_opcion, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__GVAGENTE_COD_VVNV _Function;
				try
				{
					_Function = Funcion.Crear<__GVAGENTE_COD_VVNV>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.GVAGENTE_COD");
				}
				try
				{
					 return _Function(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_opcion);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.GVAGENTE_COD");
				}
			}
			
			/// <summary>
			/// The client parameter is named v_cli but keeps the NUMBER(8) int? mapping of client
			/// codes elsewhere.
			/// </summary>
			[Nombre("GGCLIPR_PKG.MIRA_MOROSO")]
			[return: VARCHAR2(4000)]
			public delegate string __MIRA_MOROSO_VVVN(IDbTransaction p_transaccion, 
				[VARCHAR2(4)] string p_empgrupo_cod, 
				[VARCHAR2(4)] string p_emp_cod, 
				[VARCHAR2(1)] string p_tip_vc, 
				[NUMBER(8)] int? v_cli);

			/// <summary>
			/// Group, company and type are forwarded before v_cli, and the string result is
			/// returned unchanged.
			/// </summary>
			public static string MIRA_MOROSO(IDbTransaction p_transaccion, 
				string p_empgrupo_cod, 
				string p_emp_cod, 
				string p_tip_vc, 
				int? v_cli, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__MIRA_MOROSO_VVVN _Function;
				try
				{
					_Function = Funcion.Crear<__MIRA_MOROSO_VVVN>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.MIRA_MOROSO");
				}
				try
				{
					 return _Function(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, v_cli);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.MIRA_MOROSO");
				}
			}

			/// <summary>
			/// The result is declared VARCHAR2(1), the narrowest return width in this class.
			/// </summary>
			[Nombre("GGCLIPR_PKG.MODO_FIRMA_FACT")]
			[return: VARCHAR2(1)]
			public delegate string __MODO_FIRMA_FACT_VVN(IDbTransaction p_transaccion, 
				[VARCHAR2(4)] string p_empgrupo_cod, 
				[VARCHAR2(1)] string p_tip_vc, 
				[NUMBER(8)] int? p_ggclipr_cod);

			/// <summary>
			/// Returns the delegate's string as received; the declared one-character width is not
			/// checked by this code.
			/// </summary>
			public static string MODO_FIRMA_FACT(IDbTransaction p_transaccion, 
				string p_empgrupo_cod, 
				string p_tip_vc, 
				int? p_ggclipr_cod, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__MODO_FIRMA_FACT_VVN _Function;
				try
				{
					_Function = Funcion.Crear<__MODO_FIRMA_FACT_VVN>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.MODO_FIRMA_FACT");
				}
				try
				{
					 return _Function(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.MODO_FIRMA_FACT");
				}
			}

			/// <summary>
			/// Adds p_es_envio_intra and p_opcion, both VARCHAR2(4000) strings, after the common
			/// three inputs.
			/// </summary>
			[Nombre("GGCLIPR_PKG.OPC_ZONA_IMPU")]
			[return: VARCHAR2(4000)]
			public delegate string __OPC_ZONA_IMPU_VVNVV(IDbTransaction p_transaccion, 
				[VARCHAR2(4)] string p_empgrupo_cod, 
				[VARCHAR2(1)] string p_tip_vc, 
				[NUMBER(8)] int? p_ggclipr_cod, 
				[VARCHAR2(4000)] string p_es_envio_intra, 
				[VARCHAR2(4000)] string p_opcion);

			/// <summary>
			/// The two trailing string arguments must keep their order, since swapping them
			/// compiles.
			/// </summary>
			public static string OPC_ZONA_IMPU(IDbTransaction p_transaccion, 
				string p_empgrupo_cod, 
				string p_tip_vc, 
				int? p_ggclipr_cod, 
				string p_es_envio_intra, 
				string p_opcion, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__OPC_ZONA_IMPU_VVNVV _Function;
				try
				{
					_Function = Funcion.Crear<__OPC_ZONA_IMPU_VVNVV>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.OPC_ZONA_IMPU");
				}
				try
				{
					 return _Function(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_es_envio_intra, p_opcion);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.OPC_ZONA_IMPU");
				}
			}

			/// <summary>
			/// Returns VARCHAR2(4) and takes p_tipo_dir, also used by DATOS_DIR, before p_opcion.
			/// </summary>
			[Nombre("GGCLIPR_PKG.PAISES_COD")]
			[return: VARCHAR2(4)]
			public delegate string __PAISES_COD_VVNVV(IDbTransaction p_transaccion, 
				[VARCHAR2(4)] string p_empgrupo_cod, 
				[VARCHAR2(1)] string p_tip_vc, 
				[NUMBER(8)] int? p_ggclipr_cod, 
				[VARCHAR2(4000)] string p_tipo_dir, 
				[VARCHAR2(4000)] string p_opcion);

			/// <summary>
			/// Returns the delegate's string unchanged, with no check of its declared width.
			/// </summary>
			public static string PAISES_COD(IDbTransaction p_transaccion, 
				string p_empgrupo_cod, 
				string p_tip_vc, 
				int? p_ggclipr_cod, 
				string p_tipo_dir, 
				string p_opcion, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__PAISES_COD_VVNVV _Function;
				try
				{
					_Function = Funcion.Crear<__PAISES_COD_VVNVV>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.PAISES_COD");
				}
				try
				{
					 return _Function(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_tipo_dir, p_opcion);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.PAISES_COD");
				}
			}

			/// <summary>
			/// Common four inputs; the VARCHAR2(4) result has the same width as the
			/// p_tipo_aplic_impu output of DIME_SI_IMPUESTOS_DEFINIDOS.
			/// </summary>
			[Nombre("GGCLIPR_PKG.TIPO_APLIC_IMPU")]
			[return: VARCHAR2(4)]
			public delegate string __TIPO_APLIC_IMPU_VVNV(IDbTransaction p_transaccion, 
				[VARCHAR2(4)] string p_empgrupo_cod, 
				[VARCHAR2(1)] string p_tip_vc, 
				[NUMBER(8)] int? p_ggclipr_cod, 
				[VARCHAR2(4000)] string p_opcion);

			/// <summary>
			/// Forwards the four inputs and returns the result string as received.
			/// </summary>
			public static string TIPO_APLIC_IMPU(IDbTransaction p_transaccion, 
				string p_empgrupo_cod, 
				string p_tip_vc, 
				int? p_ggclipr_cod, 
				string p_opcion, 
				Dalrazo.Api.Funcion.Config _p_config = null)
			{
			
				IDbConnection _Connection = p_transaccion.Connection;
				__TIPO_APLIC_IMPU_VVNV _Function;
				try
				{
					_Function = Funcion.Crear<__TIPO_APLIC_IMPU_VVNV>(_Connection, _p_config);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.TIPO_APLIC_IMPU");
				}
				try
				{
					 return _Function(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_opcion);
				}
				catch (Exception e)
				{
					throw new Api.DalrazoException(e.Message, "GGCLIPR_PKG.TIPO_APLIC_IMPU");
				}
			}
		}						
	}					
}			
