/*
 * Exposes the routines of the RSOCIAL_PKG database package as static C# methods that run inside a
 * transaction the caller supplies. Each public method reads the connection from that transaction
 * and passes the matching nested delegate type to Funcion.Crear. It then invokes the delegate with
 * the transaction and its own arguments, and hands results back through the return value or
 * through ref and out parameters. Funcion.Crear receives only the connection, the optional config
 * and the delegate type. The Nombre attribute and the VARCHAR2, NUMBER, DATE and ROWID attributes
 * on that type are therefore what describe the routine being called. This class caches no delegate
 * and keeps no state between calls, and nothing in it opens, commits or rolls back the
 * transaction, which stays with the caller.
 */
using Newtonsoft.Json;
using Dalrazo.Api;
using System;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlTypes;
using System.Web.Http;

namespace Dalrazo.Api.Bd
{
  /// <summary>
  /// Static wrappers over the routines of RSOCIAL_PKG. Each wrapper takes an open transaction and
  /// builds the matching delegate from the connection on every call. Any failure is rethrown as a
  /// DalrazoException carrying only the original message and the routine's qualified name. The
  /// trailing _p_config argument is forwarded to Funcion.Crear as given, including null.
  /// </summary>
  public static class Rsocial_pkg
  {
    
    /// <summary>
    /// Forwards a 4-character group code, a 4-character company code and a 20-character code
    /// unchanged, and returns the routine's string. The sizes come from the delegate's attributes
    /// only. Nothing in this wrapper checks lengths or nulls before the call, so an overlong or
    /// null value reaches the delegate as given.
    /// </summary>
    public static string ACCESO_FICHAS_PERS_SN(
		  IDbTransaction p_transaccion,
      string p_empgrupo_cod,
      string p_emp_per,
      string p_cod,
      Funcion.Config _p_config = null)
    {
      // This is read outside any try block. A null p_transaccion fails here with a plain
      // NullReferenceException instead of a DalrazoException. Every method in this class follows
      // the same pattern.
      IDbConnection conexion = p_transaccion.Connection;

      // Declared outside the first try so the second try can use it. The first catch always
      // throws, so funcion is definitely assigned whenever the second try runs.
      __ACCESO_FICHAS_PERS_SN_VVV funcion;
      try
      {
        // Building the delegate and invoking it sit in separate try blocks, but both catches use
        // the same tag. A caller can tell a failure to build the delegate from a failure inside
        // the routine only by the message text.
        funcion = Funcion.Crear<__ACCESO_FICHAS_PERS_SN_VVV>(conexion, _p_config);
      }
      catch (Exception ex)
      {
        // catch (Exception) also catches a DalrazoException thrown by Funcion.Crear and wraps it
        // again. Only its message survives, under this routine's tag.
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.ACCESO_FICHAS_PERS_SN");
      }

      try
      {
        // The delegate receives the transaction object itself as its first argument, not only the
        // connection read from it above.
        return funcion(
          p_transaccion,
          p_empgrupo_cod,
          p_emp_per,
          p_cod);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.ACCESO_FICHAS_PERS_SN");
      }
    }

    
    /// <summary>
    /// Returns the routine's string for a 20-character code and a p_borrar_hijos value declared
    /// with room for 4000 characters. Neither value is defaulted or checked here, so null is
    /// forwarded as null.
    /// </summary>
    public static string BORRAR_RSOCIAL(
		  IDbTransaction p_transaccion,
      string p_rsocial_cod,
      string p_borrar_hijos,
      Funcion.Config _p_config = null)
    {
      IDbConnection conexion = p_transaccion.Connection;

      __BORRAR_RSOCIAL_VV funcion;
      try
      {
        funcion = Funcion.Crear<__BORRAR_RSOCIAL_VV>(conexion, _p_config);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.BORRAR_RSOCIAL");
      }

      try
      {
        // As in every returning wrapper here, the delegate's result is returned untouched, and a
        // null result reaches the caller as null.
        return funcion(
          p_transaccion,
          p_rsocial_cod,
          p_borrar_hijos);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.BORRAR_RSOCIAL");
      }
    }

    
    /// <summary>
    /// Void wrapper taking an old and a new code, both declared as 20 characters, plus a
    /// 4000-character change type. It has no return value and no out parameter, so a normal return
    /// with no exception is the only sign of success.
    /// </summary>
    public static void CAMBIA_CODIGO_RSOCIAL(
		  IDbTransaction p_transaccion,
      string p_viejo,
      string p_nuevo,
      string p_tipo_cambio,
      Funcion.Config _p_config = null)
    {
      IDbConnection conexion = p_transaccion.Connection;

      __CAMBIA_CODIGO_RSOCIAL_VVV funcion;
      try
      {
        funcion = Funcion.Crear<__CAMBIA_CODIGO_RSOCIAL_VVV>(conexion, _p_config);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.CAMBIA_CODIGO_RSOCIAL");
      }

      try
      {
        // The delegate type returns void, so there is nothing to hand back. Any error surfaces
        // only as the DalrazoException thrown by the catch below.
        funcion(
          p_transaccion,
          p_viejo,
          p_nuevo,
          p_tipo_cambio);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.CAMBIA_CODIGO_RSOCIAL");
      }
    }

    
    /// <summary>
    /// Takes one 20-character code and returns the routine's string, declared as VARCHAR2(4000) on
    /// the delegate.
    /// </summary>
    public static string COMPROBAR_SI_PONER_HISTORICA(
		  IDbTransaction p_transaccion,
      string p_rsocial_cod,
      Funcion.Config _p_config = null)
    {
      IDbConnection conexion = p_transaccion.Connection;

      __COMPROBAR_SI_PONER_HISTORICA_V funcion;
      try
      {
        funcion = Funcion.Crear<__COMPROBAR_SI_PONER_HISTORICA_V>(conexion, _p_config);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.COMPROBAR_SI_PONER_HISTORICA");
      }

      try
      {
        return funcion(
          p_transaccion,
          p_rsocial_cod);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.COMPROBAR_SI_PONER_HISTORICA");
      }
    }

    
    /// <summary>
    /// Mixes three parameter kinds: plain inputs, ref values that go in and may come back changed,
    /// and out values that only come back. C# requires the caller to assign every ref argument
    /// before the call, even if only to null. Every out argument is assigned whenever the method
    /// returns normally.
    /// </summary>
    public static void DAME_DATOS_GGCLIPR(
		  IDbTransaction p_transaccion,
      string p_empgrupo_cod,
      string p_emp_master,
      string p_tip_vc,
      string p_rsocial_cod,
      ref string p_rsocial_condi,
      ref string p_rsocdir_fac_rsocial,
      string p_rsocdir_fac_ggemp,
      ref string p_rsocdir_env_rsocial,
      string p_rsocdir_env_ggemp,
      ref string p_rsocdir_pag_rsocial,
      ref string p_rsocdir_cor_rsocial,
      out string p_nombre,
      out string p_web,
      ref string p_monedas_cod_rsocial,
      string p_monedas_cod_ggemp,
      out string p_idiomas_cod,
      Funcion.Config _p_config = null)
    {
      IDbConnection conexion = p_transaccion.Connection;

      // Of the 16 arguments after the transaction, 7 are plain inputs, 6 are ref and 3 are out.
      // The call below is checked against this delegate type at compile time, so any change to the
      // wrapper's parameters must be mirrored in the delegate in the same order with the same
      // modifiers.
      __DAME_DATOS_GGCLIPR_VVVVioVioVVioVVioVioVoVoVioVVoV funcion;
      try
      {
        funcion = Funcion.Crear<__DAME_DATOS_GGCLIPR_VVVVioVioVVioVVioVioVoVoVioVVoV>(conexion, _p_config);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.DAME_DATOS_GGCLIPR");
      }

      try
      {
        // The ref and out arguments are passed by reference. The delegate therefore reads and
        // writes the caller's own variables, and this wrapper makes no copy of them.
        funcion(
          p_transaccion,
          p_empgrupo_cod,
          p_emp_master,
          p_tip_vc,
          p_rsocial_cod,
          ref p_rsocial_condi,
          ref p_rsocdir_fac_rsocial,
          p_rsocdir_fac_ggemp,
          ref p_rsocdir_env_rsocial,
          p_rsocdir_env_ggemp,
          ref p_rsocdir_pag_rsocial,
          ref p_rsocdir_cor_rsocial,
          out p_nombre,
          out p_web,
          ref p_monedas_cod_rsocial,
          p_monedas_cod_ggemp,
          out p_idiomas_cod);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.DAME_DATOS_GGCLIPR");
      }
    }

    
    /// <summary>
    /// p_ggclipr_cod is an int? matched to NUMBER(8). Eight digits reach at most 99,999,999, well
    /// inside int's limit of 2,147,483,647, so every value the declaration allows fits.
    /// p_n_ggclipr_asoc is an unsized NUMBER and so comes back as decimal?.
    /// </summary>
    public static void DAME_GGCLIPR_ASOC(
		  IDbTransaction p_transaccion,
      string p_rsocial_cod,
      string p_opcion,
      ref string p_empgrupo_cod,
      ref string p_tip_vc,
      ref int? p_ggclipr_cod,
      out decimal? p_n_ggclipr_asoc,
      Funcion.Config _p_config = null)
    {
      IDbConnection conexion = p_transaccion.Connection;

      // Two of the ref values are strings and one is an int?, so each can be passed in as null.
      // After a normal return, whatever the delegate left in them is what the caller sees.
      __DAME_GGCLIPR_ASOC_VVioVioVioNoN funcion;
      try
      {
        funcion = Funcion.Crear<__DAME_GGCLIPR_ASOC_VVioVioVioNoN>(conexion, _p_config);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.DAME_GGCLIPR_ASOC");
      }

      try
      {
        funcion(
          p_transaccion,
          p_rsocial_cod,
          p_opcion,
          ref p_empgrupo_cod,
          ref p_tip_vc,
          ref p_ggclipr_cod,
          out p_n_ggclipr_asoc);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.DAME_GGCLIPR_ASOC");
      }
    }

    
    /// <summary>
    /// Returns the routine's string for a 20-character code and two 4-character codes. They are
    /// forwarded in the same order the delegate declares them.
    /// </summary>
    public static string DAME_IDIOMAS_COD(
		  IDbTransaction p_transaccion,
      string p_rsocial_cod,
      string p_empgrupo_cod,
      string p_emp_cod,
      Funcion.Config _p_config = null)
    {
      IDbConnection conexion = p_transaccion.Connection;

      __DAME_IDIOMAS_COD_VVV funcion;
      try
      {
        funcion = Funcion.Crear<__DAME_IDIOMAS_COD_VVV>(conexion, _p_config);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.DAME_IDIOMAS_COD");
      }

      try
      {
        return funcion(
          p_transaccion,
          p_rsocial_cod,
          p_empgrupo_cod,
          p_emp_cod);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.DAME_IDIOMAS_COD");
      }
    }

    
    /// <summary>
    /// Takes one 20-character code and returns the routine's string unchanged, declared as
    /// VARCHAR2(4000).
    /// </summary>
    public static string DAME_LETRA_DNI(
		  IDbTransaction p_transaccion,
      string p_rsocial_cod,
      Funcion.Config _p_config = null)
    {
      IDbConnection conexion = p_transaccion.Connection;

      __DAME_LETRA_DNI_V funcion;
      try
      {
        funcion = Funcion.Crear<__DAME_LETRA_DNI_V>(conexion, _p_config);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.DAME_LETRA_DNI");
      }

      try
      {
        return funcion(
          p_transaccion,
          p_rsocial_cod);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.DAME_LETRA_DNI");
      }
    }

    
    /// <summary>
    /// p_fecha is a DateTime? matched to a DATE parameter. Null is forwarded as null and is not
    /// replaced by any default date. The two out values are declared as 40 and 200 characters.
    /// </summary>
    public static void DAME_NOMBRE_A_FECHA(
		  IDbTransaction p_transaccion,
      string p_rsocial_cod,
      DateTime? p_fecha,
      string p_opcion,
      out string p_nombre,
      out string p_nombre_reg,
      Funcion.Config _p_config = null)
    {
      IDbConnection conexion = p_transaccion.Connection;

      // Both outputs come back through out parameters rather than a return value, so the delegate
      // type returns void.
      __DAME_NOMBRE_A_FECHA_VDVoVoV funcion;
      try
      {
        funcion = Funcion.Crear<__DAME_NOMBRE_A_FECHA_VDVoVoV>(conexion, _p_config);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.DAME_NOMBRE_A_FECHA");
      }

      try
      {
        funcion(
          p_transaccion,
          p_rsocial_cod,
          p_fecha,
          p_opcion,
          out p_nombre,
          out p_nombre_reg);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.DAME_NOMBRE_A_FECHA");
      }
    }

    
    /// <summary>
    /// One 20-character code in, the routine's string out, with no conversion in either direction.
    /// </summary>
    public static string DAME_NOMBRE_RSOCIAL(
		  IDbTransaction p_transaccion,
      string p_rsocial_cod,
      Funcion.Config _p_config = null)
    {
      IDbConnection conexion = p_transaccion.Connection;

      __DAME_NOMBRE_RSOCIAL_V funcion;
      try
      {
        funcion = Funcion.Crear<__DAME_NOMBRE_RSOCIAL_V>(conexion, _p_config);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.DAME_NOMBRE_RSOCIAL");
      }

      try
      {
        return funcion(
          p_transaccion,
          p_rsocial_cod);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.DAME_NOMBRE_RSOCIAL");
      }
    }

    
    /// <summary>
    /// Returns decimal? because the delegate declares an unsized NUMBER result. A caller wanting an
    /// integer count must convert it and handle null itself. p_condicion may be up to 4000
    /// characters and is forwarded unchanged.
    /// </summary>
    public static decimal? DAME_N_REGISTROS_USRTMENSA(
		  IDbTransaction p_transaccion,
      string p_rsocial_cod,
      string p_usrtmensa_cod,
      string p_condicion,
      Funcion.Config _p_config = null)
    {
      IDbConnection conexion = p_transaccion.Connection;

      __DAME_N_REGISTROS_USRTMENSA_VVV funcion;
      try
      {
        funcion = Funcion.Crear<__DAME_N_REGISTROS_USRTMENSA_VVV>(conexion, _p_config);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.DAME_N_REGISTROS_USRTMENSA");
      }

      try
      {
        return funcion(
          p_transaccion,
          p_rsocial_cod,
          p_usrtmensa_cod,
          p_condicion);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.DAME_N_REGISTROS_USRTMENSA");
      }
    }

    
    /// <summary>
    /// The parameter is named p_rsocial here rather than p_rsocial_cod, matching the delegate. A
    /// caller using named arguments must use this name.
    /// </summary>
    public static string DAME_PAIS_RSOCIAL(
		  IDbTransaction p_transaccion,
      string p_rsocial,
      Funcion.Config _p_config = null)
    {
      IDbConnection conexion = p_transaccion.Connection;

      __DAME_PAIS_RSOCIAL_V funcion;
      try
      {
        funcion = Funcion.Crear<__DAME_PAIS_RSOCIAL_V>(conexion, _p_config);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.DAME_PAIS_RSOCIAL");
      }

      try
      {
        return funcion(
          p_transaccion,
          p_rsocial);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.DAME_PAIS_RSOCIAL");
      }
    }

    
    /// <summary>
    /// The delegate declares this result as VARCHAR2(1), whereas most string results in this class
    /// are declared as VARCHAR2(4000).
    /// </summary>
    public static string DAME_PERSONA_SN(
		  IDbTransaction p_transaccion,
      string p_rsocial_cod,
      Funcion.Config _p_config = null)
    {
      IDbConnection conexion = p_transaccion.Connection;

      __DAME_PERSONA_SN_V funcion;
      try
      {
        funcion = Funcion.Crear<__DAME_PERSONA_SN_V>(conexion, _p_config);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.DAME_PERSONA_SN");
      }

      try
      {
        return funcion(
          p_transaccion,
          p_rsocial_cod);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.DAME_PERSONA_SN");
      }
    }

    
    /// <summary>
    /// Returns decimal? for a NUMBER result. A null from the routine is passed back as null, not
    /// turned into zero.
    /// </summary>
    public static decimal? DAME_RIESGO_CONCEDIDO(
		  IDbTransaction p_transaccion,
      string p_rsocial_cod,
      Funcion.Config _p_config = null)
    {
      IDbConnection conexion = p_transaccion.Connection;

      __DAME_RIESGO_CONCEDIDO_V funcion;
      try
      {
        funcion = Funcion.Crear<__DAME_RIESGO_CONCEDIDO_V>(conexion, _p_config);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.DAME_RIESGO_CONCEDIDO");
      }

      try
      {
        return funcion(
          p_transaccion,
          p_rsocial_cod);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.DAME_RIESGO_CONCEDIDO");
      }
    }

    
    /// <summary>
    /// One code in, the routine's string out. The value is returned exactly as the delegate yields
    /// it.
    /// </summary>
    public static string DAME_RSOCDIR_DEFECTO(
		  IDbTransaction p_transaccion,
      string p_rsocial_cod,
      Funcion.Config _p_config = null)
    {
      IDbConnection conexion = p_transaccion.Connection;

      __DAME_RSOCDIR_DEFECTO_V funcion;
      try
      {
        funcion = Funcion.Crear<__DAME_RSOCDIR_DEFECTO_V>(conexion, _p_config);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.DAME_RSOCDIR_DEFECTO");
      }

      try
      {
        return funcion(
          p_transaccion,
          p_rsocial_cod);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.DAME_RSOCDIR_DEFECTO");
      }
    }

    
    /// <summary>
    /// Takes one 20-character code and returns the routine's string with no trimming or other
    /// change in this wrapper.
    /// </summary>
    public static string DAME_RSOCIAL_SIN_CARACTERES(
		  IDbTransaction p_transaccion,
      string p_rsocial_cod,
      Funcion.Config _p_config = null)
    {
      IDbConnection conexion = p_transaccion.Connection;

      __DAME_RSOCIAL_SIN_CARACTERES_V funcion;
      try
      {
        funcion = Funcion.Crear<__DAME_RSOCIAL_SIN_CARACTERES_V>(conexion, _p_config);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.DAME_RSOCIAL_SIN_CARACTERES");
      }

      try
      {
        return funcion(
          p_transaccion,
          p_rsocial_cod);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.DAME_RSOCIAL_SIN_CARACTERES");
      }
    }

    
    /// <summary>
    /// Returns the routine's string for one code. The result is declared as VARCHAR2(4000), while
    /// p_web in the update routine and the p_web out value elsewhere in this class are declared as
    /// 40.
    /// </summary>
    public static string DAME_WEB(
		  IDbTransaction p_transaccion,
      string p_rsocial_cod,
      Funcion.Config _p_config = null)
    {
      IDbConnection conexion = p_transaccion.Connection;

      __DAME_WEB_V funcion;
      try
      {
        funcion = Funcion.Crear<__DAME_WEB_V>(conexion, _p_config);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.DAME_WEB");
      }

      try
      {
        return funcion(
          p_transaccion,
          p_rsocial_cod);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.DAME_WEB");
      }
    }

    
    /// <summary>
    /// Returns the routine's string as is. Callers must interpret the text themselves, because no
    /// mapping to bool happens here.
    /// </summary>
    public static string ES_NIF(
		  IDbTransaction p_transaccion,
      string p_rsocial_cod,
      Funcion.Config _p_config = null)
    {
      IDbConnection conexion = p_transaccion.Connection;

      __ES_NIF_V funcion;
      try
      {
        funcion = Funcion.Crear<__ES_NIF_V>(conexion, _p_config);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.ES_NIF");
      }

      try
      {
        return funcion(
          p_transaccion,
          p_rsocial_cod);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.ES_NIF");
      }
    }

    
    /// <summary>
    /// Unlike EXISTE_RSOCIAL below, this routine takes a 4000-character p_opcion as well. The two
    /// call different routine names through different delegate types.
    /// </summary>
    public static string EXISTE(
		  IDbTransaction p_transaccion,
      string p_rsocial_cod,
      string p_opcion,
      Funcion.Config _p_config = null)
    {
      IDbConnection conexion = p_transaccion.Connection;

      __EXISTE_VV funcion;
      try
      {
        funcion = Funcion.Crear<__EXISTE_VV>(conexion, _p_config);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.EXISTE");
      }

      try
      {
        return funcion(
          p_transaccion,
          p_rsocial_cod,
          p_opcion);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.EXISTE");
      }
    }

    
    /// <summary>
    /// One-argument counterpart of EXISTE. It returns the routine's string unchanged.
    /// </summary>
    public static string EXISTE_RSOCIAL(
		  IDbTransaction p_transaccion,
      string p_rsocial_cod,
      Funcion.Config _p_config = null)
    {
      IDbConnection conexion = p_transaccion.Connection;

      __EXISTE_RSOCIAL_V funcion;
      try
      {
        funcion = Funcion.Crear<__EXISTE_RSOCIAL_V>(conexion, _p_config);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.EXISTE_RSOCIAL");
      }

      try
      {
        return funcion(
          p_transaccion,
          p_rsocial_cod);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.EXISTE_RSOCIAL");
      }
    }

    
    /// <summary>
    /// Takes the same three inputs as DAME_NOMBRE_A_FECHA, but calls a different routine that
    /// returns a single string instead of filling two out values.
    /// </summary>
    public static string NOMBRE_REGISTRO(
		  IDbTransaction p_transaccion,
      string p_rsocial_cod,
      DateTime? p_fecha,
      string p_opcion,
      Funcion.Config _p_config = null)
    {
      IDbConnection conexion = p_transaccion.Connection;

      __NOMBRE_REGISTRO_VDV funcion;
      try
      {
        funcion = Funcion.Crear<__NOMBRE_REGISTRO_VDV>(conexion, _p_config);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.NOMBRE_REGISTRO");
      }

      try
      {
        return funcion(
          p_transaccion,
          p_rsocial_cod,
          p_fecha,
          p_opcion);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.NOMBRE_REGISTRO");
      }
    }

    
    /// <summary>
    /// The routine reports its own problems through p_mensaje_error rather than through an
    /// exception. This overload never reads that value, so after a normal return a non-empty
    /// message is left for the caller to act on.
    /// </summary>
    public static void RECODIFICAR_SEGUN_AEAT(
		  IDbTransaction p_transaccion,
      string p_rsocial_old,
      string p_rsocial_new,
      string p_nombre_new,
      string p_opcion,
      out string p_mensaje_error,
      Funcion.Config _p_config = null)
    {
      IDbConnection conexion = p_transaccion.Connection;

      __RECODIFICAR_SEGUN_AEAT_VVVVoV funcion;
      try
      {
        funcion = Funcion.Crear<__RECODIFICAR_SEGUN_AEAT_VVVVoV>(conexion, _p_config);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.RECODIFICAR_SEGUN_AEAT");
      }

      try
      {
        funcion(
          p_transaccion,
          p_rsocial_old,
          p_rsocial_new,
          p_nombre_new,
          p_opcion,
          out p_mensaje_error);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.RECODIFICAR_SEGUN_AEAT");
      }
    }

    
    /// <summary>
    /// Overload without a config argument. It calls the version above and turns the error message
    /// from the routine into an exception. A null or empty p_mensaje_error counts as success. Any
    /// other text, even whitespace, is thrown as a DalrazoException tagged
    /// RSOCIAL_PKG.RECODIFICAR_SEGUN_AEAT. Callers that pass an out argument get the other overload
    /// and must check the message themselves.
    /// </summary>
    public static void RECODIFICAR_SEGUN_AEAT(
		  IDbTransaction p_transaccion,
		  [VARCHAR2(20)] string p_rsocial_old,
		  [VARCHAR2(20)] string p_rsocial_new,
		  [VARCHAR2(200)] string p_nombre_new,
		  [VARCHAR2(4000)] string p_opcion)
    {
      
      {
        // Binds to the overload above, since that is the only one with an out parameter, and
        // leaves _p_config at its default of null.
        RECODIFICAR_SEGUN_AEAT(p_transaccion, p_rsocial_old, p_rsocial_new, p_nombre_new, p_opcion, out  string  _mensaje_error);
		// Reached only after a normal return. If the inner call throws, that DalrazoException
		// propagates first, and because it carries the same tag it cannot be told apart from this
		// one by tag.
		if (!String.IsNullOrEmpty(_mensaje_error)) throw new DalrazoException(_mensaje_error, "RSOCIAL_PKG.RECODIFICAR_SEGUN_AEAT");
      }
    }

    
    /// <summary>
    /// Returns a string for a result the delegate declares as ROWID. The 25 arguments after the
    /// transaction are forwarded in order; p_riesgo_cc and p_id_lista_param_opc are decimal?
    /// numbers and the rest are strings.
    /// </summary>
    public static string RSOCIAL_ACTUALIZAR(
		  IDbTransaction p_transaccion,
      string p_tipo_operacion,
      string p_cod,
      string p_nombre,
      string p_dir,
      string p_cod_postal,
      string p_paises_cod,
      string p_provi_cod,
      string p_poblac_cod,
      string p_poblac_nom,
      string p_apartado,
      string p_telefonos,
      string p_telefax,
      string p_web,
      string p_monedas_cod,
      string p_exped_cc,
      decimal? p_riesgo_cc,
      string p_rsocial_opc,
      string p_rsocdir_cod,
      string p_persona_sn,
      string p_empresa_sn,
      string p_empgrupo_master,
      string p_emp_master,
      string p_rgo_ilimitado,
      string p_usrnom_resp,
      decimal? p_id_lista_param_opc,
      Funcion.Config _p_config = null)
    {
      IDbConnection conexion = p_transaccion.Connection;

      // The delegate type fixes the order and declared size of each of the 25 values. A value put
      // in the wrong position here would still compile as long as the C# types line up.
      __RSOCIAL_ACTUALIZAR_VVVVVVVVVVVVVVVNVVVVVVVVN funcion;
      try
      {
        funcion = Funcion.Crear<__RSOCIAL_ACTUALIZAR_VVVVVVVVVVVVVVVNVVVVVVVVN>(conexion, _p_config);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.RSOCIAL_ACTUALIZAR");
      }

      try
      {
        return funcion(
          p_transaccion,
          p_tipo_operacion,
          p_cod,
          p_nombre,
          p_dir,
          p_cod_postal,
          p_paises_cod,
          p_provi_cod,
          p_poblac_cod,
          p_poblac_nom,
          p_apartado,
          p_telefonos,
          p_telefax,
          p_web,
          p_monedas_cod,
          p_exped_cc,
          p_riesgo_cc,
          p_rsocial_opc,
          p_rsocdir_cod,
          p_persona_sn,
          p_empresa_sn,
          p_empgrupo_master,
          p_emp_master,
          p_rgo_ilimitado,
          p_usrnom_resp,
          p_id_lista_param_opc);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.RSOCIAL_ACTUALIZAR");
      }
    }

    
    /// <summary>
    /// Longer form with 32 arguments after the transaction. It adds seven values between
    /// p_usrnom_resp and p_id_lista_param_opc, which stays last in both forms. A positional call
    /// switching from the shorter form must insert those seven before the final number, or the
    /// values shift into the wrong parameters.
    /// </summary>
    public static string RSOCIAL_ACTUALIZAR(
		  IDbTransaction p_transaccion,
      string p_tipo_operacion,
      string p_cod,
      string p_nombre,
      string p_dir,
      string p_cod_postal,
      string p_paises_cod,
      string p_provi_cod,
      string p_poblac_cod,
      string p_poblac_nom,
      string p_apartado,
      string p_telefonos,
      string p_telefax,
      string p_web,
      string p_monedas_cod,
      string p_exped_cc,
      decimal? p_riesgo_cc,
      string p_rsocial_opc,
      string p_rsocdir_cod,
      string p_persona_sn,
      string p_empresa_sn,
      string p_empgrupo_master,
      string p_emp_master,
      string p_rgo_ilimitado,
      string p_usrnom_resp,
      string p_idiomas_cod,
      string p_nombre_registro,
      string p_competencia_sn,
      string p_hist_sn,
      DateTime? p_f_vigencia_rgo,
      decimal? p_i_aval_prov,
      DateTime? p_f_aval_prov,
      decimal? p_id_lista_param_opc,
      Funcion.Config _p_config = null)
    {
      IDbConnection conexion = p_transaccion.Connection;

      // This delegate and the one for the shorter overload carry the same Nombre. Which parameter
      // list is used depends only on which delegate type is passed to Funcion.Crear.
      __RSOCIAL_ACTUALIZAR_VVVVVVVVVVVVVVVNVVVVVVVVVVVVDNDN funcion;
      try
      {
        funcion = Funcion.Crear<__RSOCIAL_ACTUALIZAR_VVVVVVVVVVVVVVVNVVVVVVVVVVVVDNDN>(conexion, _p_config);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.RSOCIAL_ACTUALIZAR");
      }

      try
      {
        return funcion(
          p_transaccion,
          p_tipo_operacion,
          p_cod,
          p_nombre,
          p_dir,
          p_cod_postal,
          p_paises_cod,
          p_provi_cod,
          p_poblac_cod,
          p_poblac_nom,
          p_apartado,
          p_telefonos,
          p_telefax,
          p_web,
          p_monedas_cod,
          p_exped_cc,
          p_riesgo_cc,
          p_rsocial_opc,
          p_rsocdir_cod,
          p_persona_sn,
          p_empresa_sn,
          p_empgrupo_master,
          p_emp_master,
          p_rgo_ilimitado,
          p_usrnom_resp,
          p_idiomas_cod,
          p_nombre_registro,
          p_competencia_sn,
          p_hist_sn,
          p_f_vigencia_rgo,
          p_i_aval_prov,
          p_f_aval_prov,
          p_id_lista_param_opc);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.RSOCIAL_ACTUALIZAR");
      }
    }

    
    /// <summary>
    /// Uses p_rsocial as the parameter name, like DAME_PAIS_RSOCIAL, and returns the routine's
    /// string untouched.
    /// </summary>
    public static string RSOCIAL_BUSCA_FORMATO(
		  IDbTransaction p_transaccion,
      string p_rsocial,
      Funcion.Config _p_config = null)
    {
      IDbConnection conexion = p_transaccion.Connection;

      __RSOCIAL_BUSCA_FORMATO_V funcion;
      try
      {
        funcion = Funcion.Crear<__RSOCIAL_BUSCA_FORMATO_V>(conexion, _p_config);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.RSOCIAL_BUSCA_FORMATO");
      }

      try
      {
        return funcion(
          p_transaccion,
          p_rsocial);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.RSOCIAL_BUSCA_FORMATO");
      }
    }

    
    /// <summary>
    /// The only result is the out p_mensaje, declared as 4000 characters. No overload here turns a
    /// non-empty message into an exception, so the caller must check it.
    /// </summary>
    public static void RSOCIAL_COMPROBAR_SIMILARES(
		  IDbTransaction p_transaccion,
      string p_rsocial_cod,
      out string p_mensaje,
      Funcion.Config _p_config = null)
    {
      IDbConnection conexion = p_transaccion.Connection;

      __RSOCIAL_COMPROBAR_SIMILARES_VoV funcion;
      try
      {
        funcion = Funcion.Crear<__RSOCIAL_COMPROBAR_SIMILARES_VoV>(conexion, _p_config);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.RSOCIAL_COMPROBAR_SIMILARES");
      }

      try
      {
        funcion(
          p_transaccion,
          p_rsocial_cod,
          out p_mensaje);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.RSOCIAL_COMPROBAR_SIMILARES");
      }
    }

    
    /// <summary>
    /// Forwards a 20-character code and a 4000-character p_similares_sn, and returns the routine's
    /// string.
    /// </summary>
    public static string RSOCIAL_MOSTRAR_SIMILARES(
		  IDbTransaction p_transaccion,
      string p_rsocial_cod,
      string p_similares_sn,
      Funcion.Config _p_config = null)
    {
      IDbConnection conexion = p_transaccion.Connection;

      __RSOCIAL_MOSTRAR_SIMILARES_VV funcion;
      try
      {
        funcion = Funcion.Crear<__RSOCIAL_MOSTRAR_SIMILARES_VV>(conexion, _p_config);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.RSOCIAL_MOSTRAR_SIMILARES");
      }

      try
      {
        return funcion(
          p_transaccion,
          p_rsocial_cod,
          p_similares_sn);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.RSOCIAL_MOSTRAR_SIMILARES");
      }
    }

    
    /// <summary>
    /// The result is declared as VARCHAR2(30), the same size as p_usrnom_resp in both
    /// RSOCIAL_ACTUALIZAR delegates.
    /// </summary>
    public static string USRNOM_RESP(
		  IDbTransaction p_transaccion,
      string p_rsocial_cod,
      string p_opcion,
      Funcion.Config _p_config = null)
    {
      IDbConnection conexion = p_transaccion.Connection;

      __USRNOM_RESP_VV funcion;
      try
      {
        funcion = Funcion.Crear<__USRNOM_RESP_VV>(conexion, _p_config);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.USRNOM_RESP");
      }

      try
      {
        return funcion(
          p_transaccion,
          p_rsocial_cod,
          p_opcion);
      }
      catch (Exception ex)
      {
        throw new DalrazoException(ex.Message, "RSOCIAL_PKG.USRNOM_RESP");
      }
    }

