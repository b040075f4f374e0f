#pragma warning disable 1591

namespace Dalrazo.Api.Bd
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Collections.Generic;
	using System.Data;
	using Dalrazo.Api;


	/// <summary>
	/// The class holds no fields. Every method asks Funcion.Crear for its delegate on each call, so
	/// calls share nothing but the transaction they are given.
	/// </summary>
	public static class Gpofgtos_sat_tch_pkg
	{
		/// <summary>
		/// Row shape returned by DAME_LISTADO_GPOFGTOS. All 24 members are get-only, so a row can
		/// be read but not changed through this interface. The nullable int, decimal and DateTime
		/// members let a database NULL arrive as null instead of a default such as 0.
		/// </summary>
		public interface IDAME_LISTADO_GPOFGTOS
		{
			string EMPGRUPO_COD {get;}
			string EMP_COD {get;}
			string SATTIP_COD {get;}
			int? N_ORDEN {get;}
			int? N_TRABAJO {get;}
			string SERVICIO {get;}
			string TAREA {get;}
			string OPERARIO {get;}
			DateTime? FECHA {get;}
			string GAART_COD {get;}
			string DESCRIP {get;}
			decimal? CANTIDAD {get;}
			decimal? PRECIO {get;}
			decimal? IMPORTE {get;}
			string OBSER {get;}
			int? GGCLIPR_COD {get;}
			string GGCLIPR_NOMBRE {get;}
			int? N_SEC {get;}
			string C_UNITIP {get;}
			string GGESTCAMPA_COD {get;}
			string GGESTCAMPA_DESCRIP {get;}
			DateTime? FECHA_INF {get;}
			string GPOPER_COD {get;}
			string GPOF_DESCRIP {get;}
		}
		
		/// <summary>
		/// Returns the listing rows for a company group and company as read-only rows. A null
		/// transaction fails on the next line with a NullReferenceException, before either try
		/// block, so that error is not wrapped in DalrazoException.
		/// </summary>
		public static IEnumerable<Gpofgtos_sat_tch_pkg.IDAME_LISTADO_GPOFGTOS> DAME_LISTADO_GPOFGTOS(IDbTransaction p_transaccion,  string p_empgrupo_cod,  string p_emp_cod,  string p_user,  string p_restric_sn,  string p_opciones, Dalrazo.Api.Funcion.Config _p_config = null)
		{
			IDbConnection conexion = p_transaccion.Connection;
			__DAME_LISTADO_GPOFGTOS_VVVVV delegado;
			try
			{
				// Creation errors and call errors are caught separately but wrapped the same way,
				// with the same routine name. Only the message tells a caller whether binding to
				// the routine failed or running it did.
				delegado = Funcion.Crear<__DAME_LISTADO_GPOFGTOS_VVVVV>(conexion, _p_config);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "GPOFGTOS_SAT_TCH_PKG.DAME_LISTADO_GPOFGTOS");
			}
			try
			{
				// The sequence is returned as it is. If it is produced lazily, an error raised
				// while the caller enumerates it happens after this method has returned, so it is
				// not wrapped in DalrazoException.
				return delegado(p_transaccion, p_empgrupo_cod, p_emp_cod, p_user, p_restric_sn, p_opciones);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "GPOFGTOS_SAT_TCH_PKG.DAME_LISTADO_GPOFGTOS");
			}
		}
		
		
		/// <summary>
		/// The Nombre value is the database routine this delegate is bound to, and it matches the
		/// name given in every DalrazoException above. The letters after the last underscore
		/// follow the parameter kinds in order (V text, N number, D date, R rowid, o for out), so
		/// any change to the parameter list must keep the name, this text and the wrapper call in
		/// step.
		/// </summary>
		[Nombre("GPOFGTOS_SAT_TCH_PKG.DAME_LISTADO_GPOFGTOS")]
		public delegate IEnumerable<Gpofgtos_sat_tch_pkg.IDAME_LISTADO_GPOFGTOS> __DAME_LISTADO_GPOFGTOS_VVVVV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(30)] string p_user, [VARCHAR2(4000)] string p_restric_sn, [VARCHAR2(4000)] string p_opciones);
		
		/// <summary>
		/// Row shape returned by DAME_LISTINF_GPOFGTOS. Its 13 members match 13 of
		/// IDAME_LISTADO_GPOFGTOS by name and type, leaving out SERVICIO, TAREA, PRECIO, IMPORTE,
		/// OBSER, N_SEC, C_UNITIP, GGESTCAMPA_COD, GGESTCAMPA_DESCRIP, FECHA_INF and GPOF_DESCRIP.
		/// The two interfaces are unrelated types, so a row of one cannot be used as the other.
		/// </summary>
		public interface IDAME_LISTINF_GPOFGTOS
		{
			string EMPGRUPO_COD {get;}
			string EMP_COD {get;}
			string SATTIP_COD {get;}
			int? N_ORDEN {get;}
			int? N_TRABAJO {get;}
			string OPERARIO {get;}
			DateTime? FECHA {get;}
			string GAART_COD {get;}
			string DESCRIP {get;}
			decimal? CANTIDAD {get;}
			int? GGCLIPR_COD {get;}
			string GGCLIPR_NOMBRE {get;}
			string GPOPER_COD {get;}
		}	
		
		/// <summary>
		/// Same pattern as DAME_LISTADO_GPOFGTOS, with p_sattip_cod, p_n_orden and p_n_trabajo
		/// passed between p_restric_sn and p_opciones. Delegate arguments are matched by position,
		/// so this order must match the delegate exactly.
		/// </summary>
		public static IEnumerable<Gpofgtos_sat_tch_pkg.IDAME_LISTINF_GPOFGTOS> DAME_LISTINF_GPOFGTOS(IDbTransaction p_transaccion,  string p_empgrupo_cod,  string p_emp_cod,  string p_user,  string p_restric_sn,  string p_sattip_cod,  int? p_n_orden,  int? p_n_trabajo,  string p_opciones, Dalrazo.Api.Funcion.Config _p_config = null)
		{
			IDbConnection conexion = p_transaccion.Connection;
			__DAME_LISTINF_GPOFGTOS_VVVVVNNV delegado;
			try
			{
				delegado = Funcion.Crear<__DAME_LISTINF_GPOFGTOS_VVVVVNNV>(conexion, _p_config);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "GPOFGTOS_SAT_TCH_PKG.DAME_LISTINF_GPOFGTOS");
			}
			try
			{
				return delegado(p_transaccion, p_empgrupo_cod, p_emp_cod, p_user, p_restric_sn, p_sattip_cod, p_n_orden, p_n_trabajo, p_opciones);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "GPOFGTOS_SAT_TCH_PKG.DAME_LISTINF_GPOFGTOS");
			}
		}
		
		
		/// <summary>
		/// NUMBER(8) holds up to 99999999 and NUMBER(6) up to 999999, both within int range, so
		/// int? can carry p_n_orden and p_n_trabajo.
		/// </summary>
		[Nombre("GPOFGTOS_SAT_TCH_PKG.DAME_LISTINF_GPOFGTOS")]
		public delegate IEnumerable<Gpofgtos_sat_tch_pkg.IDAME_LISTINF_GPOFGTOS> __DAME_LISTINF_GPOFGTOS_VVVVVNNV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(30)] string p_user, [VARCHAR2(4000)] string p_restric_sn, [VARCHAR2(4)] string p_sattip_cod, [NUMBER(8)] int? p_n_orden, [NUMBER(6)] int? p_n_trabajo, [VARCHAR2(4000)] string p_opciones);
		
		/// <summary>
		/// Raw write overload. Errors the routine reports itself come back in p_mensaje_error and
		/// are not raised, so a caller of this form must check that message. Only failures to bind
		/// or run the call become DalrazoException. This form also accepts _p_config, and the
		/// throwing overload does not.
		/// </summary>
		public static void ACTUALIZAR(IDbTransaction p_transaccion,  string p_tipo_operacion,  string p_empgrupo_cod,  string p_emp_cod,  string p_gpoper_cod,  DateTime? p_fecha,  int? p_n_sec,  string p_sattip_cod,  int? p_n_orden,  int? p_n_trabajo,  string p_gaart_cod,  decimal? p_c_gto,  decimal? p_pr_gto,  decimal? p_i_gto,  string p_obser,  string p_opcion, out string p_rowid, out string p_mensaje_info, out string p_mensaje_error, Dalrazo.Api.Funcion.Config _p_config = null)
		{
			IDbConnection conexion = p_transaccion.Connection;
			__ACTUALIZAR_VVVVDNVNNVNNNVVoRoVoV delegado;
			try
			{
				delegado = Funcion.Crear<__ACTUALIZAR_VVVVDNVNNVNNNVVoRoVoV>(conexion, _p_config);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "GPOFGTOS_SAT_TCH_PKG.ACTUALIZAR");
			}
			try
			{
				// C# requires every out parameter to be assigned before a normal return. Passing
				// them as out arguments to the delegate meets that, and the catch path throws
				// instead of returning.
				delegado(p_transaccion, p_tipo_operacion, p_empgrupo_cod, p_emp_cod, p_gpoper_cod, p_fecha, p_n_sec, p_sattip_cod, p_n_orden, p_n_trabajo, p_gaart_cod, p_c_gto, p_pr_gto, p_i_gto, p_obser, p_opcion, out p_rowid, out p_mensaje_info, out p_mensaje_error);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "GPOFGTOS_SAT_TCH_PKG.ACTUALIZAR");
			}
		}
		
		/// <summary>
		/// Throwing overload: it runs the call above and raises DalrazoException when the routine
		/// returns a non-empty error message. A null or empty message counts as success.
		/// </summary>
		public static void ACTUALIZAR
		(
			IDbTransaction p_transaccion,
			[VARCHAR2(4000)] string p_tipo_operacion,
			[VARCHAR2(4)] string p_empgrupo_cod,
			[VARCHAR2(4)] string p_emp_cod,
			[VARCHAR2(6)] string p_gpoper_cod,
			[DATE] DateTime? p_fecha,
			[NUMBER(6)] int? p_n_sec,
			[VARCHAR2(4)] string p_sattip_cod,
			[NUMBER(8)] int? p_n_orden,
			[NUMBER(6)] int? p_n_trabajo,
			[VARCHAR2(20)] string p_gaart_cod,
			[NUMBER(13, 4)] decimal? p_c_gto,
			[NUMBER(13, 4)] decimal? p_pr_gto,
			[NUMBER(14, 2)] decimal? p_i_gto,
			[VARCHAR2(400)] string p_obser,
			[VARCHAR2(4000)] string p_opcion,
			[ROWID] out string p_rowid,
			[VARCHAR2(4000)] out string p_mensaje_info
		)
		{
			// Results land in locals first, so the caller's out values are written only after the
			// error check passes.
			string vp_rowid;
			string vp_mensaje_info;
			string vp_mensaje_error;
			// No _p_config is passed, so this form always uses the raw overload's default of null.
			// A caller that needs a Config must call the raw overload and check the message
			// itself.
			ACTUALIZAR(p_transaccion, p_tipo_operacion, p_empgrupo_cod, p_emp_cod, p_gpoper_cod, p_fecha, p_n_sec, p_sattip_cod, p_n_orden, p_n_trabajo, p_gaart_cod, p_c_gto, p_pr_gto, p_i_gto, p_obser, p_opcion, out vp_rowid, out vp_mensaje_info, out vp_mensaje_error);
			// An error of null or "" goes on to the assignments. Any other text, even a single
			// space, throws, because IsNullOrEmpty does not trim. On that path p_mensaje_info from
			// the routine is dropped.
			if (!string.IsNullOrEmpty(vp_mensaje_error))
			{
				throw new DalrazoException(vp_mensaje_error, "GPOFGTOS_SAT_TCH_PKG.ACTUALIZAR");
			}
			// Reached only on success. A non-empty p_mensaje_info still counts as success and is
			// handed back, not raised.
			p_rowid = vp_rowid;
			p_mensaje_info = vp_mensaje_info;
		}
		
		
		/// <summary>
		/// p_c_gto and p_pr_gto are NUMBER(13, 4): 13 digits with 4 after the point, largest
		/// 999999999.9999. p_i_gto is NUMBER(14, 2), largest 999999999999.99. decimal? holds both
		/// exactly, and p_rowid travels as a string although it is bound as ROWID.
		/// </summary>
		[Nombre("GPOFGTOS_SAT_TCH_PKG.ACTUALIZAR")]
		public delegate void __ACTUALIZAR_VVVVDNVNNVNNNVVoRoVoV(IDbTransaction p_transaccion, [VARCHAR2(4000)] string p_tipo_operacion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(6)] string p_gpoper_cod, [DATE] DateTime? p_fecha, [NUMBER(6)] int? p_n_sec, [VARCHAR2(4)] string p_sattip_cod, [NUMBER(8)] int? p_n_orden, [NUMBER(6)] int? p_n_trabajo, [VARCHAR2(20)] string p_gaart_cod, [NUMBER(13, 4)] decimal? p_c_gto, [NUMBER(13, 4)] decimal? p_pr_gto, [NUMBER(14, 2)] decimal? p_i_gto, [VARCHAR2(400)] string p_obser, [VARCHAR2(4000)] string p_opcion, [ROWID] out string p_rowid, [VARCHAR2(4000)] out string p_mensaje_info, [VARCHAR2(4000)] out string p_mensaje_error);
		
		/// <summary>
		/// Raw delete. It takes p_fecha and p_n_sec with the group and company codes, plus p_user,
		/// p_oper_cod and p_operario. As with ACTUALIZAR, errors the routine reports come back in
		/// p_mensaje_error rather than as exceptions.
		/// </summary>
		public static void BORRAR_GPOFGTOS(IDbTransaction p_transaccion,  string p_empgrupo_cod,  string p_emp_cod,  DateTime? p_fecha,  int? p_n_sec,  string p_user,  string p_oper_cod,  string p_operario, out string p_mensaje_info, out string p_mensaje_error, Dalrazo.Api.Funcion.Config _p_config = null)
		{
			IDbConnection conexion = p_transaccion.Connection;
			__BORRAR_GPOFGTOS_VVDNVVVoVoV delegado;
			try
			{
				delegado = Funcion.Crear<__BORRAR_GPOFGTOS_VVDNVVVoVoV>(conexion, _p_config);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "GPOFGTOS_SAT_TCH_PKG.BORRAR_GPOFGTOS");
			}
			try
			{
				delegado(p_transaccion, p_empgrupo_cod, p_emp_cod, p_fecha, p_n_sec, p_user, p_oper_cod, p_operario, out p_mensaje_info, out p_mensaje_error);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "GPOFGTOS_SAT_TCH_PKG.BORRAR_GPOFGTOS");
			}
		}
		
		/// <summary>
		/// Throwing overload for deletion. The same rule applies: a non-empty error message from
		/// the routine becomes a DalrazoException.
		/// </summary>
		public static void BORRAR_GPOFGTOS
		(
			IDbTransaction p_transaccion,
			[VARCHAR2(4)] string p_empgrupo_cod,
			[VARCHAR2(4)] string p_emp_cod,
			[DATE] DateTime? p_fecha,
			[NUMBER(6)] int? p_n_sec,
			[VARCHAR2(30)] string p_user,
			[VARCHAR2(6)] string p_oper_cod,
			[VARCHAR2(40)] string p_operario,
			[VARCHAR2(4000)] out string p_mensaje_info
		)
		{
			string vp_mensaje_info;
			string vp_mensaje_error;
			BORRAR_GPOFGTOS(p_transaccion, p_empgrupo_cod, p_emp_cod, p_fecha, p_n_sec, p_user, p_oper_cod, p_operario, out vp_mensaje_info, out vp_mensaje_error);
			if (!string.IsNullOrEmpty(vp_mensaje_error))
			{
				throw new DalrazoException(vp_mensaje_error, "GPOFGTOS_SAT_TCH_PKG.BORRAR_GPOFGTOS");
			}
			// Only p_mensaje_info is copied out, because the delete has no other result.
			p_mensaje_info = vp_mensaje_info;
		}
		
		
		/// <summary>
		/// The letters VVDNVVVoVoV follow the eight inputs and the two string outs in order.
		/// </summary>
		[Nombre("GPOFGTOS_SAT_TCH_PKG.BORRAR_GPOFGTOS")]
		public delegate void __BORRAR_GPOFGTOS_VVDNVVVoVoV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [DATE] DateTime? p_fecha, [NUMBER(6)] int? p_n_sec, [VARCHAR2(30)] string p_user, [VARCHAR2(6)] string p_oper_cod, [VARCHAR2(40)] string p_operario, [VARCHAR2(4000)] out string p_mensaje_info, [VARCHAR2(4000)] out string p_mensaje_error);
		
		/// <summary>
		/// Raw insert. The caller supplies p_fecha but not p_n_sec, which comes back as an out
		/// value from the routine. That pair is what ACTUALIZAR, BORRAR_GPOFGTOS and
		/// MODIFICAR_GPOFGTOS take as inputs, and errors the routine reports are returned in
		/// p_mensaje_error.
		/// </summary>
		public static void INSERTAR_GPOFGTOS(IDbTransaction p_transaccion,  string p_empgrupo_cod,  string p_emp_cod,  DateTime? p_fecha,  string p_sattip_cod,  int? p_n_orden,  int? p_n_trabajo,  string p_gaart_cod,  decimal? p_c_gto,  decimal? p_pr_gto,  decimal? p_i_gto,  string p_obser,  string p_user,  string p_oper_cod, out int? p_n_sec, out string p_mensaje_info, out string p_mensaje_error, Dalrazo.Api.Funcion.Config _p_config = null)
		{
			IDbConnection conexion = p_transaccion.Connection;
			__INSERTAR_GPOFGTOS_VVDVNNVNNNVVVoNoVoV delegado;
			try
			{
				delegado = Funcion.Crear<__INSERTAR_GPOFGTOS_VVDVNNVNNNVVVoNoVoV>(conexion, _p_config);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "GPOFGTOS_SAT_TCH_PKG.INSERTAR_GPOFGTOS");
			}
			try
			{
				delegado(p_transaccion, p_empgrupo_cod, p_emp_cod, p_fecha, p_sattip_cod, p_n_orden, p_n_trabajo, p_gaart_cod, p_c_gto, p_pr_gto, p_i_gto, p_obser, p_user, p_oper_cod, out p_n_sec, out p_mensaje_info, out p_mensaje_error);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "GPOFGTOS_SAT_TCH_PKG.INSERTAR_GPOFGTOS");
			}
		}
		
		/// <summary>
		/// Throwing insert. A non-empty error message becomes DalrazoException, and p_n_sec is then
		/// not handed back.
		/// </summary>
		public static void INSERTAR_GPOFGTOS
		(
			IDbTransaction p_transaccion,
			[VARCHAR2(4)] string p_empgrupo_cod,
			[VARCHAR2(4)] string p_emp_cod,
			[DATE] DateTime? p_fecha,
			[VARCHAR2(4)] string p_sattip_cod,
			[NUMBER(8)] int? p_n_orden,
			[NUMBER(6)] int? p_n_trabajo,
			[VARCHAR2(20)] string p_gaart_cod,
			[NUMBER(13, 4)] decimal? p_c_gto,
			[NUMBER(13, 4)] decimal? p_pr_gto,
			[NUMBER(14, 2)] decimal? p_i_gto,
			[VARCHAR2(400)] string p_obser,
			[VARCHAR2(30)] string p_user,
			[VARCHAR2(6)] string p_oper_cod,
			[NUMBER(6)] out int? p_n_sec,
			[VARCHAR2(4000)] out string p_mensaje_info
		)
		{
			// int? matches the NUMBER(6) out, so a NULL from the routine arrives as null, not 0.
			int ? vp_n_sec;
			string vp_mensaje_info;
			string vp_mensaje_error;
			INSERTAR_GPOFGTOS(p_transaccion, p_empgrupo_cod, p_emp_cod, p_fecha, p_sattip_cod, p_n_orden, p_n_trabajo, p_gaart_cod, p_c_gto, p_pr_gto, p_i_gto, p_obser, p_user, p_oper_cod, out vp_n_sec, out vp_mensaje_info, out vp_mensaje_error);
			if (!string.IsNullOrEmpty(vp_mensaje_error))
			{
				throw new DalrazoException(vp_mensaje_error, "GPOFGTOS_SAT_TCH_PKG.INSERTAR_GPOFGTOS");
			}
			// Assigned only after the error check, so on success the caller receives the routine's
			// p_n_sec unchanged.
			p_n_sec = vp_n_sec;
			p_mensaje_info = vp_mensaje_info;
		}
		
		
		/// <summary>
		/// Unlike ACTUALIZAR, which takes p_gpoper_cod and p_opcion, the insert takes p_user and
		/// p_oper_cod and has no p_opcion.
		/// </summary>
		[Nombre("GPOFGTOS_SAT_TCH_PKG.INSERTAR_GPOFGTOS")]
		public delegate void __INSERTAR_GPOFGTOS_VVDVNNVNNNVVVoNoVoV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [DATE] DateTime? p_fecha, [VARCHAR2(4)] string p_sattip_cod, [NUMBER(8)] int? p_n_orden, [NUMBER(6)] int? p_n_trabajo, [VARCHAR2(20)] string p_gaart_cod, [NUMBER(13, 4)] decimal? p_c_gto, [NUMBER(13, 4)] decimal? p_pr_gto, [NUMBER(14, 2)] decimal? p_i_gto, [VARCHAR2(400)] string p_obser, [VARCHAR2(30)] string p_user, [VARCHAR2(6)] string p_oper_cod, [NUMBER(6)] out int? p_n_sec, [VARCHAR2(4000)] out string p_mensaje_info, [VARCHAR2(4000)] out string p_mensaje_error);
		
		/// <summary>
		/// Raw update. After group, company, p_fecha, p_n_sec, p_oper_cod and p_operario come eight
		/// triples in fixed order: sattip_cod, n_orden, n_trabajo, gaart_cod, c_gto, pr_gto, i_gto,
		/// obser. Each triple is the value, its _ant counterpart of the same type, and a _mod text
		/// of width 4000, and p_user follows last. Putting a triple in the wrong place shifts every
		/// later argument.
		/// </summary>
		public static void MODIFICAR_GPOFGTOS(IDbTransaction p_transaccion,  string p_empgrupo_cod,  string p_emp_cod,  DateTime? p_fecha,  int? p_n_sec,  string p_oper_cod,  string p_operario,  string p_sattip_cod,  string p_sattip_cod_ant,  string p_sattip_cod_mod,  int? p_n_orden,  int? p_n_orden_ant,  string p_n_orden_mod,  int? p_n_trabajo,  int? p_n_trabajo_ant,  string p_n_trabajo_mod,  string p_gaart_cod,  string p_gaart_cod_ant,  string p_gaart_cod_mod,  decimal? p_c_gto,  decimal? p_c_gto_ant,  string p_c_gto_mod,  decimal? p_pr_gto,  decimal? p_pr_gto_ant,  string p_pr_gto_mod,  decimal? p_i_gto,  decimal? p_i_gto_ant,  string p_i_gto_mod,  string p_obser,  string p_obser_ant,  string p_obser_mod,  string p_user, out string p_mensaje_info, out string p_mensaje_error, Dalrazo.Api.Funcion.Config _p_config = null)
		{
			IDbConnection conexion = p_transaccion.Connection;
			__MODIFICAR_GPOFGTOS_VVDNVVVVVNNVNNVVVVNNVNNVNNVVVVVoVoV delegado;
			try
			{
				delegado = Funcion.Crear<__MODIFICAR_GPOFGTOS_VVDNVVVVVNNVNNVVVVNNVNNVNNVVVVVoVoV>(conexion, _p_config);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "GPOFGTOS_SAT_TCH_PKG.MODIFICAR_GPOFGTOS");
			}
			try
			{
				// Many of the 31 inputs share a type, so the compiler cannot catch a swapped pair
				// such as p_c_gto and p_pr_gto, both decimal?. This call and the delegate must
				// stay in identical order.
				delegado(p_transaccion, p_empgrupo_cod, p_emp_cod, p_fecha, p_n_sec, p_oper_cod, p_operario, p_sattip_cod, p_sattip_cod_ant, p_sattip_cod_mod, p_n_orden, p_n_orden_ant, p_n_orden_mod, p_n_trabajo, p_n_trabajo_ant, p_n_trabajo_mod, p_gaart_cod, p_gaart_cod_ant, p_gaart_cod_mod, p_c_gto, p_c_gto_ant, p_c_gto_mod, p_pr_gto, p_pr_gto_ant, p_pr_gto_mod, p_i_gto, p_i_gto_ant, p_i_gto_mod, p_obser, p_obser_ant, p_obser_mod, p_user, out p_mensaje_info, out p_mensaje_error);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "GPOFGTOS_SAT_TCH_PKG.MODIFICAR_GPOFGTOS");
			}
		}
		
		/// <summary>
		/// Throwing update, using the same rule as the other throwing overloads: a non-empty error
		/// message is raised and p_mensaje_info is returned only on success.
		/// </summary>
		public static void MODIFICAR_GPOFGTOS
		(
			IDbTransaction p_transaccion,
			[VARCHAR2(4)] string p_empgrupo_cod,
			[VARCHAR2(4)] string p_emp_cod,
			[DATE] DateTime? p_fecha,
			[NUMBER(6)] int? p_n_sec,
			[VARCHAR2(6)] string p_oper_cod,
			[VARCHAR2(40)] string p_operario,
			[VARCHAR2(4)] string p_sattip_cod,
			[VARCHAR2(4)] string p_sattip_cod_ant,
			[VARCHAR2(4000)] string p_sattip_cod_mod,
			[NUMBER(8)] int? p_n_orden,
			[NUMBER(8)] int? p_n_orden_ant,
			[VARCHAR2(4000)] string p_n_orden_mod,
			[NUMBER(6)] int? p_n_trabajo,
			[NUMBER(6)] int? p_n_trabajo_ant,
			[VARCHAR2(4000)] string p_n_trabajo_mod,
			[VARCHAR2(20)] string p_gaart_cod,
			[VARCHAR2(20)] string p_gaart_cod_ant,
			[VARCHAR2(4000)] string p_gaart_cod_mod,
			[NUMBER(13, 4)] decimal? p_c_gto,
			[NUMBER(13, 4)] decimal? p_c_gto_ant,
			[VARCHAR2(4000)] string p_c_gto_mod,
			[NUMBER(13, 4)] decimal? p_pr_gto,
			[NUMBER(13, 4)] decimal? p_pr_gto_ant,
			[VARCHAR2(4000)] string p_pr_gto_mod,
			[NUMBER(14, 2)] decimal? p_i_gto,
			[NUMBER(14, 2)] decimal? p_i_gto_ant,
			[VARCHAR2(4000)] string p_i_gto_mod,
			[VARCHAR2(400)] string p_obser,
			[VARCHAR2(400)] string p_obser_ant,
			[VARCHAR2(4000)] string p_obser_mod,
			[VARCHAR2(30)] string p_user,
			[VARCHAR2(4000)] out string p_mensaje_info
		)
		{
			string vp_mensaje_info;
			string vp_mensaje_error;
			// Every _mod argument is a string, including those for numeric fields, so
			// p_n_orden_mod and p_c_gto_mod carry text, not numbers.
			MODIFICAR_GPOFGTOS(p_transaccion, p_empgrupo_cod, p_emp_cod, p_fecha, p_n_sec, p_oper_cod, p_operario, p_sattip_cod, p_sattip_cod_ant, p_sattip_cod_mod, p_n_orden, p_n_orden_ant, p_n_orden_mod, p_n_trabajo, p_n_trabajo_ant, p_n_trabajo_mod, p_gaart_cod, p_gaart_cod_ant, p_gaart_cod_mod, p_c_gto, p_c_gto_ant, p_c_gto_mod, p_pr_gto, p_pr_gto_ant, p_pr_gto_mod, p_i_gto, p_i_gto_ant, p_i_gto_mod, p_obser, p_obser_ant, p_obser_mod, p_user, out vp_mensaje_info, out vp_mensaje_error);
			if (!string.IsNullOrEmpty(vp_mensaje_error))
			{
				throw new DalrazoException(vp_mensaje_error, "GPOFGTOS_SAT_TCH_PKG.MODIFICAR_GPOFGTOS");
			}
			p_mensaje_info = vp_mensaje_info;
		}
		
		
		/// <summary>
		/// p_obser and p_obser_ant are VARCHAR2(400), while p_obser_mod is VARCHAR2(4000) like
		/// every other _mod.
		/// </summary>
		[Nombre("GPOFGTOS_SAT_TCH_PKG.MODIFICAR_GPOFGTOS")]
		public delegate void __MODIFICAR_GPOFGTOS_VVDNVVVVVNNVNNVVVVNNVNNVNNVVVVVoVoV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [DATE] DateTime? p_fecha, [NUMBER(6)] int? p_n_sec, [VARCHAR2(6)] string p_oper_cod, [VARCHAR2(40)] string p_operario, [VARCHAR2(4)] string p_sattip_cod, [VARCHAR2(4)] string p_sattip_cod_ant, [VARCHAR2(4000)] string p_sattip_cod_mod, [NUMBER(8)] int? p_n_orden, [NUMBER(8)] int? p_n_orden_ant, [VARCHAR2(4000)] string p_n_orden_mod, [NUMBER(6)] int? p_n_trabajo, [NUMBER(6)] int? p_n_trabajo_ant, [VARCHAR2(4000)] string p_n_trabajo_mod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(20)] string p_gaart_cod_ant, [VARCHAR2(4000)] string p_gaart_cod_mod, [NUMBER(13, 4)] decimal? p_c_gto, [NUMBER(13, 4)] decimal? p_c_gto_ant, [VARCHAR2(4000)] string p_c_gto_mod, [NUMBER(13, 4)] decimal? p_pr_gto, [NUMBER(13, 4)] decimal? p_pr_gto_ant, [VARCHAR2(4000)] string p_pr_gto_mod, [NUMBER(14, 2)] decimal? p_i_gto, [NUMBER(14, 2)] decimal? p_i_gto_ant, [VARCHAR2(4000)] string p_i_gto_mod, [VARCHAR2(400)] string p_obser, [VARCHAR2(400)] string p_obser_ant, [VARCHAR2(4000)] string p_obser_mod, [VARCHAR2(30)] string p_user, [VARCHAR2(4000)] out string p_mensaje_info, [VARCHAR2(4000)] out string p_mensaje_error);
		
		/// <summary>
		/// Function call that returns the routine's single result as decimal?, so a NULL result
		/// reaches the caller as null. There is no out message, so only binding or call failures
		/// are raised.
		/// </summary>
		public static decimal? C_GTO_DEF(IDbTransaction p_transaccion,  string p_empgrupo_cod,  string p_emp_cod,  string p_gpoper_cod,  DateTime? p_fecha,  string p_sattip_cod,  int? p_n_orden,  string p_gaart_cod,  string p_opcion, Dalrazo.Api.Funcion.Config _p_config = null)
		{
			IDbConnection conexion = p_transaccion.Connection;
			__C_GTO_DEF_VVVDVNVV delegado;
			try
			{
				delegado = Funcion.Crear<__C_GTO_DEF_VVVDVNVV>(conexion, _p_config);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "GPOFGTOS_SAT_TCH_PKG.C_GTO_DEF");
			}
			try
			{
				return delegado(p_transaccion, p_empgrupo_cod, p_emp_cod, p_gpoper_cod, p_fecha, p_sattip_cod, p_n_orden, p_gaart_cod, p_opcion);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "GPOFGTOS_SAT_TCH_PKG.C_GTO_DEF");
			}
		}
		
		
		/// <summary>
		/// [return: NUMBER(13, 4)] annotates the result, largest 999999999.9999, the way the other
		/// attributes annotate parameters.
		/// </summary>
		[Nombre("GPOFGTOS_SAT_TCH_PKG.C_GTO_DEF")]
		[return: NUMBER(13, 4)]
		public delegate decimal? __C_GTO_DEF_VVVDVNVV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(6)] string p_gpoper_cod, [DATE] DateTime? p_fecha, [VARCHAR2(4)] string p_sattip_cod, [NUMBER(8)] int? p_n_orden, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(4000)] string p_opcion);
		
		/// <summary>
		/// Takes fewer inputs than C_GTO_DEF: no p_gpoper_cod, p_sattip_cod or p_n_orden. It passes
		/// only the group and company codes, p_fecha, p_gaart_cod and p_opcion, and the result is
		/// also NUMBER(13, 4).
		/// </summary>
		public static decimal? PR_GTO_DEF(IDbTransaction p_transaccion,  string p_empgrupo_cod,  string p_emp_cod,  DateTime? p_fecha,  string p_gaart_cod,  string p_opcion, Dalrazo.Api.Funcion.Config _p_config = null)
		{
			IDbConnection conexion = p_transaccion.Connection;
			__PR_GTO_DEF_VVDVV delegado;
			try
			{
				delegado = Funcion.Crear<__PR_GTO_DEF_VVDVV>(conexion, _p_config);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "GPOFGTOS_SAT_TCH_PKG.PR_GTO_DEF");
			}
			try
			{
				return delegado(p_transaccion, p_empgrupo_cod, p_emp_cod, p_fecha, p_gaart_cod, p_opcion);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "GPOFGTOS_SAT_TCH_PKG.PR_GTO_DEF");
			}
		}
		
		
		[Nombre("GPOFGTOS_SAT_TCH_PKG.PR_GTO_DEF")]
		[return: NUMBER(13, 4)]
		public delegate decimal? __PR_GTO_DEF_VVDVV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [DATE] DateTime? p_fecha, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(4000)] string p_opcion);
		
		/// <summary>
		/// Unlike the two *_DEF functions, it takes p_c_gto as input and has no p_opcion.
		/// </summary>
		public static decimal? DAME_PRECIO_GTOS(IDbTransaction p_transaccion,  string p_empgrupo_cod,  string p_emp_cod,  DateTime? p_fecha,  string p_sattip_cod,  int? p_n_orden,  string p_gaart_cod,  decimal? p_c_gto, Dalrazo.Api.Funcion.Config _p_config = null)
		{
			IDbConnection conexion = p_transaccion.Connection;
			__DAME_PRECIO_GTOS_VVDVNVN delegado;
			try
			{
				delegado = Funcion.Crear<__DAME_PRECIO_GTOS_VVDVNVN>(conexion, _p_config);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "GPOFGTOS_SAT_TCH_PKG.DAME_PRECIO_GTOS");
			}
			try
			{
				return delegado(p_transaccion, p_empgrupo_cod, p_emp_cod, p_fecha, p_sattip_cod, p_n_orden, p_gaart_cod, p_c_gto);
			}
			catch(Exception ex)
			{
				throw new DalrazoException(ex.Message, "GPOFGTOS_SAT_TCH_PKG.DAME_PRECIO_GTOS");
			}
		}
		
		
		/// <summary>
		/// [return: NUMBER] gives no precision or scale, unlike the NUMBER(13, 4) results of
		/// C_GTO_DEF and PR_GTO_DEF.
		/// </summary>
		[Nombre("GPOFGTOS_SAT_TCH_PKG.DAME_PRECIO_GTOS")]
		[return: NUMBER]
		public delegate decimal? __DAME_PRECIO_GTOS_VVDVNVN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [DATE] DateTime? p_fecha, [VARCHAR2(4)] string p_sattip_cod, [NUMBER(8)] int? p_n_orden, [VARCHAR2(20)] string p_gaart_cod, [NUMBER(13, 4)] decimal? p_c_gto);
	}
}
#pragma warning restore 1591
