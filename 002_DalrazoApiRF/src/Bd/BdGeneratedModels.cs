/*
 * Exposes stored procedures of two database packages as static C# methods, with one static class
 * per package. Each procedure has a delegate type tagged with its package-qualified name. A
 * wrapper method takes the connection from the caller's transaction, gets an instance of that
 * delegate from Crear together with an optional Config, and invokes it with the same transaction,
 * passing inputs and out values straight through. Failures in either step are rethrown as
 * DalrazoException carrying the procedure name. Procedures that report problems through
 * p_mensaje_error also get a shorter overload that hides that parameter, uses no Config and throws
 * when the message is non-empty.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using static Dalrazo.Api.Funcion;

namespace Dalrazo.Api.RF.Bd {
	/// <summary>
	/// Wrappers for CS_PRESTASHOP_PKG. Every catch in this class passes the caught exception as the
	/// inner exception, so the underlying database error stays reachable through InnerException.
	/// The five out values of INICIA_PED have the same declared types and sizes as the key inputs
	/// of CREA_LINEAS and FINALIZA_PED.
	/// </summary>
	public static class Cs_prestashop_pkg {
		/// <summary>
		/// Row shape of the sequence returned by DAME_FACTURAS. All properties are read-only, and
		/// N_FACTURA and F_FACTURA are nullable, so a row can come back without a number or a date.
		/// </summary>
		public interface IDAME_FACTURAS {
			string EMPGRUPO_COD {get;}
			string EMP_COD {get;}
			string TIP_VC {get;}
			string ID_PS {get;}
			string FACTUTIPO_COD {get;}
			int? N_FACTURA {get;}
			DateTime? F_FACTURA {get;}
		}

		/// <summary>
		/// The Nombre text is repeated verbatim as the tag in the wrapper's DalrazoException calls,
		/// so renaming the procedure means changing both. This procedure has no p_mensaje_error, so
		/// there is no throwing short overload and the caller reads p_ggxxxtip_cod and p_n_docum
		/// directly.
		/// </summary>
		[Nombre("CS_PRESTASHOP_PKG.CALCULA_DOC_PS")]
		public delegate void __CALCULA_DOC_PS_VVVVVoVoN(
    			IDbTransaction p_transaccion
    			, [VARCHAR2(4)]String p_empgrupo_cod
			, [VARCHAR2(4)]String p_emp_cod
			, [VARCHAR2(1)]String p_tip_vc
			, [VARCHAR2(4000)]String p_tipo_docum
			, [VARCHAR2(4000)]String p_id_ps
			, [VARCHAR2(8)]out String p_ggxxxtip_cod
			, [NUMBER(8)]out Int32? p_n_docum       );

		/// <summary>
		/// Binding and execution are wrapped separately, but both failures surface as
		/// DalrazoException tagged with the procedure name. The original exception is kept as the
		/// inner exception. p_transaccion must not be null: reading Connection happens outside both
		/// try blocks, so a null transaction throws NullReferenceException unwrapped.
		/// </summary>
		public static void CALCULA_DOC_PS (
				IDbTransaction p_transaccion
				, string p_empgrupo_cod
				, string p_emp_cod
				, string p_tip_vc
				, string p_tipo_docum
				, string p_id_ps
				, out string p_ggxxxtip_cod
				, out int? p_n_docum
			, Config _p_config = null)
		{
    			IDbConnection _cnt= p_transaccion.Connection;
    			__CALCULA_DOC_PS_VVVVVoVoN _fn;
			// A new delegate instance is obtained on every call and held only in a local variable;
			// nothing is kept between calls.
			try {
    				_fn = Crear<__CALCULA_DOC_PS_VVVVVoVoN>(_cnt, _p_config); 
			} catch (Exception exc) { throw new DalrazoException(exc.Message, "CS_PRESTASHOP_PKG.CALCULA_DOC_PS" ,exc); }
			
			try {
    				// The out arguments alias the caller's variables, so they are filled directly
    				// by the delegate. The Config value only matters when the delegate is created,
    				// not here.
    				_fn( p_transaccion , p_empgrupo_cod , p_emp_cod , p_tip_vc , p_tipo_docum , p_id_ps , out p_ggxxxtip_cod , out p_n_docum      );
			} catch (Exception exc) { throw new DalrazoException(exc.Message, "CS_PRESTASHOP_PKG.CALCULA_DOC_PS" ,exc); }
		}
 		/// <summary>
 		/// Quantities and prices are unbounded NUMBER and map to decimal?. p_n_lin is NUMBER(4), so
 		/// its largest value, 9,999, fits easily in Int32?.
 		/// </summary>
 		[Nombre("CS_PRESTASHOP_PKG.CREA_LINEAS")]
		public delegate void __CREA_LINEAS_VVVVNVVNNNoNoV(
    			IDbTransaction p_transaccion
    			, [VARCHAR2(4)]String p_empgrupo_cod
			, [VARCHAR2(4)]String p_emp_cod
			, [VARCHAR2(1)]String p_tip_vc
			, [VARCHAR2(8)]String p_ggpedtip_cod
			, [NUMBER(8)]Int32? p_n_pedido
			, [VARCHAR2(4000)]String p_gaart_cod
			, [VARCHAR2(4000)]String p_descrip
			, [NUMBER]Decimal? p_c_uni1
			, [NUMBER]Decimal? p_pr_precio
			, [NUMBER]Decimal? p_lista
			, [NUMBER(4)]out Int32? p_n_lin
			, [VARCHAR2(4000)]out String p_mensaje_error       );

		/// <summary>
		/// Returns p_mensaje_error without inspecting it, so a problem the procedure reports as
		/// text does not throw here. Callers of this overload must check the message themselves.
		/// </summary>
		public static void CREA_LINEAS (
				IDbTransaction p_transaccion
				, string p_empgrupo_cod
				, string p_emp_cod
				, string p_tip_vc
				, string p_ggpedtip_cod
				, int? p_n_pedido
				, string p_gaart_cod
				, string p_descrip
				, decimal? p_c_uni1
				, decimal? p_pr_precio
				, decimal? p_lista
				, out int? p_n_lin
				, out string p_mensaje_error
			, Config _p_config = null)
		{
    			IDbConnection _cnt= p_transaccion.Connection;
    			__CREA_LINEAS_VVVVNVVNNNoNoV _fn;
			try {
    				_fn = Crear<__CREA_LINEAS_VVVVNVVNNNoNoV>(_cnt, _p_config); 
			} catch (Exception exc) { throw new DalrazoException(exc.Message, "CS_PRESTASHOP_PKG.CREA_LINEAS" ,exc); }
			
			try {
    				_fn( p_transaccion , p_empgrupo_cod , p_emp_cod , p_tip_vc , p_ggpedtip_cod , p_n_pedido , p_gaart_cod , p_descrip , p_c_uni1 , p_pr_precio , p_lista , out p_n_lin , out p_mensaje_error       );
			} catch (Exception exc) { throw new DalrazoException(exc.Message, "CS_PRESTASHOP_PKG.CREA_LINEAS" ,exc); }
		}

		/// <summary>
		/// Has no Config parameter and always passes null for it, so callers that need a specific
		/// Config must use the overload above and check p_mensaje_error themselves. The parameter
		/// attributes are only annotations; a five-character p_emp_cod against VARCHAR2(4) is not
		/// rejected in this code.
		/// </summary>
		public static void CREA_LINEAS (
				IDbTransaction p_transaccion
				, [VARCHAR2(4)]String p_empgrupo_cod
				, [VARCHAR2(4)]String p_emp_cod
				, [VARCHAR2(1)]String p_tip_vc
				, [VARCHAR2(8)]String p_ggpedtip_cod
				, [NUMBER(8)]Int32? p_n_pedido
				, [VARCHAR2(4000)]String p_gaart_cod
				, [VARCHAR2(4000)]String p_descrip
				, [NUMBER]Decimal? p_c_uni1
				, [NUMBER]Decimal? p_pr_precio
				, [NUMBER]Decimal? p_lista
				, [NUMBER(4)]out Int32? p_n_lin
			)
		{
			// Holds the procedure's error text only long enough to test it; it is never handed
			// back to the caller.
			String p_mensaje_error;
			CREA_LINEAS( p_transaccion : p_transaccion , p_empgrupo_cod : p_empgrupo_cod , p_emp_cod : p_emp_cod , p_tip_vc : p_tip_vc , p_ggpedtip_cod : p_ggpedtip_cod , p_n_pedido : p_n_pedido , p_gaart_cod : p_gaart_cod , p_descrip : p_descrip , p_c_uni1 : p_c_uni1 , p_pr_precio : p_pr_precio , p_lista : p_lista , out p_n_lin , out p_mensaje_error	, _p_config : null );
            // IsNullOrEmpty treats null and "" alike as success, while a message of a single space
            // " " counts as an error and throws. By this point p_n_lin has already been assigned
            // through the out alias.
            if ( ! String.IsNullOrEmpty(p_mensaje_error )) {
				// No inner exception is attached here, because the failure arrived as returned
				// text rather than as a thrown exception.
				throw new DalrazoException(p_mensaje_error, "CS_PRESTASHOP_PKG.CREA_LINEAS");
            }
		}

 		/// <summary>
 		/// p_fecha_des is the only DATE parameter in the class and is passed as DateTime?, so null
 		/// is allowed at the C# level.
 		/// </summary>
 		[Nombre("CS_PRESTASHOP_PKG.DAME_FACTURAS")]
		public delegate IEnumerable<IDAME_FACTURAS> __DAME_FACTURAS_VD(
    			IDbTransaction p_transaccion
    			, [VARCHAR2(4000)]String p_id_ps
			, [DATE]DateTime? p_fecha_des       );

		/// <summary>
		/// There is no message parameter, so no short overload exists, and errors surface only as
		/// exceptions.
		/// </summary>
		public static IEnumerable<IDAME_FACTURAS> DAME_FACTURAS (
				IDbTransaction p_transaccion
				, string p_id_ps
				, DateTime? p_fecha_des
			, Config _p_config = null)
		{
    			IDbConnection _cnt= p_transaccion.Connection;
    			__DAME_FACTURAS_VD _fn;
			try {
    				_fn = Crear<__DAME_FACTURAS_VD>(_cnt, _p_config); 
			} catch (Exception exc) { throw new DalrazoException(exc.Message, "CS_PRESTASHOP_PKG.DAME_FACTURAS" ,exc); }
			
			try {
    				// The try covers only the call that returns the sequence. If enumerating that
    				// sequence later throws, it happens in the caller's loop and is not turned
    				// into a DalrazoException here.
    				return _fn( p_transaccion , p_id_ps , p_fecha_des       );
			} catch (Exception exc) { throw new DalrazoException(exc.Message, "CS_PRESTASHOP_PKG.DAME_FACTURAS" ,exc); }
		}
 		/// <summary>
 		/// p_n_exped is NUMBER(12), which can reach 999,999,999,999. That is beyond Int32's maximum
 		/// of 2,147,483,647, so it maps to Int64? where the NUMBER(8) keys use Int32?.
 		/// </summary>
 		[Nombre("CS_PRESTASHOP_PKG.DAME_TRAKING")]
		public delegate void __DAME_TRAKING_VVVVNoVoNoV(
    			IDbTransaction p_transaccion
    			, [VARCHAR2(4)]String p_empgrupo_cod
			, [VARCHAR2(4)]String p_emp_cod
			, [VARCHAR2(1)]String p_tip_vc
			, [VARCHAR2(8)]String p_ggalbtip_cod
			, [NUMBER(8)]Int32? p_n_albaran
			, [VARCHAR2(4000)]out String p_id_ps
			, [NUMBER(12)]out Int64? p_n_exped
			, [VARCHAR2(4000)]out String p_mensaje_error       );

		/// <summary>
		/// Takes a document key of four codes plus a number and returns p_id_ps and p_n_exped along
		/// with an unchecked p_mensaje_error.
		/// </summary>
		public static void DAME_TRAKING (
				IDbTransaction p_transaccion
				, string p_empgrupo_cod
				, string p_emp_cod
				, string p_tip_vc
				, string p_ggalbtip_cod
				, int? p_n_albaran
				, out string p_id_ps
				, out long? p_n_exped
				, out string p_mensaje_error
			, Config _p_config = null)
		{
    			IDbConnection _cnt= p_transaccion.Connection;
    			__DAME_TRAKING_VVVVNoVoNoV _fn;
			try {
    				_fn = Crear<__DAME_TRAKING_VVVVNoVoNoV>(_cnt, _p_config); 
			} catch (Exception exc) { throw new DalrazoException(exc.Message, "CS_PRESTASHOP_PKG.DAME_TRAKING" ,exc); }
			
			try {
    				_fn( p_transaccion , p_empgrupo_cod , p_emp_cod , p_tip_vc , p_ggalbtip_cod , p_n_albaran , out p_id_ps , out p_n_exped , out p_mensaje_error       );
			} catch (Exception exc) { throw new DalrazoException(exc.Message, "CS_PRESTASHOP_PKG.DAME_TRAKING" ,exc); }
		}

		/// <summary>
		/// Same as the wrapper above, but a non-empty p_mensaje_error becomes a DalrazoException.
		/// </summary>
		public static void DAME_TRAKING (
				IDbTransaction p_transaccion
				, [VARCHAR2(4)]String p_empgrupo_cod
				, [VARCHAR2(4)]String p_emp_cod
				, [VARCHAR2(1)]String p_tip_vc
				, [VARCHAR2(8)]String p_ggalbtip_cod
				, [NUMBER(8)]Int32? p_n_albaran
				, [VARCHAR2(4000)]out String p_id_ps
				, [NUMBER(12)]out Int64? p_n_exped
			)
		{
			String p_mensaje_error;
			DAME_TRAKING( p_transaccion : p_transaccion , p_empgrupo_cod : p_empgrupo_cod , p_emp_cod : p_emp_cod , p_tip_vc : p_tip_vc , p_ggalbtip_cod : p_ggalbtip_cod , p_n_albaran : p_n_albaran , out p_id_ps , out p_n_exped , out p_mensaje_error	, _p_config : null );
            if ( ! String.IsNullOrEmpty(p_mensaje_error )) {
				throw new DalrazoException(p_mensaje_error, "CS_PRESTASHOP_PKG.DAME_TRAKING");
            }
		}
 		/// <summary>
 		/// Besides the key of the order, the only output is p_mensaje_error.
 		/// </summary>
 		[Nombre("CS_PRESTASHOP_PKG.FINALIZA_PED")]
		public delegate void __FINALIZA_PED_VVVVNNoV(
    			IDbTransaction p_transaccion
    			, [VARCHAR2(4)]String p_empgrupo_cod
			, [VARCHAR2(4)]String p_emp_cod
			, [VARCHAR2(1)]String p_tip_vc
			, [VARCHAR2(8)]String p_ggpedtip_cod
			, [NUMBER(8)]Int32? p_n_pedido
			, [NUMBER]Decimal? p_lista
			, [VARCHAR2(4000)]out String p_mensaje_error       );

		/// <summary>
		/// Since p_mensaje_error is the only result, an empty message is the only sign of success.
		/// A caller that ignores it cannot tell whether the procedure did its work.
		/// </summary>
		public static void FINALIZA_PED (
				IDbTransaction p_transaccion
				, string p_empgrupo_cod
				, string p_emp_cod
				, string p_tip_vc
				, string p_ggpedtip_cod
				, int? p_n_pedido
				, decimal? p_lista
				, out string p_mensaje_error
			, Config _p_config = null)
		{
    			IDbConnection _cnt= p_transaccion.Connection;
    			__FINALIZA_PED_VVVVNNoV _fn;
			try {
    				_fn = Crear<__FINALIZA_PED_VVVVNNoV>(_cnt, _p_config); 
			} catch (Exception exc) { throw new DalrazoException(exc.Message, "CS_PRESTASHOP_PKG.FINALIZA_PED" ,exc); }
			
			try {
    				_fn( p_transaccion , p_empgrupo_cod , p_emp_cod , p_tip_vc , p_ggpedtip_cod , p_n_pedido , p_lista , out p_mensaje_error       );
			} catch (Exception exc) { throw new DalrazoException(exc.Message, "CS_PRESTASHOP_PKG.FINALIZA_PED" ,exc); }
		}

		/// <summary>
		/// Same as the wrapper above, but a non-empty p_mensaje_error becomes a DalrazoException.
		/// </summary>
		public static void FINALIZA_PED (
				IDbTransaction p_transaccion
				, [VARCHAR2(4)]String p_empgrupo_cod
				, [VARCHAR2(4)]String p_emp_cod
				, [VARCHAR2(1)]String p_tip_vc
				, [VARCHAR2(8)]String p_ggpedtip_cod
				, [NUMBER(8)]Int32? p_n_pedido
				, [NUMBER]Decimal? p_lista
			)
		{
			// As in the other short overloads, the message is local, and a non-empty value turns
			// into the exception below.
			String p_mensaje_error;
			FINALIZA_PED( p_transaccion : p_transaccion , p_empgrupo_cod : p_empgrupo_cod , p_emp_cod : p_emp_cod , p_tip_vc : p_tip_vc , p_ggpedtip_cod : p_ggpedtip_cod , p_n_pedido : p_n_pedido , p_lista : p_lista , out p_mensaje_error	, _p_config : null );
            if ( ! String.IsNullOrEmpty(p_mensaje_error )) {
				throw new DalrazoException(p_mensaje_error, "CS_PRESTASHOP_PKG.FINALIZA_PED");
            }
		}
 		/// <summary>
 		/// The wrapper calls this delegate positionally, so its parameter order must match exactly.
 		/// Note that p_cif comes after the out parameters rather than with the other inputs. The
 		/// _env and _fac groups have the same layout of strings and two NUMBER values.
 		/// </summary>
 		[Nombre("CS_PRESTASHOP_PKG.INICIA_PED")]
		public delegate void __INICIA_PED_VVVVVNNVVVVVNNVVNoVoVoVoVoNVoV(
    			IDbTransaction p_transaccion
    			, [VARCHAR2(4000)]String p_referencia
			, [VARCHAR2(4000)]String p_id_ps
			, [VARCHAR2(4000)]String p_nombre_env
			, [VARCHAR2(4000)]String p_dir_env
			, [VARCHAR2(4000)]String p_cp_env
			, [NUMBER]Decimal? p_paises_env
			, [NUMBER]Decimal? p_provi_env
			, [VARCHAR2(4000)]String p_poblac_nom_env
			, [VARCHAR2(4000)]String p_telefonos_env
			, [VARCHAR2(4000)]String p_nombre_fac
			, [VARCHAR2(4000)]String p_dir_fac
			, [VARCHAR2(4000)]String p_cp_fac
			, [NUMBER]Decimal? p_paises_fac
			, [NUMBER]Decimal? p_provi_fac
			, [VARCHAR2(4000)]String p_poblac_nom_fac
			, [VARCHAR2(4000)]String p_telefonos_fac
			, [NUMBER]Decimal? p_lista
			, [VARCHAR2(4)]out String p_empgrupo_out
			, [VARCHAR2(4)]out String p_emp_out
			, [VARCHAR2(1)]out String p_tip_out
			, [VARCHAR2(8)]out String p_ggpedtip_out
			, [NUMBER(8)]out Int32? p_n_pedido_out
			, [VARCHAR2(4000)]String p_cif
			, [VARCHAR2(4000)]out String p_mensaje_error       );

		/// <summary>
		/// Returns five key values through out parameters plus p_mensaje_error, which this overload
		/// leaves to the caller to check.
		/// </summary>
		public static void INICIA_PED (
				IDbTransaction p_transaccion
				, string p_referencia
				, string p_id_ps
				, string p_nombre_env
				, string p_dir_env
				, string p_cp_env
				, decimal? p_paises_env
				, decimal? p_provi_env
				, string p_poblac_nom_env
				, string p_telefonos_env
				, string p_nombre_fac
				, string p_dir_fac
				, string p_cp_fac
				, decimal? p_paises_fac
				, decimal? p_provi_fac
				, string p_poblac_nom_fac
				, string p_telefonos_fac
				, decimal? p_lista
				, out string p_empgrupo_out
				, out string p_emp_out
				, out string p_tip_out
				, out string p_ggpedtip_out
				, out int? p_n_pedido_out
				, string p_cif
				, out string p_mensaje_error
			, Config _p_config = null)
		{
    			IDbConnection _cnt= p_transaccion.Connection;
    			__INICIA_PED_VVVVVNNVVVVVNNVVNoVoVoVoVoNVoV _fn;
			try {
    				_fn = Crear<__INICIA_PED_VVVVVNNVVVVVNNVVNoVoVoVoVoNVoV>(_cnt, _p_config); 
			} catch (Exception exc) { throw new DalrazoException(exc.Message, "CS_PRESTASHOP_PKG.INICIA_PED" ,exc); }
			
			try {
    				// Many neighbouring arguments share the type string or decimal?, so swapping
    				// two of them still compiles and silently sends a value to the wrong procedure
    				// parameter.
    				_fn( p_transaccion , p_referencia , p_id_ps , p_nombre_env , p_dir_env , p_cp_env , p_paises_env , p_provi_env , p_poblac_nom_env , p_telefonos_env , p_nombre_fac , p_dir_fac , p_cp_fac , p_paises_fac , p_provi_fac , p_poblac_nom_fac , p_telefonos_fac , p_lista , out p_empgrupo_out , out p_emp_out , out p_tip_out , out p_ggpedtip_out , out p_n_pedido_out , p_cif , out p_mensaje_error       );
			} catch (Exception exc) { throw new DalrazoException(exc.Message, "CS_PRESTASHOP_PKG.INICIA_PED" ,exc); }
		}

		/// <summary>
		/// Throws on a non-empty p_mensaje_error. Once the call returns normally, all five key
		/// values are assigned, since they are out parameters.
		/// </summary>
		public static void INICIA_PED (
				IDbTransaction p_transaccion
				, [VARCHAR2(4000)]String p_referencia
				, [VARCHAR2(4000)]String p_id_ps
				, [VARCHAR2(4000)]String p_nombre_env
				, [VARCHAR2(4000)]String p_dir_env
				, [VARCHAR2(4000)]String p_cp_env
				, [NUMBER]Decimal? p_paises_env
				, [NUMBER]Decimal? p_provi_env
				, [VARCHAR2(4000)]String p_poblac_nom_env
				, [VARCHAR2(4000)]String p_telefonos_env
				, [VARCHAR2(4000)]String p_nombre_fac
				, [VARCHAR2(4000)]String p_dir_fac
				, [VARCHAR2(4000)]String p_cp_fac
				, [NUMBER]Decimal? p_paises_fac
				, [NUMBER]Decimal? p_provi_fac
				, [VARCHAR2(4000)]String p_poblac_nom_fac
				, [VARCHAR2(4000)]String p_telefonos_fac
				, [NUMBER]Decimal? p_lista
				, [VARCHAR2(4)]out String p_empgrupo_out
				, [VARCHAR2(4)]out String p_emp_out
				, [VARCHAR2(1)]out String p_tip_out
				, [VARCHAR2(8)]out String p_ggpedtip_out
				, [NUMBER(8)]out Int32? p_n_pedido_out
				, [VARCHAR2(4000)]String p_cif
			)
		{
			String p_mensaje_error;
			// The named arguments, together with _p_config, bind this call to the full overload
			// above rather than back to this one.
			INICIA_PED( p_transaccion : p_transaccion , p_referencia : p_referencia , p_id_ps : p_id_ps , p_nombre_env : p_nombre_env , p_dir_env : p_dir_env , p_cp_env : p_cp_env , p_paises_env : p_paises_env , p_provi_env : p_provi_env , p_poblac_nom_env : p_poblac_nom_env , p_telefonos_env : p_telefonos_env , p_nombre_fac : p_nombre_fac , p_dir_fac : p_dir_fac , p_cp_fac : p_cp_fac , p_paises_fac : p_paises_fac , p_provi_fac : p_provi_fac , p_poblac_nom_fac : p_poblac_nom_fac , p_telefonos_fac : p_telefonos_fac , p_lista : p_lista , out p_empgrupo_out , out p_emp_out , out p_tip_out , out p_ggpedtip_out , out p_n_pedido_out , p_cif , out p_mensaje_error	, _p_config : null );
            if ( ! String.IsNullOrEmpty(p_mensaje_error )) {
				throw new DalrazoException(p_mensaje_error, "CS_PRESTASHOP_PKG.INICIA_PED");
            }
		}

	}
	/// <summary>
	/// Wrappers for CS_RFETIQ_PKG. Unlike the class above, the catches here pass only the message
	/// and procedure name, so the original exception's type and stack trace are not attached to the
	/// DalrazoException. Only CONTROL_ARTICULO has a throwing short overload.
	/// </summary>
	public static class Cs_rfetiq_pkg {
		/// <summary>
		/// Row shape of DAME_DATOS_PEDIDO's result. P_C_UNI1 is nullable, so a row may carry no
		/// quantity.
		/// </summary>
		public interface IDAME_DATOS_PEDIDO {
			string P_GAART_COD {get;}
			string P_DESCRIP_LIN {get;}
			decimal? P_C_UNI1 {get;}
		}

		/// <summary>
		/// Row shape of DAME_PLANTILLAS's result, with three read-only strings per row.
		/// </summary>
		public interface IDAME_PLANTILLAS {
			string P_DOCTIP {get;}
			string P_OPCION {get;}
			string P_PLANTILLA {get;}
		}

		/// <summary>
		/// Takes three inputs and returns four outputs, two of them unbounded NUMBER values as
		/// decimal?. There is no error message parameter.
		/// </summary>
		[Nombre("CS_RFETIQ_PKG.COMPONER_PANTALLA")]
		public delegate void __COMPONER_PANTALLA_VVVoNoVoVoN(
    			IDbTransaction p_transaccion
    			, [VARCHAR2(4)]String p_empgrupo_cod
			, [VARCHAR2(4)]String p_emp_cod
			, [VARCHAR2(4000)]String p_programa
			, [NUMBER]out Decimal? p_copias
			, [VARCHAR2(4000)]out String p_impresora
			, [VARCHAR2(4000)]out String p_deshas
			, [NUMBER]out Decimal? p_lista       );

		/// <summary>
		/// All four results are out parameters, so every one of them is assigned whenever the call
		/// returns without throwing.
		/// </summary>
		public static void COMPONER_PANTALLA (
				IDbTransaction p_transaccion
				, string p_empgrupo_cod
				, string p_emp_cod
				, string p_programa
				, out decimal? p_copias
				, out string p_impresora
				, out string p_deshas
				, out decimal? p_lista
			, Config _p_config = null)
		{
    			IDbConnection _cnt= p_transaccion.Connection;
    			__COMPONER_PANTALLA_VVVoNoVoVoN _fn;
			try {
    				_fn = Crear<__COMPONER_PANTALLA_VVVoNoVoVoN>(_cnt, _p_config); 
			} catch (Exception exc) { throw new DalrazoException(exc.Message, "CS_RFETIQ_PKG.COMPONER_PANTALLA"); }
			
			try {
    				// A failure here loses the inner exception; only exc.Message survives in the
    				// DalrazoException.
    				_fn( p_transaccion , p_empgrupo_cod , p_emp_cod , p_programa , out p_copias , out p_impresora , out p_deshas , out p_lista       );
			} catch (Exception exc) { throw new DalrazoException(exc.Message, "CS_RFETIQ_PKG.COMPONER_PANTALLA"); }
		}
 		/// <summary>
 		/// p_gaart_cod is declared VARCHAR2(20) here, while the same-named parameter of CREA_LINEAS
 		/// is VARCHAR2(4000). p_gaart_out also comes back as VARCHAR2(20).
 		/// </summary>
 		[Nombre("CS_RFETIQ_PKG.CONTROL_ARTICULO")]
		public delegate void __CONTROL_ARTICULO_VVVNoVoVoVoVoVoVoVoV(
    			IDbTransaction p_transaccion
    			, [VARCHAR2(4)]String p_empgrupo_cod
			, [VARCHAR2(4)]String p_emp_cod
			, [VARCHAR2(20)]String p_gaart_cod
			, [NUMBER]Decimal? p_lista
			, [VARCHAR2(20)]out String p_gaart_out
			, [VARCHAR2(40)]out String p_descrip
			, [VARCHAR2(1)]out String p_ubic_sn
			, [VARCHAR2(1)]out String p_lotes_sn
			, [VARCHAR2(4)]out String p_gaunitip_uni1
			, [VARCHAR2(4)]out String p_gaunitip_uni2
			, [VARCHAR2(4000)]out String p_mensaje_info
			, [VARCHAR2(4000)]out String p_mensaje_error       );

		/// <summary>
		/// Returns two message outputs, p_mensaje_info and p_mensaje_error, and inspects neither of
		/// them.
		/// </summary>
		public static void CONTROL_ARTICULO (
				IDbTransaction p_transaccion
				, string p_empgrupo_cod
				, string p_emp_cod
				, string p_gaart_cod
				, decimal? p_lista
				, out string p_gaart_out
				, out string p_descrip
				, out string p_ubic_sn
				, out string p_lotes_sn
				, out string p_gaunitip_uni1
				, out string p_gaunitip_uni2
				, out string p_mensaje_info
				, out string p_mensaje_error
			, Config _p_config = null)
		{
    			IDbConnection _cnt= p_transaccion.Connection;
    			__CONTROL_ARTICULO_VVVNoVoVoVoVoVoVoVoV _fn;
			try {
    				_fn = Crear<__CONTROL_ARTICULO_VVVNoVoVoVoVoVoVoVoV>(_cnt, _p_config); 
			} catch (Exception exc) { throw new DalrazoException(exc.Message, "CS_RFETIQ_PKG.CONTROL_ARTICULO"); }
			
			try {
    				_fn( p_transaccion , p_empgrupo_cod , p_emp_cod , p_gaart_cod , p_lista , out p_gaart_out , out p_descrip , out p_ubic_sn , out p_lotes_sn , out p_gaunitip_uni1 , out p_gaunitip_uni2 , out p_mensaje_info , out p_mensaje_error       );
			} catch (Exception exc) { throw new DalrazoException(exc.Message, "CS_RFETIQ_PKG.CONTROL_ARTICULO"); }
		}

		/// <summary>
		/// Keeps p_mensaje_info as an out value and throws only on p_mensaje_error. A call that
		/// returns an informational message with an empty error therefore completes normally.
		/// </summary>
		public static void CONTROL_ARTICULO (
				IDbTransaction p_transaccion
				, [VARCHAR2(4)]String p_empgrupo_cod
				, [VARCHAR2(4)]String p_emp_cod
				, [VARCHAR2(20)]String p_gaart_cod
				, [NUMBER]Decimal? p_lista
				, [VARCHAR2(20)]out String p_gaart_out
				, [VARCHAR2(40)]out String p_descrip
				, [VARCHAR2(1)]out String p_ubic_sn
				, [VARCHAR2(1)]out String p_lotes_sn
				, [VARCHAR2(4)]out String p_gaunitip_uni1
				, [VARCHAR2(4)]out String p_gaunitip_uni2
				, [VARCHAR2(4000)]out String p_mensaje_info
			)
		{
			String p_mensaje_error;
			// The trailing _p_config: null makes this call bind to the full overload, which is the
			// only one that takes p_mensaje_error.
			CONTROL_ARTICULO( p_transaccion : p_transaccion , p_empgrupo_cod : p_empgrupo_cod , p_emp_cod : p_emp_cod , p_gaart_cod : p_gaart_cod , p_lista : p_lista , out p_gaart_out , out p_descrip , out p_ubic_sn , out p_lotes_sn , out p_gaunitip_uni1 , out p_gaunitip_uni2 , out p_mensaje_info , out p_mensaje_error	, _p_config : null );
            // As elsewhere, a message of only whitespace is non-empty and throws. This exception
            // is built without an inner exception.
            if ( ! String.IsNullOrEmpty(p_mensaje_error )) {
				throw new DalrazoException(p_mensaje_error, "CS_RFETIQ_PKG.CONTROL_ARTICULO");
            }
		}
 		/// <summary>
 		/// The only filter is p_lista, an unbounded NUMBER passed as decimal?.
 		/// </summary>
 		[Nombre("CS_RFETIQ_PKG.DAME_DATOS_PEDIDO")]
		public delegate IEnumerable<IDAME_DATOS_PEDIDO> __DAME_DATOS_PEDIDO_N(
    			IDbTransaction p_transaccion
    			, [NUMBER]Decimal? p_lista       );

		public static IEnumerable<IDAME_DATOS_PEDIDO> DAME_DATOS_PEDIDO (
				IDbTransaction p_transaccion
				, decimal? p_lista
			, Config _p_config = null)
		{
    			IDbConnection _cnt= p_transaccion.Connection;
    			__DAME_DATOS_PEDIDO_N _fn;
			try {
    				_fn = Crear<__DAME_DATOS_PEDIDO_N>(_cnt, _p_config); 
			} catch (Exception exc) { throw new DalrazoException(exc.Message, "CS_RFETIQ_PKG.DAME_DATOS_PEDIDO"); }
			
			try {
    				// Only obtaining the sequence is inside the try; errors raised later, while
    				// the caller enumerates it, are not wrapped here.
    				return _fn( p_transaccion , p_lista       );
			} catch (Exception exc) { throw new DalrazoException(exc.Message, "CS_RFETIQ_PKG.DAME_DATOS_PEDIDO"); }
		}
 		/// <summary>
 		/// p_tip_vc and p_hist_sn are declared VARCHAR2(1) and p_modulo VARCHAR2(10). This code
 		/// does not check those lengths before the call.
 		/// </summary>
 		[Nombre("CS_RFETIQ_PKG.DAME_PLANTILLAS")]
		public delegate IEnumerable<IDAME_PLANTILLAS> __DAME_PLANTILLAS_VVVVVVN(
    			IDbTransaction p_transaccion
    			, [VARCHAR2(4)]String p_empgrupo_cod
			, [VARCHAR2(4)]String p_emp_cod
			, [VARCHAR2(1)]String p_tip_vc
			, [VARCHAR2(10)]String p_modulo
			, [VARCHAR2(1)]String p_hist_sn
			, [VARCHAR2(4000)]String p_programa
			, [NUMBER]Decimal? p_lista       );

		public static IEnumerable<IDAME_PLANTILLAS> DAME_PLANTILLAS (
				IDbTransaction p_transaccion
				, string p_empgrupo_cod
				, string p_emp_cod
				, string p_tip_vc
				, string p_modulo
				, string p_hist_sn
				, string p_programa
				, decimal? p_lista
			, Config _p_config = null)
		{
    			IDbConnection _cnt= p_transaccion.Connection;
    			__DAME_PLANTILLAS_VVVVVVN _fn;
			try {
    				_fn = Crear<__DAME_PLANTILLAS_VVVVVVN>(_cnt, _p_config); 
			} catch (Exception exc) { throw new DalrazoException(exc.Message, "CS_RFETIQ_PKG.DAME_PLANTILLAS"); }
			
			try {
    				// Returns the sequence without enumerating it, so the rows are read by the
    				// caller, outside this try.
    				return _fn( p_transaccion , p_empgrupo_cod , p_emp_cod , p_tip_vc , p_modulo , p_hist_sn , p_programa , p_lista       );
			} catch (Exception exc) { throw new DalrazoException(exc.Message, "CS_RFETIQ_PKG.DAME_PLANTILLAS"); }
		}

	}

}
