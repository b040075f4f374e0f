/*
 * Wraps two database routines with the same steps as the other wrappers. A delegate type names
 * each routine and its parameter types, Funcion.Crear builds it from the transaction's connection
 * and the optional config, and the wrapper calls it inside the caller's transaction, rethrowing
 * any failure as a DalrazoException tagged with the routine name.
 */
using System;
using System.Data;
using System.Web.Http;
using Dalrazo.Api;
using Dalrazo.Api.Bd;

namespace Dalrazo.Api.Bd
{
	public static class Provi_pkg
	{
		[NombreAttribute("PROVI_PKG.DAME_NOMBRE_PROVI")]
		[return: VARCHAR2Attribute(4000)]
		public delegate String __DAME_NOMBRE_PROVI_VV(IDbTransaction p_transaccion,[VARCHAR2Attribute(4)] String p_paises_cod,[VARCHAR2Attribute(4)] String p_provi_cod);
		public static String DAME_NOMBRE_PROVI(
			IDbTransaction p_transaccion,
			String p_paises_cod,
			String p_provi_cod,
			Funcion.Config _p_config = null)
		{
			// A null transaction throws here, outside the try blocks, so the error does not come
			// as a DalrazoException.
			IDbConnection _conexion = p_transaccion.Connection;
			__DAME_NOMBRE_PROVI_VV _f;
			try
			{
				_f = Funcion.Crear<__DAME_NOMBRE_PROVI_VV>(_conexion, _p_config);
			}
			catch (Exception e)
			{
				throw new DalrazoException(e.Message, "PROVI_PKG.DAME_NOMBRE_PROVI");
			}
			try
			{
				return _f(p_transaccion, p_paises_cod, p_provi_cod);
			}
			catch (Exception e)
			{
				throw new DalrazoException(e.Message, "PROVI_PKG.DAME_NOMBRE_PROVI");
			}
		}
		/// <summary>
		/// The result is marked ROWIDAttribute rather than a sized VARCHAR2, yet it is still handed
		/// back as a String. p_id_lista_param_opc is a nullable Decimal marked NUMBERAttribute, so
		/// callers may pass null for it. p_nombre is marked 25 wide and p_nombre_mod 4000.
		/// </summary>
		[NombreAttribute("PROVI_PKG.PROVI_ACTUALIZAR")]
		[return: ROWIDAttribute]
		public delegate String __PROVI_ACTUALIZAR_VVVVVN(IDbTransaction p_transaccion,[VARCHAR2Attribute(4000)] String p_tipo_operacion,[VARCHAR2Attribute(4)] String p_paises_cod,[VARCHAR2Attribute(4)] String p_cod,[VARCHAR2Attribute(25)] String p_nombre,[VARCHAR2Attribute(4000)] String p_nombre_mod,[NUMBERAttribute()] Decimal? p_id_lista_param_opc);
		public static String PROVI_ACTUALIZAR(
			IDbTransaction p_transaccion,
			String p_tipo_operacion,
			String p_paises_cod,
			String p_cod,
			String p_nombre,
			String p_nombre_mod,
			Decimal? p_id_lista_param_opc,
			Funcion.Config _p_config = null)
		{
			IDbConnection _conexion = p_transaccion.Connection;
			__PROVI_ACTUALIZAR_VVVVVN _f;
			try
			{
				_f = Funcion.Crear<__PROVI_ACTUALIZAR_VVVVVN>(_conexion, _p_config);
			}
			catch (Exception e)
			{
				throw new DalrazoException(e.Message, "PROVI_PKG.PROVI_ACTUALIZAR");
			}
			try
			{
				// The operation kind travels as the plain string p_tipo_operacion, and the wrapper
				// passes it on unchecked.
				return _f(p_transaccion, p_tipo_operacion, p_paises_cod, p_cod, p_nombre, p_nombre_mod, p_id_lista_param_opc);
			}
			catch (Exception e)
			{
				// Both catch blocks name PROVI_PKG.PROVI_ACTUALIZAR, so the exception alone does
				// not show whether building or calling failed.
				throw new DalrazoException(e.Message, "PROVI_PKG.PROVI_ACTUALIZAR");
			}
		}
	}
}
