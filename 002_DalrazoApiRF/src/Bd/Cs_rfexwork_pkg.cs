/*
 * Exposes procedures of the database package CS_RFEXWORK_PKG as static C# methods that run inside
 * a transaction the caller supplies. Each procedure has a delegate type whose attributes carry the
 * qualified procedure name and the database type and size of every parameter. A matching method
 * gets an instance of that delegate from Funcion.Crear, using the transaction's connection, and
 * then invokes it. Any failure while getting or running the delegate is rethrown as a
 * DalrazoException tagged with the procedure name. Procedures that report an error text through
 * p_mensaje_error also get a second overload that passes a null config and throws when that text
 * is non-empty.
 */
using System.Data;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Dalrazo.Api.RF.Bd {
  /// <summary>
  /// The class holds no fields, so calls share no state here, and every call goes through
  /// Funcion.Crear again. Five procedures (COMPONER_MSG_FIRMA, EMAIL_ALBARAN, FINALIZA_EXWORK,
  /// INICIA_EXWORK, MARCAR_ALBARAN_ENVIADO) take the same five leading key parameters with the same
  /// sizes, so one set of key values can be passed to each of them in turn.
  /// </summary>
  public static class Cs_rfexwork_pkg {
    /// <summary>
    /// Non-throwing overload for composing the signature message. Passing a config overrides how
    /// the procedure is bound. The connection always comes from the transaction, so the call runs
    /// inside the caller's transaction and depends on its commit or rollback. A null p_transaccion
    /// fails on the next line, before any try, and is therefore not wrapped as a DalrazoException.
    /// </summary>
    public static string COMPONER_MSG_FIRMA(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran, DateTime? p_fecha_exp, string p_clinom, string p_dircompleta, string p_ggmenvio_des, string p_matricula, string p_telefono, out string p_mensaje_error, Funcion.Config _p_config = null) {
      // Procedimiento COMPONER_MSG_FIRMA
      
      IDbConnection _conn = p_transaccion.Connection;
      // Declared outside the first try so the second try can use it. The compiler accepts the
      // later call because the catch always throws, which leaves _this definitely assigned on
      // every path that reaches the invocation.
      __COMPONER_MSG_FIRMA_VVVVNDVVVVVoV _this;
      // The first try covers only building the delegate, so a binding or creation failure is
      // reported before anything runs in the database.
      try {
        _this = Funcion.Crear<__COMPONER_MSG_FIRMA_VVVVNDVVVVVoV>(_conn, _p_config);
      } catch (Exception ex) {
        // Only ex.Message and the procedure tag reach the new exception; the caught exception
        // object itself is not passed on, so its type and stack are not available to callers.
        throw new DalrazoException(ex.Message, "CS_RFEXWORK_PKG.COMPONER_MSG_FIRMA");
      } try {
        return _this(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_fecha_exp, p_clinom, p_dircompleta, p_ggmenvio_des, p_matricula, p_telefono, out p_mensaje_error);
      } catch (Exception ex) {
        // This catch also takes any DalrazoException raised inside the delegate and wraps it again
        // with the same message and tag.
        throw new DalrazoException(ex.Message, "CS_RFEXWORK_PKG.COMPONER_MSG_FIRMA");
      
    }}
    /// <summary>
    /// Throwing overload. It runs the procedure with the default configuration (null config) and
    /// turns any non-empty error text into a DalrazoException. A null or empty p_mensaje_error
    /// counts as success, so the composed message is returned only in that case.
    /// </summary>
    public static string COMPONER_MSG_FIRMA(IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(1)]string p_tip_vc, [VARCHAR2(8)]string p_ggalbtip_cod, [NUMBER(8, 0)]int? p_n_albaran, [DATE]DateTime? p_fecha_exp, [VARCHAR2(40)]string p_clinom, [VARCHAR2(4000)]string p_dircompleta, [VARCHAR2(25)]string p_ggmenvio_des, [VARCHAR2(4000)]string p_matricula, [VARCHAR2(4000)]string p_telefono) {
      // The call below always overwrites this out argument, so the null start value never decides
      // the check that follows.
      string p_mensaje_error = default(string);
      // Passing the out argument and an explicit null config makes overload resolution pick the
      // non-throwing overload. Without the out argument, the call would match this same method and
      // recurse.
      var _ret_val  = COMPONER_MSG_FIRMA(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_fecha_exp, p_clinom, p_dircompleta, p_ggmenvio_des, p_matricula, p_telefono, out p_mensaje_error, null);
      // Only null and "" count as success. An error text of " " (one space) is non-empty, so it
      // still throws.
      if (!string.IsNullOrEmpty(p_mensaje_error)) {
        throw new DalrazoException(p_mensaje_error, "CS_RFEXWORK_PKG.COMPONER_MSG_FIRMA");
      }
      // Reached only when no error text came back, so a caller never receives a composed message
      // together with an error.
      return _ret_val;
    }
    /// <summary>
    /// The Nombre value is the same qualified name used as the exception tag. The return attribute
    /// records the result as VARCHAR2(4000), so a caller can expect at most 4000 characters.
    /// </summary>
    [Nombre("CS_RFEXWORK_PKG.COMPONER_MSG_FIRMA")]
    [return: VARCHAR2(4000)]
    public delegate string __COMPONER_MSG_FIRMA_VVVVNDVVVVVoV(IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(1)]string p_tip_vc, [VARCHAR2(8)]string p_ggalbtip_cod, [NUMBER(8, 0)]int? p_n_albaran, [DATE]DateTime? p_fecha_exp, [VARCHAR2(40)]string p_clinom, [VARCHAR2(4000)]string p_dircompleta, [VARCHAR2(25)]string p_ggmenvio_des, [VARCHAR2(4000)]string p_matricula, [VARCHAR2(4000)]string p_telefono, [VARCHAR2(4000)]out string p_mensaje_error);
    
    
    
    
    /// <summary>
    /// This procedure has no error-text out parameter, so it has no throwing overload. Failures
    /// surface only as exceptions, wrapped as DalrazoException.
    /// </summary>
    public static IEnumerable<IDAME_OPER> DAME_OPER(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, Funcion.Config _p_config = null) {
      // Procedimiento DAME_OPER
      
      IDbConnection _conn = p_transaccion.Connection;
      // Same two-step pattern as the other methods: build the delegate, then invoke it, with each
      // step wrapped separately.
      __DAME_OPER_VV _this;
      try {
        _this = Funcion.Crear<__DAME_OPER_VV>(_conn, _p_config);
      } catch (Exception ex) {
        throw new DalrazoException(ex.Message, "CS_RFEXWORK_PKG.DAME_OPER");
      } try {
        // Only exceptions raised while the delegate call itself runs are wrapped here. If the
        // returned sequence throws later, while the caller enumerates it, that exception leaves
        // without the DalrazoException tag.
        return _this(p_transaccion, p_empgrupo_cod, p_emp_cod);
      } catch (Exception ex) {
        // The tag matches the Nombre attribute on the delegate below, so logs can tie the failure
        // to the database procedure.
        throw new DalrazoException(ex.Message, "CS_RFEXWORK_PKG.DAME_OPER");
      
    }}
    /// <summary>
    /// Takes only the two leading key codes, both VARCHAR2(4), and no albaran number.
    /// </summary>
    [Nombre("CS_RFEXWORK_PKG.DAME_OPER")]
    public delegate IEnumerable<IDAME_OPER> __DAME_OPER_VV(IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod);
    
    //Cs_rfexwork_pkg.DAME_OPER Interface para Any
    public interface IDAME_OPER {
      /// <summary>
      /// Both members have getters only, so callers can read each returned row's code and name but
      /// not change them.
      /// </summary>
      string COD { get; }
      string NOMBRE { get; }
      
    }
    
    /// <summary>
    /// This procedure has no p_mensaje_error, so it has no throwing overload. The returned string
    /// and p_nombre are handed back as they are, and the caller decides what the result means.
    /// </summary>
    public static string DIME_OPER_OK(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_gpoper_cod, out string p_nombre, Funcion.Config _p_config = null) {
      // Procedimiento DIME_OPER_OK
      
      IDbConnection _conn = p_transaccion.Connection;
      // The delegate type fixes the order of parameters, and the invocation below must list them
      // in that same order.
      __DIME_OPER_OK_VVVoV _this;
      try {
        _this = Funcion.Crear<__DIME_OPER_OK_VVVoV>(_conn, _p_config);
      } catch (Exception ex) {
        throw new DalrazoException(ex.Message, "CS_RFEXWORK_PKG.DIME_OPER_OK");
      } try {
        // p_nombre is filled only if the invocation completes. When it throws, the catch rethrows
        // and the method never returns normally.
        return _this(p_transaccion, p_empgrupo_cod, p_emp_cod, p_gpoper_cod, out p_nombre);
      } catch (Exception ex) {
        throw new DalrazoException(ex.Message, "CS_RFEXWORK_PKG.DIME_OPER_OK");
      
    }}
    /// <summary>
    /// p_gpoper_cod is declared as VARCHAR2(6) and p_nombre as VARCHAR2(40), so an operator name
    /// can reach 40 characters.
    /// </summary>
    [Nombre("CS_RFEXWORK_PKG.DIME_OPER_OK")]
    [return: VARCHAR2(4000)]
    public delegate string __DIME_OPER_OK_VVVoV(IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(6)]string p_gpoper_cod, [VARCHAR2(40)]out string p_nombre);
    
    
    
    
    /// <summary>
    /// Returns seventeen email-setting outputs plus p_mensaje_error, all through out parameters.
    /// With this overload the caller must check p_mensaje_error itself, because a non-empty text
    /// does not throw here.
    /// </summary>
    public static void EMAIL_ALBARAN(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran, out string p_dalrazo_email_ruta, out string p_servidor, out string p_puerto, out string p_msj_rem_e_mail_clave, out string p_msj_rem_e_mail_usuario, out string p_seguridad, out string p_remitente_texto, out string p_destinatarios_texto, out string p_destinatarios_cc_texto, out string p_destinatarios_cco_texto, out string p_mensaje_descriptor, out string p_mensaje_texto, out string p_adjuntos_texto, out string p_firmas, out string p_dalrazo_email_notif_entrega, out string p_dalrazo_email_notif_lectura, out string p_dalrazo_email_prioridad, out string p_mensaje_error, Funcion.Config _p_config = null) {
      // Procedimiento EMAIL_ALBARAN
      
      IDbConnection _conn = p_transaccion.Connection;
      // Invoking the delegate is the only step that writes the out parameters. If the creation
      // step throws, none of them is set.
      __EMAIL_ALBARAN_VVVVNoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoV _this;
      try {
        _this = Funcion.Crear<__EMAIL_ALBARAN_VVVVNoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoV>(_conn, _p_config);
      } catch (Exception ex) {
        throw new DalrazoException(ex.Message, "CS_RFEXWORK_PKG.EMAIL_ALBARAN");
      } try {
        // None of the out values is read or checked here; all of them pass straight back to the
        // caller.
        _this(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, out p_dalrazo_email_ruta, out p_servidor, out p_puerto, out p_msj_rem_e_mail_clave, out p_msj_rem_e_mail_usuario, out p_seguridad, out p_remitente_texto, out p_destinatarios_texto, out p_destinatarios_cc_texto, out p_destinatarios_cco_texto, out p_mensaje_descriptor, out p_mensaje_texto, out p_adjuntos_texto, out p_firmas, out p_dalrazo_email_notif_entrega, out p_dalrazo_email_notif_lectura, out p_dalrazo_email_prioridad, out p_mensaje_error);
      } catch (Exception ex) {
        throw new DalrazoException(ex.Message, "CS_RFEXWORK_PKG.EMAIL_ALBARAN");
      
    }}
    /// <summary>
    /// Throwing overload. The out values are set before the error check, but a caller only gets
    /// them through a normal return when no error text comes back. p_puerto is returned as text,
    /// not as a number.
    /// </summary>
    public static void EMAIL_ALBARAN(IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(1)]string p_tip_vc, [VARCHAR2(8)]string p_ggalbtip_cod, [NUMBER(8, 0)]int? p_n_albaran, [VARCHAR2(4000)]out string p_dalrazo_email_ruta, [VARCHAR2(4000)]out string p_servidor, [VARCHAR2(4000)]out string p_puerto, [VARCHAR2(4000)]out string p_msj_rem_e_mail_clave, [VARCHAR2(4000)]out string p_msj_rem_e_mail_usuario, [VARCHAR2(4000)]out string p_seguridad, [VARCHAR2(4000)]out string p_remitente_texto, [VARCHAR2(4000)]out string p_destinatarios_texto, [VARCHAR2(4000)]out string p_destinatarios_cc_texto, [VARCHAR2(4000)]out string p_destinatarios_cco_texto, [VARCHAR2(4000)]out string p_mensaje_descriptor, [VARCHAR2(4000)]out string p_mensaje_texto, [VARCHAR2(4000)]out string p_adjuntos_texto, [VARCHAR2(4000)]out string p_firmas, [VARCHAR2(4000)]out string p_dalrazo_email_notif_entrega, [VARCHAR2(4000)]out string p_dalrazo_email_notif_lectura, [VARCHAR2(4000)]out string p_dalrazo_email_prioridad) {
      string p_mensaje_error = default(string);
      // The explicit out p_mensaje_error and null config select the non-throwing overload; leaving
      // them out would make this method call itself.
      EMAIL_ALBARAN(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, out p_dalrazo_email_ruta, out p_servidor, out p_puerto, out p_msj_rem_e_mail_clave, out p_msj_rem_e_mail_usuario, out p_seguridad, out p_remitente_texto, out p_destinatarios_texto, out p_destinatarios_cc_texto, out p_destinatarios_cco_texto, out p_mensaje_descriptor, out p_mensaje_texto, out p_adjuntos_texto, out p_firmas, out p_dalrazo_email_notif_entrega, out p_dalrazo_email_notif_lectura, out p_dalrazo_email_prioridad, out p_mensaje_error, null);
      // Same rule as the other throwing overloads: null or "" means success, and any other text,
      // even whitespace, throws.
      if (!string.IsNullOrEmpty(p_mensaje_error)) {
        throw new DalrazoException(p_mensaje_error, "CS_RFEXWORK_PKG.EMAIL_ALBARAN");
      }
    }
    /// <summary>
    /// Every output is declared as VARCHAR2(4000), including the port and the priority and
    /// notification flags, so all of them arrive as strings.
    /// </summary>
    [Nombre("CS_RFEXWORK_PKG.EMAIL_ALBARAN")]
    public delegate void __EMAIL_ALBARAN_VVVVNoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoV(IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(1)]string p_tip_vc, [VARCHAR2(8)]string p_ggalbtip_cod, [NUMBER(8, 0)]int? p_n_albaran, [VARCHAR2(4000)]out string p_dalrazo_email_ruta, [VARCHAR2(4000)]out string p_servidor, [VARCHAR2(4000)]out string p_puerto, [VARCHAR2(4000)]out string p_msj_rem_e_mail_clave, [VARCHAR2(4000)]out string p_msj_rem_e_mail_usuario, [VARCHAR2(4000)]out string p_seguridad, [VARCHAR2(4000)]out string p_remitente_texto, [VARCHAR2(4000)]out string p_destinatarios_texto, [VARCHAR2(4000)]out string p_destinatarios_cc_texto, [VARCHAR2(4000)]out string p_destinatarios_cco_texto, [VARCHAR2(4000)]out string p_mensaje_descriptor, [VARCHAR2(4000)]out string p_mensaje_texto, [VARCHAR2(4000)]out string p_adjuntos_texto, [VARCHAR2(4000)]out string p_firmas, [VARCHAR2(4000)]out string p_dalrazo_email_notif_entrega, [VARCHAR2(4000)]out string p_dalrazo_email_notif_lectura, [VARCHAR2(4000)]out string p_dalrazo_email_prioridad, [VARCHAR2(4000)]out string p_mensaje_error);
    
    
    
    
    /// <summary>
    /// Takes the server, port and security settings as inputs, the same three values that
    /// EMAIL_ALBARAN and FINALIZA_EXWORK return. It returns ten of the other email fields plus
    /// p_mensaje_error.
    /// </summary>
    public static void ENVIAR_EMAIL(IDbTransaction p_transaccion, string p_servidor, decimal? p_puerto, string p_seguridad, string p_documento, string p_usrnom_err, string p_usrtmensa_err, string p_dalrazo_email_nom_destinatario, string p_dalrazo_email_nom_remitente, out string p_msj_rem_e_mail_clave, out string p_msj_rem_e_mail_usuario, out string p_remitente_texto, out string p_destinatarios_texto, out string p_destinatarios_cc_texto, out string p_destinatarios_cco_texto, out string p_mensaje_descriptor, out string p_mensaje_texto, out string p_adjuntos_texto, out string p_firmas, out string p_mensaje_error, Funcion.Config _p_config = null) {
      // Procedimiento ENVIAR_EMAIL
      
      IDbConnection _conn = p_transaccion.Connection;
      // The pattern is the same here: creation and invocation are wrapped separately, with one
      // shared tag.
      __ENVIAR_EMAIL_VNVVVVVVoVoVoVoVoVoVoVoVoVoVoV _this;
      try {
        _this = Funcion.Crear<__ENVIAR_EMAIL_VNVVVVVVoVoVoVoVoVoVoVoVoVoVoV>(_conn, _p_config);
      } catch (Exception ex) {
        throw new DalrazoException(ex.Message, "CS_RFEXWORK_PKG.ENVIAR_EMAIL");
      } try {
        // The nine inputs go in first and the eleven out values follow, matching the delegate's
        // declared order.
        _this(p_transaccion, p_servidor, p_puerto, p_seguridad, p_documento, p_usrnom_err, p_usrtmensa_err, p_dalrazo_email_nom_destinatario, p_dalrazo_email_nom_remitente, out p_msj_rem_e_mail_clave, out p_msj_rem_e_mail_usuario, out p_remitente_texto, out p_destinatarios_texto, out p_destinatarios_cc_texto, out p_destinatarios_cco_texto, out p_mensaje_descriptor, out p_mensaje_texto, out p_adjuntos_texto, out p_firmas, out p_mensaje_error);
      } catch (Exception ex) {
        throw new DalrazoException(ex.Message, "CS_RFEXWORK_PKG.ENVIAR_EMAIL");
      
    }}
    /// <summary>
    /// Throwing overload for ENVIAR_EMAIL. Any non-empty p_mensaje_error becomes a
    /// DalrazoException tagged with this procedure name.
    /// </summary>
    public static void ENVIAR_EMAIL(IDbTransaction p_transaccion, [VARCHAR2(4000)]string p_servidor, [NUMBER]decimal? p_puerto, [VARCHAR2(4000)]string p_seguridad, [VARCHAR2(4000)]string p_documento, [VARCHAR2(4000)]string p_usrnom_err, [VARCHAR2(4000)]string p_usrtmensa_err, [VARCHAR2(4000)]string p_dalrazo_email_nom_destinatario, [VARCHAR2(4000)]string p_dalrazo_email_nom_remitente, [VARCHAR2(4000)]out string p_msj_rem_e_mail_clave, [VARCHAR2(4000)]out string p_msj_rem_e_mail_usuario, [VARCHAR2(4000)]out string p_remitente_texto, [VARCHAR2(4000)]out string p_destinatarios_texto, [VARCHAR2(4000)]out string p_destinatarios_cc_texto, [VARCHAR2(4000)]out string p_destinatarios_cco_texto, [VARCHAR2(4000)]out string p_mensaje_descriptor, [VARCHAR2(4000)]out string p_mensaje_texto, [VARCHAR2(4000)]out string p_adjuntos_texto, [VARCHAR2(4000)]out string p_firmas) {
      string p_mensaje_error = default(string);
      // Explicit out error text and a null config route the call to the non-throwing overload
      // instead of this one.
      ENVIAR_EMAIL(p_transaccion, p_servidor, p_puerto, p_seguridad, p_documento, p_usrnom_err, p_usrtmensa_err, p_dalrazo_email_nom_destinatario, p_dalrazo_email_nom_remitente, out p_msj_rem_e_mail_clave, out p_msj_rem_e_mail_usuario, out p_remitente_texto, out p_destinatarios_texto, out p_destinatarios_cc_texto, out p_destinatarios_cco_texto, out p_mensaje_descriptor, out p_mensaje_texto, out p_adjuntos_texto, out p_firmas, out p_mensaje_error, null);
      // The ten out values are already written when this check throws, but a caller catching the
      // exception should not rely on them.
      if (!string.IsNullOrEmpty(p_mensaje_error)) {
        throw new DalrazoException(p_mensaje_error, "CS_RFEXWORK_PKG.ENVIAR_EMAIL");
      }
    }
    /// <summary>
    /// p_puerto is NUMBER here but a VARCHAR2 output of EMAIL_ALBARAN. A caller chaining the two
    /// must parse the text, for example turning "25" into 25m, before passing it in.
    /// </summary>
    [Nombre("CS_RFEXWORK_PKG.ENVIAR_EMAIL")]
    public delegate void __ENVIAR_EMAIL_VNVVVVVVoVoVoVoVoVoVoVoVoVoVoV(IDbTransaction p_transaccion, [VARCHAR2(4000)]string p_servidor, [NUMBER]decimal? p_puerto, [VARCHAR2(4000)]string p_seguridad, [VARCHAR2(4000)]string p_documento, [VARCHAR2(4000)]string p_usrnom_err, [VARCHAR2(4000)]string p_usrtmensa_err, [VARCHAR2(4000)]string p_dalrazo_email_nom_destinatario, [VARCHAR2(4000)]string p_dalrazo_email_nom_remitente, [VARCHAR2(4000)]out string p_msj_rem_e_mail_clave, [VARCHAR2(4000)]out string p_msj_rem_e_mail_usuario, [VARCHAR2(4000)]out string p_remitente_texto, [VARCHAR2(4000)]out string p_destinatarios_texto, [VARCHAR2(4000)]out string p_destinatarios_cc_texto, [VARCHAR2(4000)]out string p_destinatarios_cco_texto, [VARCHAR2(4000)]out string p_mensaje_descriptor, [VARCHAR2(4000)]out string p_mensaje_texto, [VARCHAR2(4000)]out string p_adjuntos_texto, [VARCHAR2(4000)]out string p_firmas, [VARCHAR2(4000)]out string p_mensaje_error);
    
    
    
    
    /// <summary>
    /// Takes the widest input set in the package: the five key values, p_gpoper_cod, the client,
    /// address, shipping, date, plate and phone fields that COMPONER_MSG_FIRMA also takes, and
    /// p_fichero. It returns the same seventeen email outputs as EMAIL_ALBARAN. Work done in the
    /// database stays part of the caller's transaction.
    /// </summary>
    public static void FINALIZA_EXWORK(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran, string p_gpoper_cod, string p_clinom, string p_dircompleta, string p_ggmenvio_des, DateTime? p_fecha_exw, string p_matricula, string p_telefono, string p_fichero, out string p_dalrazo_email_ruta, out string p_servidor, out string p_puerto, out string p_msj_rem_e_mail_clave, out string p_msj_rem_e_mail_usuario, out string p_seguridad, out string p_remitente_texto, out string p_destinatarios_texto, out string p_destinatarios_cc_texto, out string p_destinatarios_cco_texto, out string p_mensaje_descriptor, out string p_mensaje_texto, out string p_adjuntos_texto, out string p_firmas, out string p_dalrazo_email_notif_entrega, out string p_dalrazo_email_notif_lectura, out string p_dalrazo_email_prioridad, out string p_mensaje_error, Funcion.Config _p_config = null) {
      // Procedimiento FINALIZA_EXWORK
      
      IDbConnection _conn = p_transaccion.Connection;
      // As in the other methods, a null p_transaccion fails on the line above, outside both try
      // blocks, so it surfaces without the DalrazoException tag.
      __FINALIZA_EXWORK_VVVVNVVVVDVVVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoV _this;
      try {
        _this = Funcion.Crear<__FINALIZA_EXWORK_VVVVNVVVVDVVVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoV>(_conn, _p_config);
      } catch (Exception ex) {
        throw new DalrazoException(ex.Message, "CS_RFEXWORK_PKG.FINALIZA_EXWORK");
      } try {
        // The invocation alone writes the seventeen outputs and the error text. Nothing is
        // validated on the C# side before the call.
        _this(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_gpoper_cod, p_clinom, p_dircompleta, p_ggmenvio_des, p_fecha_exw, p_matricula, p_telefono, p_fichero, out p_dalrazo_email_ruta, out p_servidor, out p_puerto, out p_msj_rem_e_mail_clave, out p_msj_rem_e_mail_usuario, out p_seguridad, out p_remitente_texto, out p_destinatarios_texto, out p_destinatarios_cc_texto, out p_destinatarios_cco_texto, out p_mensaje_descriptor, out p_mensaje_texto, out p_adjuntos_texto, out p_firmas, out p_dalrazo_email_notif_entrega, out p_dalrazo_email_notif_lectura, out p_dalrazo_email_prioridad, out p_mensaje_error);
      } catch (Exception ex) {
        throw new DalrazoException(ex.Message, "CS_RFEXWORK_PKG.FINALIZA_EXWORK");
      
    }}
    /// <summary>
    /// Throwing overload. A non-empty error text throws after the out values are assigned, and the
    /// caller's transaction is left as it is for the caller to commit or roll back.
    /// </summary>
    public static void FINALIZA_EXWORK(IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(1)]string p_tip_vc, [VARCHAR2(8)]string p_ggalbtip_cod, [NUMBER(8, 0)]int? p_n_albaran, [VARCHAR2(6)]string p_gpoper_cod, [VARCHAR2(40)]string p_clinom, [VARCHAR2(4000)]string p_dircompleta, [VARCHAR2(25)]string p_ggmenvio_des, [DATE]DateTime? p_fecha_exw, [VARCHAR2(4000)]string p_matricula, [VARCHAR2(4000)]string p_telefono, [VARCHAR2(4000)]string p_fichero, [VARCHAR2(4000)]out string p_dalrazo_email_ruta, [VARCHAR2(4000)]out string p_servidor, [VARCHAR2(4000)]out string p_puerto, [VARCHAR2(4000)]out string p_msj_rem_e_mail_clave, [VARCHAR2(4000)]out string p_msj_rem_e_mail_usuario, [VARCHAR2(4000)]out string p_seguridad, [VARCHAR2(4000)]out string p_remitente_texto, [VARCHAR2(4000)]out string p_destinatarios_texto, [VARCHAR2(4000)]out string p_destinatarios_cc_texto, [VARCHAR2(4000)]out string p_destinatarios_cco_texto, [VARCHAR2(4000)]out string p_mensaje_descriptor, [VARCHAR2(4000)]out string p_mensaje_texto, [VARCHAR2(4000)]out string p_adjuntos_texto, [VARCHAR2(4000)]out string p_firmas, [VARCHAR2(4000)]out string p_dalrazo_email_notif_entrega, [VARCHAR2(4000)]out string p_dalrazo_email_notif_lectura, [VARCHAR2(4000)]out string p_dalrazo_email_prioridad) {
      string p_mensaje_error = default(string);
      // The explicit out error text and the null config keep overload resolution on the
      // non-throwing method.
      FINALIZA_EXWORK(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_gpoper_cod, p_clinom, p_dircompleta, p_ggmenvio_des, p_fecha_exw, p_matricula, p_telefono, p_fichero, out p_dalrazo_email_ruta, out p_servidor, out p_puerto, out p_msj_rem_e_mail_clave, out p_msj_rem_e_mail_usuario, out p_seguridad, out p_remitente_texto, out p_destinatarios_texto, out p_destinatarios_cc_texto, out p_destinatarios_cco_texto, out p_mensaje_descriptor, out p_mensaje_texto, out p_adjuntos_texto, out p_firmas, out p_dalrazo_email_notif_entrega, out p_dalrazo_email_notif_lectura, out p_dalrazo_email_prioridad, out p_mensaje_error, null);
      if (!string.IsNullOrEmpty(p_mensaje_error)) {
        throw new DalrazoException(p_mensaje_error, "CS_RFEXWORK_PKG.FINALIZA_EXWORK");
      }
    }
    /// <summary>
    /// p_clinom is VARCHAR2(40) and p_ggmenvio_des is VARCHAR2(25). These match the sizes of the
    /// p_nomcli and p_ggmenvio_des outputs of INICIA_EXWORK, so those values fit these inputs.
    /// </summary>
    [Nombre("CS_RFEXWORK_PKG.FINALIZA_EXWORK")]
    public delegate void __FINALIZA_EXWORK_VVVVNVVVVDVVVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoVoV(IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(1)]string p_tip_vc, [VARCHAR2(8)]string p_ggalbtip_cod, [NUMBER(8, 0)]int? p_n_albaran, [VARCHAR2(6)]string p_gpoper_cod, [VARCHAR2(40)]string p_clinom, [VARCHAR2(4000)]string p_dircompleta, [VARCHAR2(25)]string p_ggmenvio_des, [DATE]DateTime? p_fecha_exw, [VARCHAR2(4000)]string p_matricula, [VARCHAR2(4000)]string p_telefono, [VARCHAR2(4000)]string p_fichero, [VARCHAR2(4000)]out string p_dalrazo_email_ruta, [VARCHAR2(4000)]out string p_servidor, [VARCHAR2(4000)]out string p_puerto, [VARCHAR2(4000)]out string p_msj_rem_e_mail_clave, [VARCHAR2(4000)]out string p_msj_rem_e_mail_usuario, [VARCHAR2(4000)]out string p_seguridad, [VARCHAR2(4000)]out string p_remitente_texto, [VARCHAR2(4000)]out string p_destinatarios_texto, [VARCHAR2(4000)]out string p_destinatarios_cc_texto, [VARCHAR2(4000)]out string p_destinatarios_cco_texto, [VARCHAR2(4000)]out string p_mensaje_descriptor, [VARCHAR2(4000)]out string p_mensaje_texto, [VARCHAR2(4000)]out string p_adjuntos_texto, [VARCHAR2(4000)]out string p_firmas, [VARCHAR2(4000)]out string p_dalrazo_email_notif_entrega, [VARCHAR2(4000)]out string p_dalrazo_email_notif_lectura, [VARCHAR2(4000)]out string p_dalrazo_email_prioridad, [VARCHAR2(4000)]out string p_mensaje_error);
    
    
    
    
    /// <summary>
    /// Returns the client name, address, package count, weight and shipping description for one
    /// albaran, plus p_mensaje_error. p_n_albaran is NUMBER(8,0), at most 99,999,999, which fits in
    /// int.
    /// </summary>
    public static void INICIA_EXWORK(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran, out string p_nomcli, out string p_dir, out long? p_bultos, out decimal? p_peso, out string p_ggmenvio_des, out string p_mensaje_error, Funcion.Config _p_config = null) {
      // Procedimiento INICIA_EXWORK
      
      IDbConnection _conn = p_transaccion.Connection;
      // The creation step uses the connection taken from the transaction, so the procedure runs on
      // the caller's session.
      __INICIA_EXWORK_VVVVNoVoVoNoNoVoV _this;
      try {
        _this = Funcion.Crear<__INICIA_EXWORK_VVVVNoVoVoNoNoVoV>(_conn, _p_config);
      } catch (Exception ex) {
        throw new DalrazoException(ex.Message, "CS_RFEXWORK_PKG.INICIA_EXWORK");
      } try {
        // p_bultos and p_peso are nullable, so a value the procedure leaves unset can come back as
        // null rather than 0.
        _this(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, out p_nomcli, out p_dir, out p_bultos, out p_peso, out p_ggmenvio_des, out p_mensaje_error);
      } catch (Exception ex) {
        throw new DalrazoException(ex.Message, "CS_RFEXWORK_PKG.INICIA_EXWORK");
      
    }}
    /// <summary>
    /// p_bultos is NUMBER(10,0), which allows up to 9,999,999,999. That exceeds int.MaxValue
    /// (2,147,483,647), so it maps to long?. p_peso is NUMBER(13,4), which allows up to
    /// 999,999,999.9999 with four decimal places, so it maps to decimal?.
    /// </summary>
    public static void INICIA_EXWORK(IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(1)]string p_tip_vc, [VARCHAR2(8)]string p_ggalbtip_cod, [NUMBER(8, 0)]int? p_n_albaran, [VARCHAR2(40)]out string p_nomcli, [VARCHAR2(4000)]out string p_dir, [NUMBER(10, 0)]out long? p_bultos, [NUMBER(13, 4)]out decimal? p_peso, [VARCHAR2(25)]out string p_ggmenvio_des) {
      string p_mensaje_error = default(string);
      // Passing out p_mensaje_error and null picks the overload that reports the error instead of
      // throwing.
      INICIA_EXWORK(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, out p_nomcli, out p_dir, out p_bultos, out p_peso, out p_ggmenvio_des, out p_mensaje_error, null);
      // A null or empty error text counts as success, and the five out values then reach the
      // caller through a normal return.
      if (!string.IsNullOrEmpty(p_mensaje_error)) {
        throw new DalrazoException(p_mensaje_error, "CS_RFEXWORK_PKG.INICIA_EXWORK");
      }
    }
    /// <summary>
    /// The Nombre value here is also the tag on every exception raised by both overloads.
    /// </summary>
    [Nombre("CS_RFEXWORK_PKG.INICIA_EXWORK")]
    public delegate void __INICIA_EXWORK_VVVVNoVoVoNoNoVoV(IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(1)]string p_tip_vc, [VARCHAR2(8)]string p_ggalbtip_cod, [NUMBER(8, 0)]int? p_n_albaran, [VARCHAR2(40)]out string p_nomcli, [VARCHAR2(4000)]out string p_dir, [NUMBER(10, 0)]out long? p_bultos, [NUMBER(13, 4)]out decimal? p_peso, [VARCHAR2(25)]out string p_ggmenvio_des, [VARCHAR2(4000)]out string p_mensaje_error);
    
    
    
    
    /// <summary>
    /// Takes only the five key values and returns nothing but p_mensaje_error. Its database changes
    /// belong to the caller's transaction and last only if the caller commits.
    /// </summary>
    public static void MARCAR_ALBARAN_ENVIADO(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran, out string p_mensaje_error, Funcion.Config _p_config = null) {
      // Procedimiento MARCAR_ALBARAN_ENVIADO
      
      IDbConnection _conn = p_transaccion.Connection;
      // The same create-then-invoke pattern, with each step wrapped separately under one tag.
      __MARCAR_ALBARAN_ENVIADO_VVVVNoV _this;
      try {
        _this = Funcion.Crear<__MARCAR_ALBARAN_ENVIADO_VVVVNoV>(_conn, _p_config);
      } catch (Exception ex) {
        throw new DalrazoException(ex.Message, "CS_RFEXWORK_PKG.MARCAR_ALBARAN_ENVIADO");
      } try {
        // The only output is the error text. With this overload an empty text and a rejected
        // albaran look the same unless the caller checks it.
        _this(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, out p_mensaje_error);
      } catch (Exception ex) {
        throw new DalrazoException(ex.Message, "CS_RFEXWORK_PKG.MARCAR_ALBARAN_ENVIADO");
      
    }}
    /// <summary>
    /// Throwing overload. It either returns with nothing to report or throws a DalrazoException
    /// carrying the procedure's error text.
    /// </summary>
    public static void MARCAR_ALBARAN_ENVIADO(IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(1)]string p_tip_vc, [VARCHAR2(8)]string p_ggalbtip_cod, [NUMBER(8, 0)]int? p_n_albaran) {
      string p_mensaje_error = default(string);
      // The explicit out argument and null config route the call to the non-throwing overload
      // instead of recursing.
      MARCAR_ALBARAN_ENVIADO(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, out p_mensaje_error, null);
      // Whitespace-only error text still counts as an error here, because only null and "" pass
      // this check.
      if (!string.IsNullOrEmpty(p_mensaje_error)) {
        throw new DalrazoException(p_mensaje_error, "CS_RFEXWORK_PKG.MARCAR_ALBARAN_ENVIADO");
      }
    }
    /// <summary>
    /// The parameter sizes match those of the other key-based procedures: VARCHAR2(4) codes,
    /// VARCHAR2(1) type, VARCHAR2(8) albaran type and NUMBER(8,0) number.
    /// </summary>
    [Nombre("CS_RFEXWORK_PKG.MARCAR_ALBARAN_ENVIADO")]
    public delegate void __MARCAR_ALBARAN_ENVIADO_VVVVNoV(IDbTransaction p_transaccion, [VARCHAR2(4)]string p_empgrupo_cod, [VARCHAR2(4)]string p_emp_cod, [VARCHAR2(1)]string p_tip_vc, [VARCHAR2(8)]string p_ggalbtip_cod, [NUMBER(8, 0)]int? p_n_albaran, [VARCHAR2(4000)]out string p_mensaje_error);
  }
}
