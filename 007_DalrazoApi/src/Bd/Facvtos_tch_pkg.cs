/*
 * Exposes eight routines of one database package as typed static methods. Each method reads the
 * connection from the transaction it is given and asks Funcion.Crear for a delegate built from a
 * delegate type. That type's NombreAttribute names the routine, and its bracketed attributes give
 * each parameter's database type and size. The method then calls the delegate with the same
 * transaction and named arguments. Seven of the routines return sequences of the row interfaces
 * declared here, while DAME_CAMPOS_RIESGO_GGCLIPR returns two values through out parameters.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Dalrazo.Api.Bd {
	/// <summary>
	/// Static wrappers over the FACVTOS_TCH_PKG database routines. Every wrapper runs on the
	/// connection of the transaction it receives and rethrows any failure as DalrazoException
	/// tagged with the package-qualified routine name.
	/// </summary>
	public static class Facvtos_tch_pkg {
		/// <summary>
		/// Row shape for DAME_LISTADO_VENCIMIENTOS. Every property is read-only, and the numeric
		/// and date properties use nullable types, so any of them can be null, just like the string
		/// ones.
		/// </summary>
		public interface IDAME_LISTADO_VENCIMIENTOS {
			string FACTUTIPO_COD {
				get;
			}
			string FACTUTIPO_DESCRIP {
				get;
			}
			int? FACTURAS_N_FACTURA {
				get;
			}
			DateTime? DPS_F_FACTURA {
				get;
			}
			DateTime? F_VCTO {
				get;
			}
			string TEFECT_COD {
				get;
			}
			string TEFECT_DESCRIP {
				get;
			}
			decimal? I_MONEMP {
				get;
			}
			decimal? I_MONEXT {
				get;
			}
			decimal? I_PDTMONEMP {
				get;
			}
			decimal? I_PDTMONEXT {
				get;
			}
			int? GGCLIPR_COD {
				get;
			}
			string GGCLIPR_NOMBRE {
				get;
			}
			string RSOCIAL_COD {
				get;
			}
			string RSOCIAL_NOMBRE {
				get;
			}
			string MONEDAS_COD {
				get;
			}
			string MONEDAS_DESCRIP {
				get;
			}
		}

		/// <summary>
		/// Row shape for DAME_LISTA_COBROS. It shares its client, agent and amount fields with the
		/// _AGR shape, but carries F_VCTO where that one carries I_IMPAGADO.
		/// </summary>
		public interface IDAME_LISTA_COBROS {
			int? GGCLIPR_COD {
				get;
			}
			string GGCLIPR_NOMBRE {
				get;
			}
			int? GVAGENTE_COD {
				get;
			}
			string GVAGENTE_NOMBRE {
				get;
			}
			decimal? I_PDTE {
				get;
			}
			decimal? I_RETRASADO {
				get;
			}
			DateTime? F_VCTO {
				get;
			}
		}

		public interface IDAME_LISTA_COBROS_AGR {
			int? GGCLIPR_COD {
				get;
			}
			string GGCLIPR_NOMBRE {
				get;
			}
			int? GVAGENTE_COD {
				get;
			}
			string GVAGENTE_NOMBRE {
				get;
			}
			decimal? I_PDTE {
				get;
			}
			decimal? I_RETRASADO {
				get;
			}
			decimal? I_IMPAGADO {
				get;
			}
		}

		/// <summary>
		/// Row shape for the DESG routine. It adds invoice-level fields such as N_FACTURA,
		/// F_FACTURA, I_COBRO and MONEDAS_COD to the client and agent columns.
		/// </summary>
		public interface IDAME_LISTA_COBROS_DESG {
			int? GGCLIPR_COD {
				get;
			}
			string GGCLIPR_NOMBRE {
				get;
			}
			int? GVAGENTE_COD {
				get;
			}
			string GVAGENTE_NOMBRE {
				get;
			}
			string FACTUTIPO_COD {
				get;
			}
			int? N_FACTURA {
				get;
			}
			DateTime? F_FACTURA {
				get;
			}
			DateTime? F_VCTO {
				get;
			}
			string TEFECT_COD {
				get;
			}
			decimal? I_COBRO {
				get;
			}
			decimal? I_PDTEACUM {
				get;
			}
			string MONEDAS_COD {
				get;
			}
		}

		/// <summary>
		/// RIESGO_DISPUESTO and RIESGO_CONCEDIDO share names with the two out values of
		/// DAME_CAMPOS_RIESGO_GGCLIPR, which returns them for a single p_ggclipr_cod rather than as
		/// a list.
		/// </summary>
		public interface IDAME_RIESGO_GGCLIPR {
			string TIP_VC {
				get;
			}
			int? GGCLIPR_COD {
				get;
			}
			string GGCLIPR_NOMBRE {
				get;
			}
			decimal? I_TOTALPTE {
				get;
			}
			decimal? RIESGO_DISPUESTO {
				get;
			}
			decimal? RIESGO_CONCEDIDO {
				get;
			}
		}

		/// <summary>
		/// A plain code and description pair, with both properties typed as strings.
		/// </summary>
		public interface IDAME_SERIES_FACTURAS {
			string COD {
				get;
			}
			string DESCRIP {
				get;
			}
		}

		public interface IDAME_TIPOS_EFECTOS {
			string COD {
				get;
			}
			string DESCRIP {
				get;
			}
			/// <summary>
			/// The _SN properties are strings, not bool, so callers must compare the text
			/// themselves.
			/// </summary>
			string NEGOC_SN {
				get;
			}
			string TIMBRES_SN {
				get;
			}
			string CFESTADO_DEF {
				get;
			}
			string HIST_SN {
				get;
			}
		}

		/// <summary>
		/// This delegate type is the whole contract handed to Funcion.Crear. NUMBER(14, 2) allows
		/// 14 digits with two after the point, so the largest value is 999,999,999,999.99.
		/// NUMBER(8) allows at most 99,999,999, which fits in int.
		/// </summary>
		[NombreAttribute("FACVTOS_TCH_PKG.DAME_CAMPOS_RIESGO_GGCLIPR")]
		public delegate void __DAME_CAMPOS_RIESGO_GGCLIPR_VVVNoNoN(
			IDbTransaction p_transaccion,
			[VARCHAR2(4)] string p_empgrupo_cod,
			[VARCHAR2(4)] string p_emp_cod,
			[VARCHAR2(1)] string p_tip_vc,
			[NUMBER(8)] int? p_ggclipr_cod,
			[NUMBER(14, 2)] out decimal? p_riesgo_dispuesto,
			[NUMBER(14, 2)] out decimal? p_riesgo_concedido
		);

		/// <summary>
		/// Builds the delegate, then calls it. When the call succeeds, both out parameters hold the
		/// routine's results. If either step throws, the exception propagates, so the caller never
		/// reads the out values.
		/// </summary>
		public static void DAME_CAMPOS_RIESGO_GGCLIPR(
			IDbTransaction p_transaccion,
			string p_empgrupo_cod,
			string p_emp_cod,
			string p_tip_vc,
			int? p_ggclipr_cod,
			out decimal? p_riesgo_dispuesto,
			out decimal? p_riesgo_concedido,
			Funcion.Config _p_config = null
		) {
			// A null p_transaccion fails here with a NullReferenceException. This line sits
			// outside both try blocks, so that exception is not wrapped as DalrazoException.
			IDbConnection conn = p_transaccion.Connection;
			__DAME_CAMPOS_RIESGO_GGCLIPR_VVVNoNoN fn;
			try {
				// _p_config is passed through unchanged, and its default of null leaves the choice
				// to Funcion.Crear.
				fn = Funcion.Crear<__DAME_CAMPOS_RIESGO_GGCLIPR_VVVNoNoN>(conn, _p_config);
			} catch(Exception ex) {
				// Only the message is kept. The original exception's type, stack trace and inner
				// exceptions are not passed to DalrazoException.
				throw new DalrazoException(ex.Message, "FACVTOS_TCH_PKG.DAME_CAMPOS_RIESGO_GGCLIPR");
			}

			try {
				// Named arguments bind by parameter name, so reordering the delegate's parameters
				// would not misplace any value here.
				fn(
					p_transaccion: p_transaccion,
					p_empgrupo_cod: p_empgrupo_cod,
					p_emp_cod: p_emp_cod,
					p_tip_vc: p_tip_vc,
					p_ggclipr_cod: p_ggclipr_cod,
					p_riesgo_dispuesto: out p_riesgo_dispuesto,
					p_riesgo_concedido: out p_riesgo_concedido
				);
			} catch(Exception ex) {
				throw new DalrazoException(ex.Message, "FACVTOS_TCH_PKG.DAME_CAMPOS_RIESGO_GGCLIPR");
			}
		}

		/// <summary>
		/// p_cfivalibro_cod is declared VARCHAR2(2), so any code longer than two characters exceeds
		/// the declared size.
		/// </summary>
		[NombreAttribute("FACVTOS_TCH_PKG.DAME_LISTADO_VENCIMIENTOS")]
		public delegate IEnumerable<IDAME_LISTADO_VENCIMIENTOS> __DAME_LISTADO_VENCIMIENTOS_VVVN(
			IDbTransaction p_transaccion,
			[VARCHAR2(4)] string p_empgrupo_cod,
			[VARCHAR2(4)] string p_emp_cod,
			[VARCHAR2(2)] string p_cfivalibro_cod,
			[NUMBER(8)] int? p_ggclipr_cod
		);

		/// <summary>
		/// Follows the same two steps as DAME_CAMPOS_RIESGO_GGCLIPR, but returns the routine's
		/// result as a sequence of IDAME_LISTADO_VENCIMIENTOS rows.
		/// </summary>
		public static IEnumerable<IDAME_LISTADO_VENCIMIENTOS> DAME_LISTADO_VENCIMIENTOS(
			IDbTransaction p_transaccion,
			string p_empgrupo_cod,
			string p_emp_cod,
			string p_cfivalibro_cod,
			int? p_ggclipr_cod,
			Funcion.Config _p_config = null
		) {
			IDbConnection conn = p_transaccion.Connection;
			__DAME_LISTADO_VENCIMIENTOS_VVVN fn;
			try {
				fn = Funcion.Crear<__DAME_LISTADO_VENCIMIENTOS_VVVN>(conn, _p_config);
			} catch(Exception ex) {
				throw new DalrazoException(ex.Message, "FACVTOS_TCH_PKG.DAME_LISTADO_VENCIMIENTOS");
			}

			try {
				// The catch covers only the call itself. If the returned sequence defers work
				// until it is enumerated, errors raised at that point reach the caller unwrapped.
				return fn(
					p_transaccion: p_transaccion,
					p_empgrupo_cod: p_empgrupo_cod,
					p_emp_cod: p_emp_cod,
					p_cfivalibro_cod: p_cfivalibro_cod,
					p_ggclipr_cod: p_ggclipr_cod
				);
			} catch(Exception ex) {
				throw new DalrazoException(ex.Message, "FACVTOS_TCH_PKG.DAME_LISTADO_VENCIMIENTOS");
			}
		}

		/// <summary>
		/// p_user allows 30 characters and p_opciones allows 4000. The three cobros delegates share
		/// this exact parameter list and differ only in routine name and row type.
		/// </summary>
		[NombreAttribute("FACVTOS_TCH_PKG.DAME_LISTA_COBROS_AGR")]
		public delegate IEnumerable<IDAME_LISTA_COBROS_AGR> __DAME_LISTA_COBROS_AGR_VVVV(
			IDbTransaction p_transaccion,
			[VARCHAR2(4)] string p_empgrupo_cod,
			[VARCHAR2(4)] string p_emp_cod,
			[VARCHAR2(30)] string p_user,
			[VARCHAR2(4000)] string p_opciones
		);

		/// <summary>
		/// Passes p_user and p_opciones through as given. No length check happens here, so values
		/// longer than 30 or 4000 characters still reach the delegate call.
		/// </summary>
		public static IEnumerable<IDAME_LISTA_COBROS_AGR> DAME_LISTA_COBROS_AGR(
			IDbTransaction p_transaccion,
			string p_empgrupo_cod,
			string p_emp_cod,
			string p_user,
			string p_opciones,
			Funcion.Config _p_config = null
		) {
			IDbConnection conn = p_transaccion.Connection;
			__DAME_LISTA_COBROS_AGR_VVVV fn;
			try {
				fn = Funcion.Crear<__DAME_LISTA_COBROS_AGR_VVVV>(conn, _p_config);
			} catch(Exception ex) {
				throw new DalrazoException(ex.Message, "FACVTOS_TCH_PKG.DAME_LISTA_COBROS_AGR");
			}

			try {
				// As with every sequence-returning wrapper here, the catch below covers only the
				// invocation, not later enumeration of the result.
				return fn(
					p_transaccion: p_transaccion,
					p_empgrupo_cod: p_empgrupo_cod,
					p_emp_cod: p_emp_cod,
					p_user: p_user,
					p_opciones: p_opciones
				);
			} catch(Exception ex) {
				throw new DalrazoException(ex.Message, "FACVTOS_TCH_PKG.DAME_LISTA_COBROS_AGR");
			}
		}

		[NombreAttribute("FACVTOS_TCH_PKG.DAME_LISTA_COBROS_DESG")]
		public delegate IEnumerable<IDAME_LISTA_COBROS_DESG> __DAME_LISTA_COBROS_DESG_VVVV(
			IDbTransaction p_transaccion,
			[VARCHAR2(4)] string p_empgrupo_cod,
			[VARCHAR2(4)] string p_emp_cod,
			[VARCHAR2(30)] string p_user,
			[VARCHAR2(4000)] string p_opciones
		);

		/// <summary>
		/// Identical in flow to DAME_LISTA_COBROS_AGR, but typed to yield IDAME_LISTA_COBROS_DESG
		/// rows.
		/// </summary>
		public static IEnumerable<IDAME_LISTA_COBROS_DESG> DAME_LISTA_COBROS_DESG(
			IDbTransaction p_transaccion,
			string p_empgrupo_cod,
			string p_emp_cod,
			string p_user,
			string p_opciones,
			Funcion.Config _p_config = null
		) {
			IDbConnection conn = p_transaccion.Connection;
			__DAME_LISTA_COBROS_DESG_VVVV fn;
			try {
				fn = Funcion.Crear<__DAME_LISTA_COBROS_DESG_VVVV>(conn, _p_config);
			} catch(Exception ex) {
				throw new DalrazoException(ex.Message, "FACVTOS_TCH_PKG.DAME_LISTA_COBROS_DESG");
			}

			try {
				return fn(
					p_transaccion: p_transaccion,
					p_empgrupo_cod: p_empgrupo_cod,
					p_emp_cod: p_emp_cod,
					p_user: p_user,
					p_opciones: p_opciones
				);
			} catch(Exception ex) {
				throw new DalrazoException(ex.Message, "FACVTOS_TCH_PKG.DAME_LISTA_COBROS_DESG");
			}
		}

		[NombreAttribute("FACVTOS_TCH_PKG.DAME_LISTA_COBROS")]
		public delegate IEnumerable<IDAME_LISTA_COBROS> __DAME_LISTA_COBROS_VVVV(
			IDbTransaction p_transaccion,
			[VARCHAR2(4)] string p_empgrupo_cod,
			[VARCHAR2(4)] string p_emp_cod,
			[VARCHAR2(30)] string p_user,
			[VARCHAR2(4000)] string p_opciones
		);

		/// <summary>
		/// Same arguments as the _AGR and _DESG wrappers, but yields IDAME_LISTA_COBROS rows, whose
		/// F_VCTO field neither of those shapes has.
		/// </summary>
		public static IEnumerable<IDAME_LISTA_COBROS> DAME_LISTA_COBROS(
			IDbTransaction p_transaccion,
			string p_empgrupo_cod,
			string p_emp_cod,
			string p_user,
			string p_opciones,
			Funcion.Config _p_config = null
		) {
			IDbConnection conn = p_transaccion.Connection;
			__DAME_LISTA_COBROS_VVVV fn;
			try {
				fn = Funcion.Crear<__DAME_LISTA_COBROS_VVVV>(conn, _p_config);
			} catch(Exception ex) {
				throw new DalrazoException(ex.Message, "FACVTOS_TCH_PKG.DAME_LISTA_COBROS");
			}

			try {
				return fn(
					p_transaccion: p_transaccion,
					p_empgrupo_cod: p_empgrupo_cod,
					p_emp_cod: p_emp_cod,
					p_user: p_user,
					p_opciones: p_opciones
				);
			} catch(Exception ex) {
				throw new DalrazoException(ex.Message, "FACVTOS_TCH_PKG.DAME_LISTA_COBROS");
			}
		}

		/// <summary>
		/// Unlike the cobros routines, this one takes no user, only the two company codes and the
		/// options string.
		/// </summary>
		[NombreAttribute("FACVTOS_TCH_PKG.DAME_RIESGO_GGCLIPR")]
		public delegate IEnumerable<IDAME_RIESGO_GGCLIPR> __DAME_RIESGO_GGCLIPR_VVV(
			IDbTransaction p_transaccion,
			[VARCHAR2(4)] string p_empgrupo_cod,
			[VARCHAR2(4)] string p_emp_cod,
			[VARCHAR2(4000)] string p_opciones
		);

		/// <summary>
		/// A wrapper failure here is tagged with DAME_RIESGO_GGCLIPR, which lets callers tell it
		/// apart from DAME_CAMPOS_RIESGO_GGCLIPR even though the names overlap.
		/// </summary>
		public static IEnumerable<IDAME_RIESGO_GGCLIPR> DAME_RIESGO_GGCLIPR(
			IDbTransaction p_transaccion,
			string p_empgrupo_cod,
			string p_emp_cod,
			string p_opciones,
			Funcion.Config _p_config = null
		) {
			IDbConnection conn = p_transaccion.Connection;
			__DAME_RIESGO_GGCLIPR_VVV fn;
			try {
				fn = Funcion.Crear<__DAME_RIESGO_GGCLIPR_VVV>(conn, _p_config);
			} catch(Exception ex) {
				throw new DalrazoException(ex.Message, "FACVTOS_TCH_PKG.DAME_RIESGO_GGCLIPR");
			}

			try {
				return fn(
					p_transaccion: p_transaccion,
					p_empgrupo_cod: p_empgrupo_cod,
					p_emp_cod: p_emp_cod,
					p_opciones: p_opciones
				);
			} catch(Exception ex) {
				throw new DalrazoException(ex.Message, "FACVTOS_TCH_PKG.DAME_RIESGO_GGCLIPR");
			}
		}

		/// <summary>
		/// Takes only the two-character p_cfivalibro_cod, the same code that
		/// DAME_LISTADO_VENCIMIENTOS accepts.
		/// </summary>
		[NombreAttribute("FACVTOS_TCH_PKG.DAME_SERIES_FACTURAS")]
		public delegate IEnumerable<IDAME_SERIES_FACTURAS> __DAME_SERIES_FACTURAS_V(
			IDbTransaction p_transaccion,
			[VARCHAR2(2)] string p_cfivalibro_cod
		);

		/// <summary>
		/// With no company codes among its arguments, the result depends only on p_cfivalibro_cod
		/// and the state the transaction sees.
		/// </summary>
		public static IEnumerable<IDAME_SERIES_FACTURAS> DAME_SERIES_FACTURAS(
			IDbTransaction p_transaccion,
			string p_cfivalibro_cod,
			Funcion.Config _p_config = null
		) {
			IDbConnection conn = p_transaccion.Connection;
			__DAME_SERIES_FACTURAS_V fn;
			try {
				fn = Funcion.Crear<__DAME_SERIES_FACTURAS_V>(conn, _p_config);
			} catch(Exception ex) {
				throw new DalrazoException(ex.Message, "FACVTOS_TCH_PKG.DAME_SERIES_FACTURAS");
			}

			try {
				return fn(
					p_transaccion: p_transaccion,
					p_cfivalibro_cod: p_cfivalibro_cod
				);
			} catch(Exception ex) {
				throw new DalrazoException(ex.Message, "FACVTOS_TCH_PKG.DAME_SERIES_FACTURAS");
			}
		}

		/// <summary>
		/// The delegate receives only the transaction, so nothing on this side filters or narrows
		/// the rows returned.
		/// </summary>
		[NombreAttribute("FACVTOS_TCH_PKG.DAME_TIPOS_EFECTOS")]
		public delegate IEnumerable<IDAME_TIPOS_EFECTOS> __DAME_TIPOS_EFECTOS(
			IDbTransaction p_transaccion
		);

		/// <summary>
		/// Shortest form of the pattern: the transaction and optional config go in, and a sequence
		/// of IDAME_TIPOS_EFECTOS comes out.
		/// </summary>
		public static IEnumerable<IDAME_TIPOS_EFECTOS> DAME_TIPOS_EFECTOS(
			IDbTransaction p_transaccion,
			Funcion.Config _p_config = null
		) {
			IDbConnection conn = p_transaccion.Connection;
			__DAME_TIPOS_EFECTOS fn;
			try {
				fn = Funcion.Crear<__DAME_TIPOS_EFECTOS>(conn, _p_config);
			} catch(Exception ex) {
				throw new DalrazoException(ex.Message, "FACVTOS_TCH_PKG.DAME_TIPOS_EFECTOS");
			}

			try {
				// Both catch blocks use the same routine tag, so callers cannot tell from the
				// DalrazoException whether building or calling the delegate failed.
				return fn(
					p_transaccion: p_transaccion
				);
			} catch(Exception ex) {
				throw new DalrazoException(ex.Message, "FACVTOS_TCH_PKG.DAME_TIPOS_EFECTOS");
			}
		}
	}
}
