/*
 * Fetches the currency list, where each row exposes COD and DESCRIP. Funcion.Crear builds a
 * callable of the nested delegate type from the transaction's connection, and the callable is then
 * invoked with that same transaction. A failure in either step is rethrown as DalrazoException,
 * tagged with the routine name.
 */
namespace Dalrazo.Api.Bd
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel.DataAnnotations;
	using System.Data;
	using Dalrazo.Api;
	
	/// <summary>
	/// Paquete MONEDAS_TCH_PKG
	/// </summary>
	public static class Monedas_tch_pkg
	{
		/// <summary>Descarga lista monedas</summary>
		/// <param name="p_transaccion">Transacción</param>
		/// <returns>Respuesta estructurada</returns>
		public static System.Collections.Generic.IEnumerable<IDAME_LISTA_MONEDAS> DAME_LISTA_MONEDAS(IDbTransaction p_transaccion)
		{
			// A null transaction fails here, outside both try blocks, so it surfaces as a plain
			// NullReferenceException rather than as a DalrazoException.
			var _connection = p_transaccion.Connection;
			// Declared before the first try so that the second try can call it.
			__DAME_LISTA_MONEDAS _d;
			try
			{ _d = Dalrazo.Api.Funcion.Crear<__DAME_LISTA_MONEDAS>(_connection); }
			catch (Exception ex) { throw new DalrazoException(ex.Message, "MONEDAS_TCH_PKG.DAME_LISTA_MONEDAS"); }
			// Only the message is carried into the rethrown exception; the original exception and
			// its stack trace are not attached.
			try
			{ return _d(p_transaccion); }
			catch (Exception ex) { throw new DalrazoException(ex.Message, "MONEDAS_TCH_PKG.DAME_LISTA_MONEDAS"); }
		}

		/// <summary>Descarga lista monedas</summary>
		public interface IDAME_LISTA_MONEDAS
		{
			/// <summary>COD</summary>
			/// <value>Atributo F_V</value>
			string COD { get; }

			/// <summary>DESCRIP</summary>
			/// <value>Atributo F_V</value>
			string DESCRIP { get; }
		}

		/// <summary>Descarga lista monedas</summary>
		/// <param name="p_transaccion">Transacción</param>
		/// <returns>Respuesta estructurada</returns>
		[Dalrazo.Api.Nombre("MONEDAS_TCH_PKG.DAME_LISTA_MONEDAS")]
		public delegate System.Collections.Generic.IEnumerable<IDAME_LISTA_MONEDAS> __DAME_LISTA_MONEDAS(IDbTransaction p_transaccion);
	}
}
