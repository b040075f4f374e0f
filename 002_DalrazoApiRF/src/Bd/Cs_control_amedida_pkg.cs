/*
 * Exposes the CS_CONTROL_AMEDIDA_PKG parameter-list routines and EJECUTAR_PROCESO_SN as static
 * methods, each paired with the delegate type declared just above it. CREA_LISTA_PARAM yields a
 * decimal? list id, and the PON_PARAM, DAME_PARAM and BORRA_LISTA_PARAM methods all take that same
 * id type with a parameter name, in character, date or numeric forms. Every method follows one
 * shape: read the connection, build the delegate in one try block, then invoke it with the
 * caller's transaction in a second. No state is kept between calls.
 */
using System;

namespace Dalrazo.Api.RF.Bd
{
	/// <summary>
	/// Thin wrappers over CS_CONTROL_AMEDIDA_PKG. Each one builds its delegate from the connection
	/// of the given transaction on every call and then invokes it. Any failure, in building or in
	/// calling, is re-raised as a DalrazoException. That exception carries only the original
	/// message and the qualified procedure name, so the original exception type and stack trace are
	/// not kept.
	/// </summary>
	public static class Cs_control_amedida_pkg
	{
		/// <summary>
		/// The Nombre string is repeated word for word in both catch blocks of the wrapper below,
		/// so renaming the procedure means changing three places.
		/// </summary>
		[Nombre("CS_CONTROL_AMEDIDA_PKG.BORRA_LISTA_PARAM")]
		public delegate void __BORRA_LISTA_PARAM(System.Data.IDbTransaction p_transaccion, 
												[NUMBER]decimal? p_id_lisparam);

		/// <summary>
		/// Takes only the list id and returns nothing. A null id goes to the database call
		/// unchecked.
		/// </summary>
		public static void BORRA_LISTA_PARAM(System.Data.IDbTransaction p_transaccion,
												decimal? p_id_lisparam)
		{
			// The connection is read before any try block. A null transaction therefore throws
			// NullReferenceException here, and it is not wrapped in DalrazoException.
			var _conn = p_transaccion.Connection;
			// Declared outside the try so the second block can use it. The compiler treats it as
			// assigned because the only catch path throws.
			__BORRA_LISTA_PARAM _BORRA_LISTA_PARAM;
			try
			{
				// The delegate is built from the connection alone; the transaction is supplied
				// only when it is invoked.
				_BORRA_LISTA_PARAM = Funcion.Crear<__BORRA_LISTA_PARAM>(_conn);
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.BORRA_LISTA_PARAM");
			}
			// A second try block, yet both catches raise the same message and name, so a caller
			// cannot tell a build failure from a call failure by the exception alone.
			try
			{
				// The caller's transaction is handed to the delegate. Nothing here commits or
				// rolls back, so that stays with the caller.
				_BORRA_LISTA_PARAM(p_transaccion, p_id_lisparam);

			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.BORRA_LISTA_PARAM");
			}

		}

		[Nombre("CS_CONTROL_AMEDIDA_PKG.CREA_LISTA_PARAM")]
		[return: NUMBER]
		public delegate decimal? __CREA_LISTA_PARAM(System.Data.IDbTransaction p_transaccion);

		/// <summary>
		/// Returns the new list id as decimal?. A null result is passed back as is, not turned into
		/// an exception.
		/// </summary>
		public static decimal? CREA_LISTA_PARAM(System.Data.IDbTransaction p_transaccion)
		{
			var _conn = p_transaccion.Connection;
			__CREA_LISTA_PARAM _CREA_LISTA_PARAM;
			try
			{
				_CREA_LISTA_PARAM = Funcion.Crear<__CREA_LISTA_PARAM>(_conn);
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.CREA_LISTA_PARAM");
			}
			try
			{
				// The return sits inside the try, so an exception thrown during the call is still
				// wrapped, while a successful result leaves without reaching the catch.
				return _CREA_LISTA_PARAM(p_transaccion);

			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.CREA_LISTA_PARAM");
			}

		}

