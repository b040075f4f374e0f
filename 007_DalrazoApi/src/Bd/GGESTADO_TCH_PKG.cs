namespace Dalrazo.Api.Bd {

  using System;
  using System.Collections.Generic;
  using System.Data;

  using Funcion = Dalrazo.Api.Funcion;

  using Dalrazo.Api;

  #region GGESTADO_TCH_PKG
  public static class Ggestado_tch_pkg {

    ///<summary>
    /// Obtiene un cursor con los tipos de estados que se puede emplear para las gestiones.</summary>
    ///<param name="p_transaccion">Instancia de la conexion a la Base de Datos</param>
    ///<param name="p_empgrupo_cod">Empresa grupo.   Opcional</param>
    ///<param name="p_emp_cod">Empresa.   Opcional</param>
    ///<param name="p_opcion">Opciones del procedimiento</param>
    public static IEnumerable<IDAME_TIPOS_ESTADO> DAME_TIPOS_ESTADO(IDbTransaction p_transaccion,
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_opcion,
            Funcion.Config _p_config = null) {
      // Runs on the caller's transaction; binding and execution errors are both rewrapped with the
      // procedure name.
      IDbConnection connection = p_transaccion.Connection;
      __DAME_TIPOS_ESTADO_VVV delegado;
      try {
        delegado = Funcion.Crear<__DAME_TIPOS_ESTADO_VVV>(connection, _p_config);
      } catch (Exception _e1) {
        throw new DalrazoException(_e1.Message, "GGESTADO_TCH_PKG.DAME_TIPOS_ESTADO");
      }
      try {
        return delegado.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_opcion);
      } catch (Exception _e2) {
        throw new DalrazoException(_e2.Message, "GGESTADO_TCH_PKG.DAME_TIPOS_ESTADO");
      }
    }

    /// <summary>
    /// Row shape of the state list; OBS_SN is a yes/no flag in text form.
    /// </summary>
    public interface IDAME_TIPOS_ESTADO {
      string COD { get; }
      string DESCRIP { get; }
      string OBS_SN { get; }
    }

    [Nombre("GGESTADO_TCH_PKG.DAME_TIPOS_ESTADO")]
    public delegate IEnumerable<IDAME_TIPOS_ESTADO> __DAME_TIPOS_ESTADO_VVV(IDbTransaction p_transaccion,
        [VARCHAR2(4)] string p_empgrupo_cod,
        [VARCHAR2(4)] string p_emp_cod,
        [VARCHAR2(4000)] string p_opcion);

    ///<summary>
    /// Obtiene los datos Calculados de color, en la gestion, de un Estado.
    /// return: Si en el color 4 posicion es:
    ///   'S'   El estado necesita observaciones obligatorias
    ///   'N'   El estado no necesita observaciones.</summary>
    ///<param name="p_transaccion">Instancia de la conexion a la Base de Datos</param>
    ///<param name="p_id">Datos de registro de Estado (codigo).</param>
    ///<param name="p_color">Color que tendra asociado en los informes.</param>
    ///<param name="p_mensaje_error">Mensaje de error</param>
    public static void DATOS_CALCULADOS(IDbTransaction p_transaccion,
            string p_id,
            out string p_color,
            out string p_mensaje_error,
            Funcion.Config _p_config = null) {
      // This overload hands back the error message as data and never raises it; callers that want
      // an exception should use the two-argument overload below.
      IDbConnection connection = p_transaccion.Connection;
      __DATOS_CALCULADOS_VoVoV delegado;
      try {
        delegado = Funcion.Crear<__DATOS_CALCULADOS_VoVoV>(connection, _p_config);
      } catch (Exception _e1) {
        throw new DalrazoException(_e1.Message, "GGESTADO_TCH_PKG.DATOS_CALCULADOS");
      }
      try {
        // Both outputs are assigned by the delegate; if it throws, the wrapper rethrows and
        // neither value reaches the caller.
        delegado.Invoke(p_transaccion, p_id, out p_color, out p_mensaje_error);
      } catch (Exception _e2) {
        throw new DalrazoException(_e2.Message, "GGESTADO_TCH_PKG.DATOS_CALCULADOS");
      }
    }

    ///<summary>
    /// Obtiene los datos Calculados de color, en la gestion, de un Estado.
    /// return: Si en el color 4 posicion es:
    ///   'S'   El estado necesita observaciones obligatorias
    ///   'N'   El estado no necesita observaciones.</summary>
    ///<param name="p_transaccion">Instancia de la conexion a la Base de Datos</param>
    ///<param name="p_id">Datos de registro de Estado (codigo).</param>
    ///<param name="p_color">Color que tendra asociado en los informes.</param>
    public static void DATOS_CALCULADOS(IDbTransaction p_transaccion,
            [VARCHAR2(4000)] string p_id,
            [VARCHAR2(4000)] out string p_color) {
      // Convenience overload: it always calls with the default configuration and turns a non-empty
      // message from the procedure into an exception.
      string _l1;
      string _l2;
      DATOS_CALCULADOS(p_transaccion, p_id, out _l1, out _l2, null);
      // Any message, however short, counts as a failure; null or an empty string means success,
      // and only then is the colour handed back.
      if (!string.IsNullOrEmpty(_l2)) {
        throw new DalrazoException(_l2, "GGESTADO_TCH_PKG.DATOS_CALCULADOS");
      }
      p_color = _l1;
    }

    /// <summary>
    /// Per the summary, the fourth character of the returned colour is the 'S'/'N' flag for
    /// mandatory remarks, so the colour string carries both the colour and that flag.
    /// </summary>
    [Nombre("GGESTADO_TCH_PKG.DATOS_CALCULADOS")]
    public delegate void __DATOS_CALCULADOS_VoVoV(IDbTransaction p_transaccion,
        [VARCHAR2(4000)] string p_id,
        [VARCHAR2(4000)] out string p_color,
        [VARCHAR2(4000)] out string p_mensaje_error);
  }
  #endregion GGESTADO_TCH_PKG
}