    /// <summary>
    /// Nombre names the routine, and the VARCHAR2 attributes give declared sizes for the parameters
    /// and the result. Editing an attribute changes only what Funcion.Crear receives; the C# call
    /// sites still compile unchanged.
    /// </summary>
    [Nombre("RSOCIAL_PKG.ACCESO_FICHAS_PERS_SN")]
    [return:VARCHAR2(4000)]
    public delegate string __ACCESO_FICHAS_PERS_SN_VVV(
      IDbTransaction p_transaccion, 
      [VARCHAR2(4)] string p_empgrupo_cod, 
      [VARCHAR2(4)] string p_emp_per, 
      [VARCHAR2(20)] string p_cod);

    /// <summary>
    /// The result is declared with 4000 characters, and both inputs are plain strings with no ref
    /// or out modifier.
    /// </summary>
    [Nombre("RSOCIAL_PKG.BORRAR_RSOCIAL")]
    [return:VARCHAR2(4000)]
    public delegate string __BORRAR_RSOCIAL_VV(
      IDbTransaction p_transaccion, 
      [VARCHAR2(20)] string p_rsocial_cod, 
      [VARCHAR2(4000)] string p_borrar_hijos);

    /// <summary>
    /// Has no return attribute because the delegate returns void.
    /// </summary>
    [Nombre("RSOCIAL_PKG.CAMBIA_CODIGO_RSOCIAL")]
    public delegate void __CAMBIA_CODIGO_RSOCIAL_VVV(
      IDbTransaction p_transaccion, 
      [VARCHAR2(20)] string p_viejo, 
      [VARCHAR2(20)] string p_nuevo, 
      [VARCHAR2(4000)] string p_tipo_cambio);

