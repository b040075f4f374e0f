/*
 * Calls each routine of the SPCONSDIN_PKG database package through a pair of members: a delegate
 * type whose attributes name the routine and annotate its parameter and return types, and a public
 * static method with the same parameters plus an optional Dalrazo.Api.Funcion.Config. Each method
 * reads the connection from the caller's transaction, asks Dalrazo.Api.Funcion.Crear for an
 * instance of the delegate, then invokes it with the transaction and the arguments in the
 * delegate's order. It returns the delegate's result or lets the delegate fill the out and ref
 * parameters. Crear is called again on every call, and nothing in this class holds the delegate.
 * The shorter ENVIAR_POR_EMAIL and ENVIAR_POR_EMAIL_POR_USUARIO overloads call their full overload
 * and raise any reported error text, and IDAME_LISTA_SPCONSDIN gives the row shape that
 * DAME_LISTA_SPCONSDIN yields.
 */
namespace Dalrazo.Api.Bd
{
	using System ;
	using System.Collections.Generic ;
	using System.Data ;

	/// <summary>
	/// Static wrappers over the SPCONSDIN_PKG database routines. Every routine follows one pattern:
	/// take the connection from the transaction, build a typed delegate with
	/// Dalrazo.Api.Funcion.Crear, then call it. Failures in either step are rethrown as
	/// DalrazoException carrying only the original message and the routine name. The original
	/// exception type and stack trace are not kept.
	/// </summary>
	public static class Spconsdin_pkg
	{
		// IDAME_LISTA_SPCONSDIN
		public interface IDAME_LISTA_SPCONSDIN
		{
			/// <summary>
			/// Row shape for DAME_LISTA_SPCONSDIN: five nullable dates, fifteen nullable longs,
			/// twenty CAR_ strings and LARGO_1. Every member is get-only, so nothing can change a
			/// row through this interface. Each Nullable member can come back without a value, so
			/// readers must test HasValue before reading Value.
			/// </summary>
			System.Nullable<System.DateTime> FEC_1 { get ; }
			System.Nullable<System.DateTime> FEC_2 { get ; }
			System.Nullable<System.DateTime> FEC_3 { get ; }
			System.Nullable<System.DateTime> FEC_4 { get ; }
			System.Nullable<System.DateTime> FEC_5 { get ; }
			/// <summary>
			/// NUM_ members are long, which is wider than the int? used for the NUMBER(8) and
			/// NUMBER(4) parameters in this class. Copying one of them into such a parameter needs
			/// an explicit cast, and in an unchecked context that cast drops the high bits of any
			/// value past int range.
			/// </summary>
			System.Nullable<long> NUM_1 { get ; }
			System.Nullable<long> NUM_2 { get ; }
			System.Nullable<long> NUM_3 { get ; }
			System.Nullable<long> NUM_4 { get ; }
			System.Nullable<long> NUM_5 { get ; }
			System.Nullable<long> NUM_6 { get ; }
			System.Nullable<long> NUM_7 { get ; }
			System.Nullable<long> NUM_8 { get ; }
			System.Nullable<long> NUM_9 { get ; }
			System.Nullable<long> NUM_10 { get ; }
			System.Nullable<long> NUM_11 { get ; }
			System.Nullable<long> NUM_12 { get ; }
			System.Nullable<long> NUM_13 { get ; }
			System.Nullable<long> NUM_14 { get ; }
			System.Nullable<long> NUM_15 { get ; }
			/// <summary>
			/// CAR_ members are plain strings. Unlike the Nullable members above, their type gives
			/// no sign that they can be null, but nothing in the interface rules null out, so
			/// consumers should test them before use.
			/// </summary>
			string CAR_1 { get ; }
			string CAR_2 { get ; }
			string CAR_3 { get ; }
			string CAR_4 { get ; }
			string CAR_5 { get ; }
			string CAR_6 { get ; }
			string CAR_7 { get ; }
			string CAR_8 { get ; }
			string CAR_9 { get ; }
			string CAR_10 { get ; }
			string CAR_11 { get ; }
			string CAR_12 { get ; }
			string CAR_13 { get ; }
			string CAR_14 { get ; }
			string CAR_15 { get ; }
			string CAR_16 { get ; }
			string CAR_17 { get ; }
			string CAR_18 { get ; }
			string CAR_19 { get ; }
			string CAR_20 { get ; }
			string LARGO_1 { get ; }
		}

		/// <summary>
		/// The Nombre text names the routine that is bound. The same text is repeated in each
		/// DalrazoException below, so renaming one means renaming every copy or errors will report
		/// the wrong routine.
		/// </summary>
		[Nombre("SPCONSDIN_PKG.ACCION_ENTRADA")]
		[return: VARCHAR2(4)]
		public delegate string __ACCION_ENTRADA_NV(System.Data.IDbTransaction p_transaccion, [NUMBER(8)] System.Nullable<int> p_spconsdin_n_sec, [VARCHAR2(4000)] string p_opcion) ;
		/// <summary>
		/// The transaction must not be null. Its Connection is read outside both try blocks, so a
		/// null transaction fails with a plain NullReferenceException instead of a
		/// DalrazoException.
		/// </summary>
		public static string ACCION_ENTRADA(System.Data.IDbTransaction p_transaccion, System.Nullable<int> p_spconsdin_n_sec, string p_opcion, Dalrazo.Api.Funcion.Config _p_config = null)
		{
			var cn = p_transaccion.Connection ;
			// f is declared outside the first try so that it stays in scope for the second. The
			// compiler accepts its use there only because every path out of the first try either
			// assigns f or throws.
			__ACCION_ENTRADA_NV f ;
			try
			{
				// Crear receives only three inputs: the transaction's connection, the delegate
				// type as its type argument, and the caller's config, which is null when omitted.
				// Anything it learns about the routine name or the parameter annotations must
				// therefore come from the declaration of __ACCION_ENTRADA_NV.
				f = Dalrazo.Api.Funcion.Crear<__ACCION_ENTRADA_NV>(cn, _p_config) ;
			}
			catch (Exception ex)
			{
				// Catching Exception also catches a DalrazoException raised inside Crear. That
				// exception is replaced by a new one carrying only its message, so any routine
				// name it held is replaced by SPCONSDIN_PKG.ACCION_ENTRADA.
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.ACCION_ENTRADA") ;
			}

			// Binding and invocation each have their own try block, but both throw the same
			// message-plus-name pair. A caller therefore cannot tell from the exception whether
			// the delegate failed to build or the routine failed to run.
			try
			{
				// The delegate receives the same transaction whose Connection was given to Crear.
				// Arguments go through exactly as given, so a null p_spconsdin_n_sec reaches the
				// delegate as a null int? and a null p_opcion as a null string.
				return f(p_transaccion, p_spconsdin_n_sec, p_opcion) ;
			}
			catch (Exception ex)
			{
				// The delegate's return carries a VARCHAR2(4) annotation, but this wrapper neither
				// measures nor alters what comes back. The value, null included, is returned
				// unchanged.
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.ACCION_ENTRADA") ;
			}
		}

		/// <summary>
		/// Bare NUMBER is returned as decimal? rather than the int? used for NUMBER(8) results. A
		/// decimal keeps a fractional result such as 12.5, which an int could not hold.
		/// </summary>
		[Nombre("SPCONSDIN_PKG.ANCHO_TOTAL")]
		[return: NUMBER]
		public delegate System.Nullable<decimal> __ANCHO_TOTAL_NV(System.Data.IDbTransaction p_transaccion, [NUMBER(8)] System.Nullable<int> p_spconsdin_n_sec, [VARCHAR2(4000)] string p_opcion) ;
		/// <summary>
		/// The steps are the same as in ACCION_ENTRADA: read the connection, build the delegate,
		/// then invoke it. Only the delegate type, the return type and the routine name differ.
		/// </summary>
		public static System.Nullable<decimal> ANCHO_TOTAL(System.Data.IDbTransaction p_transaccion, System.Nullable<int> p_spconsdin_n_sec, string p_opcion, Dalrazo.Api.Funcion.Config _p_config = null)
		{
			var cn = p_transaccion.Connection ;
			__ANCHO_TOTAL_NV f ;
			try
			{
				f = Dalrazo.Api.Funcion.Crear<__ANCHO_TOTAL_NV>(cn, _p_config) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.ANCHO_TOTAL") ;
			}

			try
			{
				// A null decimal? result passes through untouched, so callers that need a number
				// must decide what null means for them.
				return f(p_transaccion, p_spconsdin_n_sec, p_opcion) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.ANCHO_TOTAL") ;
			}
		}

