using System;
using System.Collections.Generic;
using System.Data;
using Funcion = Dalrazo.Api.Funcion;
namespace Dalrazo.Api.RF.Bd
{
  /// <summary>
  /// Wrapper para el paquete <c>CS_RFMAIL_PKG</c>
  /// </summary>
  public static class Cs_rfmail_pkg
  {
    /// <summary>
    /// Interfaz para el cursor <c>ENVIAR_MENSAJE_PDTE_CUR</c>
    /// </summary>
    public interface IENVIAR_MENSAJE_PDTE_CUR
    {
      /// <summary>
      /// La clave de negocio de la entidad
      /// </summary>
      string COD { get; }
      /// <summary>
      /// La ruta de la entidad
      /// </summary>
      string RUTA { get; }
    }
    /// <summary>
    /// Delegado para el procedimiento almacenado "CSMAILAUT_ENVIAR"
    /// </summary>
    [Dalrazo.Api.Nombre("CS_RFMAIL_PKG.CSMAILAUT_ENVIAR")]
    public delegate void __CSMAILAUT_ENVIAR_VVVVNVVoVoVoVoVoV(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2(4)] string p_empgrupo_cod, [Dalrazo.Api.VARCHAR2(4)] string p_emp_cod, [Dalrazo.Api.VARCHAR2(1)] string p_tip_vc, [Dalrazo.Api.VARCHAR2(8)] string p_ggxxxtip_cod, [Dalrazo.Api.NUMBER(8)] int? p_n_docum, [Dalrazo.Api.VARCHAR2(4000)] string p_fichero_ruta, [Dalrazo.Api.VARCHAR2(4000)] string p_opc_plantilla, [Dalrazo.Api.VARCHAR2(4000)] out string p_nombre_destinatario_sn, [Dalrazo.Api.VARCHAR2(4000)] out string p_nombre_remitente_sn, [Dalrazo.Api.VARCHAR2(4000)] out string p_servidor_email, [Dalrazo.Api.VARCHAR2(4000)] out string p_corresponde_mail_sn, [Dalrazo.Api.VARCHAR2(4000)] out string p_mensaje_error);
    /// <summary>
    /// Delegado para el procedimiento almacenado "ENVIAR_MENSAJE_PDTE_CUR"
    /// </summary>
    [Dalrazo.Api.Nombre("CS_RFMAIL_PKG.ENVIAR_MENSAJE_PDTE_CUR")]
    public delegate IEnumerable<IENVIAR_MENSAJE_PDTE_CUR> __ENVIAR_MENSAJE_PDTE_CUR_NVVVN(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.NUMBER] decimal? p_n_mensaje, [Dalrazo.Api.VARCHAR2(4000)] string p_nom_destinatario_sn, [Dalrazo.Api.VARCHAR2(4000)] string p_nom_remitente_sn, [Dalrazo.Api.VARCHAR2(4000)] string p_servidor, [Dalrazo.Api.NUMBER] decimal? p_lista);
    /// <summary>
    /// Delegado para el procedimiento almacenado "MENSAJE_ENVIADO"
    /// </summary>
    [Dalrazo.Api.Nombre("CS_RFMAIL_PKG.MENSAJE_ENVIADO")]
    public delegate void __MENSAJE_ENVIADO_NVVVNoV(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.NUMBER] decimal? p_spmail_n_sec, [Dalrazo.Api.VARCHAR2(4000)] string p_destinatario, [Dalrazo.Api.VARCHAR2(4000)] string p_refer, [Dalrazo.Api.VARCHAR2(4000)] string p_descriptor, [Dalrazo.Api.NUMBER] decimal? p_n_mensaje, [Dalrazo.Api.VARCHAR2(4000)] out string p_mensaje_error);
    /// <summary>
    /// Wrapper para el procedimiento almacenado "CSMAILAUT_ENVIAR"
    /// </summary>
    /// <exception cref="DalrazoException">Si falla la llamada</exception>
    public static void CSMAILAUT_ENVIAR([System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2301:EmbeddableTypesInContainersRule", Justification = "Esto lo hacemos este método se resuelva en el INSTALL_TIME.")]
      System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2(4)] string p_empgrupo_cod, [Dalrazo.Api.VARCHAR2(4)] string p_emp_cod, [Dalrazo.Api.VARCHAR2(1)] string p_tip_vc, [Dalrazo.Api.VARCHAR2(8)] string p_ggxxxtip_cod, [Dalrazo.Api.NUMBER(8)] int? p_n_docum, [Dalrazo.Api.VARCHAR2(4000)] string p_fichero_ruta, [Dalrazo.Api.VARCHAR2(4000)] string p_opc_plantilla, [Dalrazo.Api.VARCHAR2(4000)] out string p_nombre_destinatario_sn, [Dalrazo.Api.VARCHAR2(4000)] out string p_nombre_remitente_sn, [Dalrazo.Api.VARCHAR2(4000)] out string p_servidor_email, [Dalrazo.Api.VARCHAR2(4000)] out string p_corresponde_mail_sn, [Dalrazo.Api.VARCHAR2(4000)] out string p_mensaje_error, Dalrazo.Api.Funcion.Config _p_config = null)
    {
      // The transaction must not be null and must still have a connection. A null transaction
      // throws NullReferenceException here, before the try blocks, so it is not wrapped in
      // DalrazoException.
      var v = p_transaccion.Connection;
      __CSMAILAUT_ENVIAR_VVVVNVVoVoVoVoVoV fn;
      try
      {
        // The typed function is resolved for the connection of the transaction on every call.
        // Failure to resolve it, for example when the delegate signature and the package disagree,
        // is reported with the procedure name, separately from execution errors.
        fn = Dalrazo.Api.Funcion.Crear<__CSMAILAUT_ENVIAR_VVVVNVVoVoVoVoVoV>(((IDbConnection)v), _p_config);
      }
      catch (Exception ex)
      {
        // This wraps failures in creating the function rather than in running it, so the same
        // exception type covers both stages.
        throw new DalrazoException(ex.Message, "CS_RFMAIL_PKG.CSMAILAUT_ENVIAR");
      }
      try
      {
        // Database or driver exceptions are rewrapped with only their message. The original
        // exception and stack trace are not kept. Errors reported through the error out parameter
        // do not throw here; they are left to the caller.
        fn(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggxxxtip_cod, p_n_docum, p_fichero_ruta, p_opc_plantilla, out p_nombre_destinatario_sn, out p_nombre_remitente_sn, out p_servidor_email, out p_corresponde_mail_sn, out p_mensaje_error);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "CS_RFMAIL_PKG.CSMAILAUT_ENVIAR");
      }
    }
    /// <summary>
    /// Envoltorio para el procedimiento almacenado "CSMAILAUT_ENVIAR" que produce una excepción si hay algún error reportado por el procedimiento.
    /// </summary>
    /// <exception cref="DalrazoException"></exception>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2301:EmbeddableTypesInContainersRule", Justification = "Porque necesitamos interactuar con ADO.NET" )]
    public static void CSMAILAUT_ENVIAR(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2(4)] string p_empgrupo_cod, [Dalrazo.Api.VARCHAR2(4)] string p_emp_cod, [Dalrazo.Api.VARCHAR2(1)] string p_tip_vc, [Dalrazo.Api.VARCHAR2(8)] string p_ggxxxtip_cod, [Dalrazo.Api.NUMBER(8)] int? p_n_docum, [Dalrazo.Api.VARCHAR2(4000)] string p_fichero_ruta, [Dalrazo.Api.VARCHAR2(4000)] string p_opc_plantilla, [Dalrazo.Api.VARCHAR2(4000)] out string p_nombre_destinatario_sn, [Dalrazo.Api.VARCHAR2(4000)] out string p_nombre_remitente_sn, [Dalrazo.Api.VARCHAR2(4000)] out string p_servidor_email, [Dalrazo.Api.VARCHAR2(4000)] out string p_corresponde_mail_sn)
    {
      // Output values go into locals first and are copied to the caller's out parameters only
      // after the error check. When the procedure reports an error, the exception is thrown before
      // any output is assigned, so callers never act on partial results.
      CSMAILAUT_ENVIAR(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggxxxtip_cod, p_n_docum, p_fichero_ruta, p_opc_plantilla, out string nombre_destinatario_sn, out string nombre_remitente_sn, out string servidor_email, out string corresponde_mail_sn, out string p_mensaje_error);
      // A null or empty error message counts as success. Any other text is raised as a
      // DalrazoException tagged with the procedure name, so this overload never returns a
      // procedure error silently.
      if (!string.IsNullOrEmpty(p_mensaje_error))
      {
        throw new DalrazoException(p_mensaje_error, "CS_RFMAIL_PKG.CSMAILAUT_ENVIAR");
      }
      p_nombre_destinatario_sn = nombre_destinatario_sn;
      p_nombre_remitente_sn = nombre_remitente_sn;
      p_servidor_email = servidor_email;
      p_corresponde_mail_sn = corresponde_mail_sn;
    }
    /// <summary>
    /// Wrapper para el procedimiento almacenado "ENVIAR_MENSAJE_PDTE_CUR"
    /// </summary>
    /// <exception cref="DalrazoException">Si falla la llamada</exception>
    /// <returns>El cursor resultante</returns>
    public static IEnumerable<IENVIAR_MENSAJE_PDTE_CUR> ENVIAR_MENSAJE_PDTE_CUR([System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2301:EmbeddableTypesInContainersRule", Justification = "Esto lo hacemos este método se resuelva en el INSTALL_TIME.")]
      System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.NUMBER] decimal? p_n_mensaje, [Dalrazo.Api.VARCHAR2(4000)] string p_nom_destinatario_sn, [Dalrazo.Api.VARCHAR2(4000)] string p_nom_remitente_sn, [Dalrazo.Api.VARCHAR2(4000)] string p_servidor, [Dalrazo.Api.NUMBER] decimal? p_lista, Dalrazo.Api.Funcion.Config _p_config = null)
    {
      // The transaction must be non-null; its connection is used to resolve the cursor function.
      var v = p_transaccion.Connection;
      __ENVIAR_MENSAJE_PDTE_CUR_NVVVN fn;
      try
      {
        // Resolution uses the optional configuration; null keeps the default behavior of
        // Dalrazo.Api.Funcion.Crear.
        fn = Dalrazo.Api.Funcion.Crear<__ENVIAR_MENSAJE_PDTE_CUR_NVVVN>(((IDbConnection)v), _p_config);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "CS_RFMAIL_PKG.ENVIAR_MENSAJE_PDTE_CUR");
      }
      try
      {
        // The sequence is returned as produced by the generated function. When the function defers
        // reading, failures during enumeration occur outside this try block and are not wrapped in
        // DalrazoException.
        return fn(p_transaccion, p_n_mensaje, p_nom_destinatario_sn, p_nom_remitente_sn, p_servidor, p_lista);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "CS_RFMAIL_PKG.ENVIAR_MENSAJE_PDTE_CUR");
      }
    }
    /// <summary>
    /// Wrapper para el procedimiento almacenado "MENSAJE_ENVIADO"
    /// </summary>
    /// <exception cref="DalrazoException">Si falla la llamada</exception>
    public static void MENSAJE_ENVIADO([System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2301:EmbeddableTypesInContainersRule", Justification = "Esto lo hacemos este método se resuelva en el INSTALL_TIME.")]
      System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.NUMBER][System.Diagnostics.CodeAnalysis.SuppressMessage( "Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames", Justification = "Usa el tipo original de columna existente")] decimal? p_spmail_n_sec, [Dalrazo.Api.VARCHAR2(4000)] string p_destinatario, [Dalrazo.Api.VARCHAR2(4000)] string p_refer, [Dalrazo.Api.VARCHAR2(4000)] string p_descriptor, [Dalrazo.Api.NUMBER] decimal? p_n_mensaje, [Dalrazo.Api.VARCHAR2(4000)] out string p_mensaje_error, Dalrazo.Api.Funcion.Config _p_config = null)
    {
      // The transaction must be non-null; its connection is used to resolve the procedure.
      var v = p_transaccion.Connection;
      __MENSAJE_ENVIADO_NVVVNoV fn;
      try
      {
        fn = Dalrazo.Api.Funcion.Crear<__MENSAJE_ENVIADO_NVVVNoV>(((IDbConnection)v), _p_config);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "CS_RFMAIL_PKG.MENSAJE_ENVIADO");
      }
      try
      {
        // The procedure's error text is returned through the out parameter and not thrown here.
        // Callers of this overload must check it themselves.
        fn(p_transaccion, p_spmail_n_sec, p_destinatario, p_refer, p_descriptor, p_n_mensaje, out p_mensaje_error);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "CS_RFMAIL_PKG.MENSAJE_ENVIADO");
      }
    }
    /// <summary>
    /// Envoltorio para el procedimiento almacenado "MENSAJE_ENVIADO" que produce una excepción si hay algún error reportado por el procedimiento.
    /// </summary>
    /// <exception cref="DalrazoException"></exception>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2301:EmbeddableTypesInContainersRule", Justification = "Porque necesitamos interactuar con ADO.NET" )]
    public static void MENSAJE_ENVIADO(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.NUMBER][System.Diagnostics.CodeAnalysis.SuppressMessage( "Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames", Justification = "Usa el tipo original de columna existente")] decimal? p_spmail_n_sec, [Dalrazo.Api.VARCHAR2(4000)] string p_destinatario, [Dalrazo.Api.VARCHAR2(4000)] string p_refer, [Dalrazo.Api.VARCHAR2(4000)] string p_descriptor, [Dalrazo.Api.NUMBER] decimal? p_n_mensaje)
    {
      // This calls the overload with the explicit out parameter and the default null
      // configuration. There is no caller-supplied configuration on this path.
      MENSAJE_ENVIADO(p_transaccion, p_spmail_n_sec, p_destinatario, p_refer, p_descriptor, p_n_mensaje, out string p_mensaje_error);
      // The error out parameter is consumed here and not exposed. A null or empty value means the
      // message was recorded; any other text becomes a DalrazoException.
      if (!string.IsNullOrEmpty(p_mensaje_error))
      {
        throw new DalrazoException(p_mensaje_error, "CS_RFMAIL_PKG.MENSAJE_ENVIADO");
      }
    }
  }
}