    /// <summary>
    /// The declared result size, not any C# type limit, is the only size information given for this
    /// return value.
    /// </summary>
    [Nombre("RSOCIAL_PKG.COMPROBAR_SI_PONER_HISTORICA")]
    [return:VARCHAR2(4000)]
    public delegate string __COMPROBAR_SI_PONER_HISTORICA_V(
      IDbTransaction p_transaccion, 
      [VARCHAR2(20)] string p_rsocial_cod);

    /// <summary>
    /// The ref and out modifiers and their order must match the wrapper's call above exactly. The
    /// sizes run from 1 character for p_tip_vc to 40 for the two out text values.
    /// </summary>
    [Nombre("RSOCIAL_PKG.DAME_DATOS_GGCLIPR")]
    public delegate void __DAME_DATOS_GGCLIPR_VVVVioVioVVioVVioVioVoVoVioVVoV(
      IDbTransaction p_transaccion, 
      [VARCHAR2(4)] string p_empgrupo_cod, 
      [VARCHAR2(4)] string p_emp_master, 
      [VARCHAR2(1)] string p_tip_vc, 
      [VARCHAR2(20)] string p_rsocial_cod, 
      [VARCHAR2(20)] ref string p_rsocial_condi, 
      [VARCHAR2(6)] ref string p_rsocdir_fac_rsocial, 
      [VARCHAR2(6)] string p_rsocdir_fac_ggemp, 
      [VARCHAR2(6)] ref string p_rsocdir_env_rsocial, 
      [VARCHAR2(6)] string p_rsocdir_env_ggemp, 
      [VARCHAR2(6)] ref string p_rsocdir_pag_rsocial, 
      [VARCHAR2(6)] ref string p_rsocdir_cor_rsocial, 
      [VARCHAR2(40)] out string p_nombre, 
      [VARCHAR2(40)] out string p_web, 
      [VARCHAR2(4)] ref string p_monedas_cod_rsocial, 
      [VARCHAR2(4)] string p_monedas_cod_ggemp, 
      [VARCHAR2(4)] out string p_idiomas_cod);

