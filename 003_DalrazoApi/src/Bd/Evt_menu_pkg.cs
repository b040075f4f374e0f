/*
 * Wraps one row-returning database routine: DAME_USMENU gets a delegate for the routine named on
 * its delegate type from Dalrazo.Api.Funcion.Crear and calls it with the transaction and six
 * strings, returning a sequence of IDAME_USMENU rows. Creation and call failures are rethrown as
 * DalrazoException carrying the routine name.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Dalrazo.Api;
namespace Dalrazo.Api.Bd
{
  public static class Evt_menu_pkg
  {
    /// <summary>
    /// Read-only row shape of twenty-two string properties, including eight numbered PARAM/VALOR
    /// pairs; no setters are exposed.
    /// </summary>
    public interface IDAME_USMENU
    {
      string COD { get; }
      string ETIQUETA { get; }
      string FORMATO { get; }
      string TIPO_FRO { get; }
      string PERMITIDO_SN { get; }
      string IDENTIFICADOR { get; }
      string PARAM1 { get; }
      string VALOR1 { get; }
      string PARAM2 { get; }
      string VALOR2 { get; }
      string PARAM3 { get; }
      string VALOR3 { get; }
      string PARAM4 { get; }
      string VALOR4 { get; }
      string PARAM5 { get; }
      string VALOR5 { get; }
      string PARAM6 { get; }
      string VALOR6 { get; }
      string PARAM7 { get; }
      string VALOR7 { get; }
      string PARAM8 { get; }
      string VALOR8 { get; }
    }

    /// <summary>
    /// The first two parameters are declared VARCHAR2(4) and p_cod VARCHAR2(10), narrower than the
    /// VARCHAR2(4000) used for the last three.
    /// </summary>
    [Nombre("EVT_MENU_PKG.DAME_USMENU")]
    public delegate IEnumerable<IDAME_USMENU> __DAME_USMENU_VVVVVV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_perm, [VARCHAR2(4)] string p_emp_perm,
      [VARCHAR2(10)] string p_cod, [VARCHAR2(4000)] string p_user, [VARCHAR2(4000)] string p_opcion, [VARCHAR2(4000)] string p_opciones);

    public static IEnumerable<IDAME_USMENU> DAME_USMENU(IDbTransaction p_transaccion, string p_empgrupo_perm, string p_emp_perm,
      string p_cod, string p_user, string p_opcion, string p_opciones, Dalrazo.Api.Funcion.Config _p_config = null)
    {
      IDbConnection _v_conexion = p_transaccion.Connection;
      __DAME_USMENU_VVVVVV _v_delegado;
      try { _v_delegado = Dalrazo.Api.Funcion.Crear<__DAME_USMENU_VVVVVV>(_v_conexion, _p_config); }
      catch (Exception _v_excepcion) { throw new Dalrazo.Api.DalrazoException(_v_excepcion.Message, "EVT_MENU_PKG.DAME_USMENU"); }

      // Only exceptions raised by the call itself are wrapped; any raised later while the caller
      // enumerates the returned sequence escape this try.
      try { return _v_delegado(p_transaccion, p_empgrupo_perm, p_emp_perm, p_cod, p_user, p_opcion, p_opciones); }
      catch (Exception _v_excepcion) { throw new Dalrazo.Api.DalrazoException(_v_excepcion.Message, "EVT_MENU_PKG.DAME_USMENU"); }
    }
  }
}
