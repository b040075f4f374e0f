/*
 * Exposes routines of the database package GAART_TCH_PKG as static C# methods, each run with a
 * caller-supplied IDbTransaction. Each public method has a matching delegate type. Its Nombre
 * attribute names the routine and its parameter attributes give the database types. That delegate
 * type is the type argument given to Funcion.Crear, and the returned invoker receives the
 * transaction plus the method's arguments in the same order. Results come back as a nullable
 * scalar, a sequence of a row interface declared beside the method, or out parameters. Routines
 * that report failure through p_mensaje_error also get a shorter overload that raises a non-empty
 * message as a DalrazoException. Nothing is stored between calls, so every call builds its own
 * invoker.
 */
namespace Dalrazo.Api.Bd {
	using Dalrazo.Api;
	using System.Data;
	using System.Collections.Generic;
	using System;

	/// <summary>
	/// Every wrapper here follows one pattern. It reads the connection from the transaction, builds
	/// the call with Funcion.Crear, and invokes it inside a separate try block. Any exception is
	/// rethrown as DalrazoException, tagged with the procedure name and keeping the original as
	/// inner exception.
	/// </summary>
	public static class Gaart_tch_pkg {
		// Parámetros en funciones o procedimiento de Base de Datos
		[Nombre("GAART_TCH_PKG.DAME_DATOS_GENERALES")]
		public delegate void __DAME_DATOS_GENERALES_VVVVoVoVoNoDoNoNoV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(6)] out string p_gaalmnom_cod, [VARCHAR2(40)] out string p_gaalmnom_descrip, [NUMBER(13, 4)] out decimal? p_c_pte, [DATE] out DateTime? p_f_entrega, [NUMBER(13, 4)] out decimal? p_stock, [NUMBER(13, 4)] out decimal? p_disponible, [VARCHAR2(4)] out string p_unidad);
		
		/// <summary>
		/// The out values are filled only by the database call. If either step throws, the caller
		/// gets DalrazoException and must not read the out arguments.
		/// </summary>
		public static void DAME_DATOS_GENERALES(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_gaart_cod, out string p_gaalmnom_cod, out string p_gaalmnom_descrip, out decimal? p_c_pte, out DateTime? p_f_entrega, out decimal? p_stock, out decimal? p_disponible, out string p_unidad, Funcion.Config _p_config = null) {
			// The transaction is dereferenced before any try block, so a null transaction fails
			// here with a plain NullReferenceException, not a DalrazoException.
			IDbConnection v_Connection = p_transaccion.Connection;
			// Declared outside both try blocks so the invoker built in the first block is still in
			// scope for the call in the second.
			__DAME_DATOS_GENERALES_VVVVoVoVoNoDoNoNoV v_Invoke;
			try {
				// Funcion.Crear runs on every call, because nothing here stores the invoker.
				// _p_config is forwarded as given, and it is null when the caller omits it.
				v_Invoke = Funcion.Crear<__DAME_DATOS_GENERALES_VVVVoVoVoNoDoNoNoV>(v_Connection, _p_config);
			} catch (Exception v_Ex) {
				// A failure caught here comes from building the invoker, so the routine itself has
				// not been called yet.
				throw new DalrazoException(v_Ex.Message, "GAART_TCH_PKG.DAME_DATOS_GENERALES", v_Ex);
			}
			try {
				// The transaction itself is passed again as the first argument, not only its
				// connection. Each out argument of this method is bound directly to the matching
				// out of the invoker, in the order the delegate declares them.
				v_Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_gaart_cod, out p_gaalmnom_cod, out p_gaalmnom_descrip, out p_c_pte, out p_f_entrega, out p_stock, out p_disponible, out p_unidad);
			} catch (Exception v_Ex) {
				// The tag string repeats the Nombre on the delegate by hand, so renaming one means
				// renaming the other to keep errors labelled correctly.
				throw new DalrazoException(v_Ex.Message, "GAART_TCH_PKG.DAME_DATOS_GENERALES", v_Ex);
			}
		}
		
		/// <summary>
		/// Read-only shape of each element in the sequence DAME_DATOS_LINEAS_PEDIDOS returns.
		/// Numbers and dates are nullable, so a consumer must expect any of them to be missing. The
		/// interface has getters only, so callers cannot change a row through it.
		/// </summary>
		public interface IDAME_DATOS_LINEAS_PEDIDOS {
			string GGPEDTIP_COD { get; }
			int? N_PEDIDO { get; }
			decimal? C_UNI1 { get; }
			string GAUNITIP_UNI1 { get; }
			DateTime? F_ENTRPREV { get; }
			DateTime? F_ENTRCONF { get; }
			string GAALMNOM_COD { get; }
			string GAALMNOM_DESCRIP { get; }
			string GGPLAZOTIP_COD { get; }
			string GGPLAZOTIP_DESCRIP { get; }
		}
		
		/// <summary>
		/// This delegate type carries the Nombre attribute, with the IEnumerable of the row
		/// interface as its return type, into Funcion.Crear. Unlike the scalar routines here, no
		/// return attribute gives a database type.
		/// </summary>
		[Nombre("GAART_TCH_PKG.DAME_DATOS_LINEAS_PEDIDOS")]
		public delegate IEnumerable<IDAME_DATOS_LINEAS_PEDIDOS> __DAME_DATOS_LINEAS_PEDIDOS_VVVVVV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(30)] string p_user, [VARCHAR2(4000)] string p_opciones);
		
		/// <summary>
		/// Returns the invoker's sequence as it stands, with no copying or checks, so a null result
		/// or an empty sequence reaches the caller unchanged.
		/// </summary>
		public static IEnumerable<IDAME_DATOS_LINEAS_PEDIDOS> DAME_DATOS_LINEAS_PEDIDOS(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_gaart_cod, string p_user, string p_opciones, Funcion.Config _p_config = null) {
			IDbConnection v_Connection = p_transaccion.Connection;
			__DAME_DATOS_LINEAS_PEDIDOS_VVVVVV v_Invoke;
			IEnumerable<IDAME_DATOS_LINEAS_PEDIDOS> v_Result;
			try {
				v_Invoke = Funcion.Crear<__DAME_DATOS_LINEAS_PEDIDOS_VVVVVV>(v_Connection, _p_config);
			} catch (Exception v_Ex) {
				throw new DalrazoException(v_Ex.Message, "GAART_TCH_PKG.DAME_DATOS_LINEAS_PEDIDOS", v_Ex);
			}
			try {
				// Only exceptions thrown while the invoker call itself runs are wrapped here.
				// Anything the returned sequence throws later, while the caller enumerates it,
				// happens outside this try block and arrives without the DalrazoException tag.
				v_Result = v_Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_gaart_cod, p_user, p_opciones);
			} catch (Exception v_Ex) {
				throw new DalrazoException(v_Ex.Message, "GAART_TCH_PKG.DAME_DATOS_LINEAS_PEDIDOS", v_Ex);
			}
			return v_Result;
		}
		
		// Parámetros en funciones o procedimiento de Base de Datos
		[Nombre("GAART_TCH_PKG.DAME_DESCUENTO_ARTICULO")]
		[return: NUMBER]
		public delegate decimal? __DAME_DESCUENTO_ARTICULO_VVVNVNVoN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [NUMBER(8)] int? p_ggclipr_cod, [VARCHAR2(20)] string p_gaart_cod, [NUMBER] decimal? p_c_uni1, [VARCHAR2(4)] string p_gaunitip_uni1, [NUMBER] out decimal? p_precio);
		
		/// <summary>
		/// Yields two values: the routine's own result as the return value and p_precio as an out
		/// argument, both nullable decimals. p_ggclipr_cod is int?, so a missing code can be sent
		/// as null, and the wrapper forwards it without any check.
		/// </summary>
		public static decimal? DAME_DESCUENTO_ARTICULO(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, int? p_ggclipr_cod, string p_gaart_cod, decimal? p_c_uni1, string p_gaunitip_uni1, out decimal? p_precio, Funcion.Config _p_config = null) {
			IDbConnection v_Connection = p_transaccion.Connection;
			__DAME_DESCUENTO_ARTICULO_VVVNVNVoN v_Invoke;
			decimal? v_Result;
			try {
				v_Invoke = Funcion.Crear<__DAME_DESCUENTO_ARTICULO_VVVNVNVoN>(v_Connection, _p_config);
			} catch (Exception v_Ex) {
				throw new DalrazoException(v_Ex.Message, "GAART_TCH_PKG.DAME_DESCUENTO_ARTICULO", v_Ex);
			}
			try {
				v_Result = v_Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_gaart_cod, p_c_uni1, p_gaunitip_uni1, out p_precio);
			} catch (Exception v_Ex) {
				throw new DalrazoException(v_Ex.Message, "GAART_TCH_PKG.DAME_DESCUENTO_ARTICULO", v_Ex);
			}
			// A null result is passed through as is; the wrapper does not turn a missing value
			// into zero.
			return v_Result;
		}
		
		// Parámetros en funciones o procedimiento de Base de Datos
		[Nombre("GAART_TCH_PKG.DAME_DISPONIBILIDAD_TOTAL")]
		[return: NUMBER(13, 4)]
		public delegate decimal? __DAME_DISPONIBILIDAD_TOTAL_VVV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(30)] string p_user);
		
		/// <summary>
		/// Takes only p_empgrupo_cod, p_gaart_cod and p_user, with no p_emp_cod.
		/// DAME_DISPONIBILIDAD below takes p_gaalmnom_cod and p_gsxxxx_formula_disponible in place
		/// of p_user.
		/// </summary>
		public static decimal? DAME_DISPONIBILIDAD_TOTAL(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod, string p_user, Funcion.Config _p_config = null) {
			IDbConnection v_Connection = p_transaccion.Connection;
			__DAME_DISPONIBILIDAD_TOTAL_VVV v_Invoke;
			decimal? v_Result;
			try {
				v_Invoke = Funcion.Crear<__DAME_DISPONIBILIDAD_TOTAL_VVV>(v_Connection, _p_config);
			} catch (Exception v_Ex) {
				throw new DalrazoException(v_Ex.Message, "GAART_TCH_PKG.DAME_DISPONIBILIDAD_TOTAL", v_Ex);
			}
			try {
				v_Result = v_Invoke(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_user);
			} catch (Exception v_Ex) {
				throw new DalrazoException(v_Ex.Message, "GAART_TCH_PKG.DAME_DISPONIBILIDAD_TOTAL", v_Ex);
			}
			// The delegate marks the return as NUMBER(13, 4), at most 13 digits with 4 after the
			// point, which fits in decimal. A null result is returned unchanged.
			return v_Result;
		}
		
		// Parámetros en funciones o procedimiento de Base de Datos
		[Nombre("GAART_TCH_PKG.DAME_DISPONIBILIDAD")]
		[return: NUMBER(13, 4)]
		public delegate decimal? __DAME_DISPONIBILIDAD_VVVV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(6)] string p_gaalmnom_cod, [VARCHAR2(400)] string p_gsxxxx_formula_disponible);
		
		/// <summary>
		/// p_gsxxxx_formula_disponible is forwarded as given, with no length check in the wrapper.
		/// The delegate marks it VARCHAR2(400), smaller than the 4000 used for the p_opciones
		/// strings elsewhere in this class.
		/// </summary>
		public static decimal? DAME_DISPONIBILIDAD(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod, string p_gsxxxx_formula_disponible, Funcion.Config _p_config = null) {
			IDbConnection v_Connection = p_transaccion.Connection;
			__DAME_DISPONIBILIDAD_VVVV v_Invoke;
			decimal? v_Result;
			try {
				v_Invoke = Funcion.Crear<__DAME_DISPONIBILIDAD_VVVV>(v_Connection, _p_config);
			} catch (Exception v_Ex) {
				throw new DalrazoException(v_Ex.Message, "GAART_TCH_PKG.DAME_DISPONIBILIDAD", v_Ex);
			}
			try {
				v_Result = v_Invoke(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, p_gsxxxx_formula_disponible);
			} catch (Exception v_Ex) {
				throw new DalrazoException(v_Ex.Message, "GAART_TCH_PKG.DAME_DISPONIBILIDAD", v_Ex);
			}
			return v_Result;
		}
		
		/// <summary>
		/// Row shape for DAME_EXISTENCIAS_ARTICULO. The four quantity properties are nullable
		/// decimals, so any sum over a sequence of rows must decide how to treat null.
		/// </summary>
		public interface IDAME_EXISTENCIAS_ARTICULO {
			string GAALMNOM_COD { get; }
			string GAALMNOM_DESCRIP { get; }
			decimal? C_EXIST1 { get; }
			decimal? C_TOTPED1 { get; }
			decimal? C_TOTRES1 { get; }
			decimal? C_DISPO1 { get; }
		}
		
		[Nombre("GAART_TCH_PKG.DAME_EXISTENCIAS_ARTICULO")]
		public delegate IEnumerable<IDAME_EXISTENCIAS_ARTICULO> __DAME_EXISTENCIAS_ARTICULO_VVV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(30)] string p_user);
		
		/// <summary>
		/// Returns the invoker's sequence untouched. The same enumeration caveat as in
		/// DAME_DATOS_LINEAS_PEDIDOS applies, since only the invoker call sits inside the try.
		/// </summary>
		public static IEnumerable<IDAME_EXISTENCIAS_ARTICULO> DAME_EXISTENCIAS_ARTICULO(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod, string p_user, Funcion.Config _p_config = null) {
			IDbConnection v_Connection = p_transaccion.Connection;
			__DAME_EXISTENCIAS_ARTICULO_VVV v_Invoke;
			IEnumerable<IDAME_EXISTENCIAS_ARTICULO> v_Result;
			try {
				v_Invoke = Funcion.Crear<__DAME_EXISTENCIAS_ARTICULO_VVV>(v_Connection, _p_config);
			} catch (Exception v_Ex) {
				throw new DalrazoException(v_Ex.Message, "GAART_TCH_PKG.DAME_EXISTENCIAS_ARTICULO", v_Ex);
			}
			try {
				v_Result = v_Invoke(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_user);
			} catch (Exception v_Ex) {
				throw new DalrazoException(v_Ex.Message, "GAART_TCH_PKG.DAME_EXISTENCIAS_ARTICULO", v_Ex);
			}
			return v_Result;
		}
		
		/// <summary>
		/// Row shape for DAME_LISTADO_LOTES, with read-only getters and nullable C_UNI1, PRECIO and
		/// F_CADUCIDAD values.
		/// </summary>
		public interface IDAME_LISTADO_LOTES {
			string GAART_COD { get; }
			string DESCRIP { get; }
			string GAALMNOM_COD { get; }
			string LOTE { get; }
			string GAUBIC_COD { get; }
			decimal? C_UNI1 { get; }
			decimal? PRECIO { get; }
			DateTime? F_CADUCIDAD { get; }
		}
		
		[Nombre("GAART_TCH_PKG.DAME_LISTADO_LOTES")]
		public delegate IEnumerable<IDAME_LISTADO_LOTES> __DAME_LISTADO_LOTES_VVVVVV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(30)] string p_user, [VARCHAR2(8)] string p_ggpedtip_cod, [VARCHAR2(4000)] string p_opciones);
		
		/// <summary>
		/// Argument order follows the delegate: p_ggpedtip_cod comes after p_user and before
		/// p_opciones, and the invoker receives them in exactly that order.
		/// </summary>
		public static IEnumerable<IDAME_LISTADO_LOTES> DAME_LISTADO_LOTES(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_gaart_cod, string p_user, string p_ggpedtip_cod, string p_opciones, Funcion.Config _p_config = null) {
			IDbConnection v_Connection = p_transaccion.Connection;
			__DAME_LISTADO_LOTES_VVVVVV v_Invoke;
			IEnumerable<IDAME_LISTADO_LOTES> v_Result;
			try {
				v_Invoke = Funcion.Crear<__DAME_LISTADO_LOTES_VVVVVV>(v_Connection, _p_config);
			} catch (Exception v_Ex) {
				throw new DalrazoException(v_Ex.Message, "GAART_TCH_PKG.DAME_LISTADO_LOTES", v_Ex);
			}
			try {
				v_Result = v_Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_gaart_cod, p_user, p_ggpedtip_cod, p_opciones);
			} catch (Exception v_Ex) {
				throw new DalrazoException(v_Ex.Message, "GAART_TCH_PKG.DAME_LISTADO_LOTES", v_Ex);
			}
			return v_Result;
		}
		
		/// <summary>
		/// Row shape for DAME_LISTA_ARTICULOS, the widest in this class with fourteen properties.
		/// LOTES_SN and the code fields are strings, while prices, stock and dates are nullable.
		/// </summary>
		public interface IDAME_LISTA_ARTICULOS {
			string COD { get; }
			string DESCRIP { get; }
			decimal? PRECIO { get; }
			decimal? STOCK { get; }
			decimal? IVA { get; }
			string PATH_LOGO { get; }
			DateTime? F_VIGENCIA { get; }
			DateTime? F_BAJA { get; }
			string GAUNITIP_UNI1 { get; }
			string GAUNITIP_UNI2 { get; }
			string GAUNITIP_PR { get; }
			decimal? DISPONIBLE_TOTAL { get; }
			DateTime? FECHA_PROX_ENTREGA { get; }
			string LOTES_SN { get; }
		}
		
		/// <summary>
		/// Both p_crm_sat and p_opciones are marked VARCHAR2(4000), the largest size used for
		/// parameters in this class.
		/// </summary>
		[Nombre("GAART_TCH_PKG.DAME_LISTA_ARTICULOS")]
		public delegate IEnumerable<IDAME_LISTA_ARTICULOS> __DAME_LISTA_ARTICULOS_VVVNVVVVV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [NUMBER(8)] int? p_ggclipr_cod, [VARCHAR2(6)] string p_gaalmnom_cod, [VARCHAR2(10)] string p_culture_info, [VARCHAR2(30)] string p_user, [VARCHAR2(4000)] string p_crm_sat, [VARCHAR2(4000)] string p_opciones);
		
		/// <summary>
		/// Takes nine arguments after the transaction and passes them to the invoker in declared
		/// order. Several are adjacent strings, so swapping two of them still compiles without
		/// error; callers must keep the order of p_culture_info, p_user, p_crm_sat and p_opciones.
		/// </summary>
		public static IEnumerable<IDAME_LISTA_ARTICULOS> DAME_LISTA_ARTICULOS(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, int? p_ggclipr_cod, string p_gaalmnom_cod, string p_culture_info, string p_user, string p_crm_sat, string p_opciones, Funcion.Config _p_config = null) {
			IDbConnection v_Connection = p_transaccion.Connection;
			__DAME_LISTA_ARTICULOS_VVVNVVVVV v_Invoke;
			IEnumerable<IDAME_LISTA_ARTICULOS> v_Result;
			try {
				v_Invoke = Funcion.Crear<__DAME_LISTA_ARTICULOS_VVVNVVVVV>(v_Connection, _p_config);
			} catch (Exception v_Ex) {
				throw new DalrazoException(v_Ex.Message, "GAART_TCH_PKG.DAME_LISTA_ARTICULOS", v_Ex);
			}
			try {
				v_Result = v_Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_gaalmnom_cod, p_culture_info, p_user, p_crm_sat, p_opciones);
			} catch (Exception v_Ex) {
				throw new DalrazoException(v_Ex.Message, "GAART_TCH_PKG.DAME_LISTA_ARTICULOS", v_Ex);
			}
			return v_Result;
		}
		
		/// <summary>
		/// Row shape for DAME_LISTA_DOCUM: four string properties and no nullable numbers or dates.
		/// </summary>
		public interface IDAME_LISTA_DOCUM {
			string COD_DESCR { get; }
			string PATH_FIC { get; }
			string DESCRIP { get; }
			string OBSER { get; }
		}
		
		[Nombre("GAART_TCH_PKG.DAME_LISTA_DOCUM")]
		public delegate IEnumerable<IDAME_LISTA_DOCUM> __DAME_LISTA_DOCUM_VVVV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(4000)] string p_tipo_doc, [VARCHAR2(4000)] string p_opciones);
		
		/// <summary>
		/// p_tipo_doc and p_opciones are both marked VARCHAR2(4000) on the delegate and are
		/// forwarded without a check.
		/// </summary>
		public static IEnumerable<IDAME_LISTA_DOCUM> DAME_LISTA_DOCUM(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod, string p_tipo_doc, string p_opciones, Funcion.Config _p_config = null) {
			IDbConnection v_Connection = p_transaccion.Connection;
			__DAME_LISTA_DOCUM_VVVV v_Invoke;
			IEnumerable<IDAME_LISTA_DOCUM> v_Result;
			try {
				v_Invoke = Funcion.Crear<__DAME_LISTA_DOCUM_VVVV>(v_Connection, _p_config);
			} catch (Exception v_Ex) {
				throw new DalrazoException(v_Ex.Message, "GAART_TCH_PKG.DAME_LISTA_DOCUM", v_Ex);
			}
			try {
				v_Result = v_Invoke(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_tipo_doc, p_opciones);
			} catch (Exception v_Ex) {
				throw new DalrazoException(v_Ex.Message, "GAART_TCH_PKG.DAME_LISTA_DOCUM", v_Ex);
			}
			return v_Result;
		}
		
		/// <summary>
		/// Row shape for DAME_LISTA_GAUNITIP. REDONDEO is the only numeric value, and MULTIPLO_SN
		/// is a string.
		/// </summary>
		public interface IDAME_LISTA_GAUNITIP {
			string COD { get; }
			string DESCRIP { get; }
			decimal? REDONDEO { get; }
			string MULTIPLO_SN { get; }
		}
		
		/// <summary>
		/// The only delegate in this class whose sole parameter is the transaction, so the invoker
		/// takes no other input.
		/// </summary>
		[Nombre("GAART_TCH_PKG.DAME_LISTA_GAUNITIP")]
		public delegate IEnumerable<IDAME_LISTA_GAUNITIP> __DAME_LISTA_GAUNITIP(IDbTransaction p_transaccion);
		
		/// <summary>
		/// Has no filter arguments, so every call sends the same request. With no caching in this
		/// method, repeated calls each build a new invoker and run the routine again.
		/// </summary>
		public static IEnumerable<IDAME_LISTA_GAUNITIP> DAME_LISTA_GAUNITIP(IDbTransaction p_transaccion, Funcion.Config _p_config = null) {
			IDbConnection v_Connection = p_transaccion.Connection;
			__DAME_LISTA_GAUNITIP v_Invoke;
			IEnumerable<IDAME_LISTA_GAUNITIP> v_Result;
			try {
				v_Invoke = Funcion.Crear<__DAME_LISTA_GAUNITIP>(v_Connection, _p_config);
			} catch (Exception v_Ex) {
				throw new DalrazoException(v_Ex.Message, "GAART_TCH_PKG.DAME_LISTA_GAUNITIP", v_Ex);
			}
			try {
				v_Result = v_Invoke(p_transaccion);
			} catch (Exception v_Ex) {
				throw new DalrazoException(v_Ex.Message, "GAART_TCH_PKG.DAME_LISTA_GAUNITIP", v_Ex);
			}
			return v_Result;
		}
		
		// Parámetros en funciones o procedimiento de Base de Datos
		[Nombre("GAART_TCH_PKG.DAME_PRECIO_ARTICULO")]
		[return: NUMBER]
		public delegate decimal? __DAME_PRECIO_ARTICULO_VVVNVV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [NUMBER(8)] int? p_ggclipr_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(4)] string p_gatariftip_cod);
		
		/// <summary>
		/// Like DAME_DESCUENTO_ARTICULO it takes p_ggclipr_cod as int?. In place of p_c_uni1 and
		/// p_gaunitip_uni1 it takes p_gatariftip_cod, and it returns only the scalar result with no
		/// out argument.
		/// </summary>
		public static decimal? DAME_PRECIO_ARTICULO(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, int? p_ggclipr_cod, string p_gaart_cod, string p_gatariftip_cod, Funcion.Config _p_config = null) {
			IDbConnection v_Connection = p_transaccion.Connection;
			__DAME_PRECIO_ARTICULO_VVVNVV v_Invoke;
			decimal? v_Result;
			try {
				v_Invoke = Funcion.Crear<__DAME_PRECIO_ARTICULO_VVVNVV>(v_Connection, _p_config);
			} catch (Exception v_Ex) {
				throw new DalrazoException(v_Ex.Message, "GAART_TCH_PKG.DAME_PRECIO_ARTICULO", v_Ex);
			}
			try {
				v_Result = v_Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_gaart_cod, p_gatariftip_cod);
			} catch (Exception v_Ex) {
				throw new DalrazoException(v_Ex.Message, "GAART_TCH_PKG.DAME_PRECIO_ARTICULO", v_Ex);
			}
			return v_Result;
		}
		
		// Parámetros en funciones o procedimiento de Base de Datos
		[Nombre("GAART_TCH_PKG.DATOS_CALCULADOS_EMPRESA")]
		public delegate void __DATOS_CALCULADOS_EMPRESA_VoDoV(IDbTransaction p_transaccion, [VARCHAR2(4000)] string p_id, [DATE] out DateTime? p_forecasted_date, [VARCHAR2(4000)] out string p_mensaje_error);
		
		/// <summary>
		/// In this full overload both outputs come straight from the routine, and a non-empty
		/// p_mensaje_error does not throw here, so the caller must inspect it. The shorter overload
		/// below raises that message as an exception instead.
		/// </summary>
		public static void DATOS_CALCULADOS_EMPRESA(IDbTransaction p_transaccion, string p_id, out DateTime? p_forecasted_date, out string p_mensaje_error, Funcion.Config _p_config = null) {
			IDbConnection v_Connection = p_transaccion.Connection;
			__DATOS_CALCULADOS_EMPRESA_VoDoV v_Invoke;
			try {
				v_Invoke = Funcion.Crear<__DATOS_CALCULADOS_EMPRESA_VoDoV>(v_Connection, _p_config);
			} catch (Exception v_Ex) {
				throw new DalrazoException(v_Ex.Message, "GAART_TCH_PKG.DATOS_CALCULADOS_EMPRESA", v_Ex);
			}
			try {
				v_Invoke(p_transaccion, p_id, out p_forecasted_date, out p_mensaje_error);
			} catch (Exception v_Ex) {
				throw new DalrazoException(v_Ex.Message, "GAART_TCH_PKG.DATOS_CALCULADOS_EMPRESA", v_Ex);
			}
		}
		
		/// <summary>
		/// This short overload has no _p_config, so it always calls the full one with the default
		/// null config. C# picks it over the full one when only three arguments are given, since
		/// the full one needs the extra out string.
		/// </summary>
		public static void DATOS_CALCULADOS_EMPRESA(IDbTransaction p_transaccion, [VARCHAR2(4000)] string p_id, [DATE] out DateTime? p_forecasted_date) {
			DateTime? v_p_forecasted_date;
			string v_p_mensaje_error;
			Gaart_tch_pkg.DATOS_CALCULADOS_EMPRESA(p_transaccion, p_id, out v_p_forecasted_date, out v_p_mensaje_error);
			// IsNullOrEmpty treats both null and "" as success. A message made only of spaces,
			// such as " ", counts as an error and throws.
			if (!string.IsNullOrEmpty(v_p_mensaje_error)) {
				// This DalrazoException has no inner exception, since the failure came back as an
				// output value rather than as a thrown exception.
				throw new DalrazoException(v_p_mensaje_error, "GAART_TCH_PKG.DATOS_CALCULADOS_EMPRESA");
			}
			// Assigned only after the check, so when an error message is present the date from the
			// routine is discarded and never reaches the caller.
			p_forecasted_date = v_p_forecasted_date;
		}
		
		// Parámetros en funciones o procedimiento de Base de Datos
		[Nombre("GAART_TCH_PKG.DATOS_CALCULADOS")]
		public delegate void __DATOS_CALCULADOS_VoDoV(IDbTransaction p_transaccion, [VARCHAR2(4000)] string p_id, [DATE] out DateTime? p_forecasted_date, [VARCHAR2(4000)] out string p_mensaje_error);
		
		/// <summary>
		/// Same signature and flow as DATOS_CALCULADOS_EMPRESA but bound to
		/// GAART_TCH_PKG.DATOS_CALCULADOS; the two delegate types differ only in name and Nombre.
		/// </summary>
		public static void DATOS_CALCULADOS(IDbTransaction p_transaccion, string p_id, out DateTime? p_forecasted_date, out string p_mensaje_error, Funcion.Config _p_config = null) {
			IDbConnection v_Connection = p_transaccion.Connection;
			__DATOS_CALCULADOS_VoDoV v_Invoke;
			try {
				v_Invoke = Funcion.Crear<__DATOS_CALCULADOS_VoDoV>(v_Connection, _p_config);
			} catch (Exception v_Ex) {
				throw new DalrazoException(v_Ex.Message, "GAART_TCH_PKG.DATOS_CALCULADOS", v_Ex);
			}
			try {
				v_Invoke(p_transaccion, p_id, out p_forecasted_date, out p_mensaje_error);
			} catch (Exception v_Ex) {
				throw new DalrazoException(v_Ex.Message, "GAART_TCH_PKG.DATOS_CALCULADOS", v_Ex);
			}
		}
		
		/// <summary>
		/// Raises a non-empty p_mensaje_error as a DalrazoException tagged
		/// GAART_TCH_PKG.DATOS_CALCULADOS. It hands back p_forecasted_date only when there is no
		/// message.
		/// </summary>
		public static void DATOS_CALCULADOS(IDbTransaction p_transaccion, [VARCHAR2(4000)] string p_id, [DATE] out DateTime? p_forecasted_date) {
			DateTime? v_p_forecasted_date;
			string v_p_mensaje_error;
			Gaart_tch_pkg.DATOS_CALCULADOS(p_transaccion, p_id, out v_p_forecasted_date, out v_p_mensaje_error);
			if (!string.IsNullOrEmpty(v_p_mensaje_error)) {
				throw new DalrazoException(v_p_mensaje_error, "GAART_TCH_PKG.DATOS_CALCULADOS");
			}
			p_forecasted_date = v_p_forecasted_date;
		}
		
		// Parámetros en funciones o procedimiento de Base de Datos
		[Nombre("GAART_TCH_PKG.DATOS_PEDIDOS")]
		public delegate void __DATOS_PEDIDOS_VVVoDoV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(20)] string p_gaart_cod, [DATE] out DateTime? p_f_entrprev_sig, [VARCHAR2(4000)] out string p_mensaje_error);
		
		/// <summary>
		/// p_f_entrprev_sig and p_mensaje_error are separate outputs, and this overload returns
		/// both even when the message is filled.
		/// </summary>
		public static void DATOS_PEDIDOS(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_gaart_cod, out DateTime? p_f_entrprev_sig, out string p_mensaje_error, Funcion.Config _p_config = null) {
			IDbConnection v_Connection = p_transaccion.Connection;
			__DATOS_PEDIDOS_VVVoDoV v_Invoke;
			try {
				v_Invoke = Funcion.Crear<__DATOS_PEDIDOS_VVVoDoV>(v_Connection, _p_config);
			} catch (Exception v_Ex) {
				throw new DalrazoException(v_Ex.Message, "GAART_TCH_PKG.DATOS_PEDIDOS", v_Ex);
			}
			try {
				v_Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_gaart_cod, out p_f_entrprev_sig, out p_mensaje_error);
			} catch (Exception v_Ex) {
				throw new DalrazoException(v_Ex.Message, "GAART_TCH_PKG.DATOS_PEDIDOS", v_Ex);
			}
		}
		
		/// <summary>
		/// Follows the same rule as the other short overloads: a message of whitespace counts as an
		/// error, while null or empty counts as success.
		/// </summary>
		public static void DATOS_PEDIDOS(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(20)] string p_gaart_cod, [DATE] out DateTime? p_f_entrprev_sig) {
			DateTime? v_p_f_entrprev_sig;
			string v_p_mensaje_error;
			Gaart_tch_pkg.DATOS_PEDIDOS(p_transaccion, p_empgrupo_cod, p_emp_cod, p_gaart_cod, out v_p_f_entrprev_sig, out v_p_mensaje_error);
			if (!string.IsNullOrEmpty(v_p_mensaje_error)) {
				throw new DalrazoException(v_p_mensaje_error, "GAART_TCH_PKG.DATOS_PEDIDOS");
			}
			// The date is copied out only on success. On the error path the method leaves by
			// throwing before this line.
			p_f_entrprev_sig = v_p_f_entrprev_sig;
		}
		
		// Parámetros en funciones o procedimiento de Base de Datos
		[Nombre("GAART_TCH_PKG.LISTA_PEDIDOS_EMPRESA")]
		public delegate void __LISTA_PEDIDOS_EMPRESA_VoVoV(IDbTransaction p_transaccion, [VARCHAR2(4000)] string p_id, [VARCHAR2(4000)] out string p_lista_pedidos, [VARCHAR2(4000)] out string p_mensaje_error);
		
		/// <summary>
		/// p_lista_pedidos comes back as a single string of up to VARCHAR2(4000) rather than as a
		/// sequence of rows, so any splitting is left to the caller.
		/// </summary>
		public static void LISTA_PEDIDOS_EMPRESA(IDbTransaction p_transaccion, string p_id, out string p_lista_pedidos, out string p_mensaje_error, Funcion.Config _p_config = null) {
			IDbConnection v_Connection = p_transaccion.Connection;
			__LISTA_PEDIDOS_EMPRESA_VoVoV v_Invoke;
			try {
				v_Invoke = Funcion.Crear<__LISTA_PEDIDOS_EMPRESA_VoVoV>(v_Connection, _p_config);
			} catch (Exception v_Ex) {
				throw new DalrazoException(v_Ex.Message, "GAART_TCH_PKG.LISTA_PEDIDOS_EMPRESA", v_Ex);
			}
			try {
				v_Invoke(p_transaccion, p_id, out p_lista_pedidos, out p_mensaje_error);
			} catch (Exception v_Ex) {
				throw new DalrazoException(v_Ex.Message, "GAART_TCH_PKG.LISTA_PEDIDOS_EMPRESA", v_Ex);
			}
		}
		
		/// <summary>
		/// Wraps the full overload with the default config and turns a non-empty p_mensaje_error
		/// into a DalrazoException before p_lista_pedidos is set.
		/// </summary>
		public static void LISTA_PEDIDOS_EMPRESA(IDbTransaction p_transaccion, [VARCHAR2(4000)] string p_id, [VARCHAR2(4000)] out string p_lista_pedidos) {
			string v_p_lista_pedidos;
			string v_p_mensaje_error;
			Gaart_tch_pkg.LISTA_PEDIDOS_EMPRESA(p_transaccion, p_id, out v_p_lista_pedidos, out v_p_mensaje_error);
			if (!string.IsNullOrEmpty(v_p_mensaje_error)) {
				throw new DalrazoException(v_p_mensaje_error, "GAART_TCH_PKG.LISTA_PEDIDOS_EMPRESA");
			}
			p_lista_pedidos = v_p_lista_pedidos;
		}
		
		// Parámetros en funciones o procedimiento de Base de Datos
		[Nombre("GAART_TCH_PKG.LISTA_PEDIDOS_GRUPO")]
		public delegate void __LISTA_PEDIDOS_GRUPO_VoVoV(IDbTransaction p_transaccion, [VARCHAR2(4000)] string p_id, [VARCHAR2(4000)] out string p_lista_pedidos, [VARCHAR2(4000)] out string p_mensaje_error);
		
		/// <summary>
		/// Identical in shape to LISTA_PEDIDOS_EMPRESA; only the delegate type, its Nombre and the
		/// tag string differ.
		/// </summary>
		public static void LISTA_PEDIDOS_GRUPO(IDbTransaction p_transaccion, string p_id, out string p_lista_pedidos, out string p_mensaje_error, Funcion.Config _p_config = null) {
			IDbConnection v_Connection = p_transaccion.Connection;
			__LISTA_PEDIDOS_GRUPO_VoVoV v_Invoke;
			try {
				v_Invoke = Funcion.Crear<__LISTA_PEDIDOS_GRUPO_VoVoV>(v_Connection, _p_config);
			} catch (Exception v_Ex) {
				throw new DalrazoException(v_Ex.Message, "GAART_TCH_PKG.LISTA_PEDIDOS_GRUPO", v_Ex);
			}
			try {
				v_Invoke(p_transaccion, p_id, out p_lista_pedidos, out p_mensaje_error);
			} catch (Exception v_Ex) {
				throw new DalrazoException(v_Ex.Message, "GAART_TCH_PKG.LISTA_PEDIDOS_GRUPO", v_Ex);
			}
		}
		
		/// <summary>
		/// A non-empty message throws with the tag GAART_TCH_PKG.LISTA_PEDIDOS_GRUPO, and
		/// p_lista_pedidos is returned only when the message is null or empty.
		/// </summary>
		public static void LISTA_PEDIDOS_GRUPO(IDbTransaction p_transaccion, [VARCHAR2(4000)] string p_id, [VARCHAR2(4000)] out string p_lista_pedidos) {
			string v_p_lista_pedidos;
			string v_p_mensaje_error;
			Gaart_tch_pkg.LISTA_PEDIDOS_GRUPO(p_transaccion, p_id, out v_p_lista_pedidos, out v_p_mensaje_error);
			if (!string.IsNullOrEmpty(v_p_mensaje_error)) {
				throw new DalrazoException(v_p_mensaje_error, "GAART_TCH_PKG.LISTA_PEDIDOS_GRUPO");
			}
			p_lista_pedidos = v_p_lista_pedidos;
		}
		
		// Parámetros en funciones o procedimiento de Base de Datos
		[Nombre("GAART_TCH_PKG.LISTA_PEDIDOS")]
		[return: VARCHAR2(4000)]
		public delegate string __LISTA_PEDIDOS_VVV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(20)] string p_gaart_cod);
		
		/// <summary>
		/// Bound to the same routine name as the procedure-style delegate below, but through a
		/// delegate that returns the list as its result with no error output. Overload choice
		/// decides which one is used: four arguments, or four plus a config, land here.
		/// </summary>
		public static string LISTA_PEDIDOS(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_gaart_cod, Funcion.Config _p_config = null) {
			IDbConnection v_Connection = p_transaccion.Connection;
			__LISTA_PEDIDOS_VVV v_Invoke;
			string v_Result;
			try {
				v_Invoke = Funcion.Crear<__LISTA_PEDIDOS_VVV>(v_Connection, _p_config);
			} catch (Exception v_Ex) {
				throw new DalrazoException(v_Ex.Message, "GAART_TCH_PKG.LISTA_PEDIDOS", v_Ex);
			}
			try {
				// No message check happens on this path, because this delegate has no
				// p_mensaje_error; a failure shows only as a thrown exception.
				v_Result = v_Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_gaart_cod);
			} catch (Exception v_Ex) {
				throw new DalrazoException(v_Ex.Message, "GAART_TCH_PKG.LISTA_PEDIDOS", v_Ex);
			}
			return v_Result;
		}
		
		// Parámetros en funciones o procedimiento de Base de Datos
		[Nombre("GAART_TCH_PKG.LISTA_PEDIDOS")]
		public delegate void __LISTA_PEDIDOS_VVVoVoV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(4000)] out string p_lista_pedidos, [VARCHAR2(4000)] out string p_mensaje_error);
		
		/// <summary>
		/// This procedure-style overload is reached when two out strings follow the three codes.
		/// Both outputs are returned, and the message is left for the caller to inspect.
		/// </summary>
		public static void LISTA_PEDIDOS(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_gaart_cod, out string p_lista_pedidos, out string p_mensaje_error, Funcion.Config _p_config = null) {
			IDbConnection v_Connection = p_transaccion.Connection;
			__LISTA_PEDIDOS_VVVoVoV v_Invoke;
			try {
				v_Invoke = Funcion.Crear<__LISTA_PEDIDOS_VVVoVoV>(v_Connection, _p_config);
			} catch (Exception v_Ex) {
				throw new DalrazoException(v_Ex.Message, "GAART_TCH_PKG.LISTA_PEDIDOS", v_Ex);
			}
			try {
				v_Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_gaart_cod, out p_lista_pedidos, out p_mensaje_error);
			} catch (Exception v_Ex) {
				throw new DalrazoException(v_Ex.Message, "GAART_TCH_PKG.LISTA_PEDIDOS", v_Ex);
			}
		}
		
		/// <summary>
		/// Reached with exactly one out string after the three codes. It routes through the two-out
		/// overload above, not the string-returning one, so a non-empty p_mensaje_error becomes a
		/// DalrazoException and p_lista_pedidos is never assigned.
		/// </summary>
		public static void LISTA_PEDIDOS(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(4000)] out string p_lista_pedidos) {
			string v_p_lista_pedidos;
			string v_p_mensaje_error;
			Gaart_tch_pkg.LISTA_PEDIDOS(p_transaccion, p_empgrupo_cod, p_emp_cod, p_gaart_cod, out v_p_lista_pedidos, out v_p_mensaje_error);
			if (!string.IsNullOrEmpty(v_p_mensaje_error)) {
				throw new DalrazoException(v_p_mensaje_error, "GAART_TCH_PKG.LISTA_PEDIDOS");
			}
			p_lista_pedidos = v_p_lista_pedidos;
		}
	}
}