    /// <summary>
    /// NUMBER(8) is paired with int? and the unsized NUMBER with decimal?, so the C# type follows
    /// the declared precision.
    /// </summary>
    [Nombre("RSOCIAL_PKG.DAME_GGCLIPR_ASOC")]
    public delegate void __DAME_GGCLIPR_ASOC_VVioVioVioNoN(
      IDbTransaction p_transaccion, 
      [VARCHAR2(20)] string p_rsocial_cod, 
      [VARCHAR2(4000)] string p_opcion, 
      [VARCHAR2(4)] ref string p_empgrupo_cod, 
      [VARCHAR2(1)] ref string p_tip_vc, 
      [NUMBER(8)] ref int? p_ggclipr_cod, 
      [NUMBER] out decimal? p_n_ggclipr_asoc);

    /// <summary>
    /// Three plain string inputs, declared as 20, 4 and 4 characters, and a 4000-character string
    /// result.
    /// </summary>
    [Nombre("RSOCIAL_PKG.DAME_IDIOMAS_COD")]
    [return:VARCHAR2(4000)]
    public delegate string __DAME_IDIOMAS_COD_VVV(
      IDbTransaction p_transaccion, 
      [VARCHAR2(20)] string p_rsocial_cod, 
      [VARCHAR2(4)] string p_empgrupo_cod, 
      [VARCHAR2(4)] string p_emp_cod);

