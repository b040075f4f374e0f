/*
 * Wraps six routines of the USRTMENSA_PKG package. Each takes a VARCHAR2(4) code and an option
 * string, and returns one string; DATO_CHAR also takes p_columna and p_clase_dato. Each wrapper
 * reads the connection from the caller's transaction and asks Funcion.Crear for the matching
 * attributed delegate, passing the optional Config. It then invokes that delegate on the same
 * transaction. No state is shared between the wrappers, so they may be called in any order within
 * one transaction.
 */
using System;
using System.Data;
using Dalrazo.Api;
using static Dalrazo.Api.Funcion;

namespace Dalrazo.Api.Bd {
  /// <summary>
  /// Holds no fields: every member is a delegate type or a wrapper that builds and calls one.
  /// </summary>
  public static class Usrtmensa_pkg {
    /// <summary>
    /// p_usrtmensa_cod is declared VARCHAR2(4), far narrower than the other inputs, yet the wrapper
    /// does not check its length, so a longer code is passed on unchanged.
    /// </summary>
    [Nombre("USRTMENSA_PKG.BORRADO_PERMITIDO")]
    [return: VARCHAR2(4000)]
    public delegate string __BORRADO_PERMITIDO_VV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_usrtmensa_cod, [VARCHAR2(4000)] string p_opcion);

    /// <summary>
    /// Every wrapper in this class follows the same shape: a connection taken from the transaction,
    /// delegate creation and invocation in two guarded steps, and errors rethrown as
    /// DalrazoException tagged with the routine name.
    /// </summary>
    public static string BORRADO_PERMITIDO(IDbTransaction p_transaccion, string p_usrtmensa_cod, string p_opcion, Config _p_config = null) {
      // A null p_transaccion throws NullReferenceException here, outside both try blocks, so it is
      // not converted to DalrazoException.
      var l_conexion = p_transaccion.Connection;
      __BORRADO_PERMITIDO_VV l_metodo;
      try {
        // Creation and invocation are guarded separately, but both catch blocks build the same
        // DalrazoException, so callers can tell the two failures apart only by the message text.
        l_metodo = Funcion.Crear<__BORRADO_PERMITIDO_VV>(l_conexion, _p_config);
      } catch (Exception l_excepcion) {
        throw new DalrazoException($"{l_excepcion.Message}", $"USRTMENSA_PKG.BORRADO_PERMITIDO");
      }

      try {
        // The string is returned as the delegate produced it, with no trimming or null check in
        // the wrapper.
        return l_metodo.Invoke(p_transaccion, p_usrtmensa_cod, p_opcion);
      } catch (Exception l_excepcion) {
        throw new DalrazoException($"{l_excepcion.Message}", $"USRTMENSA_PKG.BORRADO_PERMITIDO");
      }
    }