		[Nombre("CS_CONTROL_AMEDIDA_PKG.DAME_PARAM_CAR")]
		[return: VARCHAR2(4000)]
		public delegate string __DAME_PARAM_CAR(System.Data.IDbTransaction p_transaccion, 
												[NUMBER]decimal? p_id_lisparam, 
												[VARCHAR2(4000)]string p_nombre);

		/// <summary>
		/// Passes list id and name, with the name declared as VARCHAR2(4000). The wrapper checks
		/// neither argument, and its string result, null included, is returned unchanged.
		/// </summary>
		public static string DAME_PARAM_CAR(System.Data.IDbTransaction p_transaccion,
												decimal? p_id_lisparam, 
												string p_nombre)
		{
			var _conn = p_transaccion.Connection;
			__DAME_PARAM_CAR _DAME_PARAM_CAR;
			try
			{
				_DAME_PARAM_CAR = Funcion.Crear<__DAME_PARAM_CAR>(_conn);
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.DAME_PARAM_CAR");
			}
			try
			{
				return _DAME_PARAM_CAR(p_transaccion, p_id_lisparam, p_nombre); 

			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.DAME_PARAM_CAR");
			}

		}

		[Nombre("CS_CONTROL_AMEDIDA_PKG.DAME_PARAM_FEC")]
		[return: DATE]
		public delegate DateTime? __DAME_PARAM_FEC(System.Data.IDbTransaction p_transaccion, 
												[NUMBER]decimal? p_id_lisparam, 
												[VARCHAR2(4000)]string p_nombre);

		/// <summary>
		/// Same flow as DAME_PARAM_CAR, but the delegate declares a DATE return, surfaced as
		/// DateTime?.
		/// </summary>
		public static DateTime? DAME_PARAM_FEC(System.Data.IDbTransaction p_transaccion,
												decimal? p_id_lisparam, 
												string p_nombre)
		{
			var _conn = p_transaccion.Connection;
			__DAME_PARAM_FEC _DAME_PARAM_FEC;
			try
			{
				_DAME_PARAM_FEC = Funcion.Crear<__DAME_PARAM_FEC>(_conn);
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.DAME_PARAM_FEC");
			}
			try
			{
				return _DAME_PARAM_FEC(p_transaccion, p_id_lisparam, p_nombre); 

			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.DAME_PARAM_FEC");
			}

		}

		[Nombre("CS_CONTROL_AMEDIDA_PKG.DAME_PARAM_NUM")]
		[return: NUMBER]
		public delegate decimal? __DAME_PARAM_NUM(System.Data.IDbTransaction p_transaccion, 
												[NUMBER]decimal? p_id_lisparam, 
												[VARCHAR2(4000)]string p_nombre);

		/// <summary>
		/// Same flow as DAME_PARAM_CAR, returning the unsized NUMBER as decimal?, the same type
		/// used for list ids.
		/// </summary>
		public static decimal? DAME_PARAM_NUM(System.Data.IDbTransaction p_transaccion,
												decimal? p_id_lisparam, 
												string p_nombre)
		{
			var _conn = p_transaccion.Connection;
			__DAME_PARAM_NUM _DAME_PARAM_NUM;
			try
			{
				_DAME_PARAM_NUM = Funcion.Crear<__DAME_PARAM_NUM>(_conn);
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.DAME_PARAM_NUM");
			}
			try
			{
				return _DAME_PARAM_NUM(p_transaccion, p_id_lisparam, p_nombre); 

			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.DAME_PARAM_NUM");
			}

		}

		[Nombre("CS_CONTROL_AMEDIDA_PKG.EJECUTAR_PROCESO_SN")]
		[return: VARCHAR2(4000)]
		public delegate string __EJECUTAR_PROCESO_SN(System.Data.IDbTransaction p_transaccion, 
												[VARCHAR2(100)]string p_evento, 
												[VARCHAR2(100)]string p_orden_ejec);