    /// <summary>
    /// One 20-character input and a 4000-character string result.
    /// </summary>
    [Nombre("RSOCIAL_PKG.DAME_LETRA_DNI")]
    [return:VARCHAR2(4000)]
    public delegate string __DAME_LETRA_DNI_V(
      IDbTransaction p_transaccion, 
      [VARCHAR2(20)] string p_rsocial_cod);

    /// <summary>
    /// DATE is paired with DateTime? so a missing date can be passed as null.
    /// </summary>
    [Nombre("RSOCIAL_PKG.DAME_NOMBRE_A_FECHA")]
    public delegate void __DAME_NOMBRE_A_FECHA_VDVoVoV(
      IDbTransaction p_transaccion, 
      [VARCHAR2(20)] string p_rsocial_cod, 
      [DATE] DateTime? p_fecha, 
      [VARCHAR2(4000)] string p_opcion, 
      [VARCHAR2(40)] out string p_nombre, 
      [VARCHAR2(200)] out string p_nombre_reg);

    /// <summary>
    /// Same shape as the other single-code delegates: one 20-character input and a string result.
    /// </summary>
    [Nombre("RSOCIAL_PKG.DAME_NOMBRE_RSOCIAL")]
    [return:VARCHAR2(4000)]
    public delegate string __DAME_NOMBRE_RSOCIAL_V(
      IDbTransaction p_transaccion, 
      [VARCHAR2(20)] string p_rsocial_cod);

