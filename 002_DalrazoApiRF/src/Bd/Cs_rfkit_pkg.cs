/*
 * Exposes the CS_RFKIT_PKG database routines as static C# methods that run inside a caller's
 * transaction. Each routine has a delegate type. Its Nombre attribute holds the routine's
 * package-qualified name, and its parameter attributes give the database types and sizes. The
 * first overload of each method gets that delegate from Funcion.Crear, using the transaction's
 * connection and an optional Funcion.Config, and then calls it. Failures while building or calling
 * the delegate are rethrown as DalrazoException tagged with the routine name. Routines that report
 * an error text through p_mensaje_error also have a second overload without that parameter, which
 * throws when the text is non-empty and otherwise copies the outputs back.
 */
#pragma warning disable CS0503, CS1591, CS0108

namespace Dalrazo.Api.RF.Bd
{
	public static class Cs_rfkit_pkg
	{
		/// <summary>
		/// Raw form: the routine's error text comes back in p_mensaje_error and is not checked
		/// here, so callers of this overload must inspect it themselves. The connection is read
		/// from p_transaccion before any try block, so a null transaction fails with a plain
		/// NullReferenceException rather than a DalrazoException.
		/// </summary>
		public static void DAME_ARTICULO_COMPLETO(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_gaart_cod, out string p_gaart_out, out string p_descrip, out string p_ubic_sn, out string p_lotes_sn, out decimal? p_c_exist1_alm, out decimal? p_c_exist2_alm, out decimal? p_c_exist1_agr, out decimal? p_c_exist2_agr, out string p_mensaje_error, Funcion.Config _p_config = null)
		{
			var context = p_transaccion.Connection;
			__DAME_ARTICULO_COMPLETO_VVVoVoVoVoVoNoNoNoNoV delegada;
			try
			{
				// Building the delegate and calling it are wrapped separately, so a setup failure
				// and a call failure both surface as DalrazoException with the same routine tag.
				// Only the original Message text is carried over.
				delegada = Funcion.Crear<__DAME_ARTICULO_COMPLETO_VVVoVoVoVoVoNoNoNoNoV>(context, _p_config);
			}
			catch (System.Exception replacingVar)
			{
				throw new DalrazoException(replacingVar.Message, "CS_RFKIT_PKG.DAME_ARTICULO_COMPLETO");
			}
			try
			{
				// The out arguments are bound directly to this method's out parameters, so
				// whatever the delegate writes reaches the caller. If the delegate throws, the
				// exception below replaces any result.
				delegada(p_transaccion, p_empgrupo_cod, p_emp_cod, p_gaart_cod, out p_gaart_out, out p_descrip, out p_ubic_sn, out p_lotes_sn, out p_c_exist1_alm, out p_c_exist2_alm, out p_c_exist1_agr, out p_c_exist2_agr, out p_mensaje_error);
			}
			catch (System.Exception replacingVar)
			{
				throw new DalrazoException(replacingVar.Message, "CS_RFKIT_PKG.DAME_ARTICULO_COMPLETO");
			}
		}

		/// <summary>
		/// Declares the call shape. VARCHAR2(n) gives the text length limit, and NUMBER(13, 4)
		/// allows 13 digits with 4 after the point, so the largest quantity is 999999999.9999.
		/// </summary>
		[Nombre("CS_RFKIT_PKG.DAME_ARTICULO_COMPLETO")]
		public delegate void __DAME_ARTICULO_COMPLETO_VVVoVoVoVoVoNoNoNoNoV(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(20)] out string p_gaart_out, [VARCHAR2(40)] out string p_descrip, [VARCHAR2(1)] out string p_ubic_sn, [VARCHAR2(1)] out string p_lotes_sn, [NUMBER(13, 4)] out decimal? p_c_exist1_alm, [NUMBER(13, 4)] out decimal? p_c_exist2_alm, [NUMBER(13, 4)] out decimal? p_c_exist1_agr, [NUMBER(13, 4)] out decimal? p_c_exist2_agr, [VARCHAR2(4000)] out string p_mensaje_error);

