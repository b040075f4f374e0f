namespace Dalrazo.Api.Bd {

  using System;
  using System.Collections.Generic;
  using System.Data;

  using Funcion = Dalrazo.Api.Funcion;

  using Dalrazo.Api;

  #region GGDTOESCAL_TCH_PKG
  public static class Ggdtoescal_tch_pkg {

    ///<summary>
    /// Dame la lista de Descuentos validos para aplicar a un cliente
    /// Los descuentos pueden ser:
    ///   Por Bonif. Comercial (campo tip_vc='V')
    ///   Por Bonif. Condicion Pago (campo tip_vc='C')
    /// Todos los descuentos deben cumplir:
    ///   Empresa y fecha validos.
    ///   No estar ya seleccionados por el cliente.
    ///   No debe de estar prohibido por ninguno de los descuentos ya seleccionados por el cliente.
    /// Los descuentos pueden estar disponibles pero no seleccionados por el cliente pq ya tienen otro
    /// descuento de igual forma calculo.
    ///   Solo uno con fecha mas reciente puede estar vigente.
    ///   En cuanto esta en vigor es el que se aplica y actualiza los vigentes.</summary>
    ///<param name="p_transaccion">Instancia de la conexion a la Base de Datos</param>
    ///<param name="p_empgrupo_cod">Empresa Grupo.   Opcional</param>
    ///<param name="p_tip_vc">Tipo Comercial o condicion de Pago</param>
    ///<param name="p_ggclipr_cod">Codigo de Cliente</param>
    ///<param name="p_opciones">Opciones del procedimiento</param>
    public static IEnumerable<IDAME_LISTA_DTOS_CLIENTE> DAME_LISTA_DTOS_CLIENTE(IDbTransaction p_transaccion,
            string p_empgrupo_cod,
            string p_tip_vc,
            int? p_ggclipr_cod,
            string p_opciones,
            Funcion.Config _p_config = null) {
      // The connection is taken from the transaction, so the procedure runs inside the caller's
      // transaction and the caller owns commit, rollback and disposal.
      IDbConnection connection = p_transaccion.Connection;
      __DAME_LISTA_DTOS_CLIENTE_VVNV delegado;
      try {
        // Building the typed caller and invoking it are wrapped separately, so a failure to bind
        // the procedure and a failure while it runs both surface as DalrazoException tagged with
        // the procedure name, keeping only the inner message.
        delegado = Funcion.Crear<__DAME_LISTA_DTOS_CLIENTE_VVNV>(connection, _p_config);
      } catch (Exception _e1) {
        throw new DalrazoException(_e1.Message, "GGDTOESCAL_TCH_PKG.DAME_LISTA_DTOS_CLIENTE");
      }
      try {
        // The rows come back through the delegate; each row exposes the fields of
        // IDAME_LISTA_DTOS_CLIENTE, with nullable dates and amounts for columns the procedure may
        // leave empty.
        return delegado.Invoke(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_opciones);
      } catch (Exception _e2) {
        throw new DalrazoException(_e2.Message, "GGDTOESCAL_TCH_PKG.DAME_LISTA_DTOS_CLIENTE");
      }
    }

    /// <summary>
    /// Row shape returned by DAME_LISTA_DTOS_CLIENTE; property names must match the column names
    /// the procedure returns.
    /// </summary>
    public interface IDAME_LISTA_DTOS_CLIENTE {
      string GGDTOTIP_COD { get; }
      string DESCRIP_DTO { get; }
      DateTime? DESDE { get; }
      string DTOCLA_PCIA { get; }
      decimal? DTO_VALOR { get; }
      string SIMVAL { get; }
      decimal? CANT_IMP { get; }
      string SIMIMP { get; }
      string GAUNITIP_COD { get; }
      string MONEDAS_COD { get; }
    }

    /// <summary>
    /// The Nombre attribute names the database procedure to call, and the size attributes give the
    /// parameter lengths: group code up to 4 characters, type a single character ('V' or 'C'),
    /// customer code up to 8 digits.
    /// </summary>
    [Nombre("GGDTOESCAL_TCH_PKG.DAME_LISTA_DTOS_CLIENTE")]
    public delegate IEnumerable<IDAME_LISTA_DTOS_CLIENTE> __DAME_LISTA_DTOS_CLIENTE_VVNV(IDbTransaction p_transaccion,
        [VARCHAR2(4)] string p_empgrupo_cod,
        [VARCHAR2(1)] string p_tip_vc,
        [NUMBER(8)] int? p_ggclipr_cod,
        [VARCHAR2(4000)] string p_opciones);

    ///<summary>
    /// Cuando se solicito actualizacion de todo el proceso de recalculo de gestion. Calcula si un
    /// datack seleccionado esta vigente. Para el calculo se necesitan los datos propios (id) y los
    /// de registros con igual calculo (source_id) y usando esta funcion evita tener que hacer un
    /// cursor por cada datack seleccionado obteniendo en una unica select de todos los datack que
    /// estan seleccionados.
    /// La opcion determina si se exige que el ajuste obtenido tenga que ser exclusivo o no.
    ///   'EXC'  Exclusivo       (usado normalmente para descuentos)
    ///   ''     No necesariamente Excl.</summary>
    ///<param name="p_transaccion">Instancia de la conexion a la Base de Datos</param>
    ///<param name="p_id">Valores de id delimitados por ';'.</param>
    ///<param name="p_source_id">Valores de source_id delimitados por ';'.</param>
    ///<param name="p_opcion">opcion de ejecucion.</param>
    public static string DIME_SI_VIGENTE(IDbTransaction p_transaccion,
            string p_id,
            string p_source_id,
            string p_opcion,
            Funcion.Config _p_config = null) {
      // Same pattern as the discount list: the procedure runs on the caller's transaction and
      // errors are rewrapped with the procedure name.
      IDbConnection connection = p_transaccion.Connection;
      __DIME_SI_VIGENTE_VVV delegado;
      try {
        delegado = Funcion.Crear<__DIME_SI_VIGENTE_VVV>(connection, _p_config);
      } catch (Exception _e1) {
        throw new DalrazoException(_e1.Message, "GGDTOESCAL_TCH_PKG.DIME_SI_VIGENTE");
      }
      try {
        // Both id lists are sent as single strings delimited by ';', so each joined list must fit
        // in 4000 characters, the declared size of the parameter.
        return delegado.Invoke(p_transaccion, p_id, p_source_id, p_opcion);
      } catch (Exception _e2) {
        throw new DalrazoException(_e2.Message, "GGDTOESCAL_TCH_PKG.DIME_SI_VIGENTE");
      }
    }

    /// <summary>
    /// This overload returns the result as a string of up to 4000 characters; the overload with an
    /// out parameter shares the same procedure name and is told apart only by its signature.
    /// </summary>
    [Nombre("GGDTOESCAL_TCH_PKG.DIME_SI_VIGENTE")]
    [return: VARCHAR2(4000)]
    public delegate string __DIME_SI_VIGENTE_VVV(IDbTransaction p_transaccion,
        [VARCHAR2(4000)] string p_id,
        [VARCHAR2(4000)] string p_source_id,
        [VARCHAR2(4000)] string p_opcion);

    ///<summary>
    /// Calcula si el registro actual esta vigente, teniendo en cuenta posibles versiones
    /// alternativas del mismo calculo. Solo estara vigente:
    ///   El mas moderno de un mismo calculo (Versiones alternativas)
    ///   El mas antiguo si todos estan desfasados</summary>
    ///<param name="p_transaccion">Instancia de la conexion a la Base de Datos</param>
    ///<param name="p_id">Datos del registro</param>
    ///<param name="p_vigente_sn">Indica la vigencia</param>
    public static void DIME_SI_VIGENTE(IDbTransaction p_transaccion,
            string p_id,
            out string p_vigente_sn,
            Funcion.Config _p_config = null) {
      // Overload for a single record: vigency comes back through the out parameter instead of the
      // return value.
      IDbConnection connection = p_transaccion.Connection;
      __DIME_SI_VIGENTE_VoV delegado;
      try {
        delegado = Funcion.Crear<__DIME_SI_VIGENTE_VoV>(connection, _p_config);
      } catch (Exception _e1) {
        throw new DalrazoException(_e1.Message, "GGDTOESCAL_TCH_PKG.DIME_SI_VIGENTE");
      }
      try {
        delegado.Invoke(p_transaccion, p_id, out p_vigente_sn);
      } catch (Exception _e2) {
        throw new DalrazoException(_e2.Message, "GGDTOESCAL_TCH_PKG.DIME_SI_VIGENTE");
      }
    }

    /// <summary>
    /// Same procedure name as the batch overload above; the binder must pick the routine by its
    /// parameter list, so neither signature may change on its own.
    /// </summary>
    [Nombre("GGDTOESCAL_TCH_PKG.DIME_SI_VIGENTE")]
    public delegate void __DIME_SI_VIGENTE_VoV(IDbTransaction p_transaccion,
        [VARCHAR2(4000)] string p_id,
        [VARCHAR2(4000)] out string p_vigente_sn);
  }
  #endregion GGDTOESCAL_TCH_PKG
}
