namespace Dalrazo.Api.Bd
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel.DataAnnotations;
	using System.Data;
	using Dalrazo.Api;
	
	/// <summary>
	/// Paquete POBLAC_TCH_PKG
	/// </summary>
	public static class Poblac_tch_pkg
	{
		/// <summary>Recupera lista de poblaciones</summary>
		/// <param name="p_transaccion">Transacción</param>
		/// <param name="p_paises_cod">Código del país</param>
		/// <param name="p_provi_cod">Código de la provincia</param>
		/// <param name="_p_config">Configuración de comportamiento</param>
		/// <returns>Respuesta estructurada</returns>
		public static System.Collections.Generic.IEnumerable<IDAME_LISTA_POBLAC> DAME_LISTA_POBLAC(IDbTransaction p_transaccion, string p_paises_cod, string p_provi_cod, Dalrazo.Api.Funcion.Config _p_config = null)
		{
			// The routine runs on the session of the given transaction; the config, when null, is
			// passed on unchanged to the binder.
			var _connection = p_transaccion.Connection;
			__DAME_LISTA_POBLAC_VV _d;
			// Country and province codes are declared as VARCHAR2(4) on the delegate, so longer
			// codes reach the database as they are and any rejection comes back from there.
			try
			{ _d = Dalrazo.Api.Funcion.Crear<__DAME_LISTA_POBLAC_VV>(_connection, _p_config); }
			catch (Exception ex) { throw new DalrazoException(ex.Message, "POBLAC_TCH_PKG.DAME_LISTA_POBLAC"); }
			// Errors from the call are rethrown as the application error named after the routine,
			// with only the message kept; the inner exception is dropped, unlike in the price
			// routines.
			try
			{ return _d(p_transaccion, p_paises_cod, p_provi_cod); }
			catch (Exception ex) { throw new DalrazoException(ex.Message, "POBLAC_TCH_PKG.DAME_LISTA_POBLAC"); }
		}

		/// <summary>Recupera lista de poblaciones</summary>
		public interface IDAME_LISTA_POBLAC
		{
			/// <summary>PAISES_COD</summary>
			/// <value>Atributo F_V</value>
			string PAISES_COD { get; }

			/// <summary>PROVI_COD</summary>
			/// <value>Atributo F_V</value>
			string PROVI_COD { get; }

			/// <summary>COD</summary>
			/// <value>Atributo F_V</value>
			string COD { get; }

			/// <summary>NOMBRE</summary>
			/// <value>Atributo F_V</value>
			string NOMBRE { get; }

			/// <summary>COD_POSTAL</summary>
			/// <value>Atributo F_V</value>
			string COD_POSTAL { get; }
		}

		/// <summary>Recupera lista de poblaciones</summary>
		/// <param name="p_transaccion">Transacción</param>
		/// <param name="p_paises_cod">Código del país</param>
		/// <param name="p_provi_cod">Código de la provincia</param>
		/// <returns>Respuesta estructurada</returns>
		[Dalrazo.Api.Nombre("POBLAC_TCH_PKG.DAME_LISTA_POBLAC")]
		public delegate System.Collections.Generic.IEnumerable<IDAME_LISTA_POBLAC> __DAME_LISTA_POBLAC_VV(IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2(4)] string p_paises_cod, [Dalrazo.Api.VARCHAR2(4)] string p_provi_cod);
	}
}
