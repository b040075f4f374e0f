/*
 * Exposes five procedures of the GGALBXXX_TCH_PKG database package as static methods. Four of them
 * return sequences typed by the nested row interfaces, and MODIFICAR_GGALBCAB returns two out
 * messages. Each method takes the connection from the caller's transaction, asks
 * Dalrazo.Api.Funcion.Crear for a delegate of the matching nested delegate type, then invokes it
 * with the same transaction and the arguments. The delegate types carry the procedure name, and
 * each parameter after the transaction carries a declared width. The class holds no fields, so
 * calls share no state beyond the transaction passed in.
 */
using System;
using System.Collections.Generic;

namespace Dalrazo.Api.Bd
{
	/// <summary>
	/// Wrappers around stored procedures of GGALBXXX_TCH_PKG. Each one binds a delegate to the
	/// procedure named in its Nombre attribute and rewraps any failure as a DalrazoException
	/// carrying that name.
	/// </summary>
	public static class Ggalbxxx_tch_pkg
	{
		/*
        TIPOS DE RETORNO
	    */
		public interface IDAME_LISTA_ALBARANES_VENTAS
		{
			/// <summary>
			/// Codes and texts are strings, while numbers and dates are nullable (int?, decimal?,
			/// DateTime?), so callers must check HasValue before reading any of them.
			/// </summary>
			string GGALBTIP_COD { get; }
			string GGALBTIP_DESCRIP { get; }
			int? N_ALBARAN { get; }
			string GGESTADO_COD { get; }
			string GGESTADO_DESCRIP { get; }
			string GGESTADO_COLOR_FONDO { get; }
			int? GGCLIPR_COD { get; }
			string GGGLIPR_NOMBRE { get; }
			DateTime? F_ALBARAN { get; }
			string SU_REF_ALB { get; }
			string GATARIFTIP_COD { get; }
			string GATARIFTIP_DESCRIP { get; }
			decimal? I_LINEXT { get; }
			decimal? LINEAS_I_NETOEMP { get; }
			string PATH_LOGO { get; }
			string MONEDAS_COD { get; }
			string MONEDAS_DESCRIP { get; }
			string HIST_SN { get; }
			int? GVAGENTE_COD { get; }
			string GGESTADO_OBSER { get; }
			string EMP_ALB { get; }
		}
		/// <summary>
		/// Row type of DAME_LISTA_ALB_VENTAS_TOT; callers read the single nullable TOT_LINEMP from
		/// each returned element.
		/// </summary>
		public interface IDAME_LISTA_ALB_VENTAS_TOT
		{
			decimal? TOT_LINEMP { get; }
		}
		/// <summary>
		/// Row type of DAME_LISTA_LINEAS_VENTAS; N_LIN is declared as string while N_ALBARAN is
		/// int?, so line numbers reach callers as text.
		/// </summary>
		public interface IDAME_LISTA_LINEAS_VENTAS
		{
			string GGALBTIP_COD { get; }
			int? N_ALBARAN { get; }
			string N_LIN { get; }
			string GAART_COD { get; }
			string DESCRIP { get; }
			decimal? C_UNI1 { get; }
			decimal? PR_PRECIO { get; }
			decimal? DTO { get; }
			decimal? I_NETOEXT { get; }
			decimal? I_NETOEMP { get; }
			string HIST_SN { get; }
			int? GGCLIPR_COD { get; }
			string RSOCIAL_COD { get; }
			string GAUNITIP_UNI1 { get; }
			decimal? DTO_MEDIO { get; }
			string GAUNITIP_PR { get; }
		}
		/// <summary>
		/// Row type of DAME_TIPO_ALBARANES, pairing a code with its description.
		/// </summary>
		public interface IDAME_TIPO_ALBARANES
		{
			string COD { get; }
			string DESCRIP { get; }
		}