		/// <summary>
		/// Takes the same two inputs as ACCION_ENTRADA and differs only in its return annotation:
		/// VARCHAR2(4000) here against VARCHAR2(4) there.
		/// </summary>
		[Nombre("SPCONSDIN_PKG.CLAUS_WHERE")]
		[return: VARCHAR2(4000)]
		public delegate string __CLAUS_WHERE_NV(System.Data.IDbTransaction p_transaccion, [NUMBER(8)] System.Nullable<int> p_spconsdin_n_sec, [VARCHAR2(4000)] string p_opcion) ;
		public static string CLAUS_WHERE(System.Data.IDbTransaction p_transaccion, System.Nullable<int> p_spconsdin_n_sec, string p_opcion, Dalrazo.Api.Funcion.Config _p_config = null)
		{
			var cn = p_transaccion.Connection ;
			__CLAUS_WHERE_NV f ;
			try
			{
				// The Config argument is handed to Crear untouched. Passing a non-null config
				// changes only what Crear does, not the steps of this wrapper.
				f = Dalrazo.Api.Funcion.Crear<__CLAUS_WHERE_NV>(cn, _p_config) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.CLAUS_WHERE") ;
			}

			try
			{
				return f(p_transaccion, p_spconsdin_n_sec, p_opcion) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.CLAUS_WHERE") ;
			}
		}

		/// <summary>
		/// Takes five arguments: the transaction, p_spconsdin_n_sec and three VARCHAR2(4000)
		/// strings. Because p_tipo_config, p_proceso and p_bloque are all strings, a call that
		/// passes them in the wrong order still compiles, so their positions in the invocation
		/// below must match the delegate exactly.
		/// </summary>
		[Nombre("SPCONSDIN_PKG.CONFIG")]
		[return: VARCHAR2(4000)]
		public delegate string __CONFIG_NVVV(System.Data.IDbTransaction p_transaccion, [NUMBER(8)] System.Nullable<int> p_spconsdin_n_sec, [VARCHAR2(4000)] string p_tipo_config, [VARCHAR2(4000)] string p_proceso, [VARCHAR2(4000)] string p_bloque) ;
		public static string CONFIG(System.Data.IDbTransaction p_transaccion, System.Nullable<int> p_spconsdin_n_sec, string p_tipo_config, string p_proceso, string p_bloque, Dalrazo.Api.Funcion.Config _p_config = null)
		{
			var cn = p_transaccion.Connection ;
			__CONFIG_NVVV f ;
			try
			{
				f = Dalrazo.Api.Funcion.Crear<__CONFIG_NVVV>(cn, _p_config) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.CONFIG") ;
			}

			try
			{
				// The arguments are positional and follow the delegate's order, p_tipo_config
				// before p_proceso before p_bloque, and the routine receives them in that order.
				return f(p_transaccion, p_spconsdin_n_sec, p_tipo_config, p_proceso, p_bloque) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.CONFIG") ;
			}
		}

		/// <summary>
		/// p_bloque comes before p_config_atrib in both the delegate and the wrapper. Both are
		/// strings, so swapping them compiles and silently exchanges their values.
		/// </summary>
		[Nombre("SPCONSDIN_PKG.CONFIG_ATRIB_FMB")]
		[return: VARCHAR2(4000)]
		public delegate string __CONFIG_ATRIB_FMB_NVV(System.Data.IDbTransaction p_transaccion, [NUMBER(8)] System.Nullable<int> p_spconsdin_n_sec, [VARCHAR2(4000)] string p_bloque, [VARCHAR2(4000)] string p_config_atrib) ;
		public static string CONFIG_ATRIB_FMB(System.Data.IDbTransaction p_transaccion, System.Nullable<int> p_spconsdin_n_sec, string p_bloque, string p_config_atrib, Dalrazo.Api.Funcion.Config _p_config = null)
		{
			var cn = p_transaccion.Connection ;
			__CONFIG_ATRIB_FMB_NVV f ;
			try
			{
				f = Dalrazo.Api.Funcion.Crear<__CONFIG_ATRIB_FMB_NVV>(cn, _p_config) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.CONFIG_ATRIB_FMB") ;
			}

			try
			{
				return f(p_transaccion, p_spconsdin_n_sec, p_bloque, p_config_atrib) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.CONFIG_ATRIB_FMB") ;
			}
		}

		/// <summary>
		/// Void routine taking thirteen inputs after the transaction, one ref string and five out
		/// strings. Its results come back only through p_traza_proceso, p_mensaje_error,
		/// p_query_data_source_name, p_order_by, p_config_col and p_config_json.
		/// </summary>
		[Nombre("SPCONSDIN_PKG.CONFIGURAR_SELECT")]
		public delegate void __CONFIGURAR_SELECT_NVVNNVVVVNVVVioVoVoVoVoVoV(System.Data.IDbTransaction p_transaccion, [NUMBER(8)] System.Nullable<int> p_spconsdin_n_sec, [VARCHAR2(4000)] string p_proceso, [VARCHAR2(4000)] string p_sufijo_bloque, [NUMBER] System.Nullable<decimal> p_x_pos_min, [NUMBER] System.Nullable<decimal> p_x_pos_max, [VARCHAR2(4000)] string p_gestionar_stacked, [VARCHAR2(4000)] string p_item_titulo, [VARCHAR2(4000)] string p_boton_seleccion, [VARCHAR2(4000)] string p_cspsel_where, [NUMBER(4)] System.Nullable<int> p_cspseldef_n_sec, [VARCHAR2(30)] string p_usrnom_cod, [VARCHAR2(4000)] string p_tipo_traza, [VARCHAR2(4000)] string p_opcion, [VARCHAR2(4000)] ref string p_traza_proceso, [VARCHAR2(4000)] out string p_mensaje_error, [VARCHAR2(4000)] out string p_query_data_source_name, [VARCHAR2(4000)] out string p_order_by, [VARCHAR2(4000)] out string p_config_col, [VARCHAR2(4000)] out string p_config_json) ;
		/// <summary>
		/// p_mensaje_error is only handed back to the caller. Unlike ENVIAR_POR_EMAIL, no overload
		/// here raises it as an exception, so callers must check it themselves.
		/// </summary>
		public static void CONFIGURAR_SELECT(System.Data.IDbTransaction p_transaccion, System.Nullable<int> p_spconsdin_n_sec, string p_proceso, string p_sufijo_bloque, System.Nullable<decimal> p_x_pos_min, System.Nullable<decimal> p_x_pos_max, string p_gestionar_stacked, string p_item_titulo, string p_boton_seleccion, string p_cspsel_where, System.Nullable<int> p_cspseldef_n_sec, string p_usrnom_cod, string p_tipo_traza, string p_opcion, ref string p_traza_proceso, out string p_mensaje_error, out string p_query_data_source_name, out string p_order_by, out string p_config_col, out string p_config_json, Dalrazo.Api.Funcion.Config _p_config = null)
		{
			var cn = p_transaccion.Connection ;
			__CONFIGURAR_SELECT_NVVNNVVVVNVVVioVoVoVoVoVoV f ;
			try
			{
				f = Dalrazo.Api.Funcion.Crear<__CONFIGURAR_SELECT_NVVNNVVVVNVVVioVoVoVoVoVoV>(cn, _p_config) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.CONFIGURAR_SELECT") ;
			}

			try
			{
				// p_traza_proceso goes by ref straight to the delegate, with no local copy as in
				// the shorter ENVIAR_POR_EMAIL overloads. The caller's variable is read as the
				// input and receives directly whatever the delegate writes back.
				f(p_transaccion, p_spconsdin_n_sec, p_proceso, p_sufijo_bloque, p_x_pos_min, p_x_pos_max, p_gestionar_stacked, p_item_titulo, p_boton_seleccion, p_cspsel_where, p_cspseldef_n_sec, p_usrnom_cod, p_tipo_traza, p_opcion, ref p_traza_proceso, out p_mensaje_error, out p_query_data_source_name, out p_order_by, out p_config_col, out p_config_json) ;
			}
			catch (Exception ex)
			{
				// When this catch runs, nothing here resets the caller's out variables. Whatever
				// they hold after the exception must not be relied on.
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.CONFIGURAR_SELECT") ;
			}
		}

		/// <summary>
		/// Takes p_spconsdin_n_sec_ori and returns NUMBER(8) as int?. A NUMBER(8) holds at most
		/// 99,999,999, well inside int's limit of 2,147,483,647.
		/// </summary>
		[Nombre("SPCONSDIN_PKG.COPIAR")]
		[return: NUMBER(8)]
		public delegate System.Nullable<int> __COPIAR_NV(System.Data.IDbTransaction p_transaccion, [NUMBER(8)] System.Nullable<int> p_spconsdin_n_sec_ori, [VARCHAR2(4000)] string p_opcion) ;
		public static System.Nullable<int> COPIAR(System.Data.IDbTransaction p_transaccion, System.Nullable<int> p_spconsdin_n_sec_ori, string p_opcion, Dalrazo.Api.Funcion.Config _p_config = null)
		{
			var cn = p_transaccion.Connection ;
			__COPIAR_NV f ;
			try
			{
				f = Dalrazo.Api.Funcion.Crear<__COPIAR_NV>(cn, _p_config) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.COPIAR") ;
			}

			try
			{
				// The returned int? passes through as is, so a null result reaches the caller as
				// null, not as zero.
				return f(p_transaccion, p_spconsdin_n_sec_ori, p_opcion) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.COPIAR") ;
			}
		}

