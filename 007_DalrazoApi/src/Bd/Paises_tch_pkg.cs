/*
 * Fetches the country list, where each row exposes COD and NOMBRE. Funcion.Crear builds the nested
 * delegate type from the transaction's connection, and the delegate is then called with that same
 * transaction. Each step has its own try block, and a failure in either is rethrown as
 * DalrazoException carrying the message and the routine name.
 */
namespace Dalrazo.Api.Bd
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel.DataAnnotations;
	using System.Data;
	using Dalrazo.Api;
	
	/// <summary>
	/// Paquete PAISES_TCH_PKG
	/// </summary>
	public static class Paises_tch_pkg
	{
		/// <summary>Recupera lista países</summary>
		/// <param name="p_transaccion">Transacción</param>
		/// <returns>Respuesta estructurada</returns>
		public static System.Collections.Generic.IEnumerable<IDAME_LISTA_PAISES> DAME_LISTA_PAISES(IDbTransaction p_transaccion)
		{
			// Dereferencing a null transaction throws here, and the try blocks below do not wrap
			// that exception.
			var _connection = p_transaccion.Connection;
			__DAME_LISTA_PAISES _d;
			// Catches failures in building the delegate, kept separate from failures in running
			// it.
			try
			{ _d = Dalrazo.Api.Funcion.Crear<__DAME_LISTA_PAISES>(_connection); }
			catch (Exception ex) { throw new DalrazoException(ex.Message, "PAISES_TCH_PKG.DAME_LISTA_PAISES"); }
			// The original exception is not attached to the rethrow, so only its message remains.
			try
			{ return _d(p_transaccion); }
			catch (Exception ex) { throw new DalrazoException(ex.Message, "PAISES_TCH_PKG.DAME_LISTA_PAISES"); }
		}

		/// <summary>Recupera lista países</summary>
		public interface IDAME_LISTA_PAISES
		{
			/// <summary>COD</summary>
			/// <value>Atributo F_V</value>
			string COD { get; }

			/// <summary>NOMBRE</summary>
			/// <value>Atributo F_V</value>
			string NOMBRE { get; }
		}

		/// <summary>Recupera lista países</summary>
		/// <param name="p_transaccion">Transacción</param>
		/// <returns>Respuesta estructurada</returns>
		[Dalrazo.Api.Nombre("PAISES_TCH_PKG.DAME_LISTA_PAISES")]
		public delegate System.Collections.Generic.IEnumerable<IDAME_LISTA_PAISES> __DAME_LISTA_PAISES(IDbTransaction p_transaccion);
	}
}
