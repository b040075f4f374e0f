/*
 * Each procedure is exposed through a delegate type, whose attributes carry the procedure name
 * string and VARCHAR2/NUMBER sizes for its parameters, plus a public method that passes that
 * delegate type, the transaction's connection and an optional config to Funcion.Crear. The
 * transaction itself is then passed as the first argument of the call. The methods that report
 * status have two overloads. The long form returns the info and error texts as out values for the
 * caller to inspect. The short form calls the long one and turns any error text into an exception.
 * The list methods return row interfaces declared here.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dalrazo.Api;

namespace Dalrazo.Api.Bd
{
  /// <summary>
  /// Static wrappers over the RSOCCONTAC_TCH_PKG procedures. Each wrapper builds a callable bound
  /// to the transaction's connection, then invokes it, and rethrows any failure from either step as
  /// a DalrazoException tagged with the procedure name.
  /// </summary>
  public static class Rsoccontac_tch_pkg
  {
    /// <summary>
    /// The inputs come first, then three out strings, in the same order the public wrapper passes
    /// them. The name string in the attribute is the same text the wrapper uses to tag its
    /// exceptions.
    /// </summary>
    [NombreAttribute("RSOCCONTAC_TCH_PKG.ASOCIAR_IMAGEN_CONTACTO")]
    public delegate void __ASOCIAR_IMAGEN_CONTACTO_VVVVoVoVoV(IDbTransaction p_transaccion, [VARCHAR2Attribute(20)] string p_rsocial_cod, [VARCHAR2Attribute(80)] string p_nombre, [VARCHAR2Attribute(400)] string p_path_fic, [VARCHAR2Attribute(400)] string p_extension, [VARCHAR2Attribute(20)] out string p_cod_descr, [VARCHAR2Attribute(4000)] out string p_mensaje_info, [VARCHAR2Attribute(4000)] out string p_mensaje_error);
    /// <summary>
    /// p_ggclipr_cod is the only nullable number here, sized NUMBER(8). Unlike
    /// ASOCIAR_IMAGEN_CONTACTO, there are just two outs, info and error.
    /// </summary>
    [NombreAttribute("RSOCCONTAC_TCH_PKG.CREA_CONTACTO")]
    public delegate void __CREA_CONTACTO_VVVNVVVVVoVoV(IDbTransaction p_transaccion, [VARCHAR2Attribute(20)] string p_rsocial_cod, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(1)] string p_tip_vc, [NUMBERAttribute(8)] int? p_ggclipr_cod, [VARCHAR2Attribute(15)] string p_contactip_cod, [VARCHAR2Attribute(40)] string p_nombre, [VARCHAR2Attribute(25)] string p_telefonos, [VARCHAR2Attribute(100)] string p_email, [VARCHAR2Attribute(25)] string p_tefmovil, [VARCHAR2Attribute(4000)] out string p_mensaje_info, [VARCHAR2Attribute(4000)] out string p_mensaje_error);
    /// <summary>
    /// Takes no inputs beyond the transaction and returns a sequence of rows shaped by
    /// IDAME_LISTA_CONTACTIP.
    /// </summary>
    [NombreAttribute("RSOCCONTAC_TCH_PKG.DAME_LISTA_CONTACTIP")]
    public delegate IEnumerable<IDAME_LISTA_CONTACTIP> __DAME_LISTA_CONTACTIP(IDbTransaction p_transaccion);
    /// <summary>
    /// Six string filters are passed straight through. Their meaning is decided by the procedure,
    /// not by this code.
    /// </summary>
    [NombreAttribute("RSOCCONTAC_TCH_PKG.DAME_LISTA_CONTACTOS")]
    public delegate IEnumerable<IDAME_LISTA_CONTACTOS> __DAME_LISTA_CONTACTOS_VVVVVV(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(4)] string p_emp_cod, [VARCHAR2Attribute(30)] string p_user, [VARCHAR2Attribute(4000)] string p_restric_sn, [VARCHAR2Attribute(4000)] string p_viene, [VARCHAR2Attribute(4000)] string p_opciones);
    /// <summary>
    /// Identifies the contact by p_rsocial_cod, p_contactip_cod and p_nombre, and returns only info
    /// and error texts.
    /// </summary>
    [NombreAttribute("RSOCCONTAC_TCH_PKG.DAR_DE_BAJA_CONTACTO")]
    public delegate void __DAR_DE_BAJA_CONTACTO_VVVoVoV(IDbTransaction p_transaccion, [VARCHAR2Attribute(20)] string p_rsocial_cod, [VARCHAR2Attribute(15)] string p_contactip_cod, [VARCHAR2Attribute(40)] string p_nombre, [VARCHAR2Attribute(4000)] out string p_mensaje_info, [VARCHAR2Attribute(4000)] out string p_mensaje_error);
    /// <summary>
    /// Each editable field comes as a triple: old value (_ant), new value, and a 4000-wide _mod
    /// value. The p_tefmovil triple puts the new value before _ant, unlike the others. Both
    /// wrappers keep that order, so callers must follow it exactly.
    /// </summary>
    [NombreAttribute("RSOCCONTAC_TCH_PKG.MODIFICA_CONTACTO")]
    public delegate void __MODIFICA_CONTACTO_VVVNVVVVVVVVVVVVVVVoVoV(IDbTransaction p_transaccion, [VARCHAR2Attribute(20)] string p_rsocial_cod, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(1)] string p_tip_vc, [NUMBERAttribute(8)] int? p_ggclipr_cod, [VARCHAR2Attribute(15)] string p_contactip_cod_ant, [VARCHAR2Attribute(15)] string p_contactip_cod, [VARCHAR2Attribute(4000)] string p_contactip_cod_mod, [VARCHAR2Attribute(40)] string p_nombre_ant, [VARCHAR2Attribute(40)] string p_nombre, [VARCHAR2Attribute(4000)] string p_nombre_mod, [VARCHAR2Attribute(25)] string p_telefonos_ant, [VARCHAR2Attribute(25)] string p_telefonos, [VARCHAR2Attribute(4000)] string p_telefonos_mod, [VARCHAR2Attribute(100)] string p_email_ant, [VARCHAR2Attribute(100)] string p_email, [VARCHAR2Attribute(4000)] string p_email_mod, [VARCHAR2Attribute(25)] string p_tefmovil, [VARCHAR2Attribute(25)] string p_tefmovil_ant, [VARCHAR2Attribute(4000)] string p_tefmovil_mod, [VARCHAR2Attribute(4000)] out string p_mensaje_info, [VARCHAR2Attribute(4000)] out string p_mensaje_error);
    /// <summary>
    /// Read-only row shape for DAME_LISTA_CONTACTIP, carrying a single COD string.
    /// </summary>
    public interface IDAME_LISTA_CONTACTIP
    {
      string COD { get; }
    }
    /// <summary>
    /// Read-only row shape for DAME_LISTA_CONTACTOS. GGCLIPR_COD is the only nullable number, and
    /// every other column is a string.
    /// </summary>
    public interface IDAME_LISTA_CONTACTOS
    {
      string IMAGEN { get; }
      string CONTACTIP_COD { get; }
      int? GGCLIPR_COD { get; }
      string GGCLIPR_NOMBRE { get; }
      string RSOCIAL_COD { get; }
      string RSOCIAL_NOMBRE { get; }
      string NOMBRE { get; }
      string TELEFONOS { get; }
      string E_MAIL { get; }
      string TELFIJODIR { get; }
      string MOVILCONTAC { get; }
    }
    /// <summary>
    /// The long form leaves the status texts to the caller: a returned call may still carry a
    /// non-empty p_mensaje_error. A null _p_config is passed to Funcion.Crear as is.
    /// </summary>
    public static void ASOCIAR_IMAGEN_CONTACTO(IDbTransaction p_transaccion, string p_rsocial_cod, string p_nombre, string p_path_fic, string p_extension, out string p_cod_descr, out string p_mensaje_info, out string p_mensaje_error, Dalrazo.Api.Funcion.Config _p_config = null)
    {
      // This line is outside both try blocks, so a null p_transaccion raises a plain
      // NullReferenceException rather than a DalrazoException.
      IDbConnection _Conexion = p_transaccion.Connection;
      __ASOCIAR_IMAGEN_CONTACTO_VVVVoVoVoV __instancia;
      try
      {
        // A failure while building the callable is wrapped with the procedure name, and the
        // original is kept as the inner exception.
        __instancia = Dalrazo.Api.Funcion.Crear<__ASOCIAR_IMAGEN_CONTACTO_VVVVoVoVoV>(_Conexion, _p_config);
      }
      catch (Exception ex)
      {
        throw new Dalrazo.Api.DalrazoException(ex.Message, "RSOCCONTAC_TCH_PKG.ASOCIAR_IMAGEN_CONTACTO", ex);
      }
      try
      {
        // The out parameters get their values only if this call returns. Failures are wrapped the
        // same way as in the creation step.
        __instancia(p_transaccion, p_rsocial_cod, p_nombre, p_path_fic, p_extension, out p_cod_descr, out p_mensaje_info, out p_mensaje_error);
      }
      catch (Exception ex)
      {
        throw new Dalrazo.Api.DalrazoException(ex.Message, "RSOCCONTAC_TCH_PKG.ASOCIAR_IMAGEN_CONTACTO", ex);
      }
    }

    /// <summary>
    /// Short form: a non-empty p_mensaje_error is turned into a DalrazoException, so a returned
    /// value means the procedure reported no error. It always uses the default config.
    /// </summary>
    public static void ASOCIAR_IMAGEN_CONTACTO(IDbTransaction p_transaccion,  [VARCHAR2Attribute(20)]string p_rsocial_cod,  [VARCHAR2Attribute(80)]string p_nombre,  [VARCHAR2Attribute(400)]string p_path_fic,  [VARCHAR2Attribute(400)]string p_extension,  [VARCHAR2Attribute(20)]out string p_cod_descr,  [VARCHAR2Attribute(4000)]out string p_mensaje_info)
    {
    // Locals are used so that the caller's out variables are written only after the error check
    // passes. Because out parameters alias the caller's variables, assigning them first would
    // leave values behind even when an exception is thrown.
    string lv_p_cod_descr;
    string lv_p_mensaje_info;
    string lv_p_mensaje_error;
      // The typed null selects the long overload and makes it use the default config.
      ASOCIAR_IMAGEN_CONTACTO(p_transaccion, p_rsocial_cod, p_nombre, p_path_fic, p_extension, out lv_p_cod_descr, out lv_p_mensaje_info, out lv_p_mensaje_error, (Dalrazo.Api.Funcion.Config)null);
      // A null or empty error text counts as success. When the error is thrown, the cod_descr and
      // info values are discarded, and the exception has no inner exception.
      if (!string.IsNullOrEmpty(lv_p_mensaje_error)) { throw new Dalrazo.Api.DalrazoException(lv_p_mensaje_error, "RSOCCONTAC_TCH_PKG.ASOCIAR_IMAGEN_CONTACTO"); }
      p_cod_descr = lv_p_cod_descr;
      p_mensaje_info = lv_p_mensaje_info;
    }

    /// <summary>
    /// Same two-step create-then-invoke pattern as ASOCIAR_IMAGEN_CONTACTO. The caller must check
    /// p_mensaje_error itself.
    /// </summary>
    public static void CREA_CONTACTO(IDbTransaction p_transaccion, string p_rsocial_cod, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, string p_contactip_cod, string p_nombre, string p_telefonos, string p_email, string p_tefmovil, out string p_mensaje_info, out string p_mensaje_error, Dalrazo.Api.Funcion.Config _p_config = null)
    {
      IDbConnection _Conexion = p_transaccion.Connection;
      __CREA_CONTACTO_VVVNVVVVVoVoV __instancia;
      try
      {
        __instancia = Dalrazo.Api.Funcion.Crear<__CREA_CONTACTO_VVVNVVVVVoVoV>(_Conexion, _p_config);
      }
      catch (Exception ex)
      {
        throw new Dalrazo.Api.DalrazoException(ex.Message, "RSOCCONTAC_TCH_PKG.CREA_CONTACTO", ex);
      }
      try
      {
        // p_ggclipr_cod may be null; what null means is decided by the procedure.
        __instancia(p_transaccion, p_rsocial_cod, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_contactip_cod, p_nombre, p_telefonos, p_email, p_tefmovil, out p_mensaje_info, out p_mensaje_error);
      }
      catch (Exception ex)
      {
        throw new Dalrazo.Api.DalrazoException(ex.Message, "RSOCCONTAC_TCH_PKG.CREA_CONTACTO", ex);
      }
    }

    /// <summary>
    /// Short form of CREA_CONTACTO: the error text is thrown as a DalrazoException.
    /// </summary>
    public static void CREA_CONTACTO(IDbTransaction p_transaccion,  [VARCHAR2Attribute(20)]string p_rsocial_cod,  [VARCHAR2Attribute(4)]string p_empgrupo_cod,  [VARCHAR2Attribute(1)]string p_tip_vc,  [NUMBERAttribute(8)]int? p_ggclipr_cod,  [VARCHAR2Attribute(15)]string p_contactip_cod,  [VARCHAR2Attribute(40)]string p_nombre,  [VARCHAR2Attribute(25)]string p_telefonos,  [VARCHAR2Attribute(100)]string p_email,  [VARCHAR2Attribute(25)]string p_tefmovil,  [VARCHAR2Attribute(4000)]out string p_mensaje_info)
    {
    string lv_p_mensaje_info;
    string lv_p_mensaje_error;
      // Routes through the long form with the default config, collecting both texts into locals
      // first.
      CREA_CONTACTO(p_transaccion, p_rsocial_cod, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_contactip_cod, p_nombre, p_telefonos, p_email, p_tefmovil, out lv_p_mensaje_info, out lv_p_mensaje_error, (Dalrazo.Api.Funcion.Config)null);
      // Throws with the error text as the message; the info text is then lost.
      if (!string.IsNullOrEmpty(lv_p_mensaje_error)) { throw new Dalrazo.Api.DalrazoException(lv_p_mensaje_error, "RSOCCONTAC_TCH_PKG.CREA_CONTACTO"); }
      p_mensaje_info = lv_p_mensaje_info;
    }

    /// <summary>
    /// Only exceptions raised while the delegate call runs are wrapped. Anything thrown later,
    /// while the caller enumerates the returned sequence, is outside this try.
    /// </summary>
    public static IEnumerable<IDAME_LISTA_CONTACTIP> DAME_LISTA_CONTACTIP(IDbTransaction p_transaccion, Dalrazo.Api.Funcion.Config _p_config = null)
    {
      IDbConnection _Conexion = p_transaccion.Connection;
      __DAME_LISTA_CONTACTIP __instancia;
      try
      {
        __instancia = Dalrazo.Api.Funcion.Crear<__DAME_LISTA_CONTACTIP>(_Conexion, _p_config);
      }
      catch (Exception ex)
      {
        throw new Dalrazo.Api.DalrazoException(ex.Message, "RSOCCONTAC_TCH_PKG.DAME_LISTA_CONTACTIP", ex);
      }
      try
      {
        // The sequence is returned unchanged, with no copying or materialising here.
        IEnumerable<IDAME_LISTA_CONTACTIP> __resultado = __instancia(p_transaccion);
        return __resultado;
      }
      catch (Exception ex)
      {
        throw new Dalrazo.Api.DalrazoException(ex.Message, "RSOCCONTAC_TCH_PKG.DAME_LISTA_CONTACTIP", ex);
      }
    }

    /// <summary>
    /// Follows the same pattern as DAME_LISTA_CONTACTIP. Every filter string, including null, is
    /// forwarded as given.
    /// </summary>
    public static IEnumerable<IDAME_LISTA_CONTACTOS> DAME_LISTA_CONTACTOS(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_user, string p_restric_sn, string p_viene, string p_opciones, Dalrazo.Api.Funcion.Config _p_config = null)
    {
      IDbConnection _Conexion = p_transaccion.Connection;
      __DAME_LISTA_CONTACTOS_VVVVVV __instancia;
      try
      {
        __instancia = Dalrazo.Api.Funcion.Crear<__DAME_LISTA_CONTACTOS_VVVVVV>(_Conexion, _p_config);
      }
      catch (Exception ex)
      {
        throw new Dalrazo.Api.DalrazoException(ex.Message, "RSOCCONTAC_TCH_PKG.DAME_LISTA_CONTACTOS", ex);
      }
      try
      {
        IEnumerable<IDAME_LISTA_CONTACTOS> __resultado = __instancia(p_transaccion, p_empgrupo_cod, p_emp_cod, p_user, p_restric_sn, p_viene, p_opciones);
        return __resultado;
      }
      catch (Exception ex)
      {
        throw new Dalrazo.Api.DalrazoException(ex.Message, "RSOCCONTAC_TCH_PKG.DAME_LISTA_CONTACTOS", ex);
      }
    }

    /// <summary>
    /// The long form of the drop operation returns both status texts, and a non-empty error text is
    /// not raised here.
    /// </summary>
    public static void DAR_DE_BAJA_CONTACTO(IDbTransaction p_transaccion, string p_rsocial_cod, string p_contactip_cod, string p_nombre, out string p_mensaje_info, out string p_mensaje_error, Dalrazo.Api.Funcion.Config _p_config = null)
    {
      IDbConnection _Conexion = p_transaccion.Connection;
      __DAR_DE_BAJA_CONTACTO_VVVoVoV __instancia;
      try
      {
        __instancia = Dalrazo.Api.Funcion.Crear<__DAR_DE_BAJA_CONTACTO_VVVoVoV>(_Conexion, _p_config);
      }
      catch (Exception ex)
      {
        throw new Dalrazo.Api.DalrazoException(ex.Message, "RSOCCONTAC_TCH_PKG.DAR_DE_BAJA_CONTACTO", ex);
      }
      try
      {
        __instancia(p_transaccion, p_rsocial_cod, p_contactip_cod, p_nombre, out p_mensaje_info, out p_mensaje_error);
      }
      catch (Exception ex)
      {
        throw new Dalrazo.Api.DalrazoException(ex.Message, "RSOCCONTAC_TCH_PKG.DAR_DE_BAJA_CONTACTO", ex);
      }
    }

    /// <summary>
    /// Short form: a non-empty error text from the long form becomes a DalrazoException, so a
    /// return means no error was reported.
    /// </summary>
    public static void DAR_DE_BAJA_CONTACTO(IDbTransaction p_transaccion,  [VARCHAR2Attribute(20)]string p_rsocial_cod,  [VARCHAR2Attribute(15)]string p_contactip_cod,  [VARCHAR2Attribute(40)]string p_nombre,  [VARCHAR2Attribute(4000)]out string p_mensaje_info)
    {
    string lv_p_mensaje_info;
    string lv_p_mensaje_error;
      DAR_DE_BAJA_CONTACTO(p_transaccion, p_rsocial_cod, p_contactip_cod, p_nombre, out lv_p_mensaje_info, out lv_p_mensaje_error, (Dalrazo.Api.Funcion.Config)null);
      // The locals keep p_mensaje_info unassigned from the caller's view when this throws.
      if (!string.IsNullOrEmpty(lv_p_mensaje_error)) { throw new Dalrazo.Api.DalrazoException(lv_p_mensaje_error, "RSOCCONTAC_TCH_PKG.DAR_DE_BAJA_CONTACTO"); }
      p_mensaje_info = lv_p_mensaje_info;
    }

    /// <summary>
    /// Twenty inputs are forwarded positionally after the transaction. Reordering a parameter here
    /// without matching the delegate would silently swap values of the same type.
    /// </summary>
    public static void MODIFICA_CONTACTO(IDbTransaction p_transaccion, string p_rsocial_cod, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, string p_contactip_cod_ant, string p_contactip_cod, string p_contactip_cod_mod, string p_nombre_ant, string p_nombre, string p_nombre_mod, string p_telefonos_ant, string p_telefonos, string p_telefonos_mod, string p_email_ant, string p_email, string p_email_mod, string p_tefmovil, string p_tefmovil_ant, string p_tefmovil_mod, out string p_mensaje_info, out string p_mensaje_error, Dalrazo.Api.Funcion.Config _p_config = null)
    {
      IDbConnection _Conexion = p_transaccion.Connection;
      __MODIFICA_CONTACTO_VVVNVVVVVVVVVVVVVVVoVoV __instancia;
      try
      {
        __instancia = Dalrazo.Api.Funcion.Crear<__MODIFICA_CONTACTO_VVVNVVVVVVVVVVVVVVVoVoV>(_Conexion, _p_config);
      }
      catch (Exception ex)
      {
        throw new Dalrazo.Api.DalrazoException(ex.Message, "RSOCCONTAC_TCH_PKG.MODIFICA_CONTACTO", ex);
      }
      try
      {
        // The argument order mirrors the delegate exactly, including the p_tefmovil before
        // p_tefmovil_ant swap.
        __instancia(p_transaccion, p_rsocial_cod, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_contactip_cod_ant, p_contactip_cod, p_contactip_cod_mod, p_nombre_ant, p_nombre, p_nombre_mod, p_telefonos_ant, p_telefonos, p_telefonos_mod, p_email_ant, p_email, p_email_mod, p_tefmovil, p_tefmovil_ant, p_tefmovil_mod, out p_mensaje_info, out p_mensaje_error);
      }
      catch (Exception ex)
      {
        throw new Dalrazo.Api.DalrazoException(ex.Message, "RSOCCONTAC_TCH_PKG.MODIFICA_CONTACTO", ex);
      }
    }

    /// <summary>
    /// Short form: a non-empty error text from the long form becomes a DalrazoException, so a
    /// return means no error was reported.
    /// </summary>
    public static void MODIFICA_CONTACTO(IDbTransaction p_transaccion,  [VARCHAR2Attribute(20)]string p_rsocial_cod,  [VARCHAR2Attribute(4)]string p_empgrupo_cod,  [VARCHAR2Attribute(1)]string p_tip_vc,  [NUMBERAttribute(8)]int? p_ggclipr_cod,  [VARCHAR2Attribute(15)]string p_contactip_cod_ant,  [VARCHAR2Attribute(15)]string p_contactip_cod,  [VARCHAR2Attribute(4000)]string p_contactip_cod_mod,  [VARCHAR2Attribute(40)]string p_nombre_ant,  [VARCHAR2Attribute(40)]string p_nombre,  [VARCHAR2Attribute(4000)]string p_nombre_mod,  [VARCHAR2Attribute(25)]string p_telefonos_ant,  [VARCHAR2Attribute(25)]string p_telefonos,  [VARCHAR2Attribute(4000)]string p_telefonos_mod,  [VARCHAR2Attribute(100)]string p_email_ant,  [VARCHAR2Attribute(100)]string p_email,  [VARCHAR2Attribute(4000)]string p_email_mod,  [VARCHAR2Attribute(25)]string p_tefmovil,  [VARCHAR2Attribute(25)]string p_tefmovil_ant,  [VARCHAR2Attribute(4000)]string p_tefmovil_mod,  [VARCHAR2Attribute(4000)]out string p_mensaje_info)
    {
    string lv_p_mensaje_info;
    string lv_p_mensaje_error;
      MODIFICA_CONTACTO(p_transaccion, p_rsocial_cod, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_contactip_cod_ant, p_contactip_cod, p_contactip_cod_mod, p_nombre_ant, p_nombre, p_nombre_mod, p_telefonos_ant, p_telefonos, p_telefonos_mod, p_email_ant, p_email, p_email_mod, p_tefmovil, p_tefmovil_ant, p_tefmovil_mod, out lv_p_mensaje_info, out lv_p_mensaje_error, (Dalrazo.Api.Funcion.Config)null);
      // On success, only the info text reaches the caller. On error, it is dropped and the error
      // text becomes the exception message.
      if (!string.IsNullOrEmpty(lv_p_mensaje_error)) { throw new Dalrazo.Api.DalrazoException(lv_p_mensaje_error, "RSOCCONTAC_TCH_PKG.MODIFICA_CONTACTO"); }
      p_mensaje_info = lv_p_mensaje_info;
    }
  }
}