		/// <summary>
		/// The only routine here with no inputs besides the transaction. Both of its values, a
		/// VARCHAR2(30) code and a NUMBER(4) number, come back as out parameters.
		/// </summary>
		[Nombre("SPCONSDIN_PKG.CSPSEL_DATOS")]
		public delegate void __CSPSEL_DATOS_oVoN(System.Data.IDbTransaction p_transaccion, [VARCHAR2(30)] out string p_cspsel_cod, [NUMBER(4)] out System.Nullable<int> p_cspsel_n_sec) ;
		public static void CSPSEL_DATOS(System.Data.IDbTransaction p_transaccion, out string p_cspsel_cod, out System.Nullable<int> p_cspsel_n_sec, Dalrazo.Api.Funcion.Config _p_config = null)
		{
			var cn = p_transaccion.Connection ;
			__CSPSEL_DATOS_oVoN f ;
			try
			{
				f = Dalrazo.Api.Funcion.Crear<__CSPSEL_DATOS_oVoN>(cn, _p_config) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.CSPSEL_DATOS") ;
			}

			try
			{
				// Both out arguments are filled by the delegate, and this wrapper supplies no
				// defaults. A null set by the delegate reaches the caller as null.
				f(p_transaccion, out p_cspsel_cod, out p_cspsel_n_sec) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.CSPSEL_DATOS") ;
			}
		}

		/// <summary>
		/// p_cspseldef_n_sec is annotated NUMBER(4), whose largest value is 9999, and p_usrnom_cod
		/// is annotated VARCHAR2(30). The wrapper checks neither, so out-of-range values reach the
		/// delegate unchanged.
		/// </summary>
		[Nombre("SPCONSDIN_PKG.CSPSEL_WHERE")]
		[return: VARCHAR2(4000)]
		public delegate string __CSPSEL_WHERE_NNVV(System.Data.IDbTransaction p_transaccion, [NUMBER(8)] System.Nullable<int> p_spconsdin_n_sec, [NUMBER(4)] System.Nullable<int> p_cspseldef_n_sec, [VARCHAR2(30)] string p_usrnom_cod, [VARCHAR2(4000)] string p_opcion) ;
		public static string CSPSEL_WHERE(System.Data.IDbTransaction p_transaccion, System.Nullable<int> p_spconsdin_n_sec, System.Nullable<int> p_cspseldef_n_sec, string p_usrnom_cod, string p_opcion, Dalrazo.Api.Funcion.Config _p_config = null)
		{
			var cn = p_transaccion.Connection ;
			__CSPSEL_WHERE_NNVV f ;
			try
			{
				f = Dalrazo.Api.Funcion.Crear<__CSPSEL_WHERE_NNVV>(cn, _p_config) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.CSPSEL_WHERE") ;
			}

			try
			{
				// Argument order is p_spconsdin_n_sec, p_cspseldef_n_sec, p_usrnom_cod, p_opcion.
				// The two int? values can be exchanged without a compile error, so their order
				// must be kept.
				return f(p_transaccion, p_spconsdin_n_sec, p_cspseldef_n_sec, p_usrnom_cod, p_opcion) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.CSPSEL_WHERE") ;
			}
		}

		/// <summary>
		/// Returns NUMBER(8) as int?, the same return type as COPIAR and DAME_SIG_N_SEC.
		/// </summary>
		[Nombre("SPCONSDIN_PKG.DAME_COLUMNA_USRNOM_DES")]
		[return: NUMBER(8)]
		public delegate System.Nullable<int> __DAME_COLUMNA_USRNOM_DES_NV(System.Data.IDbTransaction p_transaccion, [NUMBER(8)] System.Nullable<int> p_spconsdin_n_sec, [VARCHAR2(4000)] string p_opcion) ;
		public static System.Nullable<int> DAME_COLUMNA_USRNOM_DES(System.Data.IDbTransaction p_transaccion, System.Nullable<int> p_spconsdin_n_sec, string p_opcion, Dalrazo.Api.Funcion.Config _p_config = null)
		{
			var cn = p_transaccion.Connection ;
			__DAME_COLUMNA_USRNOM_DES_NV f ;
			try
			{
				f = Dalrazo.Api.Funcion.Crear<__DAME_COLUMNA_USRNOM_DES_NV>(cn, _p_config) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.DAME_COLUMNA_USRNOM_DES") ;
			}

			try
			{
				return f(p_transaccion, p_spconsdin_n_sec, p_opcion) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.DAME_COLUMNA_USRNOM_DES") ;
			}
		}

		/// <summary>
		/// Five inputs after the transaction, then four out strings. This routine's option
		/// parameter is p_opciones, while most routines here take p_opcion, and the arguments are
		/// matched by position in the invocation, so the wrapper must follow the delegate's order,
		/// not its names.
		/// </summary>
		[Nombre("SPCONSDIN_PKG.DAME_CONFIG_SPCONSDIN")]
		public delegate void __DAME_CONFIG_SPCONSDIN_NVNVVoVoVoVoV(System.Data.IDbTransaction p_transaccion, [NUMBER(8)] System.Nullable<int> p_spconsdin_n_sec, [VARCHAR2(4000)] string p_proceso, [NUMBER(4)] System.Nullable<int> p_cspseldef_n_sec, [VARCHAR2(30)] string p_usrnom_cod, [VARCHAR2(4000)] string p_opciones, [VARCHAR2(4000)] out string p_mensaje_error, [VARCHAR2(4000)] out string p_select, [VARCHAR2(4000)] out string p_config_col, [VARCHAR2(4000)] out string p_config_json) ;
		public static void DAME_CONFIG_SPCONSDIN(System.Data.IDbTransaction p_transaccion, System.Nullable<int> p_spconsdin_n_sec, string p_proceso, System.Nullable<int> p_cspseldef_n_sec, string p_usrnom_cod, string p_opciones, out string p_mensaje_error, out string p_select, out string p_config_col, out string p_config_json, Dalrazo.Api.Funcion.Config _p_config = null)
		{
			var cn = p_transaccion.Connection ;
			__DAME_CONFIG_SPCONSDIN_NVNVVoVoVoVoV f ;
			try
			{
				f = Dalrazo.Api.Funcion.Crear<__DAME_CONFIG_SPCONSDIN_NVNVVoVoVoVoV>(cn, _p_config) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.DAME_CONFIG_SPCONSDIN") ;
			}

			try
			{
				// p_mensaje_error comes back alongside p_select, p_config_col and p_config_json,
				// and this wrapper never inspects it.
				f(p_transaccion, p_spconsdin_n_sec, p_proceso, p_cspseldef_n_sec, p_usrnom_cod, p_opciones, out p_mensaje_error, out p_select, out p_config_col, out p_config_json) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.DAME_CONFIG_SPCONSDIN") ;
			}
		}

		/// <summary>
		/// The only routine here that yields rows, typed as
		/// IEnumerable&lt;IDAME_LISTA_SPCONSDIN&gt;. Unlike the scalar routines, it carries no
		/// return annotation.
		/// </summary>
		[Nombre("SPCONSDIN_PKG.DAME_LISTA_SPCONSDIN")]
		public delegate System.Collections.Generic.IEnumerable<IDAME_LISTA_SPCONSDIN> __DAME_LISTA_SPCONSDIN_NNVV(System.Data.IDbTransaction p_transaccion, [NUMBER(8)] System.Nullable<int> p_spconsdin_n_sec, [NUMBER(4)] System.Nullable<int> p_cspseldef_n_sec, [VARCHAR2(30)] string p_usrnom_cod, [VARCHAR2(4000)] string p_opciones) ;
		public static System.Collections.Generic.IEnumerable<IDAME_LISTA_SPCONSDIN> DAME_LISTA_SPCONSDIN(System.Data.IDbTransaction p_transaccion, System.Nullable<int> p_spconsdin_n_sec, System.Nullable<int> p_cspseldef_n_sec, string p_usrnom_cod, string p_opciones, Dalrazo.Api.Funcion.Config _p_config = null)
		{
			var cn = p_transaccion.Connection ;
			__DAME_LISTA_SPCONSDIN_NNVV f ;
			try
			{
				f = Dalrazo.Api.Funcion.Crear<__DAME_LISTA_SPCONSDIN_NNVV>(cn, _p_config) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.DAME_LISTA_SPCONSDIN") ;
			}

			try
			{
				// Only the call to f is inside the try. If the returned sequence does work when it
				// is enumerated, exceptions raised then occur after this method has returned and
				// reach the caller without the DalrazoException wrapping.
				return f(p_transaccion, p_spconsdin_n_sec, p_cspseldef_n_sec, p_usrnom_cod, p_opciones) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.DAME_LISTA_SPCONSDIN") ;
			}
		}