		/*
        TIPOS PARA DELEGADOS
	    */
		[Dalrazo.Api.Nombre("GGALBXXX_TCH_PKG.DAME_LISTA_ALBARANES_VENTAS")]
		public delegate IEnumerable<IDAME_LISTA_ALBARANES_VENTAS> __DAME_LISTA_ALBARANES_VENTAS_VVVVVV(System.Data.IDbTransaction p_transaccion,
			[Dalrazo.Api.VARCHAR2(4)]
			string p_empgrupo_cod,
			[Dalrazo.Api.VARCHAR2(4)]
			string p_emp_cod,
			[Dalrazo.Api.VARCHAR2(30)]
			string p_user,
			[Dalrazo.Api.VARCHAR2(4000)]
			string p_restric_sn,
			[Dalrazo.Api.VARCHAR2(4000)]
			string p_param_restric_sn,
			[Dalrazo.Api.VARCHAR2(4000)]
			string p_opciones);
		/// <summary>
		/// Same parameters as the DAME_LISTA_ALBARANES_VENTAS delegate without p_param_restric_sn;
		/// the wrapper calls it positionally, so its argument order must follow this declaration.
		/// </summary>
		[Dalrazo.Api.Nombre("GGALBXXX_TCH_PKG.DAME_LISTA_ALB_VENTAS_TOT")]
		public delegate IEnumerable<IDAME_LISTA_ALB_VENTAS_TOT> __DAME_LISTA_ALB_VENTAS_TOT_VVVVV(System.Data.IDbTransaction p_transaccion,
			[Dalrazo.Api.VARCHAR2(4)]
			string p_empgrupo_cod,
			[Dalrazo.Api.VARCHAR2(4)]
			string p_emp_cod,
			[Dalrazo.Api.VARCHAR2(30)]
			string p_user,
			[Dalrazo.Api.VARCHAR2(4000)]
			string p_restric_sn,
			[Dalrazo.Api.VARCHAR2(4000)]
			string p_opciones);
		/// <summary>
		/// p_ggalbtip_cod is declared VARCHAR2(8) and p_n_albaran NUMBER(8); the latter is int?, so
		/// a missing number can be passed as null.
		/// </summary>
		[Dalrazo.Api.Nombre("GGALBXXX_TCH_PKG.DAME_LISTA_LINEAS_VENTAS")]
		public delegate IEnumerable<IDAME_LISTA_LINEAS_VENTAS> __DAME_LISTA_LINEAS_VENTAS_VVVNVVV(System.Data.IDbTransaction p_transaccion,
			[Dalrazo.Api.VARCHAR2(4)]
			string p_empgrupo_cod,
			[Dalrazo.Api.VARCHAR2(4)]
			string p_emp_cod,
			[Dalrazo.Api.VARCHAR2(8)]
			string p_ggalbtip_cod,
			[Dalrazo.Api.NUMBER(8)]
			int? p_n_albaran,
			[Dalrazo.Api.VARCHAR2(30)]
			string p_user,
			[Dalrazo.Api.VARCHAR2(4)]
			string p_emp_alb,
			[Dalrazo.Api.VARCHAR2(4000)]
			string p_opciones);
		/// <summary>
		/// The only delegate here without p_user; p_tip_vc is declared VARCHAR2(1), a single
		/// character.
		/// </summary>
		[Dalrazo.Api.Nombre("GGALBXXX_TCH_PKG.DAME_TIPO_ALBARANES")]
		public delegate IEnumerable<IDAME_TIPO_ALBARANES> __DAME_TIPO_ALBARANES_VVV(System.Data.IDbTransaction p_transaccion,
			[Dalrazo.Api.VARCHAR2(4)]
			string p_empgrupo_cod,
			[Dalrazo.Api.VARCHAR2(1)]
			string p_tip_vc,
			[Dalrazo.Api.VARCHAR2(4000)]
			string p_opciones);
		/// <summary>
		/// Returns nothing; results come back through p_mensaje_info and p_mensaje_error, each
		/// declared VARCHAR2(4000). Each state and description value travels with its _ant and _mod
		/// companions in the order listed.
		/// </summary>
		[Dalrazo.Api.Nombre("GGALBXXX_TCH_PKG.MODIFICAR_GGALBCAB")]
		public delegate void __MODIFICAR_GGALBCAB_VVVVNVVVVVVVVoVoV(System.Data.IDbTransaction p_transaccion,
			[Dalrazo.Api.VARCHAR2(4)]
			string p_empgrupo_cod,
			[Dalrazo.Api.VARCHAR2(4)]
			string p_emp_cod,
			[Dalrazo.Api.VARCHAR2(1)]
			string p_tip_vc,
			[Dalrazo.Api.VARCHAR2(8)]
			string p_ggalbtip_cod,
			[Dalrazo.Api.NUMBER(8)]
			int? p_n_albaran,
			[Dalrazo.Api.VARCHAR2(30)]
			string p_user,
			[Dalrazo.Api.VARCHAR2(4)]
			string p_emp_alb,
			[Dalrazo.Api.VARCHAR2(4)]
			string p_ggestado_cod,
			[Dalrazo.Api.VARCHAR2(4)]
			string p_ggestado_cod_ant,
			[Dalrazo.Api.VARCHAR2(4000)]
			string p_ggestado_cod_mod,
			[Dalrazo.Api.VARCHAR2(400)]
			string p_ggobstip_descrip,
			[Dalrazo.Api.VARCHAR2(400)]
			string p_ggobstip_descrip_ant,
			[Dalrazo.Api.VARCHAR2(4000)]
			string p_ggobstip_descrip_mod,
			[Dalrazo.Api.VARCHAR2(4000)] out string p_mensaje_info,
			[Dalrazo.Api.VARCHAR2(4000)] out string p_mensaje_error);