    /// <summary>
    /// The NUMBER return attribute pairs with a decimal? result type.
    /// </summary>
    [Nombre("RSOCIAL_PKG.DAME_N_REGISTROS_USRTMENSA")]
    [return:NUMBER]
    public delegate decimal? __DAME_N_REGISTROS_USRTMENSA_VVV(
      IDbTransaction p_transaccion, 
      [VARCHAR2(20)] string p_rsocial_cod, 
      [VARCHAR2(4)] string p_usrtmensa_cod, 
      [VARCHAR2(4000)] string p_condicion);

    /// <summary>
    /// The parameter name p_rsocial matches the wrapper's parameter exactly.
    /// </summary>
    [Nombre("RSOCIAL_PKG.DAME_PAIS_RSOCIAL")]
    [return:VARCHAR2(4000)]
    public delegate string __DAME_PAIS_RSOCIAL_V(
      IDbTransaction p_transaccion, 
      [VARCHAR2(20)] string p_rsocial);

    /// <summary>
    /// The declared result is one character wide.
    /// </summary>
    [Nombre("RSOCIAL_PKG.DAME_PERSONA_SN")]
    [return:VARCHAR2(1)]
    public delegate string __DAME_PERSONA_SN_V(
      IDbTransaction p_transaccion, 
      [VARCHAR2(20)] string p_rsocial_cod);