		/// <summary>
		/// Takes the same inputs as DAME_LISTA_SPCONSDIN with p_destino added in second place. It
		/// returns one VARCHAR2(4000) string instead of a sequence of rows.
		/// </summary>
		[Nombre("SPCONSDIN_PKG.DAME_LISTA_SPCONSDIN_T")]
		[return: VARCHAR2(4000)]
		public delegate string __DAME_LISTA_SPCONSDIN_T_NVNVV(System.Data.IDbTransaction p_transaccion, [NUMBER(8)] System.Nullable<int> p_spconsdin_n_sec, [VARCHAR2(4000)] string p_destino, [NUMBER(4)] System.Nullable<int> p_cspseldef_n_sec, [VARCHAR2(30)] string p_usrnom_cod, [VARCHAR2(4000)] string p_opciones) ;
		public static string DAME_LISTA_SPCONSDIN_T(System.Data.IDbTransaction p_transaccion, System.Nullable<int> p_spconsdin_n_sec, string p_destino, System.Nullable<int> p_cspseldef_n_sec, string p_usrnom_cod, string p_opciones, Dalrazo.Api.Funcion.Config _p_config = null)
		{
			var cn = p_transaccion.Connection ;
			__DAME_LISTA_SPCONSDIN_T_NVNVV f ;
			try
			{
				f = Dalrazo.Api.Funcion.Crear<__DAME_LISTA_SPCONSDIN_T_NVNVV>(cn, _p_config) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.DAME_LISTA_SPCONSDIN_T") ;
			}

			try
			{
				// p_destino sits between the two numbers. The wrapper and the delegate must keep
				// it there, or p_destino and p_usrnom_cod, both strings, could trade places
				// unnoticed.
				return f(p_transaccion, p_spconsdin_n_sec, p_destino, p_cspseldef_n_sec, p_usrnom_cod, p_opciones) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.DAME_LISTA_SPCONSDIN_T") ;
			}
		}

		/// <summary>
		/// Takes p_spconsdin_n_sec, p_cspseldef_n_sec and p_opciones. Unlike DAME_LISTA_SPCONSDIN
		/// and DAME_LISTA_SPCONSDIN_T, it takes no p_usrnom_cod.
		/// </summary>
		[Nombre("SPCONSDIN_PKG.DAME_LISTA_USRNOM_DES")]
		[return: VARCHAR2(4000)]
		public delegate string __DAME_LISTA_USRNOM_DES_NNV(System.Data.IDbTransaction p_transaccion, [NUMBER(8)] System.Nullable<int> p_spconsdin_n_sec, [NUMBER(4)] System.Nullable<int> p_cspseldef_n_sec, [VARCHAR2(4000)] string p_opciones) ;
		public static string DAME_LISTA_USRNOM_DES(System.Data.IDbTransaction p_transaccion, System.Nullable<int> p_spconsdin_n_sec, System.Nullable<int> p_cspseldef_n_sec, string p_opciones, Dalrazo.Api.Funcion.Config _p_config = null)
		{
			var cn = p_transaccion.Connection ;
			__DAME_LISTA_USRNOM_DES_NNV f ;
			try
			{
				f = Dalrazo.Api.Funcion.Crear<__DAME_LISTA_USRNOM_DES_NNV>(cn, _p_config) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.DAME_LISTA_USRNOM_DES") ;
			}

			try
			{
				return f(p_transaccion, p_spconsdin_n_sec, p_cspseldef_n_sec, p_opciones) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.DAME_LISTA_USRNOM_DES") ;
			}
		}

		/// <summary>
		/// Its inputs match DAME_CONFIG_SPCONSDIN one for one, including p_proceso in second place.
		/// The result, however, is a single returned string rather than four out parameters.
		/// </summary>
		[Nombre("SPCONSDIN_PKG.DAME_SELECT_SPCONSDIN")]
		[return: VARCHAR2(4000)]
		public delegate string __DAME_SELECT_SPCONSDIN_NVNVV(System.Data.IDbTransaction p_transaccion, [NUMBER(8)] System.Nullable<int> p_spconsdin_n_sec, [VARCHAR2(4000)] string p_proceso, [NUMBER(4)] System.Nullable<int> p_cspseldef_n_sec, [VARCHAR2(30)] string p_usrnom_cod, [VARCHAR2(4000)] string p_opciones) ;
		public static string DAME_SELECT_SPCONSDIN(System.Data.IDbTransaction p_transaccion, System.Nullable<int> p_spconsdin_n_sec, string p_proceso, System.Nullable<int> p_cspseldef_n_sec, string p_usrnom_cod, string p_opciones, Dalrazo.Api.Funcion.Config _p_config = null)
		{
			var cn = p_transaccion.Connection ;
			__DAME_SELECT_SPCONSDIN_NVNVV f ;
			try
			{
				f = Dalrazo.Api.Funcion.Crear<__DAME_SELECT_SPCONSDIN_NVNVV>(cn, _p_config) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.DAME_SELECT_SPCONSDIN") ;
			}

			try
			{
				return f(p_transaccion, p_spconsdin_n_sec, p_proceso, p_cspseldef_n_sec, p_usrnom_cod, p_opciones) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.DAME_SELECT_SPCONSDIN") ;
			}
		}

