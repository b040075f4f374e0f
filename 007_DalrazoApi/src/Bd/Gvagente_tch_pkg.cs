/*
 * Exposes database package procedures as static C# methods. Each procedure has a delegate type
 * tagged with its qualified name and database parameter types. A wrapper takes the connection from
 * the caller's transaction, asks Funcion.Crear for a callable of that delegate type, and invokes
 * it inside the same transaction. Failures while creating or invoking the delegate are rethrown as
 * DalrazoException carrying the procedure name. Procedures that report errors through an output
 * message get two overloads: a raw one that hands the message back, and a convenience one that
 * calls the raw one with a null config and throws when the message is set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dalrazo.Api;

namespace Dalrazo.Api.Bd
{
  public static class Gvagente_tch_pkg
  {
    /// <summary>
    /// Shape of one row returned by the agent listing. Every member is a string or a nullable value
    /// type, so any column may come back null and callers must check before using it.
    /// </summary>
    public interface IDAME_LISTADO_AGENTES
    {
      String EMPGRUPO_COD { get; }
      Int32? COD { get; }
      String NOMBRE { get; }
      String EMPGRUPO_OPC { get; }
      String TIP_VC_OPC { get; }
      Int32? GGCLIPR_PROV { get; }
      DateTime? F_ALTA { get; }
      DateTime? F_BAJA { get; }
      String LIQCON_FC { get; }
      Int32? AGENTE_JEFE { get; }
      Decimal? PJ_REPJEFE { get; }
      String COMENTARIOS { get; }
      String TIP_VCAP { get; }
      String GGESTADO_COD { get; }
      String GGESTADO_DESCRIP { get; }
      String USRNOM_COD { get; }
      String GGCLATIP_COD { get; }
      String GGCLASIF_COD { get; }
      Decimal? I_LIQFIJA { get; }
      String GGESTADO_COLOR_FONDO { get; }
      String X_TIP_VC { get; }
      String X_GGCLATIP_CAP { get; }
      String X_GGCLASIF_CAP { get; }
      Int32? VISITAS_N_VISI_TOTAL { get; }
      DateTime? VISITAS_F_VISI_ULT { get; }
      Int32? VISITAS_N_INFORME_VISI_ULT { get; }
      String VISITAS_USRNOM_VISI_ULT { get; }
      String VISITAS_DESCRIPTOR_VISI_ULT { get; }
    }

    /// <summary>
    /// The Nombre string is the same one used in the wrapper's exceptions, so an error from either
    /// step names the same procedure. The VARCHAR2 annotations record the database type and length
    /// of each argument; the C# string parameters themselves accept any length.
    /// </summary>
    [Nombre("GVAGENTE_TCH_PKG.DAME_LISTADO_AGENTES")]
    public delegate IEnumerable<IDAME_LISTADO_AGENTES> __DAME_LISTADO_AGENTES_VVVVVVV(IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(1)]string p_tip_vc, [VARCHAR2(4000)]string p_delegado_sn, [VARCHAR2(4000)]string p_visitas_sn, [VARCHAR2(30)]string p_user, [VARCHAR2(4000)]string p_opciones);

    /// <summary>
    /// Returns the listing rows for the given group, company and filter arguments. A null _p_config
    /// is allowed by the default and is passed to Funcion.Crear as given.
    /// </summary>
    public static IEnumerable<IDAME_LISTADO_AGENTES> DAME_LISTADO_AGENTES(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_emp_cod, String p_tip_vc, String p_delegado_sn, String p_visitas_sn, String p_user, String p_opciones, Funcion.Config _p_config = null)
    {
      // The connection is taken from the transaction, so a null transaction fails here with a
      // NullReferenceException, before the try blocks, and is not wrapped in DalrazoException.
      IDbConnection _p_connection = p_transaccion.Connection;
      __DAME_LISTADO_AGENTES_VVVVVVV _DAME_LISTADO_AGENTES_b;
      // Creating the delegate is caught apart from calling it. Both failures become a
      // DalrazoException with the same procedure name, so only the message text tells them apart.
      try
      {
        // _p_config flows only into Funcion.Crear and is never passed to the procedure call
        // itself.
        _DAME_LISTADO_AGENTES_b = Funcion.Crear<__DAME_LISTADO_AGENTES_VVVVVVV>(_p_connection, _p_config);
      }
      catch (Exception ex)
      {
        // Only the message text is kept; the original exception's type and stack trace are not
        // handed to the DalrazoException constructor used here.
        throw new DalrazoException(ex.Message, "GVAGENTE_TCH_PKG.DAME_LISTADO_AGENTES");
      }
      try
      {
        // The sequence is returned as the delegate produced it. An exception raised later, while
        // the caller enumerates it after this method has returned, is outside this try and is not
        // wrapped.
        return _DAME_LISTADO_AGENTES_b(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_delegado_sn, p_visitas_sn, p_user, p_opciones);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "GVAGENTE_TCH_PKG.DAME_LISTADO_AGENTES");
      }
    }
    /// <summary>
    /// The procedure has four outputs, three nullable numbers and an error message, all declared
    /// out so the delegate fills them from the procedure's output parameters.
    /// </summary>
    [Nombre("GVAGENTE_TCH_PKG.DATOS_CALCULADOS")]
    public delegate void __DATOS_CALCULADOS_VoNoNoNoV(IDbTransaction p_transaccion, [VARCHAR2(4000)]String p_id, [NUMBER()]out Decimal? p_number_of_visits, [NUMBER()]out Decimal? p_customer_visits, [NUMBER()]out Decimal? p_other_company_visits, [VARCHAR2(4000)]out String p_mensaje_error);

    /// <summary>
    /// Raw overload: the procedure's error message is passed back through p_mensaje_error and is
    /// never thrown here. Only binding and call failures become DalrazoException.
    /// </summary>
    public static void DATOS_CALCULADOS(IDbTransaction p_transaccion, String p_id, out Decimal? p_number_of_visits, out Decimal? p_customer_visits, out Decimal? p_other_company_visits, out String p_mensaje_error, Funcion.Config _p_config = null)
    {
      IDbConnection _p_connection = p_transaccion.Connection;
      __DATOS_CALCULADOS_VoNoNoNoV _DATOS_CALCULADOS_b;
      try
      {
        _DATOS_CALCULADOS_b = Funcion.Crear<__DATOS_CALCULADOS_VoNoNoNoV>(_p_connection, _p_config);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "GVAGENTE_TCH_PKG.DATOS_CALCULADOS");
      }
      try
      {
        // The out arguments are forwarded directly, so the delegate writes straight into the
        // caller's variables. If it throws, the caller gets the DalrazoException instead of
        // values.
        _DATOS_CALCULADOS_b(p_transaccion, p_id, out p_number_of_visits, out p_customer_visits, out p_other_company_visits, out p_mensaje_error);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "GVAGENTE_TCH_PKG.DATOS_CALCULADOS");
      }
    }
    /// <summary>
    /// This convenience overload has no config and no message parameter. It always passes null as
    /// the config and turns a reported error into an exception.
    /// </summary>
    public static void DATOS_CALCULADOS(IDbTransaction p_transaccion, [VARCHAR2(4000)]String p_id, [NUMBER()]out Decimal? p_number_of_visits, [NUMBER()]out Decimal? p_customer_visits, [NUMBER()]out Decimal? p_other_company_visits)
    {
      Decimal? _p_number_of_visits;
      Decimal? _p_customer_visits;
      Decimal? _p_other_company_visits;
      String _p_mensaje_error;
      // The outputs land in locals first, so the caller's out variables are assigned only after
      // the error check below has passed.
      DATOS_CALCULADOS(p_transaccion, p_id, out _p_number_of_visits, out _p_customer_visits, out _p_other_company_visits, out _p_mensaje_error, null);
      // IsNullOrEmpty treats both null and "" as success. For example, a message of "" returns the
      // three numbers normally, while any non-empty text becomes the DalrazoException message and
      // the numbers are discarded.
      if (!String.IsNullOrEmpty(_p_mensaje_error)) throw new DalrazoException(_p_mensaje_error, "GVAGENTE_TCH_PKG.DATOS_CALCULADOS");
      p_number_of_visits = _p_number_of_visits;
      p_customer_visits = _p_customer_visits;
      p_other_company_visits = _p_other_company_visits;

    }
    /// <summary>
    /// The agent number is declared NUMBER(8), an Oracle number of at most eight digits, while the
    /// C# Int32? accepts larger values. The last output is the error message checked by the
    /// convenience overload.
    /// </summary>
    [Nombre("GVAGENTE_TCH_PKG.DATOS_CROPOR")]
    public delegate void __DATOS_CROPOR_VNVVDVVoNoDoV(IDbTransaction p_transaccion, [VARCHAR2(4)]String p_empgrupo_cod, [NUMBER(8)]Int32? p_gvagente_cod, [VARCHAR2(30)]String p_usrnom_cod, [VARCHAR2(8)]String p_croportip_cod, [DATE()]DateTime? p_f_referencia, [VARCHAR2(4000)]String p_periodo, [VARCHAR2(4000)]String p_opcion, [NUMBER()]out Decimal? p_n_opor_pdtes, [DATE()]out DateTime? p_f_opor_ult, [VARCHAR2(4000)]out String p_mensaje_error);

    /// <summary>
    /// The error message output is returned to the caller untouched, so callers of this overload
    /// must test it themselves.
    /// </summary>
    public static void DATOS_CROPOR(IDbTransaction p_transaccion, String p_empgrupo_cod, Int32? p_gvagente_cod, String p_usrnom_cod, String p_croportip_cod, DateTime? p_f_referencia, String p_periodo, String p_opcion, out Decimal? p_n_opor_pdtes, out DateTime? p_f_opor_ult, out String p_mensaje_error, Funcion.Config _p_config = null)
    {
      IDbConnection _p_connection = p_transaccion.Connection;
      __DATOS_CROPOR_VNVVDVVoNoDoV _DATOS_CROPOR_b;
      try
      {
        _DATOS_CROPOR_b = Funcion.Crear<__DATOS_CROPOR_VNVVDVVoNoDoV>(_p_connection, _p_config);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "GVAGENTE_TCH_PKG.DATOS_CROPOR");
      }
      try
      {
        _DATOS_CROPOR_b(p_transaccion, p_empgrupo_cod, p_gvagente_cod, p_usrnom_cod, p_croportip_cod, p_f_referencia, p_periodo, p_opcion, out p_n_opor_pdtes, out p_f_opor_ult, out p_mensaje_error);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "GVAGENTE_TCH_PKG.DATOS_CROPOR");
      }
    }
    /// <summary>
    /// Follows the same rule as the DATOS_CALCULADOS convenience overload: a non-empty message is
    /// thrown before p_n_opor_pdtes and p_f_opor_ult are assigned, and the config is always null.
    /// </summary>
    public static void DATOS_CROPOR(IDbTransaction p_transaccion, [VARCHAR2(4)]String p_empgrupo_cod, [NUMBER(8)]Int32? p_gvagente_cod, [VARCHAR2(30)]String p_usrnom_cod, [VARCHAR2(8)]String p_croportip_cod, [DATE()]DateTime? p_f_referencia, [VARCHAR2(4000)]String p_periodo, [VARCHAR2(4000)]String p_opcion, [NUMBER()]out Decimal? p_n_opor_pdtes, [DATE()]out DateTime? p_f_opor_ult)
    {
      Decimal? _p_n_opor_pdtes;
      DateTime? _p_f_opor_ult;
      String _p_mensaje_error;
      DATOS_CROPOR(p_transaccion, p_empgrupo_cod, p_gvagente_cod, p_usrnom_cod, p_croportip_cod, p_f_referencia, p_periodo, p_opcion, out _p_n_opor_pdtes, out _p_f_opor_ult, out _p_mensaje_error, null);
      if (!String.IsNullOrEmpty(_p_mensaje_error)) throw new DalrazoException(_p_mensaje_error, "GVAGENTE_TCH_PKG.DATOS_CROPOR");
      p_n_opor_pdtes = _p_n_opor_pdtes;
      p_f_opor_ult = _p_f_opor_ult;

    }
    /// <summary>
    /// The procedure takes eight inputs besides the transaction and has ten outputs, ending with
    /// the error message. The fixed lengths in the annotations (30, 60, 4000) bound what the
    /// procedure can return in each string.
    /// </summary>
    [Nombre("GVAGENTE_TCH_PKG.DATOS_VISITAS")]
    public delegate void __DATOS_VISITAS_VNVVDVVoNoNoNoDoNoVoVoVoVoV(IDbTransaction p_transaccion, [VARCHAR2(4)]String p_empgrupo_cod, [NUMBER(8)]Int32? p_gvagente_cod, [VARCHAR2(30)]String p_usrnom_cod, [VARCHAR2(4)]String p_usrtmensa_cod, [DATE()]DateTime? p_f_referencia, [VARCHAR2(4000)]String p_periodo, [VARCHAR2(4000)]String p_opcion, [NUMBER()]out Decimal? p_n_visi_total, [NUMBER()]out Decimal? p_n_ggclipr_total, [NUMBER()]out Decimal? p_n_rsocial_total, [DATE()]out DateTime? p_f_visi_ult, [NUMBER(8)]out Int32? p_n_informe_visi_ult, [VARCHAR2(30)]out String p_usrnom_visi_ult, [VARCHAR2(60)]out String p_descriptor_visi_ult, [VARCHAR2(4000)]out String p_compe_cla, [VARCHAR2(4000)]out String p_compe_clad, [VARCHAR2(4000)]out String p_mensaje_error);

    /// <summary>
    /// Raw overload. Its only extra step over the delegate is wrapping creation and call failures;
    /// a message set by the procedure is left in p_mensaje_error.
    /// </summary>
    public static void DATOS_VISITAS(IDbTransaction p_transaccion, String p_empgrupo_cod, Int32? p_gvagente_cod, String p_usrnom_cod, String p_usrtmensa_cod, DateTime? p_f_referencia, String p_periodo, String p_opcion, out Decimal? p_n_visi_total, out Decimal? p_n_ggclipr_total, out Decimal? p_n_rsocial_total, out DateTime? p_f_visi_ult, out Int32? p_n_informe_visi_ult, out String p_usrnom_visi_ult, out String p_descriptor_visi_ult, out String p_compe_cla, out String p_compe_clad, out String p_mensaje_error, Funcion.Config _p_config = null)
    {
      IDbConnection _p_connection = p_transaccion.Connection;
      __DATOS_VISITAS_VNVVDVVoNoNoNoDoNoVoVoVoVoV _DATOS_VISITAS_b;
      try
      {
        _DATOS_VISITAS_b = Funcion.Crear<__DATOS_VISITAS_VNVVDVVoNoNoNoDoNoVoVoVoVoV>(_p_connection, _p_config);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "GVAGENTE_TCH_PKG.DATOS_VISITAS");
      }
      try
      {
        // Argument order must match the delegate declaration exactly. Neighbouring parameters
        // often share a type, such as three Decimal? outputs and runs of strings, so a swap would
        // still compile and silently mix values.
        _DATOS_VISITAS_b(p_transaccion, p_empgrupo_cod, p_gvagente_cod, p_usrnom_cod, p_usrtmensa_cod, p_f_referencia, p_periodo, p_opcion, out p_n_visi_total, out p_n_ggclipr_total, out p_n_rsocial_total, out p_f_visi_ult, out p_n_informe_visi_ult, out p_usrnom_visi_ult, out p_descriptor_visi_ult, out p_compe_cla, out p_compe_clad, out p_mensaje_error);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "GVAGENTE_TCH_PKG.DATOS_VISITAS");
      }
    }
    public static void DATOS_VISITAS(IDbTransaction p_transaccion, [VARCHAR2(4)]String p_empgrupo_cod, [NUMBER(8)]Int32? p_gvagente_cod, [VARCHAR2(30)]String p_usrnom_cod, [VARCHAR2(4)]String p_usrtmensa_cod, [DATE()]DateTime? p_f_referencia, [VARCHAR2(4000)]String p_periodo, [VARCHAR2(4000)]String p_opcion, [NUMBER()]out Decimal? p_n_visi_total, [NUMBER()]out Decimal? p_n_ggclipr_total, [NUMBER()]out Decimal? p_n_rsocial_total, [DATE()]out DateTime? p_f_visi_ult, [NUMBER(8)]out Int32? p_n_informe_visi_ult, [VARCHAR2(30)]out String p_usrnom_visi_ult, [VARCHAR2(60)]out String p_descriptor_visi_ult, [VARCHAR2(4000)]out String p_compe_cla, [VARCHAR2(4000)]out String p_compe_clad)
    {
      Decimal? _p_n_visi_total;
      Decimal? _p_n_ggclipr_total;
      Decimal? _p_n_rsocial_total;
      DateTime? _p_f_visi_ult;
      Int32? _p_n_informe_visi_ult;
      String _p_usrnom_visi_ult;
      String _p_descriptor_visi_ult;
      String _p_compe_cla;
      String _p_compe_clad;
      String _p_mensaje_error;
      DATOS_VISITAS(p_transaccion, p_empgrupo_cod, p_gvagente_cod, p_usrnom_cod, p_usrtmensa_cod, p_f_referencia, p_periodo, p_opcion, out _p_n_visi_total, out _p_n_ggclipr_total, out _p_n_rsocial_total, out _p_f_visi_ult, out _p_n_informe_visi_ult, out _p_usrnom_visi_ult, out _p_descriptor_visi_ult, out _p_compe_cla, out _p_compe_clad, out _p_mensaje_error, null);
      // When a message is set, none of the nine caller outputs below are assigned, because the
      // throw leaves before the copy.
      if (!String.IsNullOrEmpty(_p_mensaje_error)) throw new DalrazoException(_p_mensaje_error, "GVAGENTE_TCH_PKG.DATOS_VISITAS");
      p_n_visi_total = _p_n_visi_total;
      p_n_ggclipr_total = _p_n_ggclipr_total;
      p_n_rsocial_total = _p_n_rsocial_total;
      p_f_visi_ult = _p_f_visi_ult;
      p_n_informe_visi_ult = _p_n_informe_visi_ult;
      p_usrnom_visi_ult = _p_usrnom_visi_ult;
      p_descriptor_visi_ult = _p_descriptor_visi_ult;
      p_compe_cla = _p_compe_cla;
      p_compe_clad = _p_compe_clad;

    }
    /// <summary>
    /// The procedure is a scalar function; its return value is annotated VARCHAR2(30), and its
    /// result comes back as the delegate's return value rather than through an out parameter.
    /// </summary>
    [Nombre("GVAGENTE_TCH_PKG.USRNOM_COD")]
    [return: VARCHAR2(30)]
    public delegate String __USRNOM_COD_VNV(IDbTransaction p_transaccion, [VARCHAR2(4)]String p_empgrupo_cod, [NUMBER(8)]Int32? p_gvagente_cod, [VARCHAR2(4000)]String p_opcion);

    /// <summary>
    /// There is no error message output here, so only creation or call failures raise
    /// DalrazoException. A null result from the function is returned to the caller unchanged.
    /// </summary>
    public static String USRNOM_COD(IDbTransaction p_transaccion, String p_empgrupo_cod, Int32? p_gvagente_cod, String p_opcion, Funcion.Config _p_config = null)
    {
      IDbConnection _p_connection = p_transaccion.Connection;
      __USRNOM_COD_VNV _USRNOM_COD_b;
      try
      {
        _USRNOM_COD_b = Funcion.Crear<__USRNOM_COD_VNV>(_p_connection, _p_config);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "GVAGENTE_TCH_PKG.USRNOM_COD");
      }
      try
      {
        return _USRNOM_COD_b(p_transaccion, p_empgrupo_cod, p_gvagente_cod, p_opcion);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "GVAGENTE_TCH_PKG.USRNOM_COD");
      }
    }
  }
}
