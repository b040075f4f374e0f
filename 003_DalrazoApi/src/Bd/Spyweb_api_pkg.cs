/*
 * Exposes four routines of the SPYWEB_API_PKG package as static C# methods that run on the
 * caller's open transaction. Each routine has its own delegate and wrapper, and a row interface
 * when it yields rows. The wrapper gets a delegate instance from Funcion.Crear, using the
 * transaction's connection and the optional Config, then invokes it with that same transaction and
 * the caller's arguments. The class holds no state, so calls may come in any order, and every call
 * asks Funcion.Crear for its delegate again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dalrazo.Api;
using static Dalrazo.Api.Funcion;

namespace Dalrazo.Api.Bd {
  /// <summary>
  /// Each routine has a delegate whose Nombre attribute names the stored routine and whose
  /// parameter attributes give the database types. A public wrapper builds that delegate from the
  /// transaction's connection and rethrows any failure as a DalrazoException that carries the
  /// routine name.
  /// </summary>
  public static class Spyweb_api_pkg {
    /// <summary>
    /// Each item yielded by ACCION_BASE exposes a single string, TEXTO.
    /// </summary>
    public interface IACCION_BASE {
      string TEXTO { get; }
    }

    /// <summary>
    /// The attributes declare p_parametros as VARCHAR2(4000) and p_lisparam as a nullable NUMBER;
    /// the transaction parameter carries no type attribute.
    /// </summary>
    [Nombre("SPYWEB_API_PKG.ACCION_BASE")]
    public delegate IEnumerable<IACCION_BASE> __ACCION_BASE_VN(IDbTransaction p_transaccion, [VARCHAR2(4000)] string p_parametros, [NUMBER] decimal? p_lisparam);

    /// <summary>
    /// p_transaccion must not be null, because its Connection is read before any try block. A null
    /// here throws NullReferenceException instead of DalrazoException.
    /// </summary>
    public static IEnumerable<IACCION_BASE> ACCION_BASE(IDbTransaction p_transaccion, string p_parametros, decimal? p_lisparam, Config _p_config = null) {
      var l_conexion = p_transaccion.Connection;
      __ACCION_BASE_VN l_metodo;
      try {
        // Failures while building the delegate are caught here, so a problem with the connection
        // or Config surfaces as DalrazoException before any argument is handed to the routine.
        l_metodo = Funcion.Crear<__ACCION_BASE_VN>(l_conexion, _p_config);
      } catch (Exception l_excepcion) {
        // Only the caught message and the routine name are passed to DalrazoException; the caught
        // exception object itself is not attached.
        throw new DalrazoException($"{l_excepcion.Message}", $"SPYWEB_API_PKG.ACCION_BASE");
      }

      try {
        // The sequence is returned as the delegate produced it; this wrapper does not enumerate or
        // wrap it.
        return l_metodo.Invoke(p_transaccion, p_parametros, p_lisparam);
      } catch (Exception l_excepcion) {
        throw new DalrazoException($"{l_excepcion.Message}", $"SPYWEB_API_PKG.ACCION_BASE");
      }
    }

    /// <summary>
    /// Returns a nullable NUMBER and also yields p_descrip_valor through an out parameter that
    /// follows ten VARCHAR2(4000) inputs.
    /// </summary>
    [Nombre("SPYWEB_API_PKG.DAME_DESCRIP_VALOR")]
    [return: NUMBER]
    public delegate decimal? __DAME_DESCRIP_VALOR_VVVVVVVVVVoV(IDbTransaction p_transaccion, [VARCHAR2(4000)] string p_valor, [VARCHAR2(4000)] string p_menu, [VARCHAR2(4000)] string p_component_id, [VARCHAR2(4000)] string p_cuture_info, [VARCHAR2(4000)] string p_empgrupo_cod, [VARCHAR2(4000)] string p_emp_cod, [VARCHAR2(4000)] string p_tip_vc, [VARCHAR2(4000)] string p_padre1, [VARCHAR2(4000)] string p_padre2, [VARCHAR2(4000)] string p_padre3, [VARCHAR2(4000)] out string p_descrip_valor);

    /// <summary>
    /// C# requires the out parameter to be assigned, and that happens only through the delegate
    /// call, so every path that returns normally leaves p_descrip_valor set, while a thrown
    /// exception leaves the caller with no value.
    /// </summary>
    public static decimal? DAME_DESCRIP_VALOR(IDbTransaction p_transaccion, string p_valor, string p_menu, string p_component_id, string p_cuture_info, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_padre1, string p_padre2, string p_padre3, out string p_descrip_valor, Config _p_config = null) {
      var l_conexion = p_transaccion.Connection;
      __DAME_DESCRIP_VALOR_VVVVVVVVVVoV l_metodo;
      try {
        l_metodo = Funcion.Crear<__DAME_DESCRIP_VALOR_VVVVVVVVVVoV>(l_conexion, _p_config);
      } catch (Exception l_excepcion) {
        throw new DalrazoException($"{l_excepcion.Message}", $"SPYWEB_API_PKG.DAME_DESCRIP_VALOR");
      }

      try {
        // Delegate arguments are positional, so this list must keep the declared order; swapping
        // p_padre1 and p_padre2 here would hand each value to the other parameter.
        return l_metodo.Invoke(p_transaccion, p_valor, p_menu, p_component_id, p_cuture_info, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_padre1, p_padre2, p_padre3, out p_descrip_valor);
      } catch (Exception l_excepcion) {
        throw new DalrazoException($"{l_excepcion.Message}", $"SPYWEB_API_PKG.DAME_DESCRIP_VALOR");
      }
    }

    /// <summary>
    /// Each item yielded by DAME_JSON_MENU_ITEM exposes a single string, TEXTO.
    /// </summary>
    public interface IDAME_JSON_MENU_ITEM {
      string TEXTO { get; }
    }

    /// <summary>
    /// Takes four VARCHAR2(4000) inputs, which the wrapper passes through unchanged and unchecked.
    /// </summary>
    [Nombre("SPYWEB_API_PKG.DAME_JSON_MENU_ITEM")]
    public delegate IEnumerable<IDAME_JSON_MENU_ITEM> __DAME_JSON_MENU_ITEM_VVVV(IDbTransaction p_transaccion, [VARCHAR2(4000)] string p_usmenu_cod, [VARCHAR2(4000)] string p_cuture_info, [VARCHAR2(4000)] string p_empgrupo_cod, [VARCHAR2(4000)] string p_emp_cod);

    public static IEnumerable<IDAME_JSON_MENU_ITEM> DAME_JSON_MENU_ITEM(IDbTransaction p_transaccion, string p_usmenu_cod, string p_cuture_info, string p_empgrupo_cod, string p_emp_cod, Config _p_config = null) {
      var l_conexion = p_transaccion.Connection;
      __DAME_JSON_MENU_ITEM_VVVV l_metodo;
      try {
        l_metodo = Funcion.Crear<__DAME_JSON_MENU_ITEM_VVVV>(l_conexion, _p_config);
      } catch (Exception l_excepcion) {
        throw new DalrazoException($"{l_excepcion.Message}", $"SPYWEB_API_PKG.DAME_JSON_MENU_ITEM");
      }

      try {
        return l_metodo.Invoke(p_transaccion, p_usmenu_cod, p_cuture_info, p_empgrupo_cod, p_emp_cod);
      } catch (Exception l_excepcion) {
        throw new DalrazoException($"{l_excepcion.Message}", $"SPYWEB_API_PKG.DAME_JSON_MENU_ITEM");
      }
    }

    /// <summary>
    /// Each item yielded by DAME_LOV_DATA exposes two strings, COD and DESCRIP.
    /// </summary>
    public interface IDAME_LOV_DATA {
      string COD { get; }
      string DESCRIP { get; }
    }

    /// <summary>
    /// Takes the inputs of DAME_DESCRIP_VALOR from p_menu through p_padre3 in the same order,
    /// without p_valor and without the out parameter.
    /// </summary>
    [Nombre("SPYWEB_API_PKG.DAME_LOV_DATA")]
    public delegate IEnumerable<IDAME_LOV_DATA> __DAME_LOV_DATA_VVVVVVVVV(IDbTransaction p_transaccion, [VARCHAR2(4000)] string p_menu, [VARCHAR2(4000)] string p_component_id, [VARCHAR2(4000)] string p_cuture_info, [VARCHAR2(4000)] string p_empgrupo_cod, [VARCHAR2(4000)] string p_emp_cod, [VARCHAR2(4000)] string p_tip_vc, [VARCHAR2(4000)] string p_padre1, [VARCHAR2(4000)] string p_padre2, [VARCHAR2(4000)] string p_padre3);

    public static IEnumerable<IDAME_LOV_DATA> DAME_LOV_DATA(IDbTransaction p_transaccion, string p_menu, string p_component_id, string p_cuture_info, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_padre1, string p_padre2, string p_padre3, Config _p_config = null) {
      var l_conexion = p_transaccion.Connection;
      __DAME_LOV_DATA_VVVVVVVVV l_metodo;
      try {
        l_metodo = Funcion.Crear<__DAME_LOV_DATA_VVVVVVVVV>(l_conexion, _p_config);
      } catch (Exception l_excepcion) {
        throw new DalrazoException($"{l_excepcion.Message}", $"SPYWEB_API_PKG.DAME_LOV_DATA");
      }

      try {
        return l_metodo.Invoke(p_transaccion, p_menu, p_component_id, p_cuture_info, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_padre1, p_padre2, p_padre3);
      } catch (Exception l_excepcion) {
        throw new DalrazoException($"{l_excepcion.Message}", $"SPYWEB_API_PKG.DAME_LOV_DATA");
      }
    }
  }
}
