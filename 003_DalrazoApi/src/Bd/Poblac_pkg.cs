/*
 * Exposes database routines as typed static C# methods that run inside a caller's transaction.
 * Each routine gets a delegate type: its NombreAttribute holds the routine name, and its
 * VARCHAR2Attribute marks give the declared sizes of parameters and return value. The matching
 * method takes the connection from the transaction, asks Funcion.Crear for an instance of that
 * delegate type and calls it with the transaction and the arguments. Any exception from either
 * step is rethrown as a DalrazoException tagged with the routine name, so callers catch one
 * exception type. No state is kept between calls; every call goes through Funcion.Crear again.
 */
using System;
using System.Data;
using System.Web.Http;
using Dalrazo.Api;
using Dalrazo.Api.Bd;

namespace Dalrazo.Api.Bd
{
	public static class Poblac_pkg
	{
		/// <summary>
		/// The attributes on this delegate type carry the routine name and the sizes, not the
		/// wrapper method. The return is marked 4 wide, while p_opc_zona_impu and p_opcion are
		/// marked 4000. A change in the routine's parameters has to be made here and in the
		/// argument list passed to _f below.
		/// </summary>
		[NombreAttribute("POBLAC_PKG.CFIVAZON_COD")]
		[return: VARCHAR2Attribute(4)]
		public delegate String __CFIVAZON_COD_VVVVV(IDbTransaction p_transaccion,[VARCHAR2Attribute(4)] String p_paises_cod,[VARCHAR2Attribute(4)] String p_provi_cod,[VARCHAR2Attribute(8)] String p_poblac_cod,[VARCHAR2Attribute(4000)] String p_opc_zona_impu,[VARCHAR2Attribute(4000)] String p_opcion);
		public static String CFIVAZON_COD(
			IDbTransaction p_transaccion,
			String p_paises_cod,
			String p_provi_cod,
			String p_poblac_cod,
			String p_opc_zona_impu,
			String p_opcion,
			Funcion.Config _p_config = null)
		{
			// The connection comes from the transaction, so a null transaction fails here with a
			// plain NullReferenceException, before the try blocks can wrap it in a
			// DalrazoException.
			IDbConnection _conexion = p_transaccion.Connection;
			__CFIVAZON_COD_VVVVV _f;
			try
			{
				_f = Funcion.Crear<__CFIVAZON_COD_VVVVV>(_conexion, _p_config);
			}
			catch (Exception e)
			{
				// Only the message is carried over; the original exception and its stack trace are
				// not passed to DalrazoException.
				throw new DalrazoException(e.Message, "POBLAC_PKG.CFIVAZON_COD");
			}
			try
			{
				// The transaction is passed again as the first argument, so the routine runs in
				// the caller's transaction and not just on its connection. The returned string
				// goes back to the caller as it comes.
				return _f(p_transaccion, p_paises_cod, p_provi_cod, p_poblac_cod, p_opc_zona_impu, p_opcion);
			}
			catch (Exception e)
			{
				throw new DalrazoException(e.Message, "POBLAC_PKG.CFIVAZON_COD");
			}
		}
		/// <summary>
		/// Follows the same steps as CFIVAZON_COD without the zone option. The result is marked 10
		/// wide, matching the p_cod_postal out parameter of both DAME_DATOS_POBLAC delegates.
		/// </summary>
		[NombreAttribute("POBLAC_PKG.COD_POSTAL")]
		[return: VARCHAR2Attribute(10)]
		public delegate String __COD_POSTAL_VVVV(IDbTransaction p_transaccion,[VARCHAR2Attribute(4)] String p_paises_cod,[VARCHAR2Attribute(4)] String p_provi_cod,[VARCHAR2Attribute(8)] String p_poblac_cod,[VARCHAR2Attribute(4000)] String p_opcion);
		public static String COD_POSTAL(
			IDbTransaction p_transaccion,
			String p_paises_cod,
			String p_provi_cod,
			String p_poblac_cod,
			String p_opcion,
			Funcion.Config _p_config = null)
		{
			IDbConnection _conexion = p_transaccion.Connection;
			__COD_POSTAL_VVVV _f;
			try
			{
				// _p_config is forwarded unchanged to Funcion.Crear; when the caller omits it,
				// null is what Crear receives.
				_f = Funcion.Crear<__COD_POSTAL_VVVV>(_conexion, _p_config);
			}
			catch (Exception e)
			{
				throw new DalrazoException(e.Message, "POBLAC_PKG.COD_POSTAL");
			}
			try
			{
				return _f(p_transaccion, p_paises_cod, p_provi_cod, p_poblac_cod, p_opcion);
			}
			catch (Exception e)
			{
				throw new DalrazoException(e.Message, "POBLAC_PKG.COD_POSTAL");
			}
		}
		/// <summary>
		/// Both DAME_DATOS_POBLAC delegates share one routine name and differ only in their
		/// trailing out parameters. The overload the caller picks decides which type Funcion.Crear
		/// gets: two out variables select this one, four select the next.
		/// </summary>
		[NombreAttribute("POBLAC_PKG.DAME_DATOS_POBLAC")]
		public delegate void __DAME_DATOS_POBLAC_VVVoVoV(IDbTransaction p_transaccion,[VARCHAR2Attribute(4)] String p_paises_cod,[VARCHAR2Attribute(4)] String p_provi_cod,[VARCHAR2Attribute(8)] String p_poblac_cod,[VARCHAR2Attribute(40)] out String p_nombre,[VARCHAR2Attribute(10)] out String p_cod_postal);
		public static void DAME_DATOS_POBLAC(
			IDbTransaction p_transaccion,
			String p_paises_cod,
			String p_provi_cod,
			String p_poblac_cod,
			out String p_nombre,
			out String p_cod_postal,
			Funcion.Config _p_config = null)
		{
			IDbConnection _conexion = p_transaccion.Connection;
			__DAME_DATOS_POBLAC_VVVoVoV _f;
			try
			{
				_f = Funcion.Crear<__DAME_DATOS_POBLAC_VVVoVoV>(_conexion, _p_config);
			}
			catch (Exception e)
			{
				throw new DalrazoException(e.Message, "POBLAC_PKG.DAME_DATOS_POBLAC");
			}
			try
			{
				// Only a normal return leaves p_nombre and p_cod_postal definitely assigned for
				// the caller; when _f throws, the caller gets the DalrazoException instead.
				_f(p_transaccion, p_paises_cod, p_provi_cod, p_poblac_cod, out p_nombre, out p_cod_postal);
			}
			catch (Exception e)
			{
				throw new DalrazoException(e.Message, "POBLAC_PKG.DAME_DATOS_POBLAC");
			}
		}
		[NombreAttribute("POBLAC_PKG.DAME_DATOS_POBLAC")]
		public delegate void __DAME_DATOS_POBLAC_VVVoVoVoVoV(IDbTransaction p_transaccion,[VARCHAR2Attribute(4)] String p_paises_cod,[VARCHAR2Attribute(4)] String p_provi_cod,[VARCHAR2Attribute(8)] String p_poblac_cod,[VARCHAR2Attribute(40)] out String p_nombre,[VARCHAR2Attribute(10)] out String p_cod_postal,[VARCHAR2Attribute(10)] out String p_ggclatip_zon,[VARCHAR2Attribute(10)] out String p_ggclasif_zon);
		/// <summary>
		/// Adds p_ggclatip_zon and p_ggclasif_zon, each marked 10 wide. _p_config stays last with
		/// its default, so all out parameters can still be passed by position.
		/// </summary>
		public static void DAME_DATOS_POBLAC(
			IDbTransaction p_transaccion,
			String p_paises_cod,
			String p_provi_cod,
			String p_poblac_cod,
			out String p_nombre,
			out String p_cod_postal,
			out String p_ggclatip_zon,
			out String p_ggclasif_zon,
			Funcion.Config _p_config = null)
		{
			IDbConnection _conexion = p_transaccion.Connection;
			__DAME_DATOS_POBLAC_VVVoVoVoVoV _f;
			try
			{
				_f = Funcion.Crear<__DAME_DATOS_POBLAC_VVVoVoVoVoV>(_conexion, _p_config);
			}
			catch (Exception e)
			{
				throw new DalrazoException(e.Message, "POBLAC_PKG.DAME_DATOS_POBLAC");
			}
			try
			{
				_f(p_transaccion, p_paises_cod, p_provi_cod, p_poblac_cod, out p_nombre, out p_cod_postal, out p_ggclatip_zon, out p_ggclasif_zon);
			}
			catch (Exception e)
			{
				throw new DalrazoException(e.Message, "POBLAC_PKG.DAME_DATOS_POBLAC");
			}
		}
		/// <summary>
		/// Returns only the name, marked 4000 wide, while the p_nombre out parameter of
		/// DAME_DATOS_POBLAC is marked 40.
		/// </summary>
		[NombreAttribute("POBLAC_PKG.DAME_NOMBRE_POBLAC")]
		[return: VARCHAR2Attribute(4000)]
		public delegate String __DAME_NOMBRE_POBLAC_VVV(IDbTransaction p_transaccion,[VARCHAR2Attribute(4)] String p_paises_cod,[VARCHAR2Attribute(4)] String p_provi_cod,[VARCHAR2Attribute(8)] String p_poblac_cod);
		public static String DAME_NOMBRE_POBLAC(
			IDbTransaction p_transaccion,
			String p_paises_cod,
			String p_provi_cod,
			String p_poblac_cod,
			Funcion.Config _p_config = null)
		{
			IDbConnection _conexion = p_transaccion.Connection;
			__DAME_NOMBRE_POBLAC_VVV _f;
			try
			{
				_f = Funcion.Crear<__DAME_NOMBRE_POBLAC_VVV>(_conexion, _p_config);
			}
			catch (Exception e)
			{
				throw new DalrazoException(e.Message, "POBLAC_PKG.DAME_NOMBRE_POBLAC");
			}
			try
			{
				return _f(p_transaccion, p_paises_cod, p_provi_cod, p_poblac_cod);
			}
			catch (Exception e)
			{
				throw new DalrazoException(e.Message, "POBLAC_PKG.DAME_NOMBRE_POBLAC");
			}
		}
		/// <summary>
		/// p_cod_postal here is an input marked 10 wide, the same size as the value COD_POSTAL
		/// returns, so that result fits this parameter unchanged.
		/// </summary>
		[NombreAttribute("POBLAC_PKG.ES_ENVIO_INTRA")]
		[return: VARCHAR2Attribute(4000)]
		public delegate String __ES_ENVIO_INTRA_VVVVV(IDbTransaction p_transaccion,[VARCHAR2Attribute(4)] String p_paises_cod,[VARCHAR2Attribute(4)] String p_provi_cod,[VARCHAR2Attribute(8)] String p_poblac_cod,[VARCHAR2Attribute(10)] String p_cod_postal,[VARCHAR2Attribute(4000)] String p_opcion);
		public static String ES_ENVIO_INTRA(
			IDbTransaction p_transaccion,
			String p_paises_cod,
			String p_provi_cod,
			String p_poblac_cod,
			String p_cod_postal,
			String p_opcion,
			Funcion.Config _p_config = null)
		{
			IDbConnection _conexion = p_transaccion.Connection;
			__ES_ENVIO_INTRA_VVVVV _f;
			try
			{
				_f = Funcion.Crear<__ES_ENVIO_INTRA_VVVVV>(_conexion, _p_config);
			}
			catch (Exception e)
			{
				throw new DalrazoException(e.Message, "POBLAC_PKG.ES_ENVIO_INTRA");
			}
			try
			{
				// The wrapper neither checks nor converts the result; any meaning of the returned
				// string is left to the caller.
				return _f(p_transaccion, p_paises_cod, p_provi_cod, p_poblac_cod, p_cod_postal, p_opcion);
			}
			catch (Exception e)
			{
				throw new DalrazoException(e.Message, "POBLAC_PKG.ES_ENVIO_INTRA");
			}
		}
		/// <summary>
		/// Returns one value marked 10 wide, the same size as the p_ggclasif_zon out parameter of
		/// the longer DAME_DATOS_POBLAC.
		/// </summary>
		[NombreAttribute("POBLAC_PKG.GGCLASIF_ZON")]
		[return: VARCHAR2Attribute(10)]
		public delegate String __GGCLASIF_ZON_VVVV(IDbTransaction p_transaccion,[VARCHAR2Attribute(4)] String p_paises_cod,[VARCHAR2Attribute(4)] String p_provi_cod,[VARCHAR2Attribute(8)] String p_poblac_cod,[VARCHAR2Attribute(4000)] String p_opcion);
		public static String GGCLASIF_ZON(
			IDbTransaction p_transaccion,
			String p_paises_cod,
			String p_provi_cod,
			String p_poblac_cod,
			String p_opcion,
			Funcion.Config _p_config = null)
		{
			IDbConnection _conexion = p_transaccion.Connection;
			__GGCLASIF_ZON_VVVV _f;
			try
			{
				_f = Funcion.Crear<__GGCLASIF_ZON_VVVV>(_conexion, _p_config);
			}
			catch (Exception e)
			{
				throw new DalrazoException(e.Message, "POBLAC_PKG.GGCLASIF_ZON");
			}
			try
			{
				return _f(p_transaccion, p_paises_cod, p_provi_cod, p_poblac_cod, p_opcion);
			}
			catch (Exception e)
			{
				// Both catch blocks use the same routine name, so a DalrazoException from building
				// or from calling carries POBLAC_PKG.GGCLASIF_ZON, and only its message tells the
				// two apart.
				throw new DalrazoException(e.Message, "POBLAC_PKG.GGCLASIF_ZON");
			}
		}
	}
}
