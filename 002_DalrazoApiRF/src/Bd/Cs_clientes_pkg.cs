/*
 * Runs the database routine CS_CLIENTES_PKG.A_MEDIDA inside the caller's transaction, through a
 * delegate that Funcion.Crear builds from the transaction's connection. Failures while building or
 * calling it are rethrown as DalrazoException tagged with that name.
 */
using System.Data;

#pragma warning disable 1591
namespace Dalrazo.Api.RF.Bd {
using System;
using System.Data;

/// <summary>
/// *  Maintenance of the CS_CLIENTES table through the table API.
/// </summary>
public static class Cs_clientes_pkg {
	public static void A_MEDIDA(IDbTransaction p_transaccion, String p_nombre_funcion, Decimal? p_id_lisparam, String p_pre_post, Funcion.Config _p_config = null) {
		System.Data.IDbConnection dbConn = p_transaccion.Connection;
		__A_MEDIDA_VNV __f;
		try {
			__f = Funcion.Crear<__A_MEDIDA_VNV>(dbConn, _p_config);
		} catch(Exception e) {
			throw new DalrazoException(e.Message, "CS_CLIENTES_PKG.A_MEDIDA");
		}
		// Both steps rethrow with the same tag, so only the message tells a creation failure from
		// a call failure.
		try {
			__f(p_transaccion, p_nombre_funcion, p_id_lisparam, p_pre_post);
		} catch(Exception e) {
			throw new DalrazoException(e.Message, "CS_CLIENTES_PKG.A_MEDIDA");
		}
	}
	[Nombre("CS_CLIENTES_PKG.A_MEDIDA")]
	public delegate void __A_MEDIDA_VNV(IDbTransaction p_transaccion, [VARCHAR2(4000)] String p_nombre_funcion, [NUMBER] Decimal? p_id_lisparam, [VARCHAR2(4000)] String p_pre_post);
}


}
#pragma warning restore 1591
