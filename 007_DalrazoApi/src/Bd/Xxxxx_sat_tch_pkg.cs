#pragma warning disable 109

using System;

namespace Dalrazo.Api.Bd
{
	/// <summary>
	/// PACKAGE XXXXX_SAT_TCH_PKG gets generated.
	/// </summary>
	public static class Xxxxx_sat_tch_pkg
	{
		/// <summary>
		/// IDAME_LISTADO_XXXXX.
		/// </summary>
		public interface IDAME_LISTADO_XXXXX
		{
			/// <summary>
			/// Both codes map to VARCHAR2(4) columns of the procedure result.
			/// </summary>
			string EMPGRUPO_COD { get; }
			string EMP_COD { get; }
		}

		/// <summary>
		/// XXXXX_SAT_TCH_PKG.DAME_LISTADO_XXXXX.
		/// </summary>
		[NombreAttribute("XXXXX_SAT_TCH_PKG.DAME_LISTADO_XXXXX")]
		public delegate System.Collections.Generic.IEnumerable<IDAME_LISTADO_XXXXX> __DAME_LISTADO_XXXXX_VVV(System.Data.IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(4000)] string p_opciones);

		/// <summary>
		/// Execute XXXXX_SAT_TCH_PKG.DAME_LISTADO_XXXXX with the given parameters.
		/// </summary>
		/// <param name="p_transaccion">transaction for database operations</param>
		/// <param name="p_empgrupo_cod">VARCHAR2(4)</param>
		/// <param name="p_emp_cod">VARCHAR2(4)</param>
		/// <param name="p_opciones">VARCHAR2(4000)</param>
		/// <param name="p_config">options for this Dalrazo database call</param>
		public static System.Collections.Generic.IEnumerable<IDAME_LISTADO_XXXXX> DAME_LISTADO_XXXXX(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_opciones, Funcion.Config p_config = default(Funcion.Config))
		{
			// A null p_transaccion makes this line throw before either try block.
			System.Data.IDbConnection cnn = p_transaccion.Connection;
			__DAME_LISTADO_XXXXX_VVV del_;
			// The delegate is built from the connection of the transaction and the attribute on
			// its type; a failure here is rethrown the same way before the procedure is called.
			try { del_ = Funcion.Crear<__DAME_LISTADO_XXXXX_VVV>(cnn, p_config); }
			catch (Exception ex) { throw new Api.DalrazoException(ex.Message, "XXXXX_SAT_TCH_PKG.DAME_LISTADO_XXXXX"); }
			// The delegate is invoked inside this try, so a failure while the procedure runs is
			// also rethrown as DalrazoException tagged with the procedure name, and only the
			// message of the original exception is kept.
			try { return del_.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_opciones); }
			catch (Exception ex) { throw new Api.DalrazoException(ex.Message, "XXXXX_SAT_TCH_PKG.DAME_LISTADO_XXXXX"); }
		}
	}
}
#pragma warning restore 109