		/// <summary>
		/// Takes two VARCHAR2(100) strings and returns up to 4000 characters. Unlike the other
		/// methods here, it uses no list id.
		/// </summary>
		public static string EJECUTAR_PROCESO_SN(System.Data.IDbTransaction p_transaccion,
												string p_evento, 
												string p_orden_ejec)
		{
			var _conn = p_transaccion.Connection;
			__EJECUTAR_PROCESO_SN _EJECUTAR_PROCESO_SN;
			try
			{
				_EJECUTAR_PROCESO_SN = Funcion.Crear<__EJECUTAR_PROCESO_SN>(_conn);
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.EJECUTAR_PROCESO_SN");
			}
			try
			{
				return _EJECUTAR_PROCESO_SN(p_transaccion, p_evento, p_orden_ejec);

			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.EJECUTAR_PROCESO_SN");
			}

		}

		[Nombre("CS_CONTROL_AMEDIDA_PKG.PON_PARAM_CAR")]
		public delegate void __PON_PARAM_CAR(System.Data.IDbTransaction p_transaccion, 
												[NUMBER]decimal? p_id_lisparam, 
												[VARCHAR2(4000)]string p_nombre, 
												[VARCHAR2(4000)]string p_valor);

		/// <summary>
		/// Passes list id, name and a VARCHAR2(4000) value. Nothing is returned, so success shows
		/// only as the absence of a DalrazoException.
		/// </summary>
		public static void PON_PARAM_CAR(System.Data.IDbTransaction p_transaccion,
												decimal? p_id_lisparam, 
												string p_nombre, 
												string p_valor)
		{
			var _conn = p_transaccion.Connection;
			__PON_PARAM_CAR _PON_PARAM_CAR;
			try
			{
				_PON_PARAM_CAR = Funcion.Crear<__PON_PARAM_CAR>(_conn);
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.PON_PARAM_CAR");
			}
			try
			{
				_PON_PARAM_CAR(p_transaccion, p_id_lisparam, p_nombre, p_valor);

			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.PON_PARAM_CAR");
			}

		}

		[Nombre("CS_CONTROL_AMEDIDA_PKG.PON_PARAM_FEC")]
		public delegate void __PON_PARAM_FEC(System.Data.IDbTransaction p_transaccion, 
												[NUMBER]decimal? p_id_lisparam, 
												[VARCHAR2(4000)]string p_nombre, 
												[DATE]DateTime? p_valor);

		/// <summary>
		/// Same as PON_PARAM_CAR, with a DATE value carried as DateTime?.
		/// </summary>
		public static void PON_PARAM_FEC(System.Data.IDbTransaction p_transaccion,
												decimal? p_id_lisparam, 
												string p_nombre, 
												DateTime? p_valor)
		{
			var _conn = p_transaccion.Connection;
			__PON_PARAM_FEC _PON_PARAM_FEC;
			try
			{
				_PON_PARAM_FEC = Funcion.Crear<__PON_PARAM_FEC>(_conn);
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.PON_PARAM_FEC");
			}
			try
			{
				_PON_PARAM_FEC(p_transaccion, p_id_lisparam, p_nombre, p_valor);

			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.PON_PARAM_FEC");
			}

		}

		[Nombre("CS_CONTROL_AMEDIDA_PKG.PON_PARAM_NUM")]
		public delegate void __PON_PARAM_NUM(System.Data.IDbTransaction p_transaccion, 
												[NUMBER]decimal? p_id_lisparam, 
												[VARCHAR2(4000)]string p_nombre, 
												[NUMBER]decimal? p_valor);

		/// <summary>
		/// Same as PON_PARAM_CAR, with an unsized NUMBER value carried as decimal?.
		/// </summary>
		public static void PON_PARAM_NUM(System.Data.IDbTransaction p_transaccion,
												decimal? p_id_lisparam, 
												string p_nombre, 
												decimal? p_valor)
		{
			var _conn = p_transaccion.Connection;
			__PON_PARAM_NUM _PON_PARAM_NUM;
			try
			{
				_PON_PARAM_NUM = Funcion.Crear<__PON_PARAM_NUM>(_conn);
			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.PON_PARAM_NUM");
			}
			try
			{
				_PON_PARAM_NUM(p_transaccion, p_id_lisparam, p_nombre, p_valor);

			}
			catch (Exception ex)
			{
				throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.PON_PARAM_NUM");
			}

		}
	}
}