    /// <summary>
    /// The result is an unsized NUMBER and is returned as decimal?.
    /// </summary>
    [Nombre("RSOCIAL_PKG.DAME_RIESGO_CONCEDIDO")]
    [return:NUMBER]
    public delegate decimal? __DAME_RIESGO_CONCEDIDO_V(
      IDbTransaction p_transaccion, 
      [VARCHAR2(20)] string p_rsocial_cod);

    /// <summary>
    /// One 20-character input and a 4000-character result.
    /// </summary>
    [Nombre("RSOCIAL_PKG.DAME_RSOCDIR_DEFECTO")]
    [return:VARCHAR2(4000)]
    public delegate string __DAME_RSOCDIR_DEFECTO_V(
      IDbTransaction p_transaccion, 
      [VARCHAR2(20)] string p_rsocial_cod);

    /// <summary>
    /// One 20-character input and a 4000-character result.
    /// </summary>
    [Nombre("RSOCIAL_PKG.DAME_RSOCIAL_SIN_CARACTERES")]
    [return:VARCHAR2(4000)]
    public delegate string __DAME_RSOCIAL_SIN_CARACTERES_V(
      IDbTransaction p_transaccion, 
      [VARCHAR2(20)] string p_rsocial_cod);

    /// <summary>
    /// One 20-character input and a 4000-character result.
    /// </summary>
    [Nombre("RSOCIAL_PKG.DAME_WEB")]
    [return:VARCHAR2(4000)]
    public delegate string __DAME_WEB_V(
      IDbTransaction p_transaccion, 
      [VARCHAR2(20)] string p_rsocial_cod);

    /// <summary>
    /// One 20-character input and a 4000-character result.
    /// </summary>
    [Nombre("RSOCIAL_PKG.ES_NIF")]
    [return:VARCHAR2(4000)]
    public delegate string __ES_NIF_V(
      IDbTransaction p_transaccion, 
      [VARCHAR2(20)] string p_rsocial_cod);

    /// <summary>
    /// Declared with a single input, while the EXISTE delegate below adds p_opcion. Each names its
    /// own routine.
    /// </summary>
    [Nombre("RSOCIAL_PKG.EXISTE_RSOCIAL")]
    [return:VARCHAR2(4000)]
    public delegate string __EXISTE_RSOCIAL_V(
      IDbTransaction p_transaccion, 
      [VARCHAR2(20)] string p_rsocial_cod);

    /// <summary>
    /// The second input is declared with 4000 characters.
    /// </summary>
    [Nombre("RSOCIAL_PKG.EXISTE")]
    [return:VARCHAR2(4000)]
    public delegate string __EXISTE_VV(
      IDbTransaction p_transaccion, 
      [VARCHAR2(20)] string p_rsocial_cod, 
      [VARCHAR2(4000)] string p_opcion);

    /// <summary>
    /// DATE is paired with DateTime? in the same position as in the DAME_NOMBRE_A_FECHA delegate.
    /// </summary>
    [Nombre("RSOCIAL_PKG.NOMBRE_REGISTRO")]
    [return:VARCHAR2(4000)]
    public delegate string __NOMBRE_REGISTRO_VDV(
      IDbTransaction p_transaccion, 
      [VARCHAR2(20)] string p_rsocial_cod, 
      [DATE] DateTime? p_fecha, 
      [VARCHAR2(4000)] string p_opcion);

    /// <summary>
    /// The out message is declared with 4000 characters, the only channel the routine has for an
    /// error text besides an exception.
    /// </summary>
    [Nombre("RSOCIAL_PKG.RECODIFICAR_SEGUN_AEAT")]
    public delegate void __RECODIFICAR_SEGUN_AEAT_VVVVoV(
      IDbTransaction p_transaccion, 
      [VARCHAR2(20)] string p_rsocial_old, 
      [VARCHAR2(20)] string p_rsocial_new, 
      [VARCHAR2(200)] string p_nombre_new, 
      [VARCHAR2(4000)] string p_opcion, 
      [VARCHAR2(4000)] out string p_mensaje_error);