		/// <summary>
		/// Takes only p_opcion after the transaction and returns NUMBER(8) as int?. It is one of
		/// the few routines here that does not take p_spconsdin_n_sec.
		/// </summary>
		[Nombre("SPCONSDIN_PKG.DAME_SIG_N_SEC")]
		[return: NUMBER(8)]
		public delegate System.Nullable<int> __DAME_SIG_N_SEC_V(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4000)] string p_opcion) ;
		public static System.Nullable<int> DAME_SIG_N_SEC(System.Data.IDbTransaction p_transaccion, string p_opcion, Dalrazo.Api.Funcion.Config _p_config = null)
		{
			var cn = p_transaccion.Connection ;
			__DAME_SIG_N_SEC_V f ;
			try
			{
				f = Dalrazo.Api.Funcion.Crear<__DAME_SIG_N_SEC_V>(cn, _p_config) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.DAME_SIG_N_SEC") ;
			}

			try
			{
				// The result is returned as the delegate gives it. No check here ensures it is
				// non-null.
				return f(p_transaccion, p_opcion) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.DAME_SIG_N_SEC") ;
			}
		}

		/// <summary>
		/// Three inputs after the transaction and sixty-three out strings. The outputs are
		/// p_tipo_export annotated VARCHAR2(4), p_plantilla_export VARCHAR2(400) and p_titulo
		/// VARCHAR2(100), then p_etiq_01 to p_etiq_30 and p_item_01 to p_item_30, each
		/// VARCHAR2(4000).
		/// </summary>
		[Nombre("SPCONSDIN_PKG.DATOS_EXPORTACION_EXCEL")]
		public delegate void __DATOS_EXPORTACION_EXCEL_NVVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoV(System.Data.IDbTransaction p_transaccion, [NUMBER(8)] System.Nullable<int> p_spconsdin_n_sec, [VARCHAR2(4000)] string p_formulario, [VARCHAR2(4000)] string p_opcion, [VARCHAR2(4)] out string p_tipo_export, [VARCHAR2(400)] out string p_plantilla_export, [VARCHAR2(100)] out string p_titulo, [VARCHAR2(4000)] out string p_etiq_01, [VARCHAR2(4000)] out string p_etiq_02, [VARCHAR2(4000)] out string p_etiq_03, [VARCHAR2(4000)] out string p_etiq_04, [VARCHAR2(4000)] out string p_etiq_05, [VARCHAR2(4000)] out string p_etiq_06, [VARCHAR2(4000)] out string p_etiq_07, [VARCHAR2(4000)] out string p_etiq_08, [VARCHAR2(4000)] out string p_etiq_09, [VARCHAR2(4000)] out string p_etiq_10, [VARCHAR2(4000)] out string p_etiq_11, [VARCHAR2(4000)] out string p_etiq_12, [VARCHAR2(4000)] out string p_etiq_13, [VARCHAR2(4000)] out string p_etiq_14, [VARCHAR2(4000)] out string p_etiq_15, [VARCHAR2(4000)] out string p_etiq_16, [VARCHAR2(4000)] out string p_etiq_17, [VARCHAR2(4000)] out string p_etiq_18, [VARCHAR2(4000)] out string p_etiq_19, [VARCHAR2(4000)] out string p_etiq_20, [VARCHAR2(4000)] out string p_etiq_21, [VARCHAR2(4000)] out string p_etiq_22, [VARCHAR2(4000)] out string p_etiq_23, [VARCHAR2(4000)] out string p_etiq_24, [VARCHAR2(4000)] out string p_etiq_25, [VARCHAR2(4000)] out string p_etiq_26, [VARCHAR2(4000)] out string p_etiq_27, [VARCHAR2(4000)] out string p_etiq_28, [VARCHAR2(4000)] out string p_etiq_29, [VARCHAR2(4000)] out string p_etiq_30, [VARCHAR2(4000)] out string p_item_01, [VARCHAR2(4000)] out string p_item_02, [VARCHAR2(4000)] out string p_item_03, [VARCHAR2(4000)] out string p_item_04, [VARCHAR2(4000)] out string p_item_05, [VARCHAR2(4000)] out string p_item_06, [VARCHAR2(4000)] out string p_item_07, [VARCHAR2(4000)] out string p_item_08, [VARCHAR2(4000)] out string p_item_09, [VARCHAR2(4000)] out string p_item_10, [VARCHAR2(4000)] out string p_item_11, [VARCHAR2(4000)] out string p_item_12, [VARCHAR2(4000)] out string p_item_13, [VARCHAR2(4000)] out string p_item_14, [VARCHAR2(4000)] out string p_item_15, [VARCHAR2(4000)] out string p_item_16, [VARCHAR2(4000)] out string p_item_17, [VARCHAR2(4000)] out string p_item_18, [VARCHAR2(4000)] out string p_item_19, [VARCHAR2(4000)] out string p_item_20, [VARCHAR2(4000)] out string p_item_21, [VARCHAR2(4000)] out string p_item_22, [VARCHAR2(4000)] out string p_item_23, [VARCHAR2(4000)] out string p_item_24, [VARCHAR2(4000)] out string p_item_25, [VARCHAR2(4000)] out string p_item_26, [VARCHAR2(4000)] out string p_item_27, [VARCHAR2(4000)] out string p_item_28, [VARCHAR2(4000)] out string p_item_29, [VARCHAR2(4000)] out string p_item_30) ;
		/// <summary>
		/// The wrapper's parameter list must stay in the delegate's order. With sixty-three out
		/// strings of one type, a swapped pair still compiles and silently exchanges values, for
		/// example sending p_etiq_05's value into p_item_05.
		/// </summary>
		public static void DATOS_EXPORTACION_EXCEL(System.Data.IDbTransaction p_transaccion, System.Nullable<int> p_spconsdin_n_sec, string p_formulario, string p_opcion, out string p_tipo_export, out string p_plantilla_export, out string p_titulo, out string p_etiq_01, out string p_etiq_02, out string p_etiq_03, out string p_etiq_04, out string p_etiq_05, out string p_etiq_06, out string p_etiq_07, out string p_etiq_08, out string p_etiq_09, out string p_etiq_10, out string p_etiq_11, out string p_etiq_12, out string p_etiq_13, out string p_etiq_14, out string p_etiq_15, out string p_etiq_16, out string p_etiq_17, out string p_etiq_18, out string p_etiq_19, out string p_etiq_20, out string p_etiq_21, out string p_etiq_22, out string p_etiq_23, out string p_etiq_24, out string p_etiq_25, out string p_etiq_26, out string p_etiq_27, out string p_etiq_28, out string p_etiq_29, out string p_etiq_30, out string p_item_01, out string p_item_02, out string p_item_03, out string p_item_04, out string p_item_05, out string p_item_06, out string p_item_07, out string p_item_08, out string p_item_09, out string p_item_10, out string p_item_11, out string p_item_12, out string p_item_13, out string p_item_14, out string p_item_15, out string p_item_16, out string p_item_17, out string p_item_18, out string p_item_19, out string p_item_20, out string p_item_21, out string p_item_22, out string p_item_23, out string p_item_24, out string p_item_25, out string p_item_26, out string p_item_27, out string p_item_28, out string p_item_29, out string p_item_30, Dalrazo.Api.Funcion.Config _p_config = null)
		{
			var cn = p_transaccion.Connection ;
			__DATOS_EXPORTACION_EXCEL_NVVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoV f ;
			try
			{
				f = Dalrazo.Api.Funcion.Crear<__DATOS_EXPORTACION_EXCEL_NVVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoV>(cn, _p_config) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.DATOS_EXPORTACION_EXCEL") ;
			}

			try
			{
				// Every out argument is passed straight through. The caller's variables are
				// written by the delegate itself rather than copied at the end, so there is no
				// point where this wrapper could check them.
				f(p_transaccion, p_spconsdin_n_sec, p_formulario, p_opcion, out p_tipo_export, out p_plantilla_export, out p_titulo, out p_etiq_01, out p_etiq_02, out p_etiq_03, out p_etiq_04, out p_etiq_05, out p_etiq_06, out p_etiq_07, out p_etiq_08, out p_etiq_09, out p_etiq_10, out p_etiq_11, out p_etiq_12, out p_etiq_13, out p_etiq_14, out p_etiq_15, out p_etiq_16, out p_etiq_17, out p_etiq_18, out p_etiq_19, out p_etiq_20, out p_etiq_21, out p_etiq_22, out p_etiq_23, out p_etiq_24, out p_etiq_25, out p_etiq_26, out p_etiq_27, out p_etiq_28, out p_etiq_29, out p_etiq_30, out p_item_01, out p_item_02, out p_item_03, out p_item_04, out p_item_05, out p_item_06, out p_item_07, out p_item_08, out p_item_09, out p_item_10, out p_item_11, out p_item_12, out p_item_13, out p_item_14, out p_item_15, out p_item_16, out p_item_17, out p_item_18, out p_item_19, out p_item_20, out p_item_21, out p_item_22, out p_item_23, out p_item_24, out p_item_25, out p_item_26, out p_item_27, out p_item_28, out p_item_29, out p_item_30) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.DATOS_EXPORTACION_EXCEL") ;
			}
		}

		/// <summary>
		/// p_formulario_naveg is the first output, followed by ten interleaved p_param_NN and
		/// p_valor_item_NN pairs, twenty-one out strings in all. Counting p_formulario_naveg as
		/// position 1, pair NN sits at positions 2*NN and 2*NN+1, so pair 03 is at positions 6 and
		/// 7.
		/// </summary>
		[Nombre("SPCONSDIN_PKG.DATOS_NAVEGACION")]
		public delegate void __DATOS_NAVEGACION_NVVVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoV(System.Data.IDbTransaction p_transaccion, [NUMBER(8)] System.Nullable<int> p_spconsdin_n_sec, [VARCHAR2(4000)] string p_item_pulsado, [VARCHAR2(4000)] string p_config, [VARCHAR2(4000)] string p_opcion, [VARCHAR2(4000)] out string p_formulario_naveg, [VARCHAR2(4000)] out string p_param_01, [VARCHAR2(4000)] out string p_valor_item_01, [VARCHAR2(4000)] out string p_param_02, [VARCHAR2(4000)] out string p_valor_item_02, [VARCHAR2(4000)] out string p_param_03, [VARCHAR2(4000)] out string p_valor_item_03, [VARCHAR2(4000)] out string p_param_04, [VARCHAR2(4000)] out string p_valor_item_04, [VARCHAR2(4000)] out string p_param_05, [VARCHAR2(4000)] out string p_valor_item_05, [VARCHAR2(4000)] out string p_param_06, [VARCHAR2(4000)] out string p_valor_item_06, [VARCHAR2(4000)] out string p_param_07, [VARCHAR2(4000)] out string p_valor_item_07, [VARCHAR2(4000)] out string p_param_08, [VARCHAR2(4000)] out string p_valor_item_08, [VARCHAR2(4000)] out string p_param_09, [VARCHAR2(4000)] out string p_valor_item_09, [VARCHAR2(4000)] out string p_param_10, [VARCHAR2(4000)] out string p_valor_item_10) ;
		public static void DATOS_NAVEGACION(System.Data.IDbTransaction p_transaccion, System.Nullable<int> p_spconsdin_n_sec, string p_item_pulsado, string p_config, string p_opcion, out string p_formulario_naveg, out string p_param_01, out string p_valor_item_01, out string p_param_02, out string p_valor_item_02, out string p_param_03, out string p_valor_item_03, out string p_param_04, out string p_valor_item_04, out string p_param_05, out string p_valor_item_05, out string p_param_06, out string p_valor_item_06, out string p_param_07, out string p_valor_item_07, out string p_param_08, out string p_valor_item_08, out string p_param_09, out string p_valor_item_09, out string p_param_10, out string p_valor_item_10, Dalrazo.Api.Funcion.Config _p_config = null)
		{
			var cn = p_transaccion.Connection ;
			__DATOS_NAVEGACION_NVVVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoV f ;
			try
			{
				f = Dalrazo.Api.Funcion.Crear<__DATOS_NAVEGACION_NVVVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoV>(cn, _p_config) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.DATOS_NAVEGACION") ;
			}

			try
			{
				// All twenty-one outputs are strings, so a misordered pair compiles. The order
				// here must mirror the delegate exactly, param before valor_item for each number.
				f(p_transaccion, p_spconsdin_n_sec, p_item_pulsado, p_config, p_opcion, out p_formulario_naveg, out p_param_01, out p_valor_item_01, out p_param_02, out p_valor_item_02, out p_param_03, out p_valor_item_03, out p_param_04, out p_valor_item_04, out p_param_05, out p_valor_item_05, out p_param_06, out p_valor_item_06, out p_param_07, out p_valor_item_07, out p_param_08, out p_valor_item_08, out p_param_09, out p_valor_item_09, out p_param_10, out p_valor_item_10) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.DATOS_NAVEGACION") ;
			}
		}

		/// <summary>
		/// Takes p_cspsel_code and p_cspsel_n_sec, whose annotations, VARCHAR2(30) and NUMBER(4),
		/// match the two outputs of CSPSEL_DATOS. It then returns seven outputs: six strings sized
		/// from 30 to 2000 and p_orden as NUMBER(4).
		/// </summary>
		[Nombre("SPCONSDIN_PKG.DATOS_PARA_CSPELCOND")]
		public delegate void __DATOS_PARA_CSPELCOND_NVNNVoVoVoVoVoVoVoN(System.Data.IDbTransaction p_transaccion, [NUMBER(8)] System.Nullable<int> p_spconsdin_n_sec, [VARCHAR2(30)] string p_cspsel_cod, [NUMBER(4)] System.Nullable<int> p_cspsel_n_sec, [NUMBER(4)] System.Nullable<int> p_cspselcond_n_sec, [VARCHAR2(4000)] string p_opcion, [VARCHAR2(400)] out string p_columna_defwhere, [VARCHAR2(40)] out string p_prompt, [VARCHAR2(40)] out string p_tipo_def, [VARCHAR2(2000)] out string p_cond_def, [VARCHAR2(2000)] out string p_cond_avan_def, [VARCHAR2(30)] out string p_param_cond_def, [NUMBER(4)] out System.Nullable<int> p_orden) ;
		public static void DATOS_PARA_CSPELCOND(System.Data.IDbTransaction p_transaccion, System.Nullable<int> p_spconsdin_n_sec, string p_cspsel_cod, System.Nullable<int> p_cspsel_n_sec, System.Nullable<int> p_cspselcond_n_sec, string p_opcion, out string p_columna_defwhere, out string p_prompt, out string p_tipo_def, out string p_cond_def, out string p_cond_avan_def, out string p_param_cond_def, out System.Nullable<int> p_orden, Dalrazo.Api.Funcion.Config _p_config = null)
		{
			var cn = p_transaccion.Connection ;
			__DATOS_PARA_CSPELCOND_NVNNVoVoVoVoVoVoVoN f ;
			try
			{
				f = Dalrazo.Api.Funcion.Crear<__DATOS_PARA_CSPELCOND_NVNNVoVoVoVoVoVoVoN>(cn, _p_config) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.DATOS_PARA_CSPELCOND") ;
			}

			try
			{
				// p_orden is the only output that is not a string, and it comes back as int?. The
				// six strings before it differ only in their annotated sizes, so their order must
				// match the delegate's.
				f(p_transaccion, p_spconsdin_n_sec, p_cspsel_cod, p_cspsel_n_sec, p_cspselcond_n_sec, p_opcion, out p_columna_defwhere, out p_prompt, out p_tipo_def, out p_cond_def, out p_cond_avan_def, out p_param_cond_def, out p_orden) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.DATOS_PARA_CSPELCOND") ;
			}
		}

		/// <summary>
		/// Nine inputs after the transaction, including p_empgrupo_cod and p_emp_cod, both
		/// VARCHAR2(4), and p_fichero_ruta. These are followed by the ref p_traza_proceso and the
		/// two out strings p_mensaje_info and p_mensaje_error.
		/// </summary>
		[Nombre("SPCONSDIN_PKG.ENVIAR_POR_EMAIL")]
		public delegate void __ENVIAR_POR_EMAIL_NVVVVNVVVioVoVoV(System.Data.IDbTransaction p_transaccion, [NUMBER(8)] System.Nullable<int> p_spconsdin_n_sec, [VARCHAR2(4000)] string p_proceso, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(4000)] string p_fichero_ruta, [NUMBER(4)] System.Nullable<int> p_cspseldef_n_sec, [VARCHAR2(30)] string p_usrnom_cod, [VARCHAR2(4000)] string p_tipo_traza, [VARCHAR2(4000)] string p_opcion, [VARCHAR2(4000)] ref string p_traza_proceso, [VARCHAR2(4000)] out string p_mensaje_info, [VARCHAR2(4000)] out string p_mensaje_error) ;
		public static void ENVIAR_POR_EMAIL(System.Data.IDbTransaction p_transaccion, System.Nullable<int> p_spconsdin_n_sec, string p_proceso, string p_empgrupo_cod, string p_emp_cod, string p_fichero_ruta, System.Nullable<int> p_cspseldef_n_sec, string p_usrnom_cod, string p_tipo_traza, string p_opcion, ref string p_traza_proceso, out string p_mensaje_info, out string p_mensaje_error, Dalrazo.Api.Funcion.Config _p_config = null)
		{
			var cn = p_transaccion.Connection ;
			__ENVIAR_POR_EMAIL_NVVVVNVVVioVoVoV f ;
			try
			{
				f = Dalrazo.Api.Funcion.Crear<__ENVIAR_POR_EMAIL_NVVVVNVVVioVoVoV>(cn, _p_config) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.ENVIAR_POR_EMAIL") ;
			}

			try
			{
				// This full form hands p_mensaje_error back without checking it. The shorter
				// overload below is the one that raises it as an exception.
				f(p_transaccion, p_spconsdin_n_sec, p_proceso, p_empgrupo_cod, p_emp_cod, p_fichero_ruta, p_cspseldef_n_sec, p_usrnom_cod, p_tipo_traza, p_opcion, ref p_traza_proceso, out p_mensaje_info, out p_mensaje_error) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.ENVIAR_POR_EMAIL") ;
			}
		}
		/// <summary>
		/// Convenience overload that turns a non-empty p_mensaje_error into a DalrazoException. It
		/// accepts no config and always uses the default null config.
		/// </summary>
		public static void ENVIAR_POR_EMAIL(System.Data.IDbTransaction p_transaccion, [NUMBER(8)] System.Nullable<int> p_spconsdin_n_sec, [VARCHAR2(4000)] string p_proceso, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(4000)] string p_fichero_ruta, [NUMBER(4)] System.Nullable<int> p_cspseldef_n_sec, [VARCHAR2(30)] string p_usrnom_cod, [VARCHAR2(4000)] string p_tipo_traza, [VARCHAR2(4000)] string p_opcion, [VARCHAR2(4000)] ref string p_traza_proceso, [VARCHAR2(4000)] out string p_mensaje_info)
		{
			// The caller's trace goes into a local copy, so the caller's variable changes only
			// after the error check passes. For example, if the caller passes "A", the routine
			// writes "AB" and reports error "E", the exception is thrown and the caller still
			// holds "A".
			var v_traza_proceso = p_traza_proceso ;
			string v_mensaje_info ;
			string v_mensaje_error ;
			// With thirteen arguments ending in out v_mensaje_error, overload resolution picks the
			// full overload with its default null config. Any DalrazoException that overload
			// throws passes through this method unchanged.
			ENVIAR_POR_EMAIL(p_transaccion, p_spconsdin_n_sec, p_proceso, p_empgrupo_cod, p_emp_cod, p_fichero_ruta, p_cspseldef_n_sec, p_usrnom_cod, p_tipo_traza, p_opcion, ref v_traza_proceso, out v_mensaje_info, out v_mensaje_error) ;
			if (!string.IsNullOrEmpty(v_mensaje_error))
			{
				// The message is the routine's own p_mensaje_error text rather than an exception
				// message. The routine name is the same as for binding and call failures, so
				// callers see the three cases alike.
				throw new DalrazoException(v_mensaje_error, "SPCONSDIN_PKG.ENVIAR_POR_EMAIL") ;
			}

			// Reached only when no error text came back. Assigning both outputs here also meets
			// the out rule for p_mensaje_info on the success path, since the throw above leaves
			// the method before it must be set.
			p_traza_proceso = v_traza_proceso ;
			p_mensaje_info = v_mensaje_info ;
		}

		/// <summary>
		/// Takes the same parameters as ENVIAR_POR_EMAIL except that p_usrnom_cod is absent,
		/// leaving eight inputs after the transaction before the ref and out strings.
		/// </summary>
		[Nombre("SPCONSDIN_PKG.ENVIAR_POR_EMAIL_POR_USUARIO")]
		public delegate void __ENVIAR_POR_EMAIL_POR_USUARIO_NVVVVNVVioVoVoV(System.Data.IDbTransaction p_transaccion, [NUMBER(8)] System.Nullable<int> p_spconsdin_n_sec, [VARCHAR2(4000)] string p_proceso, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(4000)] string p_fichero_ruta, [NUMBER(4)] System.Nullable<int> p_cspseldef_n_sec, [VARCHAR2(4000)] string p_tipo_traza, [VARCHAR2(4000)] string p_opcion, [VARCHAR2(4000)] ref string p_traza_proceso, [VARCHAR2(4000)] out string p_mensaje_info, [VARCHAR2(4000)] out string p_mensaje_error) ;
		public static void ENVIAR_POR_EMAIL_POR_USUARIO(System.Data.IDbTransaction p_transaccion, System.Nullable<int> p_spconsdin_n_sec, string p_proceso, string p_empgrupo_cod, string p_emp_cod, string p_fichero_ruta, System.Nullable<int> p_cspseldef_n_sec, string p_tipo_traza, string p_opcion, ref string p_traza_proceso, out string p_mensaje_info, out string p_mensaje_error, Dalrazo.Api.Funcion.Config _p_config = null)
		{
			var cn = p_transaccion.Connection ;
			__ENVIAR_POR_EMAIL_POR_USUARIO_NVVVVNVVioVoVoV f ;
			try
			{
				f = Dalrazo.Api.Funcion.Crear<__ENVIAR_POR_EMAIL_POR_USUARIO_NVVVVNVVioVoVoV>(cn, _p_config) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.ENVIAR_POR_EMAIL_POR_USUARIO") ;
			}

			try
			{
				// As in the other full forms, p_traza_proceso goes by ref straight to the
				// delegate. The caller's variable is written without the local copy used by the
				// shorter overload.
				f(p_transaccion, p_spconsdin_n_sec, p_proceso, p_empgrupo_cod, p_emp_cod, p_fichero_ruta, p_cspseldef_n_sec, p_tipo_traza, p_opcion, ref p_traza_proceso, out p_mensaje_info, out p_mensaje_error) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.ENVIAR_POR_EMAIL_POR_USUARIO") ;
			}
		}
		/// <summary>
		/// Shorter overload with the same local-copy pattern as the one for ENVIAR_POR_EMAIL. It
		/// has no config parameter, and it writes back the trace and sets p_mensaje_info only on
		/// success.
		/// </summary>
		public static void ENVIAR_POR_EMAIL_POR_USUARIO(System.Data.IDbTransaction p_transaccion, [NUMBER(8)] System.Nullable<int> p_spconsdin_n_sec, [VARCHAR2(4000)] string p_proceso, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(4000)] string p_fichero_ruta, [NUMBER(4)] System.Nullable<int> p_cspseldef_n_sec, [VARCHAR2(4000)] string p_tipo_traza, [VARCHAR2(4000)] string p_opcion, [VARCHAR2(4000)] ref string p_traza_proceso, [VARCHAR2(4000)] out string p_mensaje_info)
		{
			// If the exception below is thrown, the caller's p_traza_proceso keeps its input
			// value, and any trace the routine produced stays in this local and is lost.
			var v_traza_proceso = p_traza_proceso ;
			string v_mensaje_info ;
			string v_mensaje_error ;
			// Twelve arguments ending in out v_mensaje_error select the full overload. This
			// shorter one takes eleven and ends with p_mensaje_info, so the call cannot resolve
			// back to itself.
			ENVIAR_POR_EMAIL_POR_USUARIO(p_transaccion, p_spconsdin_n_sec, p_proceso, p_empgrupo_cod, p_emp_cod, p_fichero_ruta, p_cspseldef_n_sec, p_tipo_traza, p_opcion, ref v_traza_proceso, out v_mensaje_info, out v_mensaje_error) ;
			// Null or empty means success. Any other text is raised as a DalrazoException.
			if (!string.IsNullOrEmpty(v_mensaje_error))
			{
				throw new DalrazoException(v_mensaje_error, "SPCONSDIN_PKG.ENVIAR_POR_EMAIL_POR_USUARIO") ;
			}

			p_traza_proceso = v_traza_proceso ;
			p_mensaje_info = v_mensaje_info ;
		}

		/// <summary>
		/// Takes p_spconsdin_n_sec and p_opcion and returns a VARCHAR2(4000) string. Apart from the
		/// routine name, its shape matches CLAUS_WHERE.
		/// </summary>
		[Nombre("SPCONSDIN_PKG.FORMULARIO_IDEAL")]
		[return: VARCHAR2(4000)]
		public delegate string __FORMULARIO_IDEAL_NV(System.Data.IDbTransaction p_transaccion, [NUMBER(8)] System.Nullable<int> p_spconsdin_n_sec, [VARCHAR2(4000)] string p_opcion) ;
		public static string FORMULARIO_IDEAL(System.Data.IDbTransaction p_transaccion, System.Nullable<int> p_spconsdin_n_sec, string p_opcion, Dalrazo.Api.Funcion.Config _p_config = null)
		{
			var cn = p_transaccion.Connection ;
			__FORMULARIO_IDEAL_NV f ;
			try
			{
				f = Dalrazo.Api.Funcion.Crear<__FORMULARIO_IDEAL_NV>(cn, _p_config) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.FORMULARIO_IDEAL") ;
			}

			try
			{
				return f(p_transaccion, p_spconsdin_n_sec, p_opcion) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.FORMULARIO_IDEAL") ;
			}
		}

		/// <summary>
		/// Takes two NUMBER(8) values, p_spconsdin_n_sec_ori and p_spconsdin_n_sec_des, both int?,
		/// plus p_usmenu_cod annotated VARCHAR2(10). Swapping the two int? values compiles, so
		/// their order matters.
		/// </summary>
		[Nombre("SPCONSDIN_PKG.GENERAR_SQL")]
		[return: VARCHAR2(4000)]
		public delegate string __GENERAR_SQL_NNVV(System.Data.IDbTransaction p_transaccion, [NUMBER(8)] System.Nullable<int> p_spconsdin_n_sec_ori, [NUMBER(8)] System.Nullable<int> p_spconsdin_n_sec_des, [VARCHAR2(10)] string p_usmenu_cod, [VARCHAR2(4000)] string p_opcion) ;
		public static string GENERAR_SQL(System.Data.IDbTransaction p_transaccion, System.Nullable<int> p_spconsdin_n_sec_ori, System.Nullable<int> p_spconsdin_n_sec_des, string p_usmenu_cod, string p_opcion, Dalrazo.Api.Funcion.Config _p_config = null)
		{
			var cn = p_transaccion.Connection ;
			__GENERAR_SQL_NNVV f ;
			try
			{
				f = Dalrazo.Api.Funcion.Crear<__GENERAR_SQL_NNVV>(cn, _p_config) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.GENERAR_SQL") ;
			}

			try
			{
				// _ori is passed before _des, matching the delegate. The VARCHAR2(10) size of
				// p_usmenu_cod is not enforced here.
				return f(p_transaccion, p_spconsdin_n_sec_ori, p_spconsdin_n_sec_des, p_usmenu_cod, p_opcion) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.GENERAR_SQL") ;
			}
		}

		/// <summary>
		/// Like SPENTI_CLAUS_WHERE_FORMATEAR, it takes two strings and no number after the
		/// transaction: p_fichero_ruta, then p_opcion.
		/// </summary>
		[Nombre("SPCONSDIN_PKG.LINK_A_FICHERO")]
		[return: VARCHAR2(4000)]
		public delegate string __LINK_A_FICHERO_VV(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4000)] string p_fichero_ruta, [VARCHAR2(4000)] string p_opcion) ;
		public static string LINK_A_FICHERO(System.Data.IDbTransaction p_transaccion, string p_fichero_ruta, string p_opcion, Dalrazo.Api.Funcion.Config _p_config = null)
		{
			var cn = p_transaccion.Connection ;
			__LINK_A_FICHERO_VV f ;
			try
			{
				f = Dalrazo.Api.Funcion.Crear<__LINK_A_FICHERO_VV>(cn, _p_config) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.LINK_A_FICHERO") ;
			}

			try
			{
				return f(p_transaccion, p_fichero_ruta, p_opcion) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.LINK_A_FICHERO") ;
			}
		}

		/// <summary>
		/// Takes the same two inputs as ANCHO_TOTAL but returns text instead of decimal?. The two
		/// wrappers bind different routines and share nothing at run time.
		/// </summary>
		[Nombre("SPCONSDIN_PKG.MENSAJE_ANCHO")]
		[return: VARCHAR2(4000)]
		public delegate string __MENSAJE_ANCHO_NV(System.Data.IDbTransaction p_transaccion, [NUMBER(8)] System.Nullable<int> p_spconsdin_n_sec, [VARCHAR2(4000)] string p_opcion) ;
		public static string MENSAJE_ANCHO(System.Data.IDbTransaction p_transaccion, System.Nullable<int> p_spconsdin_n_sec, string p_opcion, Dalrazo.Api.Funcion.Config _p_config = null)
		{
			var cn = p_transaccion.Connection ;
			__MENSAJE_ANCHO_NV f ;
			try
			{
				f = Dalrazo.Api.Funcion.Crear<__MENSAJE_ANCHO_NV>(cn, _p_config) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.MENSAJE_ANCHO") ;
			}

			try
			{
				return f(p_transaccion, p_spconsdin_n_sec, p_opcion) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.MENSAJE_ANCHO") ;
			}
		}

		/// <summary>
		/// Returns bare NUMBER as decimal?, like ANCHO_TOTAL. A whole-number result such as 3 still
		/// arrives as decimal 3, not as an int.
		/// </summary>
		[Nombre("SPCONSDIN_PKG.N_CSPSELDEF")]
		[return: NUMBER]
		public delegate System.Nullable<decimal> __N_CSPSELDEF_NV(System.Data.IDbTransaction p_transaccion, [NUMBER(8)] System.Nullable<int> p_spconsdin_n_sec, [VARCHAR2(4000)] string p_opcion) ;
		public static System.Nullable<decimal> N_CSPSELDEF(System.Data.IDbTransaction p_transaccion, System.Nullable<int> p_spconsdin_n_sec, string p_opcion, Dalrazo.Api.Funcion.Config _p_config = null)
		{
			var cn = p_transaccion.Connection ;
			__N_CSPSELDEF_NV f ;
			try
			{
				f = Dalrazo.Api.Funcion.Crear<__N_CSPSELDEF_NV>(cn, _p_config) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.N_CSPSELDEF") ;
			}

			try
			{
				return f(p_transaccion, p_spconsdin_n_sec, p_opcion) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.N_CSPSELDEF") ;
			}
		}

		/// <summary>
		/// Takes p_claus_where and p_opcion, both VARCHAR2(4000), and returns VARCHAR2(4000).
		/// CLAUS_WHERE's return carries the same annotation as this input.
		/// </summary>
		[Nombre("SPCONSDIN_PKG.SPENTI_CLAUS_WHERE_FORMATEAR")]
		[return: VARCHAR2(4000)]
		public delegate string __SPENTI_CLAUS_WHERE_FORMATEAR_VV(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4000)] string p_claus_where, [VARCHAR2(4000)] string p_opcion) ;
		public static string SPENTI_CLAUS_WHERE_FORMATEAR(System.Data.IDbTransaction p_transaccion, string p_claus_where, string p_opcion, Dalrazo.Api.Funcion.Config _p_config = null)
		{
			var cn = p_transaccion.Connection ;
			__SPENTI_CLAUS_WHERE_FORMATEAR_VV f ;
			try
			{
				f = Dalrazo.Api.Funcion.Crear<__SPENTI_CLAUS_WHERE_FORMATEAR_VV>(cn, _p_config) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.SPENTI_CLAUS_WHERE_FORMATEAR") ;
			}

			try
			{
				return f(p_transaccion, p_claus_where, p_opcion) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.SPENTI_CLAUS_WHERE_FORMATEAR") ;
			}
		}

		/// <summary>
		/// The return is annotated VARCHAR2(30), narrower than the 4000 used by most text routines
		/// here, though the wrapper does not enforce it.
		/// </summary>
		[Nombre("SPCONSDIN_PKG.TABLA_ORIGEN")]
		[return: VARCHAR2(30)]
		public delegate string __TABLA_ORIGEN_NV(System.Data.IDbTransaction p_transaccion, [NUMBER(8)] System.Nullable<int> p_spconsdin_n_sec, [VARCHAR2(4000)] string p_opcion) ;
		public static string TABLA_ORIGEN(System.Data.IDbTransaction p_transaccion, System.Nullable<int> p_spconsdin_n_sec, string p_opcion, Dalrazo.Api.Funcion.Config _p_config = null)
		{
			var cn = p_transaccion.Connection ;
			__TABLA_ORIGEN_NV f ;
			try
			{
				f = Dalrazo.Api.Funcion.Crear<__TABLA_ORIGEN_NV>(cn, _p_config) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.TABLA_ORIGEN") ;
			}

			try
			{
				return f(p_transaccion, p_spconsdin_n_sec, p_opcion) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.TABLA_ORIGEN") ;
			}
		}

		/// <summary>
		/// The result is a VARCHAR2(4000) string, not a bool. Any test on its content is left to
		/// the caller.
		/// </summary>
		[Nombre("SPCONSDIN_PKG.TIENE_CSPSEL")]
		[return: VARCHAR2(4000)]
		public delegate string __TIENE_CSPSEL_NV(System.Data.IDbTransaction p_transaccion, [NUMBER(8)] System.Nullable<int> p_spconsdin_n_sec, [VARCHAR2(4000)] string p_opcion) ;
		public static string TIENE_CSPSEL(System.Data.IDbTransaction p_transaccion, System.Nullable<int> p_spconsdin_n_sec, string p_opcion, Dalrazo.Api.Funcion.Config _p_config = null)
		{
			var cn = p_transaccion.Connection ;
			__TIENE_CSPSEL_NV f ;
			try
			{
				f = Dalrazo.Api.Funcion.Crear<__TIENE_CSPSEL_NV>(cn, _p_config) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.TIENE_CSPSEL") ;
			}

			try
			{
				return f(p_transaccion, p_spconsdin_n_sec, p_opcion) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.TIENE_CSPSEL") ;
			}
		}

		/// <summary>
		/// Argument order is p_spconsdin_n_sec, p_cspseldef_n_sec, p_proceso, p_opcion. Both
		/// numbers are int?, so exchanging them compiles.
		/// </summary>
		[Nombre("SPCONSDIN_PKG.TITULO_EXP")]
		[return: VARCHAR2(4000)]
		public delegate string __TITULO_EXP_NNVV(System.Data.IDbTransaction p_transaccion, [NUMBER(8)] System.Nullable<int> p_spconsdin_n_sec, [NUMBER(4)] System.Nullable<int> p_cspseldef_n_sec, [VARCHAR2(4000)] string p_proceso, [VARCHAR2(4000)] string p_opcion) ;
		public static string TITULO_EXP(System.Data.IDbTransaction p_transaccion, System.Nullable<int> p_spconsdin_n_sec, System.Nullable<int> p_cspseldef_n_sec, string p_proceso, string p_opcion, Dalrazo.Api.Funcion.Config _p_config = null)
		{
			var cn = p_transaccion.Connection ;
			__TITULO_EXP_NNVV f ;
			try
			{
				f = Dalrazo.Api.Funcion.Crear<__TITULO_EXP_NNVV>(cn, _p_config) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.TITULO_EXP") ;
			}

			try
			{
				return f(p_transaccion, p_spconsdin_n_sec, p_cspseldef_n_sec, p_proceso, p_opcion) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.TITULO_EXP") ;
			}
		}

		/// <summary>
		/// The return is annotated VARCHAR2(100), the same size as the p_titulo output of
		/// DATOS_EXPORTACION_EXCEL.
		/// </summary>
		[Nombre("SPCONSDIN_PKG.TITULO")]
		[return: VARCHAR2(100)]
		public delegate string __TITULO_NV(System.Data.IDbTransaction p_transaccion, [NUMBER(8)] System.Nullable<int> p_spconsdin_n_sec, [VARCHAR2(4000)] string p_opcion) ;
		public static string TITULO(System.Data.IDbTransaction p_transaccion, System.Nullable<int> p_spconsdin_n_sec, string p_opcion, Dalrazo.Api.Funcion.Config _p_config = null)
		{
			var cn = p_transaccion.Connection ;
			__TITULO_NV f ;
			try
			{
				f = Dalrazo.Api.Funcion.Crear<__TITULO_NV>(cn, _p_config) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.TITULO") ;
			}

			try
			{
				return f(p_transaccion, p_spconsdin_n_sec, p_opcion) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.TITULO") ;
			}
		}

		/// <summary>
		/// Takes the common pair p_spconsdin_n_sec and p_opcion and returns a VARCHAR2(4000) string
		/// passed back unchanged.
		/// </summary>
		[Nombre("SPCONSDIN_PKG.USMENU_ASOCIADOS")]
		[return: VARCHAR2(4000)]
		public delegate string __USMENU_ASOCIADOS_NV(System.Data.IDbTransaction p_transaccion, [NUMBER(8)] System.Nullable<int> p_spconsdin_n_sec, [VARCHAR2(4000)] string p_opcion) ;
		public static string USMENU_ASOCIADOS(System.Data.IDbTransaction p_transaccion, System.Nullable<int> p_spconsdin_n_sec, string p_opcion, Dalrazo.Api.Funcion.Config _p_config = null)
		{
			var cn = p_transaccion.Connection ;
			__USMENU_ASOCIADOS_NV f ;
			try
			{
				f = Dalrazo.Api.Funcion.Crear<__USMENU_ASOCIADOS_NV>(cn, _p_config) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.USMENU_ASOCIADOS") ;
			}

			try
			{
				return f(p_transaccion, p_spconsdin_n_sec, p_opcion) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.USMENU_ASOCIADOS") ;
			}
		}

		/// <summary>
		/// Void routine with no outputs, so success is known only by the absence of an exception.
		/// p_usmenu_cod carries the same VARCHAR2(10) annotation as in GENERAR_SQL.
		/// </summary>
		[Nombre("SPCONSDIN_PKG.USMENU_CREAR")]
		public delegate void __USMENU_CREAR_NVV(System.Data.IDbTransaction p_transaccion, [NUMBER(8)] System.Nullable<int> p_spconsdin_n_sec, [VARCHAR2(10)] string p_usmenu_cod, [VARCHAR2(4000)] string p_opcion) ;
		public static void USMENU_CREAR(System.Data.IDbTransaction p_transaccion, System.Nullable<int> p_spconsdin_n_sec, string p_usmenu_cod, string p_opcion, Dalrazo.Api.Funcion.Config _p_config = null)
		{
			var cn = p_transaccion.Connection ;
			__USMENU_CREAR_NVV f ;
			try
			{
				f = Dalrazo.Api.Funcion.Crear<__USMENU_CREAR_NVV>(cn, _p_config) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.USMENU_CREAR") ;
			}

			try
			{
				// Nothing is returned or read back, so a routine that does nothing and one that
				// succeeds look the same to the caller.
				f(p_transaccion, p_spconsdin_n_sec, p_usmenu_cod, p_opcion) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.USMENU_CREAR") ;
			}
		}

		/// <summary>
		/// The return is annotated VARCHAR2(10). Like every other return here, the value is passed
		/// back without a length check.
		/// </summary>
		[Nombre("SPCONSDIN_PKG.VARIANTE")]
		[return: VARCHAR2(10)]
		public delegate string __VARIANTE_NV(System.Data.IDbTransaction p_transaccion, [NUMBER(8)] System.Nullable<int> p_spconsdin_n_sec, [VARCHAR2(4000)] string p_opcion) ;
		public static string VARIANTE(System.Data.IDbTransaction p_transaccion, System.Nullable<int> p_spconsdin_n_sec, string p_opcion, Dalrazo.Api.Funcion.Config _p_config = null)
		{
			var cn = p_transaccion.Connection ;
			__VARIANTE_NV f ;
			try
			{
				f = Dalrazo.Api.Funcion.Crear<__VARIANTE_NV>(cn, _p_config) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.VARIANTE") ;
			}

			try
			{
				return f(p_transaccion, p_spconsdin_n_sec, p_opcion) ;
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "SPCONSDIN_PKG.VARIANTE") ;
			}
		}

	}
}
