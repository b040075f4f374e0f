namespace Dalrazo.Api.Bd
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel.DataAnnotations;
	using System.Data;
	using Dalrazo.Api;
	
	/// <summary>
	/// Paquete PROVI_TCH_PKG
	/// </summary>
	public static class Provi_tch_pkg
	{
		/// <summary>Recupera lista de provincias</summary>
		/// <param name="p_transaccion">Transacción</param>
		/// <param name="p_paises_cod">Código del país</param>
		/// <returns>Respuesta estructurada</returns>
		public static System.Collections.Generic.IEnumerable<IDAME_LISTA_PROVI> DAME_LISTA_PROVI(IDbTransaction p_transaccion, string p_paises_cod)
		{
			// The provinces are read on the session of the given transaction; this call takes no
			// config, so the binder always uses its default behaviour.
			var _connection = p_transaccion.Connection;
			__DAME_LISTA_PROVI _d;
			try
			{ _d = Dalrazo.Api.Funcion.Crear<__DAME_LISTA_PROVI>(_connection); }
			catch (Exception ex) { throw new DalrazoException(ex.Message, "PROVI_TCH_PKG.DAME_LISTA_PROVI"); }
			// Any failure is rethrown as the application error named after the routine, keeping
			// only the message, not the original exception.
			try
			{ return _d(p_transaccion, p_paises_cod); }
			catch (Exception ex) { throw new DalrazoException(ex.Message, "PROVI_TCH_PKG.DAME_LISTA_PROVI"); }
		}

		/// <summary>Recupera lista de provincias</summary>
		public interface IDAME_LISTA_PROVI
		{
			/// <summary>PAISES_COD</summary>
			/// <value>Atributo F_V</value>
			string PAISES_COD { get; }

			/// <summary>COD</summary>
			/// <value>Atributo F_V</value>
			string COD { get; }

			/// <summary>NOMBRE</summary>
			/// <value>Atributo F_V</value>
			string NOMBRE { get; }
		}

		/// <summary>Recupera lista de provincias</summary>
		/// <param name="p_transaccion">Transacción</param>
		/// <param name="p_paises_cod">Código del país</param>
		/// <returns>Respuesta estructurada</returns>
		[Dalrazo.Api.Nombre("PROVI_TCH_PKG.DAME_LISTA_PROVI")]
		public delegate System.Collections.Generic.IEnumerable<IDAME_LISTA_PROVI> __DAME_LISTA_PROVI(IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2(4)] string p_paises_cod);
	}
}