    /// <summary>
    /// The result is declared as ROWID but typed as string. p_id_lista_param_opc is the last of the
    /// 25 values.
    /// </summary>
    [Nombre("RSOCIAL_PKG.RSOCIAL_ACTUALIZAR")]
    [return:ROWID]
    public delegate string __RSOCIAL_ACTUALIZAR_VVVVVVVVVVVVVVVNVVVVVVVVN(
      IDbTransaction p_transaccion, 
      [VARCHAR2(4000)] string p_tipo_operacion, 
      [VARCHAR2(20)] string p_cod, 
      [VARCHAR2(40)] string p_nombre, 
      [VARCHAR2(80)] string p_dir, 
      [VARCHAR2(10)] string p_cod_postal, 
      [VARCHAR2(4)] string p_paises_cod, 
      [VARCHAR2(4)] string p_provi_cod, 
      [VARCHAR2(8)] string p_poblac_cod, 
      [VARCHAR2(40)] string p_poblac_nom, 
      [VARCHAR2(20)] string p_apartado, 
      [VARCHAR2(40)] string p_telefonos, 
      [VARCHAR2(40)] string p_telefax, 
      [VARCHAR2(40)] string p_web, 
      [VARCHAR2(4)] string p_monedas_cod, 
      [VARCHAR2(20)] string p_exped_cc, 
      [NUMBER] decimal? p_riesgo_cc, 
      [VARCHAR2(20)] string p_rsocial_opc, 
      [VARCHAR2(6)] string p_rsocdir_cod, 
      [VARCHAR2(1)] string p_persona_sn, 
      [VARCHAR2(1)] string p_empresa_sn, 
      [VARCHAR2(4)] string p_empgrupo_master, 
      [VARCHAR2(4)] string p_emp_master, 
      [VARCHAR2(1)] string p_rgo_ilimitado, 
      [VARCHAR2(30)] string p_usrnom_resp, 
      [NUMBER] decimal? p_id_lista_param_opc);

    /// <summary>
    /// Repeats the first 24 declarations of the delegate above, then adds seven more before
    /// p_id_lista_param_opc.
    /// </summary>
    [Nombre("RSOCIAL_PKG.RSOCIAL_ACTUALIZAR")]
    [return:ROWID]
    public delegate string __RSOCIAL_ACTUALIZAR_VVVVVVVVVVVVVVVNVVVVVVVVVVVVDNDN(
      IDbTransaction p_transaccion, 
      [VARCHAR2(4000)] string p_tipo_operacion, 
      [VARCHAR2(20)] string p_cod, 
      [VARCHAR2(40)] string p_nombre, 
      [VARCHAR2(80)] string p_dir, 
      [VARCHAR2(10)] string p_cod_postal, 
      [VARCHAR2(4)] string p_paises_cod, 
      [VARCHAR2(4)] string p_provi_cod, 
      [VARCHAR2(8)] string p_poblac_cod, 
      [VARCHAR2(40)] string p_poblac_nom, 
      [VARCHAR2(20)] string p_apartado, 
      [VARCHAR2(40)] string p_telefonos, 
      [VARCHAR2(40)] string p_telefax, 
      [VARCHAR2(40)] string p_web, 
      [VARCHAR2(4)] string p_monedas_cod, 
      [VARCHAR2(20)] string p_exped_cc, 
      [NUMBER] decimal? p_riesgo_cc, 
      [VARCHAR2(20)] string p_rsocial_opc, 
      [VARCHAR2(6)] string p_rsocdir_cod, 
      [VARCHAR2(1)] string p_persona_sn, 
      [VARCHAR2(1)] string p_empresa_sn, 
      [VARCHAR2(4)] string p_empgrupo_master, 
      [VARCHAR2(4)] string p_emp_master, 
      [VARCHAR2(1)] string p_rgo_ilimitado, 
      [VARCHAR2(30)] string p_usrnom_resp, 
      [VARCHAR2(4)] string p_idiomas_cod, 
      [VARCHAR2(200)] string p_nombre_registro, 
      [VARCHAR2(1)] string p_competencia_sn, 
      [VARCHAR2(1)] string p_hist_sn, 
      [DATE] DateTime? p_f_vigencia_rgo, 
      [NUMBER] decimal? p_i_aval_prov, 
      [DATE] DateTime? p_f_aval_prov, 
      [NUMBER] decimal? p_id_lista_param_opc);

    /// <summary>
    /// The parameter is named p_rsocial to match the wrapper.
    /// </summary>
    [Nombre("RSOCIAL_PKG.RSOCIAL_BUSCA_FORMATO")]
    [return:VARCHAR2(4000)]
    public delegate string __RSOCIAL_BUSCA_FORMATO_V(
      IDbTransaction p_transaccion, 
      [VARCHAR2(20)] string p_rsocial);

    /// <summary>
    /// void with one out value, so the only result comes back through p_mensaje.
    /// </summary>
    [Nombre("RSOCIAL_PKG.RSOCIAL_COMPROBAR_SIMILARES")]
    public delegate void __RSOCIAL_COMPROBAR_SIMILARES_VoV(
      IDbTransaction p_transaccion, 
      [VARCHAR2(20)] string p_rsocial_cod, 
      [VARCHAR2(4000)] out string p_mensaje);

    /// <summary>
    /// Two string inputs and a 4000-character string result.
    /// </summary>
    [Nombre("RSOCIAL_PKG.RSOCIAL_MOSTRAR_SIMILARES")]
    [return:VARCHAR2(4000)]
    public delegate string __RSOCIAL_MOSTRAR_SIMILARES_VV(
      IDbTransaction p_transaccion, 
      [VARCHAR2(20)] string p_rsocial_cod, 
      [VARCHAR2(4000)] string p_similares_sn);

    /// <summary>
    /// The 30-character result matches the size declared for p_usrnom_resp in the update delegates.
    /// </summary>
    [Nombre("RSOCIAL_PKG.USRNOM_RESP")]
    [return:VARCHAR2(30)]
    public delegate string __USRNOM_RESP_VV(
      IDbTransaction p_transaccion, 
      [VARCHAR2(20)] string p_rsocial_cod, 
      [VARCHAR2(4000)] string p_opcion);
  }
}