		/*
        FUNCIONES Y PROCEDIMIENTOS
	    */
		public static IEnumerable<IDAME_LISTA_ALBARANES_VENTAS> DAME_LISTA_ALBARANES_VENTAS(
			System.Data.IDbTransaction p_transaccion,
			string p_empgrupo_cod,
			string p_emp_cod,
			string p_user,
			string p_restric_sn,
			string p_param_restric_sn,
			string p_opciones,
			Dalrazo.Api.Funcion.Config _p_config = null)
		{
			// Read before either try block, so a null p_transaccion throws NullReferenceException
			// here instead of a DalrazoException.
			System.Data.IDbConnection conexion = p_transaccion.Connection;
			__DAME_LISTA_ALBARANES_VENTAS_VVVVVV _delegado;
			try
			{
				// Binding and invocation sit in separate try blocks, but both rethrow with the
				// same procedure name, so the resulting exception alone does not tell which step
				// failed.
				_delegado = Dalrazo.Api.Funcion.Crear<__DAME_LISTA_ALBARANES_VENTAS_VVVVVV>(conexion, _p_config);
			}
			catch (Exception e)
			{
				// Only e.Message reaches DalrazoException; the original exception object is not
				// passed, so its type and stack trace are not carried forward.
				throw new Dalrazo.Api.DalrazoException(e.Message, "GGALBXXX_TCH_PKG.DAME_LISTA_ALBARANES_VENTAS");
			}

			try
			{
				// The whole transaction, not just its connection, goes to the procedure call, and
				// every argument is forwarded unchanged in the delegate's declared order.
				return _delegado(
					p_transaccion,
					p_empgrupo_cod,
					p_emp_cod,
					p_user,
					p_restric_sn,
					p_param_restric_sn,
					p_opciones);
			}
			catch (Exception e)
			{
				throw new Dalrazo.Api.DalrazoException(e.Message, "GGALBXXX_TCH_PKG.DAME_LISTA_ALBARANES_VENTAS");
			}
		}
		public static IEnumerable<IDAME_LISTA_ALB_VENTAS_TOT> DAME_LISTA_ALB_VENTAS_TOT(
			System.Data.IDbTransaction p_transaccion,
			string p_empgrupo_cod,
			string p_emp_cod,
			string p_user,
			string p_restric_sn,
			string p_opciones,
			Dalrazo.Api.Funcion.Config _p_config = null)
		{
			// Same flow as DAME_LISTA_ALBARANES_VENTAS, including the unwrapped
			// NullReferenceException for a null transaction.
			System.Data.IDbConnection conexion = p_transaccion.Connection;
			__DAME_LISTA_ALB_VENTAS_TOT_VVVVV _delegado;
			try
			{
				_delegado = Dalrazo.Api.Funcion.Crear<__DAME_LISTA_ALB_VENTAS_TOT_VVVVV>(conexion, _p_config);
			}
			catch (Exception e)
			{
				throw new Dalrazo.Api.DalrazoException(e.Message, "GGALBXXX_TCH_PKG.DAME_LISTA_ALB_VENTAS_TOT");
			}

			try
			{
				// Five string arguments in a swapped order would still compile, so this list must
				// stay aligned with the delegate declaration.
				return _delegado(
					p_transaccion,
					p_empgrupo_cod,
					p_emp_cod,
					p_user,
					p_restric_sn,
					p_opciones);
			}
			catch (Exception e)
			{
				throw new Dalrazo.Api.DalrazoException(e.Message, "GGALBXXX_TCH_PKG.DAME_LISTA_ALB_VENTAS_TOT");
			}
		}
		public static IEnumerable<IDAME_LISTA_LINEAS_VENTAS> DAME_LISTA_LINEAS_VENTAS(
			System.Data.IDbTransaction p_transaccion,
			string p_empgrupo_cod,
			string p_emp_cod,
			string p_ggalbtip_cod,
			int? p_n_albaran,
			string p_user,
			string p_emp_alb,
			string p_opciones,
			Dalrazo.Api.Funcion.Config _p_config = null)
		{
			// Same two-step flow: bind the delegate, then call it, each step rewrapping failures
			// under the procedure name.
			System.Data.IDbConnection conexion = p_transaccion.Connection;
			__DAME_LISTA_LINEAS_VENTAS_VVVNVVV _delegado;
			try
			{
				_delegado = Dalrazo.Api.Funcion.Crear<__DAME_LISTA_LINEAS_VENTAS_VVVNVVV>(conexion, _p_config);
			}
			catch (Exception e)
			{
				throw new Dalrazo.Api.DalrazoException(e.Message, "GGALBXXX_TCH_PKG.DAME_LISTA_LINEAS_VENTAS");
			}

			try
			{
				// p_n_albaran is forwarded as int?, with null passed through as it is.
				return _delegado(
					p_transaccion,
					p_empgrupo_cod,
					p_emp_cod,
					p_ggalbtip_cod,
					p_n_albaran,
					p_user,
					p_emp_alb,
					p_opciones);
			}
			catch (Exception e)
			{
				throw new Dalrazo.Api.DalrazoException(e.Message, "GGALBXXX_TCH_PKG.DAME_LISTA_LINEAS_VENTAS");
			}
		}
		public static IEnumerable<IDAME_TIPO_ALBARANES> DAME_TIPO_ALBARANES(
			System.Data.IDbTransaction p_transaccion,
			string p_empgrupo_cod,
			string p_tip_vc,
			string p_opciones,
			Dalrazo.Api.Funcion.Config _p_config = null)
		{
			// Same two-step flow as the other wrappers, with only three arguments after the
			// transaction.
			System.Data.IDbConnection conexion = p_transaccion.Connection;
			__DAME_TIPO_ALBARANES_VVV _delegado;
			try
			{
				_delegado = Dalrazo.Api.Funcion.Crear<__DAME_TIPO_ALBARANES_VVV>(conexion, _p_config);
			}
			catch (Exception e)
			{
				throw new Dalrazo.Api.DalrazoException(e.Message, "GGALBXXX_TCH_PKG.DAME_TIPO_ALBARANES");
			}

			try
			{
				// p_tip_vc is forwarded unchanged.
				return _delegado(
					p_transaccion,
					p_empgrupo_cod,
					p_tip_vc,
					p_opciones);
			}
			catch (Exception e)
			{
				throw new Dalrazo.Api.DalrazoException(e.Message, "GGALBXXX_TCH_PKG.DAME_TIPO_ALBARANES");
			}
		}
		/// <summary>
		/// Full form: hands both messages back and leaves the caller to inspect p_mensaje_error,
		/// because this overload never throws on an error message.
		/// </summary>
		public static void MODIFICAR_GGALBCAB(
			System.Data.IDbTransaction p_transaccion,
			string p_empgrupo_cod,
			string p_emp_cod,
			string p_tip_vc,
			string p_ggalbtip_cod,
			int? p_n_albaran,
			string p_user,
			string p_emp_alb,
			string p_ggestado_cod,
			string p_ggestado_cod_ant,
			string p_ggestado_cod_mod,
			string p_ggobstip_descrip,
			string p_ggobstip_descrip_ant,
			string p_ggobstip_descrip_mod,
			out string p_mensaje_info,
			out string p_mensaje_error,
			Dalrazo.Api.Funcion.Config _p_config = null)
		{
			// As in the other wrappers, a null transaction fails here before any rewrapping.
			System.Data.IDbConnection conexion = p_transaccion.Connection;
			__MODIFICAR_GGALBCAB_VVVVNVVVVVVVVoVoV _delegado;
			try
			{
				_delegado = Dalrazo.Api.Funcion.Crear<__MODIFICAR_GGALBCAB_VVVVNVVVVVVVVoVoV>(conexion, _p_config);
			}
			catch (Exception e)
			{
				throw new Dalrazo.Api.DalrazoException(e.Message, "GGALBXXX_TCH_PKG.MODIFICAR_GGALBCAB");
			}

			try
			{
				// The out parameters are assigned straight from the delegate; if it throws, the
				// catch rethrows and the caller never reads them.
				_delegado(
					p_transaccion,
					p_empgrupo_cod,
					p_emp_cod,
					p_tip_vc,
					p_ggalbtip_cod,
					p_n_albaran,
					p_user,
					p_emp_alb,
					p_ggestado_cod,
					p_ggestado_cod_ant,
					p_ggestado_cod_mod,
					p_ggobstip_descrip,
					p_ggobstip_descrip_ant,
					p_ggobstip_descrip_mod,
					out p_mensaje_info,
					out p_mensaje_error);
			}
			catch (Exception e)
			{
				throw new Dalrazo.Api.DalrazoException(e.Message, "GGALBXXX_TCH_PKG.MODIFICAR_GGALBCAB");
			}
		}
		/// <summary>
		/// Convenience form without p_mensaje_error: it calls the full overload and turns any
		/// reported error text into an exception.
		/// </summary>
		public static void MODIFICAR_GGALBCAB(
			System.Data.IDbTransaction p_transaccion,
			[Dalrazo.Api.VARCHAR2(4)]
			string p_empgrupo_cod,
			[Dalrazo.Api.VARCHAR2(4)]
			string p_emp_cod,
			[Dalrazo.Api.VARCHAR2(1)]
			string p_tip_vc,
			[Dalrazo.Api.VARCHAR2(8)]
			string p_ggalbtip_cod,
			[Dalrazo.Api.NUMBER(8)]
			int? p_n_albaran,
			[Dalrazo.Api.VARCHAR2(30)]
			string p_user,
			[Dalrazo.Api.VARCHAR2(4)]
			string p_emp_alb,
			[Dalrazo.Api.VARCHAR2(4)]
			string p_ggestado_cod,
			[Dalrazo.Api.VARCHAR2(4)]
			string p_ggestado_cod_ant,
			[Dalrazo.Api.VARCHAR2(4000)]
			string p_ggestado_cod_mod,
			[Dalrazo.Api.VARCHAR2(400)]
			string p_ggobstip_descrip,
			[Dalrazo.Api.VARCHAR2(400)]
			string p_ggobstip_descrip_ant,
			[Dalrazo.Api.VARCHAR2(4000)]
			string p_ggobstip_descrip_mod,
			[Dalrazo.Api.VARCHAR2(4000)] out string p_mensaje_info)
		{
			string v_mensaje_info;
			string v_mensaje_error;
			// The local variables receive both messages so the error can be checked before
			// anything is handed back.
			MODIFICAR_GGALBCAB(
				p_transaccion,
				p_empgrupo_cod,
				p_emp_cod,
				p_tip_vc,
				p_ggalbtip_cod,
				p_n_albaran,
				p_user,
				p_emp_alb,
				p_ggestado_cod,
				p_ggestado_cod_ant,
				p_ggestado_cod_mod,
				p_ggobstip_descrip,
				p_ggobstip_descrip_ant,
				p_ggobstip_descrip_mod,
				out v_mensaje_info,
				out v_mensaje_error);

			// Null and empty both count as success. If the procedure returns both an info and an
			// error message, the info is dropped and only the error text is thrown.
			if (!string.IsNullOrEmpty(v_mensaje_error))
			{
				// Same exception type and procedure name as a binding or call failure, so callers
				// catch one type for all three cases.
				throw new Dalrazo.Api.DalrazoException(v_mensaje_error, "GGALBXXX_TCH_PKG.MODIFICAR_GGALBCAB");
			}
			// Assigned only after the error check; on success the info message may itself be null.
			p_mensaje_info = v_mensaje_info;
		}
	}
}
