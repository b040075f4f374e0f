/*
 * Wraps the RSOCGRAF_TCH_PKG listing procedure. The public method builds the delegate with
 * Funcion.Crear on the transaction's connection, calls it with the transaction and three strings,
 * and returns the row sequence.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dalrazo.Api;

namespace Dalrazo.Api.Bd
{
  public static class Rsocgraf_tch_pkg
  {
    /// <summary>
    /// Row shape of the result: four read-only strings per entry.
    /// </summary>
    [NombreAttribute("RSOCGRAF_TCH_PKG.DAME_LISTADO_RSOCGRAF")]
    public delegate IEnumerable<IDAME_LISTADO_RSOCGRAF> __DAME_LISTADO_RSOCGRAF_VVV(IDbTransaction p_transaccion, [VARCHAR2Attribute(20)] string p_rsocial_cod, [VARCHAR2Attribute(30)] string p_user, [VARCHAR2Attribute(4000)] string p_opciones);
    public interface IDAME_LISTADO_RSOCGRAF
    {
      string COD_DESCR { get; }
      string PATH_FIC { get; }
      string DESCRIP { get; }
      string OBSER { get; }
    }
    public static IEnumerable<IDAME_LISTADO_RSOCGRAF> DAME_LISTADO_RSOCGRAF(IDbTransaction p_transaccion, string p_rsocial_cod, string p_user, string p_opciones, Dalrazo.Api.Funcion.Config _p_config = null)
    {
      IDbConnection _Conexion = p_transaccion.Connection;
      __DAME_LISTADO_RSOCGRAF_VVV __instancia;
      try
      {
        __instancia = Dalrazo.Api.Funcion.Crear<__DAME_LISTADO_RSOCGRAF_VVV>(_Conexion, _p_config);
      }
      catch (Exception ex)
      {
        // Failures in either step become a DalrazoException carrying the message text and
        // procedure name.
        throw new Dalrazo.Api.DalrazoException(ex.Message, "RSOCGRAF_TCH_PKG.DAME_LISTADO_RSOCGRAF");
      }
      try
      {
        // Exceptions thrown during later enumeration of the result are not wrapped by this try.
        IEnumerable<IDAME_LISTADO_RSOCGRAF> __resultado = __instancia(p_transaccion, p_rsocial_cod, p_user, p_opciones);
        return __resultado;
      }
      catch (Exception ex)
      {
        throw new Dalrazo.Api.DalrazoException(ex.Message, "RSOCGRAF_TCH_PKG.DAME_LISTADO_RSOCGRAF");
      }
    }
  }
}