		/// <summary>
		/// Checked form: calls the raw overload and turns any non-empty error text into an
		/// exception. That overload is chosen because this one has no config or error parameter, so
		/// _p_config stays null. IsNullOrEmpty treats only null and the empty string as success, so
		/// a message of a single space still throws.
		/// </summary>
		public static void DAME_ARTICULO_COMPLETO(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(20)] out string p_gaart_out, [VARCHAR2(40)] out string p_descrip, [VARCHAR2(1)] out string p_ubic_sn, [VARCHAR2(1)] out string p_lotes_sn, [NUMBER(13, 4)] out decimal? p_c_exist1_alm, [NUMBER(13, 4)] out decimal? p_c_exist2_alm, [NUMBER(13, 4)] out decimal? p_c_exist1_agr, [NUMBER(13, 4)] out decimal? p_c_exist2_agr)
		{
			string v0;
			string v1;
			string v2;
			string v3;
			decimal? v4;
			decimal? v5;
			decimal? v6;
			decimal? v7;
			string v8;
			// Outputs go to locals first, so nothing reaches the caller's out parameters when the
			// routine reports an error.
			DAME_ARTICULO_COMPLETO(p_transaccion, p_empgrupo_cod, p_emp_cod, p_gaart_cod, out v0, out v1, out v2, out v3, out v4, out v5, out v6, out v7, out v8);
			if (!string.IsNullOrEmpty(v8))
			{
				throw new DalrazoException(v8, "CS_RFKIT_PKG.DAME_ARTICULO_COMPLETO");
			}
			// Reached only when the error text was null or empty. For example, with v8 == null and
			// v1 holding a description, all eight values are copied unchanged.
			p_gaart_out = v0;
			p_descrip = v1;
			p_ubic_sn = v2;
			p_lotes_sn = v3;
			p_c_exist1_alm = v4;
			p_c_exist2_alm = v5;
			p_c_exist1_agr = v6;
			p_c_exist2_agr = v7;
		}

		/// <summary>
		/// This routine has no error-text parameter, so there is no checked overload and problems
		/// surface only as exceptions from the delegate. p_c_unid1 is NUMBER(13, 4) and may be
		/// null.
		/// </summary>
		public static System.Collections.Generic.IEnumerable<IDAME_COMPONENTES> DAME_COMPONENTES(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_gaart_cod, string p_gaalmnom_cod, decimal? p_c_unid1, Funcion.Config _p_config = null)
		{
			var context = p_transaccion.Connection;
			__DAME_COMPONENTES_VVVVN delegada;
			try
			{
				delegada = Funcion.Crear<__DAME_COMPONENTES_VVVVN>(context, _p_config);
			}
			catch (System.Exception replacingVar)
			{
				throw new DalrazoException(replacingVar.Message, "CS_RFKIT_PKG.DAME_COMPONENTES");
			}
			try
			{
				// The sequence is returned as the delegate produced it; this method adds no
				// filtering or buffering.
				return delegada(p_transaccion, p_empgrupo_cod, p_emp_cod, p_gaart_cod, p_gaalmnom_cod, p_c_unid1);
			}
			catch (System.Exception replacingVar)
			{
				throw new DalrazoException(replacingVar.Message, "CS_RFKIT_PKG.DAME_COMPONENTES");
			}
		}

		[Nombre("CS_RFKIT_PKG.DAME_COMPONENTES")]
		public delegate System.Collections.Generic.IEnumerable<IDAME_COMPONENTES> __DAME_COMPONENTES_VVVVN(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(6)] string p_gaalmnom_cod, [NUMBER(13, 4)] decimal? p_c_unid1);

		/// <summary>
		/// Returns two kinds of text, p_msg_acum_err and p_mensaje_error. Only p_mensaje_error is
		/// treated as a failure by the checked overload below.
		/// </summary>
		public static void DAME_LOTE_UBIC_ENTRADA(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod, string p_rfkit_gamovtip_kmp, string p_rfkit_orden_lotubic_entrada, string p_rfkit_lote_entrada_def, string p_rfkit_ubic_entrada_def, string p_viene_de, out string p_lote, out string p_gaubic_cod, out string p_msg_acum_err, out string p_mensaje_error, Funcion.Config _p_config = null)
		{
			var context = p_transaccion.Connection;
			__DAME_LOTE_UBIC_ENTRADA_VVVVVVVVoVoVoVoV delegada;
			try
			{
				delegada = Funcion.Crear<__DAME_LOTE_UBIC_ENTRADA_VVVVVVVVoVoVoVoV>(context, _p_config);
			}
			catch (System.Exception replacingVar)
			{
				throw new DalrazoException(replacingVar.Message, "CS_RFKIT_PKG.DAME_LOTE_UBIC_ENTRADA");
			}
			try
			{
				delegada(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, p_rfkit_gamovtip_kmp, p_rfkit_orden_lotubic_entrada, p_rfkit_lote_entrada_def, p_rfkit_ubic_entrada_def, p_viene_de, out p_lote, out p_gaubic_cod, out p_msg_acum_err, out p_mensaje_error);
			}
			catch (System.Exception replacingVar)
			{
				throw new DalrazoException(replacingVar.Message, "CS_RFKIT_PKG.DAME_LOTE_UBIC_ENTRADA");
			}
		}

		[Nombre("CS_RFKIT_PKG.DAME_LOTE_UBIC_ENTRADA")]
		public delegate void __DAME_LOTE_UBIC_ENTRADA_VVVVVVVVoVoVoVoV(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(6)] string p_gaalmnom_cod, [VARCHAR2(400)] string p_rfkit_gamovtip_kmp, [VARCHAR2(400)] string p_rfkit_orden_lotubic_entrada, [VARCHAR2(400)] string p_rfkit_lote_entrada_def, [VARCHAR2(400)] string p_rfkit_ubic_entrada_def, [VARCHAR2(4000)] string p_viene_de, [VARCHAR2(20)] out string p_lote, [VARCHAR2(10)] out string p_gaubic_cod, [VARCHAR2(4000)] out string p_msg_acum_err, [VARCHAR2(4000)] out string p_mensaje_error);

		/// <summary>
		/// Checked form: throws only on p_mensaje_error (v3). p_msg_acum_err (v2) is handed back
		/// even when it holds text, so callers must read it themselves. For example, v2 = "x" and
		/// v3 = null returns normally with p_msg_acum_err = "x".
		/// </summary>
		public static void DAME_LOTE_UBIC_ENTRADA(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(6)] string p_gaalmnom_cod, [VARCHAR2(400)] string p_rfkit_gamovtip_kmp, [VARCHAR2(400)] string p_rfkit_orden_lotubic_entrada, [VARCHAR2(400)] string p_rfkit_lote_entrada_def, [VARCHAR2(400)] string p_rfkit_ubic_entrada_def, [VARCHAR2(4000)] string p_viene_de, [VARCHAR2(20)] out string p_lote, [VARCHAR2(10)] out string p_gaubic_cod, [VARCHAR2(4000)] out string p_msg_acum_err)
		{
			string v0;
			string v1;
			string v2;
			string v3;
			DAME_LOTE_UBIC_ENTRADA(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, p_rfkit_gamovtip_kmp, p_rfkit_orden_lotubic_entrada, p_rfkit_lote_entrada_def, p_rfkit_ubic_entrada_def, p_viene_de, out v0, out v1, out v2, out v3);
			if (!string.IsNullOrEmpty(v3))
			{
				throw new DalrazoException(v3, "CS_RFKIT_PKG.DAME_LOTE_UBIC_ENTRADA");
			}
			p_lote = v0;
			p_gaubic_cod = v1;
			p_msg_acum_err = v2;
		}

		/// <summary>
		/// Returns the routine's value directly, and the result is nullable, so a null price
		/// reaches the caller unchanged. There is no checked overload because there is no
		/// error-text output.
		/// </summary>
		public static decimal? DAME_PRECIO_GAART_MOV(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_gaart_cod, string p_gaalmnom_cod, string p_gamovtip_cod, Funcion.Config _p_config = null)
		{
			var context = p_transaccion.Connection;
			__DAME_PRECIO_GAART_MOV_VVVVV delegada;
			try
			{
				delegada = Funcion.Crear<__DAME_PRECIO_GAART_MOV_VVVVV>(context, _p_config);
			}
			catch (System.Exception replacingVar)
			{
				throw new DalrazoException(replacingVar.Message, "CS_RFKIT_PKG.DAME_PRECIO_GAART_MOV");
			}
			try
			{
				return delegada(p_transaccion, p_empgrupo_cod, p_emp_cod, p_gaart_cod, p_gaalmnom_cod, p_gamovtip_cod);
			}
			catch (System.Exception replacingVar)
			{
				throw new DalrazoException(replacingVar.Message, "CS_RFKIT_PKG.DAME_PRECIO_GAART_MOV");
			}
		}

		/// <summary>
		/// [return: NUMBER] marks the result type without precision or scale, unlike the NUMBER(13,
		/// 4) parameters elsewhere in this class.
		/// </summary>
		[Nombre("CS_RFKIT_PKG.DAME_PRECIO_GAART_MOV")]
		[return: NUMBER]
		public delegate decimal? __DAME_PRECIO_GAART_MOV_VVVVV(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(6)] string p_gaalmnom_cod, [VARCHAR2(4)] string p_gamovtip_cod);

		/// <summary>
		/// p_rowid is a ROWID-typed string, and the routine's only output is the error text.
		/// </summary>
		public static void FINALIZAR_MOVI(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_gaart_cod, string p_gaalmnom_cod, string p_rowid, out string p_mensaje_error, Funcion.Config _p_config = null)
		{
			var context = p_transaccion.Connection;
			__FINALIZAR_MOVI_VVVVRoV delegada;
			try
			{
				delegada = Funcion.Crear<__FINALIZAR_MOVI_VVVVRoV>(context, _p_config);
			}
			catch (System.Exception replacingVar)
			{
				throw new DalrazoException(replacingVar.Message, "CS_RFKIT_PKG.FINALIZAR_MOVI");
			}
			try
			{
				delegada(p_transaccion, p_empgrupo_cod, p_emp_cod, p_gaart_cod, p_gaalmnom_cod, p_rowid, out p_mensaje_error);
			}
			catch (System.Exception replacingVar)
			{
				throw new DalrazoException(replacingVar.Message, "CS_RFKIT_PKG.FINALIZAR_MOVI");
			}
		}

		[Nombre("CS_RFKIT_PKG.FINALIZAR_MOVI")]
		public delegate void __FINALIZAR_MOVI_VVVVRoV(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(6)] string p_gaalmnom_cod, [ROWID] string p_rowid, [VARCHAR2(4000)] out string p_mensaje_error);

		/// <summary>
		/// Checked form: returns nothing on success and throws a DalrazoException carrying the
		/// routine's error text when v0 is non-empty.
		/// </summary>
		public static void FINALIZAR_MOVI(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(6)] string p_gaalmnom_cod, [ROWID] string p_rowid)
		{
			string v0;
			FINALIZAR_MOVI(p_transaccion, p_empgrupo_cod, p_emp_cod, p_gaart_cod, p_gaalmnom_cod, p_rowid, out v0);
			if (!string.IsNullOrEmpty(v0))
			{
				throw new DalrazoException(v0, "CS_RFKIT_PKG.FINALIZAR_MOVI");
			}
		}

		/// <summary>
		/// Takes a row identifier in p_rowid_in and gives one back in p_rowid_out. p_c_unid1,
		/// p_c_unid2 and p_precio are NUMBER(13, 4), and each may be null.
		/// </summary>
		public static void GENERA_MOVIMIENTO(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_gaart_cod, string p_gaart_comp, string p_gaalmnom_cod, decimal? p_c_unid1, decimal? p_c_unid2, decimal? p_precio, string p_obser, string p_rowid_in, out string p_rowid_out, out string p_mensaje_error, Funcion.Config _p_config = null)
		{
			var context = p_transaccion.Connection;
			__GENERA_MOVIMIENTO_VVVVVNNNVRoRoV delegada;
			try
			{
				delegada = Funcion.Crear<__GENERA_MOVIMIENTO_VVVVVNNNVRoRoV>(context, _p_config);
			}
			catch (System.Exception replacingVar)
			{
				throw new DalrazoException(replacingVar.Message, "CS_RFKIT_PKG.GENERA_MOVIMIENTO");
			}
			try
			{
				delegada(p_transaccion, p_empgrupo_cod, p_emp_cod, p_gaart_cod, p_gaart_comp, p_gaalmnom_cod, p_c_unid1, p_c_unid2, p_precio, p_obser, p_rowid_in, out p_rowid_out, out p_mensaje_error);
			}
			catch (System.Exception replacingVar)
			{
				throw new DalrazoException(replacingVar.Message, "CS_RFKIT_PKG.GENERA_MOVIMIENTO");
			}
		}

		[Nombre("CS_RFKIT_PKG.GENERA_MOVIMIENTO")]
		public delegate void __GENERA_MOVIMIENTO_VVVVVNNNVRoRoV(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(20)] string p_gaart_comp, [VARCHAR2(6)] string p_gaalmnom_cod, [NUMBER(13, 4)] decimal? p_c_unid1, [NUMBER(13, 4)] decimal? p_c_unid2, [NUMBER(13, 4)] decimal? p_precio, [VARCHAR2(1000)] string p_obser, [ROWID] string p_rowid_in, [ROWID] out string p_rowid_out, [VARCHAR2(4000)] out string p_mensaje_error);

		/// <summary>
		/// Checked form: p_rowid_out is set only when the error text v1 is null or empty. Otherwise
		/// the call throws before any output is assigned.
		/// </summary>
		public static void GENERA_MOVIMIENTO(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(20)] string p_gaart_comp, [VARCHAR2(6)] string p_gaalmnom_cod, [NUMBER(13, 4)] decimal? p_c_unid1, [NUMBER(13, 4)] decimal? p_c_unid2, [NUMBER(13, 4)] decimal? p_precio, [VARCHAR2(1000)] string p_obser, [ROWID] string p_rowid_in, [ROWID] out string p_rowid_out)
		{
			string v0;
			string v1;
			GENERA_MOVIMIENTO(p_transaccion, p_empgrupo_cod, p_emp_cod, p_gaart_cod, p_gaart_comp, p_gaalmnom_cod, p_c_unid1, p_c_unid2, p_precio, p_obser, p_rowid_in, out v0, out v1);
			if (!string.IsNullOrEmpty(v1))
			{
				throw new DalrazoException(v1, "CS_RFKIT_PKG.GENERA_MOVIMIENTO");
			}
			p_rowid_out = v0;
		}

		/// <summary>
		/// Like DAME_LOTE_UBIC_ENTRADA, this reports both an accumulated message and an error text.
		/// p_movi_esrp is limited to two characters by its VARCHAR2(2) attribute.
		/// </summary>
		public static void GENERA_MOVIMIENTO_LOT(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_gaart_cod, string p_gaalmnom_cod, decimal? p_c_unid1, decimal? p_c_unid2, decimal? p_precio, string p_lote, string p_gaubic_cod, string p_movi_esrp, string p_rfkit_lotubic_unico_auto, string p_rfkit_orden_lotubic_entrada, string p_rfkit_orden_lotubic_salida, string p_rowid, out string p_msg_acum_err, out string p_mensaje_error, Funcion.Config _p_config = null)
		{
			var context = p_transaccion.Connection;
			__GENERA_MOVIMIENTO_LOT_VVVVNNNVVVVVVRoVoV delegada;
			try
			{
				delegada = Funcion.Crear<__GENERA_MOVIMIENTO_LOT_VVVVNNNVVVVVVRoVoV>(context, _p_config);
			}
			catch (System.Exception replacingVar)
			{
				throw new DalrazoException(replacingVar.Message, "CS_RFKIT_PKG.GENERA_MOVIMIENTO_LOT");
			}
			try
			{
				delegada(p_transaccion, p_empgrupo_cod, p_emp_cod, p_gaart_cod, p_gaalmnom_cod, p_c_unid1, p_c_unid2, p_precio, p_lote, p_gaubic_cod, p_movi_esrp, p_rfkit_lotubic_unico_auto, p_rfkit_orden_lotubic_entrada, p_rfkit_orden_lotubic_salida, p_rowid, out p_msg_acum_err, out p_mensaje_error);
			}
			catch (System.Exception replacingVar)
			{
				throw new DalrazoException(replacingVar.Message, "CS_RFKIT_PKG.GENERA_MOVIMIENTO_LOT");
			}
		}

		[Nombre("CS_RFKIT_PKG.GENERA_MOVIMIENTO_LOT")]
		public delegate void __GENERA_MOVIMIENTO_LOT_VVVVNNNVVVVVVRoVoV(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(6)] string p_gaalmnom_cod, [NUMBER(13, 4)] decimal? p_c_unid1, [NUMBER(13, 4)] decimal? p_c_unid2, [NUMBER(13, 4)] decimal? p_precio, [VARCHAR2(20)] string p_lote, [VARCHAR2(10)] string p_gaubic_cod, [VARCHAR2(2)] string p_movi_esrp, [VARCHAR2(400)] string p_rfkit_lotubic_unico_auto, [VARCHAR2(400)] string p_rfkit_orden_lotubic_entrada, [VARCHAR2(400)] string p_rfkit_orden_lotubic_salida, [ROWID] string p_rowid, [VARCHAR2(4000)] out string p_msg_acum_err, [VARCHAR2(4000)] out string p_mensaje_error);

		public static void GENERA_MOVIMIENTO_LOT(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(6)] string p_gaalmnom_cod, [NUMBER(13, 4)] decimal? p_c_unid1, [NUMBER(13, 4)] decimal? p_c_unid2, [NUMBER(13, 4)] decimal? p_precio, [VARCHAR2(20)] string p_lote, [VARCHAR2(10)] string p_gaubic_cod, [VARCHAR2(2)] string p_movi_esrp, [VARCHAR2(400)] string p_rfkit_lotubic_unico_auto, [VARCHAR2(400)] string p_rfkit_orden_lotubic_entrada, [VARCHAR2(400)] string p_rfkit_orden_lotubic_salida, [ROWID] string p_rowid, [VARCHAR2(4000)] out string p_msg_acum_err)
		{
			string v0;
			string v1;
			GENERA_MOVIMIENTO_LOT(p_transaccion, p_empgrupo_cod, p_emp_cod, p_gaart_cod, p_gaalmnom_cod, p_c_unid1, p_c_unid2, p_precio, p_lote, p_gaubic_cod, p_movi_esrp, p_rfkit_lotubic_unico_auto, p_rfkit_orden_lotubic_entrada, p_rfkit_orden_lotubic_salida, p_rowid, out v0, out v1);
			// Only v1 decides failure. The accumulated message in v0 is returned to the caller as
			// it is, even when non-empty.
			if (!string.IsNullOrEmpty(v1))
			{
				throw new DalrazoException(v1, "CS_RFKIT_PKG.GENERA_MOVIMIENTO_LOT");
			}
			p_msg_acum_err = v0;
		}

		/// <summary>
		/// Row shape for DAME_COMPONENTES results. All twelve members are get-only, so callers can
		/// read values but not set them through this interface. The decimal members are nullable
		/// and may be null.
		/// </summary>
		public interface IDAME_COMPONENTES
		{
			string GAART_COD
			{
				get;
			}

			string DESCRIP
			{
				get;
			}

			string GAALMNOM_COD
			{
				get;
			}

			decimal? C_UNID1
			{
				get;
			}

			decimal? C_UNID2
			{
				get;
			}

			string GAUNITIP_UNI1
			{
				get;
			}

			string GAUNITIP_UNI2
			{
				get;
			}

			decimal? PRECIO
			{
				get;
			}

			decimal? C_EXIST1
			{
				get;
			}

			string EXIST_SUF
			{
				get;
			}

			string LOTES_SN
			{
				get;
			}

			string UBIC_SN
			{
				get;
			}
		}
	}
}