    /// <summary>
    /// Same parameter list and return declaration as BORRADO_PERMITIDO.
    /// </summary>
    [Nombre("USRTMENSA_PKG.COLOR_FONDO_AGENDA")]
    [return: VARCHAR2(4000)]
    public delegate string __COLOR_FONDO_AGENDA_VV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_usrtmensa_cod, [VARCHAR2(4000)] string p_opcion);

    public static string COLOR_FONDO_AGENDA(IDbTransaction p_transaccion, string p_usrtmensa_cod, string p_opcion, Config _p_config = null) {
      var l_conexion = p_transaccion.Connection;
      __COLOR_FONDO_AGENDA_VV l_metodo;
      try {
        l_metodo = Funcion.Crear<__COLOR_FONDO_AGENDA_VV>(l_conexion, _p_config);
      } catch (Exception l_excepcion) {
        throw new DalrazoException($"{l_excepcion.Message}", $"USRTMENSA_PKG.COLOR_FONDO_AGENDA");
      }

      try {
        return l_metodo.Invoke(p_transaccion, p_usrtmensa_cod, p_opcion);
      } catch (Exception l_excepcion) {
        throw new DalrazoException($"{l_excepcion.Message}", $"USRTMENSA_PKG.COLOR_FONDO_AGENDA");
      }
    }

    /// <summary>
    /// The only routine in this class with four inputs: p_columna and p_clase_dato sit between the
    /// code and p_opcion, and the wrapper passes them in that order.
    /// </summary>
    [Nombre("USRTMENSA_PKG.DATO_CHAR")]
    [return: VARCHAR2(4000)]
    public delegate string __DATO_CHAR_VVVV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_usrtmensa_cod, [VARCHAR2(4000)] string p_columna, [VARCHAR2(4000)] string p_clase_dato, [VARCHAR2(4000)] string p_opcion);

    public static string DATO_CHAR(IDbTransaction p_transaccion, string p_usrtmensa_cod, string p_columna, string p_clase_dato, string p_opcion, Config _p_config = null) {
      var l_conexion = p_transaccion.Connection;
      __DATO_CHAR_VVVV l_metodo;
      try {
        l_metodo = Funcion.Crear<__DATO_CHAR_VVVV>(l_conexion, _p_config);
      } catch (Exception l_excepcion) {
        throw new DalrazoException($"{l_excepcion.Message}", $"USRTMENSA_PKG.DATO_CHAR");
      }

      try {
        return l_metodo.Invoke(p_transaccion, p_usrtmensa_cod, p_columna, p_clase_dato, p_opcion);
      } catch (Exception l_excepcion) {
        throw new DalrazoException($"{l_excepcion.Message}", $"USRTMENSA_PKG.DATO_CHAR");
      }
    }

    /// <summary>
    /// Declared return is VARCHAR2(20), narrower than the VARCHAR2(4000) used by most routines in
    /// this class.
    /// </summary>
    [Nombre("USRTMENSA_PKG.DESCRIP")]
    [return: VARCHAR2(20)]
    public delegate string __DESCRIP_VV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_usrtmensa_cod, [VARCHAR2(4000)] string p_opcion);

    public static string DESCRIP(IDbTransaction p_transaccion, string p_usrtmensa_cod, string p_opcion, Config _p_config = null) {
      var l_conexion = p_transaccion.Connection;
      __DESCRIP_VV l_metodo;
      try {
        l_metodo = Funcion.Crear<__DESCRIP_VV>(l_conexion, _p_config);
      } catch (Exception l_excepcion) {
        throw new DalrazoException($"{l_excepcion.Message}", $"USRTMENSA_PKG.DESCRIP");
      }

      try {
        return l_metodo.Invoke(p_transaccion, p_usrtmensa_cod, p_opcion);
      } catch (Exception l_excepcion) {
        throw new DalrazoException($"{l_excepcion.Message}", $"USRTMENSA_PKG.DESCRIP");
      }
    }

    /// <summary>
    /// Declared return is VARCHAR2(1), and the wrapper hands it back as a string, not as a char or
    /// bool.
    /// </summary>
    [Nombre("USRTMENSA_PKG.MODIF_SN")]
    [return: VARCHAR2(1)]
    public delegate string __MODIF_SN_VV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_usrtmensa_cod, [VARCHAR2(4000)] string p_opcion);

    public static string MODIF_SN(IDbTransaction p_transaccion, string p_usrtmensa_cod, string p_opcion, Config _p_config = null) {
      var l_conexion = p_transaccion.Connection;
      __MODIF_SN_VV l_metodo;
      try {
        l_metodo = Funcion.Crear<__MODIF_SN_VV>(l_conexion, _p_config);
      } catch (Exception l_excepcion) {
        throw new DalrazoException($"{l_excepcion.Message}", $"USRTMENSA_PKG.MODIF_SN");
      }

      try {
        return l_metodo.Invoke(p_transaccion, p_usrtmensa_cod, p_opcion);
      } catch (Exception l_excepcion) {
        throw new DalrazoException($"{l_excepcion.Message}", $"USRTMENSA_PKG.MODIF_SN");
      }
    }

    /// <summary>
    /// Same two inputs as the other routines here; the result comes back as a VARCHAR2(4000)
    /// string, with no conversion in the wrapper.
    /// </summary>
    [Nombre("USRTMENSA_PKG.USRTMENSA_ES_RUTA_UNICA")]
    [return: VARCHAR2(4000)]
    public delegate string __USRTMENSA_ES_RUTA_UNICA_VV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_usrtmensa_cod, [VARCHAR2(4000)] string p_opcion);

    public static string USRTMENSA_ES_RUTA_UNICA(IDbTransaction p_transaccion, string p_usrtmensa_cod, string p_opcion, Config _p_config = null) {
      var l_conexion = p_transaccion.Connection;
      __USRTMENSA_ES_RUTA_UNICA_VV l_metodo;
      try {
        l_metodo = Funcion.Crear<__USRTMENSA_ES_RUTA_UNICA_VV>(l_conexion, _p_config);
      } catch (Exception l_excepcion) {
        throw new DalrazoException($"{l_excepcion.Message}", $"USRTMENSA_PKG.USRTMENSA_ES_RUTA_UNICA");
      }

      try {
        return l_metodo.Invoke(p_transaccion, p_usrtmensa_cod, p_opcion);
      } catch (Exception l_excepcion) {
        throw new DalrazoException($"{l_excepcion.Message}", $"USRTMENSA_PKG.USRTMENSA_ES_RUTA_UNICA");
      }
    }
  }
}
