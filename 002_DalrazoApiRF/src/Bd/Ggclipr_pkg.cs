/*
 * Makes the GGCLIPR_PKG database routines callable as typed static C# methods. A caller passes an
 * open IDbTransaction and plain .NET values (strings, int?, decimal?, DateTime?). The wrapper
 * reads the transaction's Connection and asks Funcion.Crear for a delegate of the matching nested
 * type. It then invokes that delegate with the same transaction followed by the remaining
 * arguments, in declaration order. Results come back by return value, through out arguments, or
 * through ref arguments that carry values both ways. No field holds state between calls, so calls
 * can come in any order, and commit or rollback stays with whoever owns the transaction.
 */
namespace Dalrazo.Api.RF.Bd
{ // Source Code Starts Here...

  using System;
  using System.Data;

  #region Source wrapper class
  /// <summary>
  /// Static wrapper for the stored routines of GGCLIPR_PKG. Each public method pairs with one
  /// delegate declared below. The delegate's NombreAttribute names the routine, and its parameter
  /// attributes give the database type and size of each argument. A public method obtains a
  /// callable from Funcion.Crear for the transaction's connection, invokes it, and turns any
  /// exception into a DalrazoException tagged with the routine name. Nothing is cached here, so
  /// every call builds its delegate anew through Funcion.Crear.
  /// </summary>
  public static class Ggclipr_pkg
  { // Source code of the wrapper for Package

    #region Delegate Declarations
    /// <summary>
    /// Arguments after the transaction: a group code (size 4), a one-character type, a client code,
    /// a date and an option string. The client code is declared NUMBER(8) and exposed as int?, and
    /// any 8-digit value fits: 99,999,999 is well below int.MaxValue of 2,147,483,647. The delegate
    /// returns nothing, so a caller sees only success or an exception.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.ACTUALIZAR_F_ULT_OPE")]
    public delegate void __ACTUALIZAR_F_ULT_OPE_VVNDV(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(1)] string p_tip_vc, [NUMBERAttribute(8)] int? p_ggclipr_cod, [DATEAttribute] DateTime? p_f_ult_ope, [VARCHAR2Attribute(4000)] string p_opcion);

    /// <summary>
    /// Unlike most declarations here, the client is an unsized NUMBER exposed as decimal?, and the
    /// text arguments use size 4000 rather than the 4 and 1 used elsewhere. A caller holding an
    /// int? code can still pass it, because C# widens int? to decimal? implicitly: 1234 arrives as
    /// 1234m, and a null int? stays null.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.AVERIGUA_GGCLASIF_COD")]
    [return: VARCHAR2Attribute(4000)]
    public delegate string __AVERIGUA_GGCLASIF_COD_VVNV(IDbTransaction p_transaccion, [VARCHAR2Attribute(4000)] string grupo, [VARCHAR2Attribute(4000)] string tipo_vc, [NUMBERAttribute()] decimal? cliente, [VARCHAR2Attribute(4000)] string valor1);

    /// <summary>
    /// v_importe is declared NUMBER with precision 14 and scale 2, exposed as decimal?. That type
    /// holds such an amount exactly, for example 1234.56. The three trailing out strings have
    /// declared sizes of 1, 1 and 4, and they are the routine's only results, since it returns
    /// nothing.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.BLOQUEO")]
    public delegate void __BLOQUEO_VVVNNVoVoVoV(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string grupo, [VARCHAR2Attribute(4)] string p_emp_cod, [VARCHAR2Attribute(1)] string v_tip_vc, [NUMBERAttribute(8)] int? cliente, [NUMBERAttribute(14, 2)] decimal? v_importe, [VARCHAR2Attribute(1)] string tip_pag, [VARCHAR2Attribute(1)] out string bloqueado_sn, [VARCHAR2Attribute(1)] out string permiso_sn, [VARCHAR2Attribute(4)] out string estado_f);

    /// <summary>
    /// Shares its routine name with the next declaration. This one takes a from/to pair of
    /// NUMBER(8) client codes where the other takes a single VARCHAR2(4000) selection string. A C#
    /// delegate type has exactly one signature, so each database shape needs its own delegate type
    /// for both to be reachable.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.CALCULAR_RIESGO_CLIENTE")]
    public delegate void __CALCULAR_RIESGO_CLIENTE_VVNNDD(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(1)] string p_tip_vc, [NUMBERAttribute(8)] int? p_ggclipr_cod_desde, [NUMBERAttribute(8)] int? p_ggclipr_cod_hasta, [DATEAttribute] DateTime? p_f_factura_desde, [DATEAttribute] DateTime? p_f_factura_hasta);

    /// <summary>
    /// Selection-string shape of CALCULAR_RIESGO_CLIENTE: five arguments after the transaction
    /// instead of six, with the client range replaced by p_ggclipr_sel.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.CALCULAR_RIESGO_CLIENTE")]
    public delegate void __CALCULAR_RIESGO_CLIENTE_VVVDD(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(1)] string p_tip_vc, [VARCHAR2Attribute(4000)] string p_ggclipr_sel, [DATEAttribute] DateTime? p_f_factura_desde, [DATEAttribute] DateTime? p_f_factura_hasta);

    /// <summary>
    /// The widest signature in the class, with 29 arguments after the transaction. Most come in
    /// desde/hasta pairs of the same type, so swapping the two values of a pair compiles without
    /// complaint. The last four are ref decimal?, so values flow in and out. Here p_clipr is text,
    /// and the invoice and agent bounds are unsized decimal? rather than int?.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.CALCULAR_RIESGO_CLIPR")]
    public delegate void __CALCULAR_RIESGO_CLIPR_VVVVVDDVVNNVVVVDDNNVVVVDDioNioNioNioN(IDbTransaction p_transaccion, [VARCHAR2Attribute(4000)] string p_gru, [VARCHAR2Attribute(4000)] string p_emp, [VARCHAR2Attribute(4000)] string p_clipr, [VARCHAR2Attribute(4000)] string p_tipo, [VARCHAR2Attribute(4000)] string p_lib, [DATEAttribute] DateTime? p_vto_desde, [DATEAttribute] DateTime? p_vto_hasta, [VARCHAR2Attribute(4000)] string p_bco_desde, [VARCHAR2Attribute(4000)] string p_bco_hasta, [NUMBERAttribute()] decimal? p_fra_desde, [NUMBERAttribute()] decimal? p_fra_hasta, [VARCHAR2Attribute(4000)] string p_serie_desde, [VARCHAR2Attribute(4000)] string p_serie_hasta, [VARCHAR2Attribute(4000)] string p_tefect_desde, [VARCHAR2Attribute(4000)] string p_tefect_hasta, [DATEAttribute] DateTime? p_fech_fac_desde, [DATEAttribute] DateTime? p_fech_fac_hasta, [NUMBERAttribute()] decimal? p_agente_desde, [NUMBERAttribute()] decimal? p_agente_hasta, [VARCHAR2Attribute(4000)] string p_estado_desde, [VARCHAR2Attribute(4000)] string p_estado_hasta, [VARCHAR2Attribute(4000)] string p_list_tefect, [VARCHAR2Attribute(4000)] string p_list_estado, [DATEAttribute] DateTime? p_fecha_1, [DATEAttribute] DateTime? p_fecha_2, [NUMBERAttribute()] ref decimal? p_total1, [NUMBERAttribute()] ref decimal? p_total2, [NUMBERAttribute()] ref decimal? p_total3, [NUMBERAttribute()] ref decimal? p_concedido);

    /// <summary>
    /// Keyed by p_central_cod instead of a client code, and returns an unsized NUMBER as decimal?.
    /// The central code is int? here. A decimal? from DAME_CLIENTE_CENTRAL must therefore be cast
    /// down before it is passed in, for example (int?)55m gives 55.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.CALCULAR_RIESGO_CONCEDIDO_ACUM")]
    [return: NUMBERAttribute()]
    public delegate decimal? __CALCULAR_RIESGO_CONCEDIDO_ACUM_VNV(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [NUMBERAttribute(8)] int? p_central_cod, [VARCHAR2Attribute(1)] string p_tip_vc);

    /// <summary>
    /// Same argument shape as CALCULAR_RIESGO_CONCEDIDO_ACUM, but the NUMBER(8) argument is a
    /// client code. The parameters use the v_ prefix, and the public wrapper keeps those names
    /// unchanged.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.CALCULAR_RIESGO_CONCEDIDO")]
    [return: NUMBERAttribute()]
    public delegate decimal? __CALCULAR_RIESGO_CONCEDIDO_VNV(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string v_empgrupo, [NUMBERAttribute(8)] int? v_ggclipr, [VARCHAR2Attribute(1)] string v_tip_vc);

    /// <summary>
    /// Apart from the transaction, the only input is one unsized NUMBER named p_lisparam, exposed
    /// as decimal?. The routine returns nothing.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.CALCULA_RIESGO_CLIENTE")]
    public delegate void __CALCULA_RIESGO_CLIENTE_N(IDbTransaction p_transaccion, [NUMBERAttribute()] decimal? p_lisparam);

    /// <summary>
    /// Same single-number shape as CALCULA_RIESGO_CLIENTE. The two declarations differ only in the
    /// routine name, so the attribute alone decides which routine a call reaches.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.CAMBIO_CONDI_ACTUALIZAR_DOC")]
    public delegate void __CAMBIO_CONDI_ACTUALIZAR_DOC_N(IDbTransaction p_transaccion, [NUMBERAttribute()] decimal? p_lisparam);

    /// <summary>
    /// Void counterpart of CAMBIO_RSOCIAL_ACTUALIZAR_PROY below. It has the same single p_lisparam
    /// argument but returns no result.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.CAMBIO_RSOCIAL_ACTUALIZAR_DOC")]
    public delegate void __CAMBIO_RSOCIAL_ACTUALIZAR_DOC_N(IDbTransaction p_transaccion, [NUMBERAttribute()] decimal? p_lisparam);

    /// <summary>
    /// Same input as the _DOC declaration above, but with a VARCHAR2(4000) return, so its wrapper
    /// hands a string back to the caller.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.CAMBIO_RSOCIAL_ACTUALIZAR_PROY")]
    [return: VARCHAR2Attribute(4000)]
    public delegate string __CAMBIO_RSOCIAL_ACTUALIZAR_PROY_N(IDbTransaction p_transaccion, [NUMBERAttribute()] decimal? p_lisparam);

    /// <summary>
    /// Takes only an option string and has neither a return value nor out arguments. A caller
    /// learns only whether it threw.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.CARGAR_PARAMETRIZACION")]
    public delegate void __CARGAR_PARAMETRIZACION_V(IDbTransaction p_transaccion, [VARCHAR2Attribute(4000)] string p_opcion);

    /// <summary>
    /// Returns NUMBER(8) as int?, the same declared type as p_ggclipr_cod. The result can be passed
    /// on as a client-code argument to the other routines here without conversion.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.CENTRAL_PRECIOS")]
    [return: NUMBERAttribute(8)]
    public delegate int? __CENTRAL_PRECIOS_VVNVV(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(1)] string p_tip_vc, [NUMBERAttribute(8)] int? p_ggclipr_cod, [VARCHAR2Attribute(4000)] string p_proceso, [VARCHAR2Attribute(4000)] string p_opcion);

    /// <summary>
    /// Takes a group code and a company code, each VARCHAR2(4), plus a NUMBER named
    /// p_id_listparam_opc exposed as decimal?. The answer comes back as a single string.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.COMPROBAR_SI_BORRAR_GGCLIPR")]
    [return: VARCHAR2Attribute(4000)]
    public delegate string __COMPROBAR_SI_BORRAR_GGCLIPR_VVVNVN(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(4)] string p_emp_cod, [VARCHAR2Attribute(1)] string p_tip_vc, [NUMBERAttribute(8)] int? p_ggclipr_cod, [VARCHAR2Attribute(4000)] string p_opcion, [NUMBERAttribute()] decimal? p_id_listparam_opc);

    /// <summary>
    /// Single-number shape of CREAR_CUENTA_CONTABLE; the next declaration names the same routine
    /// with seven explicit arguments. The public overloads are told apart by arity: one value after
    /// the transaction, plus the optional config, selects this one.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.CREAR_CUENTA_CONTABLE")]
    public delegate void __CREAR_CUENTA_CONTABLE_N(IDbTransaction p_transaccion, [NUMBERAttribute()] decimal? p_id_listparam);

    /// <summary>
    /// Seven-argument shape. p_nombre is declared with size 40, and p_rsocial_cod and
    /// p_rsocial_condi with size 20 each. Those are the same sizes DAME_RSOCDIR declares for its
    /// p_rsocial_cod output and DAME_CONDICIONES_CLIENTE for its p_rsocial_condi output.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.CREAR_CUENTA_CONTABLE")]
    public delegate void __CREAR_CUENTA_CONTABLE_VVVNVVV(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(4)] string p_emp_cod, [VARCHAR2Attribute(1)] string p_tip_vc, [NUMBERAttribute(8)] int? p_ggclipr_cod, [VARCHAR2Attribute(40)] string p_nombre, [VARCHAR2Attribute(20)] string p_rsocial_cod, [VARCHAR2Attribute(20)] string p_rsocial_condi);

    /// <summary>
    /// The two text inputs are declared with sizes 10 and 100, narrower than the 4000 used for most
    /// free text here. The result is a VARCHAR2(4000) string.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.CUMPLE_PATRON_SREFER")]
    [return: VARCHAR2Attribute(4000)]
    public delegate string __CUMPLE_PATRON_SREFER_VVNVV(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(1)] string p_tip_vc, [NUMBERAttribute(8)] int? p_ggclipr_cod, [VARCHAR2Attribute(10)] string p_ggclatip_cod, [VARCHAR2Attribute(100)] string p_su_ref);

    /// <summary>
    /// Uses the v_ parameter prefix. v_rsocial_condi has declared size 20, matching the
    /// p_rsocial_condi output of DAME_CONDICIONES_CLIENTE, so that output can be passed straight
    /// in.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.DAME_CFCTA_DE_GGCLIPR")]
    [return: VARCHAR2Attribute(4000)]
    public delegate string __DAME_CFCTA_DE_GGCLIPR_VVVNVV(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string v_empgrupo_cod, [VARCHAR2Attribute(4)] string v_emp_cod, [VARCHAR2Attribute(1)] string v_tip_vc, [NUMBERAttribute(8)] int? v_cod, [VARCHAR2Attribute(20)] string v_rsocial_condi, [VARCHAR2Attribute(4000)] string v_opcion);

    /// <summary>
    /// All three inputs are unsized: two texts of 4000 and a NUMBER exposed as decimal?. The result
    /// is also decimal?, wider than the int? codes most routines take. Narrowing it needs an
    /// explicit cast, which truncates fractions (7.9m becomes 7) and throws OverflowException above
    /// int.MaxValue.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.DAME_CLIENTE_CENTRAL")]
    [return: NUMBERAttribute()]
    public delegate decimal? __DAME_CLIENTE_CENTRAL_VVN(IDbTransaction p_transaccion, [VARCHAR2Attribute(4000)] string grup, [VARCHAR2Attribute(4000)] string tvc, [NUMBERAttribute()] decimal? clie);

    /// <summary>
    /// Same inputs as DAME_NOMBRE_CLIENTE (sizes 4 and 1, then NUMBER(8)), but the result is an
    /// unsized NUMBER returned as decimal?.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.DAME_CLIENTE_FACTURACION")]
    [return: NUMBERAttribute()]
    public delegate decimal? __DAME_CLIENTE_FACTURACION_VVN(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(1)] string p_tip_vc, [NUMBERAttribute(8)] int? p_ggclipr_cod);

    /// <summary>
    /// Returns its four results only through out strings. The first is declared with size 20 and
    /// the other three with size 4.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.DAME_CONDICIONES_CLIENTE")]
    public delegate void __DAME_CONDICIONES_CLIENTE_VVNoVoVoVoV(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(1)] string p_tip_vc, [NUMBERAttribute(8)] int? p_ggclipr_cod, [VARCHAR2Attribute(20)] out string p_rsocial_condi, [VARCHAR2Attribute(4)] out string p_rsoccondi_def, [VARCHAR2Attribute(4)] out string p_rsocvacnom_cod, [VARCHAR2Attribute(4)] out string p_rsocdomic_cod);

    /// <summary>
    /// Same unsized three-input shape as DAME_CLIENTE_CENTRAL, here named gru, tvc and cli, but it
    /// returns text.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.DAME_CONDI")]
    [return: VARCHAR2Attribute(4000)]
    public delegate string __DAME_CONDI_VVN(IDbTransaction p_transaccion, [VARCHAR2Attribute(4000)] string gru, [VARCHAR2Attribute(4000)] string tvc, [NUMBERAttribute()] decimal? cli);

    /// <summary>
    /// Four out strings with declared sizes 40, 40, 25 and 15, in that order.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.DAME_CONTACTO_FAX")]
    public delegate void __DAME_CONTACTO_FAX_VVNoVoVoVoV(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(1)] string p_tip_vc, [NUMBERAttribute(8)] int? p_ggclipr_cod, [VARCHAR2Attribute(40)] out string v_organizacion, [VARCHAR2Attribute(40)] out string v_nombre, [VARCHAR2Attribute(25)] out string v_fax, [VARCHAR2Attribute(15)] out string v_contacto);

    /// <summary>
    /// Void, with the company code fourth, after the client code. In routines such as
    /// DAME_IDIOMA_GGCLIPR the company code comes second instead. Both p_emp_cod and p_tip_vc are
    /// strings, so the compiler cannot catch a mix-up between the two orders.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.DAME_DATOS_GGCLIPR")]
    public delegate void __DAME_DATOS_GGCLIPR_VVNVVN(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(1)] string p_tip_vc, [NUMBERAttribute(8)] int? p_ggclipr_cod, [VARCHAR2Attribute(4)] string p_emp_cod, [VARCHAR2Attribute(4000)] string p_opcion, [NUMBERAttribute()] decimal? p_id_listparam);

    /// <summary>
    /// Returns an unsized NUMBER as decimal?. p_cliente_grupo is free text of size 4000 and comes
    /// last, after the company-first block of group, company, type and client.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.DAME_DEVOLUCIONES_GGCLIPR")]
    [return: NUMBERAttribute()]
    public delegate decimal? __DAME_DEVOLUCIONES_GGCLIPR_VVVNV(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(4)] string p_emp_cod, [VARCHAR2Attribute(1)] string p_tip_vc, [NUMBERAttribute(8)] int? p_ggclipr_cod, [VARCHAR2Attribute(4000)] string p_cliente_grupo);

    /// <summary>
    /// The last two inputs, p_rsocial_cod (size 20) and p_rsocdir_cod (size 6), have the same names
    /// and declared sizes as the outs of DAME_RSOCDIR.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.DAME_DIAS_TRANSPORTE")]
    [return: NUMBERAttribute()]
    public delegate decimal? __DAME_DIAS_TRANSPORTE_VVNVV(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(1)] string p_tip_vc, [NUMBERAttribute(8)] int? p_ggclipr_cod, [VARCHAR2Attribute(20)] string p_rsocial_cod, [VARCHAR2Attribute(6)] string p_rsocdir_cod);

    /// <summary>
    /// Same unsized three-input shape as DAME_RSOCIAL and DAME_VAC; only the routine name differs.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.DAME_DOMIC")]
    [return: VARCHAR2Attribute(4000)]
    public delegate string __DAME_DOMIC_VVN(IDbTransaction p_transaccion, [VARCHAR2Attribute(4000)] string grup, [VARCHAR2Attribute(4000)] string tvc, [NUMBERAttribute()] decimal? clie);

    /// <summary>
    /// Inputs follow the group, company, type, client order. The result is VARCHAR2(4000) text.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.DAME_FACVTOS_VENCIDOS_SN")]
    [return: VARCHAR2Attribute(4000)]
    public delegate string __DAME_FACVTOS_VENCIDOS_SN_VVVN(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(4)] string p_emp_cod, [VARCHAR2Attribute(1)] string p_tip_vc, [NUMBERAttribute(8)] int? p_ggclipr_cod);

    /// <summary>
    /// The return is declared VARCHAR2(8), one of the few results here sized below 4000.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.DAME_GGALBTIP")]
    [return: VARCHAR2Attribute(8)]
    public delegate string __DAME_GGALBTIP_VVN(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(1)] string p_tip_vc, [NUMBERAttribute(8)] int? p_ggclipr_cod);

    /// <summary>
    /// Group, type and client code in, text out; neither a company code nor an option is involved.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.DAME_GGESTADO_ALERTA")]
    [return: VARCHAR2Attribute(4000)]
    public delegate string __DAME_GGESTADO_ALERTA_VVN(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(1)] string p_tip_vc, [NUMBERAttribute(8)] int? p_ggclipr_cod);

    /// <summary>
    /// Same input shape as ES_CENTRAL_PRECIOS, ES_SEGUIDOR_CENTRAL_PRECIOS, GVAGENTE_COD and
    /// TIPO_APLIC_IMPU: group, type and client followed by a size-4000 option. Only the result
    /// types differ.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.DAME_GGFACAGRUP_COD")]
    [return: VARCHAR2Attribute(4000)]
    public delegate string __DAME_GGFACAGRUP_COD_VVNV(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(1)] string p_tip_vc, [NUMBERAttribute(8)] int? p_ggclipr_cod, [VARCHAR2Attribute(4000)] string p_opcion);

    /// <summary>
    /// Return declared VARCHAR2(4). The inputs put the company code second, before the type and
    /// client.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.DAME_IDIOMA_GGCLIPR")]
    [return: VARCHAR2Attribute(4)]
    public delegate string __DAME_IDIOMA_GGCLIPR_VVVN(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(4)] string p_emp_cod, [VARCHAR2Attribute(1)] string p_tip_vc, [NUMBERAttribute(8)] int? p_ggclipr_cod);

    /// <summary>
    /// p_gs0530_ncodprove_por_empresa has declared size 400, and the result is declared
    /// VARCHAR2(15).
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.DAME_NCODPROVE")]
    [return: VARCHAR2Attribute(15)]
    public delegate string __DAME_NCODPROVE_VVVNVV(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(4)] string p_emp_cod, [VARCHAR2Attribute(1)] string p_tip_vc, [NUMBERAttribute(8)] int? p_ggclipr_cod, [VARCHAR2Attribute(400)] string p_gs0530_ncodprove_por_empresa, [VARCHAR2Attribute(4000)] string p_opcion);

    /// <summary>
    /// The group parameter is named p_grupo rather than p_empgrupo_cod, but its declared type and
    /// size, VARCHAR2(4), are the same.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.DAME_NOMBRE_CLIENTE")]
    [return: VARCHAR2Attribute(4000)]
    public delegate string __DAME_NOMBRE_CLIENTE_VVN(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_grupo, [VARCHAR2Attribute(1)] string p_tip_vc, [NUMBERAttribute(8)] int? p_ggclipr_cod);

    /// <summary>
    /// Like DAME_DEVOLUCIONES_GGCLIPR with a DATE p_fecha inserted before p_cliente_grupo. Both
    /// return an unsized NUMBER as decimal?.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.DAME_RETRASOS_GGCLIPR")]
    [return: NUMBERAttribute()]
    public delegate decimal? __DAME_RETRASOS_GGCLIPR_VVVNDV(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(4)] string p_emp_cod, [VARCHAR2Attribute(1)] string p_tip_vc, [NUMBERAttribute(8)] int? p_ggclipr_cod, [DATEAttribute] DateTime? p_fecha, [VARCHAR2Attribute(4000)] string p_cliente_grupo);

    /// <summary>
    /// Two option strings come in, p_rsocdir_opcion then p_opcion, both size 4000. The two outs are
    /// the p_rsocial_cod and p_rsocdir_cod pair that DATOS_DIR and DAME_DIAS_TRANSPORTE take as
    /// inputs.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.DAME_RSOCDIR")]
    public delegate void __DAME_RSOCDIR_VVNVVoVoV(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(1)] string p_tip_vc, [NUMBERAttribute(8)] int? p_ggclipr_cod, [VARCHAR2Attribute(4000)] string p_rsocdir_opcion, [VARCHAR2Attribute(4000)] string p_opcion, [VARCHAR2Attribute(20)] out string p_rsocial_cod, [VARCHAR2Attribute(6)] out string p_rsocdir_cod);

    /// <summary>
    /// Unsized text-and-number inputs like DAME_DOMIC, with a text result.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.DAME_RSOCIAL")]
    [return: VARCHAR2Attribute(4000)]
    public delegate string __DAME_RSOCIAL_VVN(IDbTransaction p_transaccion, [VARCHAR2Attribute(4000)] string grup, [VARCHAR2Attribute(4000)] string tvc, [NUMBERAttribute()] decimal? clie);

    /// <summary>
    /// Parameter names differ (grupo, tipo, cliente), but the sizes match the usual 4, 1 and
    /// NUMBER(8). Both outs are declared VARCHAR2(4).
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.DAME_TARIFA_MONEDA")]
    public delegate void __DAME_TARIFA_MONEDA_VVNoVoV(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string grupo, [VARCHAR2Attribute(1)] string tipo, [NUMBERAttribute(8)] int? cliente, [VARCHAR2Attribute(4)] out string v_gatariftip_def, [VARCHAR2Attribute(4)] out string v_monedas_cod);

    /// <summary>
    /// p_central_cod and p_ggclipr_cod are adjacent NUMBER(8) int? values, so swapping them
    /// compiles. Five decimal? amounts come back as outs.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.DAME_TOTAL_RIESGO")]
    public delegate void __DAME_TOTAL_RIESGO_VVVNNVVoNoNoNoNoN(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(4)] string p_emp_cod, [VARCHAR2Attribute(1)] string p_tip_vc, [NUMBERAttribute(8)] int? p_central_cod, [NUMBERAttribute(8)] int? p_ggclipr_cod, [VARCHAR2Attribute(4000)] string p_opcion_cliente_grupo, [VARCHAR2Attribute(4000)] string p_ggclipr_calc_riesgo_grupo_sn, [NUMBERAttribute()] out decimal? p_total_riesgo, [NUMBERAttribute()] out decimal? p_pdte_servir_en_riesgo, [NUMBERAttribute()] out decimal? p_servido_sin_facturar, [NUMBERAttribute()] out decimal? p_facturado_sin_remesar, [NUMBERAttribute()] out decimal? p_remesado_sin_vencer);

    /// <summary>
    /// p_tip_vc is declared with size 4000 here, unlike the size 1 the other routines use for it.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.DAME_TRADUC_CLIPRO")]
    [return: VARCHAR2Attribute(4000)]
    public delegate string __DAME_TRADUC_CLIPRO_V(IDbTransaction p_transaccion, [VARCHAR2Attribute(4000)] string p_tip_vc);

    /// <summary>
    /// Another routine with the unsized grup/tvc/clie inputs. An int? client is widened to decimal?
    /// by C# at the call, not by any conversion code here.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.DAME_VAC")]
    [return: VARCHAR2Attribute(4000)]
    public delegate string __DAME_VAC_VVN(IDbTransaction p_transaccion, [VARCHAR2Attribute(4000)] string grup, [VARCHAR2Attribute(4000)] string tvc, [NUMBERAttribute()] decimal? clie);

    /// <summary>
    /// The p_tipo_dir selector is free text of size 4000, while the rsocial and rsocdir codes keep
    /// their sizes of 20 and 6.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.DATOS_DIR")]
    [return: VARCHAR2Attribute(4000)]
    public delegate string __DATOS_DIR_VVNVVVV(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(1)] string p_tip_vc, [NUMBERAttribute(8)] int? p_ggclipr_cod, [VARCHAR2Attribute(4000)] string p_tipo_dir, [VARCHAR2Attribute(20)] string p_rsocial_cod, [VARCHAR2Attribute(6)] string p_rsocdir_cod, [VARCHAR2Attribute(4000)] string p_opcion);

    /// <summary>
    /// Another void routine whose only input after the transaction is p_lisparam.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.DATOS_VALIDOS_GGCLIPR_RSOCIAL")]
    public delegate void __DATOS_VALIDOS_GGCLIPR_RSOCIAL_N(IDbTransaction p_transaccion, [NUMBERAttribute()] decimal? p_lisparam);

    /// <summary>
    /// Group, type and client in, text out, with no option argument.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.DIME_SI_ADJUNTAR_PDF_FAC_GNE")]
    [return: VARCHAR2Attribute(4000)]
    public delegate string __DIME_SI_ADJUNTAR_PDF_FAC_GNE_VVN(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(1)] string p_tip_vc, [NUMBERAttribute(8)] int? p_ggclipr_cod);

    /// <summary>
    /// Eleven arguments after the transaction. A client code and a from/to pair of NUMBER(8) codes
    /// form three int? values in a row, followed later by four p_controlar_ strings of size 4000.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.DIME_SI_GGCLIPR_CORRECTO")]
    [return: VARCHAR2Attribute(4000)]
    public delegate string __DIME_SI_GGCLIPR_CORRECTO_VVNNNVDVVVV(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(1)] string p_tip_vc, [NUMBERAttribute(8)] int? p_ggclipr_cod, [NUMBERAttribute(8)] int? p_ggclipr_cod_desde, [NUMBERAttribute(8)] int? p_ggclipr_cod_hasta, [VARCHAR2Attribute(4)] string p_emp_master, [DATEAttribute] DateTime? p_fecha, [VARCHAR2Attribute(4000)] string p_controlar_cero, [VARCHAR2Attribute(4000)] string p_controlar_emp_master, [VARCHAR2Attribute(4000)] string p_controlar_fechas, [VARCHAR2Attribute(4000)] string p_controlar_restric);

    /// <summary>
    /// Eighteen arguments after the transaction: codes and names each have a desde/hasta pair,
    /// three dates appear (p_f_alta, p_f_baja, p_fecha), and p_emp_cod precedes five p_controlar_
    /// strings. In place of the single p_controlar_fechas of DIME_SI_GGCLIPR_CORRECTO, it takes
    /// p_controlar_f_alta_sn and p_controlar_f_baja_sn.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.DIME_SI_GGCLIPR_CORRECTO_LOV")]
    [return: VARCHAR2Attribute(4000)]
    public delegate string __DIME_SI_GGCLIPR_CORRECTO_LOV_VVNVVDDNNVVDVVVVVV(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(1)] string p_tip_vc, [NUMBERAttribute(8)] int? p_ggclipr_cod, [VARCHAR2Attribute(40)] string p_ggclipr_nombre, [VARCHAR2Attribute(4)] string p_emp_master, [DATEAttribute] DateTime? p_f_alta, [DATEAttribute] DateTime? p_f_baja, [NUMBERAttribute(8)] int? p_ggclipr_cod_desde, [NUMBERAttribute(8)] int? p_ggclipr_cod_hasta, [VARCHAR2Attribute(40)] string p_nombre_desde, [VARCHAR2Attribute(40)] string p_nombre_hasta, [DATEAttribute] DateTime? p_fecha, [VARCHAR2Attribute(4)] string p_emp_cod, [VARCHAR2Attribute(4000)] string p_controlar_cero, [VARCHAR2Attribute(4000)] string p_controlar_emp_master, [VARCHAR2Attribute(4000)] string p_controlar_f_alta_sn, [VARCHAR2Attribute(4000)] string p_controlar_f_baja_sn, [VARCHAR2Attribute(4000)] string p_controlar_restric);

    /// <summary>
    /// Option string in; two outs come back. p_impuestos_definidos has size 4000, and
    /// p_tipo_aplic_impu has size 4, the same size TIPO_APLIC_IMPU declares for its return.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.DIME_SI_IMPUESTOS_DEFINIDOS")]
    public delegate void __DIME_SI_IMPUESTOS_DEFINIDOS_VVNVoVoV(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(1)] string p_tip_vc, [NUMBERAttribute(8)] int? p_ggclipr_cod, [VARCHAR2Attribute(4000)] string p_opcion, [VARCHAR2Attribute(4000)] out string p_impuestos_definidos, [VARCHAR2Attribute(4)] out string p_tipo_aplic_impu);

    /// <summary>
    /// The extra input p_cfivaclase_aduana has declared size 400.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.ES_AGENTE_DE_ADUANAS_SN")]
    [return: VARCHAR2Attribute(4000)]
    public delegate string __ES_AGENTE_DE_ADUANAS_SN_VVNV(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(1)] string p_tip_vc, [NUMBERAttribute(8)] int? p_ggclipr_cod, [VARCHAR2Attribute(400)] string p_cfivaclase_aduana);

    /// <summary>
    /// Returns text. Compare CENTRAL_PRECIOS, which takes an additional p_proceso and returns an
    /// int? code instead.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.ES_CENTRAL_PRECIOS")]
    [return: VARCHAR2Attribute(4000)]
    public delegate string __ES_CENTRAL_PRECIOS_VVNV(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(1)] string p_tip_vc, [NUMBERAttribute(8)] int? p_ggclipr_cod, [VARCHAR2Attribute(4000)] string p_opcion);

    /// <summary>
    /// Same inputs as CENTRAL_PRECIOS, with p_proceso before p_opcion, but the result is text
    /// rather than a code.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.ES_NACIONAL")]
    [return: VARCHAR2Attribute(4000)]
    public delegate string __ES_NACIONAL_VVNVV(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(1)] string p_tip_vc, [NUMBERAttribute(8)] int? p_ggclipr_cod, [VARCHAR2Attribute(4000)] string p_proceso, [VARCHAR2Attribute(4000)] string p_opcion);

    /// <summary>
    /// Identical input shape to ES_CENTRAL_PRECIOS; only the routine name separates them.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.ES_SEGUIDOR_CENTRAL_PRECIOS")]
    [return: VARCHAR2Attribute(4000)]
    public delegate string __ES_SEGUIDOR_CENTRAL_PRECIOS_VVNV(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(1)] string p_tip_vc, [NUMBERAttribute(8)] int? p_ggclipr_cod, [VARCHAR2Attribute(4000)] string p_opcion);

    /// <summary>
    /// The last void declaration whose only input is p_lisparam.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.GGCLIPR_AR_TRG")]
    public delegate void __GGCLIPR_AR_TRG_N(IDbTransaction p_transaccion, [NUMBERAttribute()] decimal? p_lisparam);

    /// <summary>
    /// Same v_ prefix and the same first four inputs as DAME_CFCTA_DE_GGCLIPR, but without the
    /// condition code and the option.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.GGCLIPR_CFCTA_DEVOLVER")]
    [return: VARCHAR2Attribute(4000)]
    public delegate string __GGCLIPR_CFCTA_DEVOLVER_VVVN(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string v_empgrupo_cod, [VARCHAR2Attribute(4)] string v_emp_cod, [VARCHAR2Attribute(1)] string v_tip_vc, [NUMBERAttribute(8)] int? v_cod);

    /// <summary>
    /// Returns NUMBER(8) as int?. The value can go into the decimal? agent bounds of
    /// CALCULAR_RIESGO_CLIPR, because int? widens to decimal? implicitly.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.GVAGENTE_COD")]
    [return: NUMBERAttribute(8)]
    public delegate int? __GVAGENTE_COD_VVNV(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(1)] string p_tip_vc, [NUMBERAttribute(8)] int? p_ggclipr_cod, [VARCHAR2Attribute(4000)] string p_opcion);

    /// <summary>
    /// The client code is named v_cli here. Its position and type match p_ggclipr_cod in the other
    /// company-second routines.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.MIRA_MOROSO")]
    [return: VARCHAR2Attribute(4000)]
    public delegate string __MIRA_MOROSO_VVVN(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(4)] string p_emp_cod, [VARCHAR2Attribute(1)] string p_tip_vc, [NUMBERAttribute(8)] int? v_cli);

    /// <summary>
    /// Return declared VARCHAR2(1).
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.MODO_FIRMA_FACT")]
    [return: VARCHAR2Attribute(1)]
    public delegate string __MODO_FIRMA_FACT_VVN(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(1)] string p_tip_vc, [NUMBERAttribute(8)] int? p_ggclipr_cod);

    /// <summary>
    /// p_es_envio_intra comes before p_opcion. Both are size-4000 strings, so the compiler does not
    /// check their order at a call.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.OPC_ZONA_IMPU")]
    [return: VARCHAR2Attribute(4000)]
    public delegate string __OPC_ZONA_IMPU_VVNVV(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(1)] string p_tip_vc, [NUMBERAttribute(8)] int? p_ggclipr_cod, [VARCHAR2Attribute(4000)] string p_es_envio_intra, [VARCHAR2Attribute(4000)] string p_opcion);

    /// <summary>
    /// p_tipo_dir is the same size-4000 selector that DATOS_DIR takes, and the result is declared
    /// VARCHAR2(4).
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.PAISES_COD")]
    [return: VARCHAR2Attribute(4)]
    public delegate string __PAISES_COD_VVNVV(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(1)] string p_tip_vc, [NUMBERAttribute(8)] int? p_ggclipr_cod, [VARCHAR2Attribute(4000)] string p_tipo_dir, [VARCHAR2Attribute(4000)] string p_opcion);

    /// <summary>
    /// Last declaration: group, type, client and option in, VARCHAR2(4) out.
    /// </summary>
    [NombreAttribute("GGCLIPR_PKG.TIPO_APLIC_IMPU")]
    [return: VARCHAR2Attribute(4)]
    public delegate string __TIPO_APLIC_IMPU_VVNV(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(1)] string p_tip_vc, [NUMBERAttribute(8)] int? p_ggclipr_cod, [VARCHAR2Attribute(4000)] string p_opcion);

    #endregion Delegate Declarations

    /// <summary>
    /// Pattern shared by every wrapper below. The transaction is required and its Connection is
    /// read before any try block, so a null transaction throws NullReferenceException unwrapped.
    /// Creation and invocation sit in separate try blocks, and both report under the same routine
    /// name. Only e.Message is forwarded, so the original exception type and stack trace are not
    /// carried into DalrazoException. _p_config is optional and passed to Funcion.Crear unchanged,
    /// including when null.
    /// </summary>
    public static void ACTUALIZAR_F_ULT_OPE(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, DateTime? p_f_ult_ope, string p_opcion, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      // Declared outside the first try so the second try can use it. The compiler treats it as
      // definitely assigned afterwards because the catch always throws.
      __ACTUALIZAR_F_ULT_OPE_VVNDV call;
      try
      {
        // Crear is generic over the delegate type, so the declaration's routine name and argument
        // attributes are what it works from. If the wrapper's parameters are changed without the
        // delegate's, the invocation below stops compiling.
        call = Funcion.Crear<__ACTUALIZAR_F_ULT_OPE_VVNDV>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.ACTUALIZAR_F_ULT_OPE");
      }

      try
      {
        // The transaction is passed again as the first argument, so the routine runs inside the
        // caller's transaction.
        call(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_f_ult_ope, p_opcion);
        return;
      }
      catch (System.Exception e)
      {
        // Catches every exception type, including a DalrazoException raised inside the delegate.
        // Such a nested failure keeps its Message but is re-reported under this routine's name.
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.ACTUALIZAR_F_ULT_OPE");
      }
    } // ACTUALIZAR_F_ULT_OPE

    /// <summary>
    /// cliente is decimal?, so a caller's int? code converts implicitly; for example 250 becomes
    /// 250m.
    /// </summary>
    public static string AVERIGUA_GGCLASIF_COD(IDbTransaction p_transaccion, string grupo, string tipo_vc, decimal? cliente, string valor1, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __AVERIGUA_GGCLASIF_COD_VVNV call;
      try
      {
        call = Funcion.Crear<__AVERIGUA_GGCLASIF_COD_VVNV>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        // Reached when building the delegate fails, before any argument has been sent to the
        // database.
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.AVERIGUA_GGCLASIF_COD");
      }

      try
      {
        // No post-processing: whatever string the delegate returns, null included, is returned as
        // is.
        return call(p_transaccion, grupo, tipo_vc, cliente, valor1);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.AVERIGUA_GGCLASIF_COD");
      }
    } // AVERIGUA_GGCLASIF_COD

    /// <summary>
    /// The out arguments are assigned only when the call returns normally. If it throws, the
    /// DalrazoException propagates and the caller never sees them.
    /// </summary>
    public static void BLOQUEO(IDbTransaction p_transaccion, string grupo, string p_emp_cod, string v_tip_vc, int? cliente, decimal? v_importe, string tip_pag, out string bloqueado_sn, out string permiso_sn, out string estado_f, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __BLOQUEO_VVVNNVoVoVoV call;
      try
      {
        call = Funcion.Crear<__BLOQUEO_VVVNNVoVoVoV>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.BLOQUEO");
      }

      try
      {
        // The method's own out parameters are handed to the delegate as its outs. That is how C#'s
        // rule that every out be assigned before a normal return is met.
        call(p_transaccion, grupo, p_emp_cod, v_tip_vc, cliente, v_importe, tip_pag, out bloqueado_sn, out permiso_sn, out estado_f);
        return;
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.BLOQUEO");
      }
    } // BLOQUEO

    /// <summary>
    /// Range overload, chosen when the third and fourth arguments are int? codes; a string in third
    /// position selects the overload below instead. Both overloads report failures under the same
    /// routine name, so the exception alone does not show which one failed.
    /// </summary>
    public static void CALCULAR_RIESGO_CLIENTE(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod_desde, int? p_ggclipr_cod_hasta, DateTime? p_f_factura_desde, DateTime? p_f_factura_hasta, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __CALCULAR_RIESGO_CLIENTE_VVNNDD call;
      try
      {
        call = Funcion.Crear<__CALCULAR_RIESGO_CLIENTE_VVNNDD>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.CALCULAR_RIESGO_CLIENTE");
      }

      try
      {
        // Forwarded in the delegate's order. The two int? bounds and the two DateTime? bounds are
        // same-typed pairs, so a swapped desde and hasta compiles unnoticed.
        call(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod_desde, p_ggclipr_cod_hasta, p_f_factura_desde, p_f_factura_hasta);
        return;
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.CALCULAR_RIESGO_CLIENTE");
      }
    } // CALCULAR_RIESGO_CLIENTE

    /// <summary>
    /// Selection overload, with six required arguments against the range form's seven.
    /// </summary>
    public static void CALCULAR_RIESGO_CLIENTE(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, string p_ggclipr_sel, DateTime? p_f_factura_desde, DateTime? p_f_factura_hasta, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __CALCULAR_RIESGO_CLIENTE_VVVDD call;
      try
      {
        call = Funcion.Crear<__CALCULAR_RIESGO_CLIENTE_VVVDD>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.CALCULAR_RIESGO_CLIENTE");
      }

      try
      {
        // p_ggclipr_sel goes through unchanged; the wrapper neither parses nor checks it.
        call(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_sel, p_f_factura_desde, p_f_factura_hasta);
        return;
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.CALCULAR_RIESGO_CLIENTE");
      }
    } // CALCULAR_RIESGO_CLIENTE

    /// <summary>
    /// The four totals are ref, so C# requires the caller to assign them before the call, and the
    /// values they hold go in with it. After a normal return they hold whatever the delegate left
    /// in them.
    /// </summary>
    public static void CALCULAR_RIESGO_CLIPR(IDbTransaction p_transaccion, string p_gru, string p_emp, string p_clipr, string p_tipo, string p_lib, DateTime? p_vto_desde, DateTime? p_vto_hasta, string p_bco_desde, string p_bco_hasta, decimal? p_fra_desde, decimal? p_fra_hasta, string p_serie_desde, string p_serie_hasta, string p_tefect_desde, string p_tefect_hasta, DateTime? p_fech_fac_desde, DateTime? p_fech_fac_hasta, decimal? p_agente_desde, decimal? p_agente_hasta, string p_estado_desde, string p_estado_hasta, string p_list_tefect, string p_list_estado, DateTime? p_fecha_1, DateTime? p_fecha_2, ref decimal? p_total1, ref decimal? p_total2, ref decimal? p_total3, ref decimal? p_concedido, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __CALCULAR_RIESGO_CLIPR_VVVVVDDVVNNVVVVDDNNVVVVDDioNioNioNioN call;
      try
      {
        call = Funcion.Crear<__CALCULAR_RIESGO_CLIPR_VVVVVDDVVNNVVVVDDNNVVVVDDioNioNioNioN>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.CALCULAR_RIESGO_CLIPR");
      }

      try
      {
        // Forwarded as ref, so the delegate writes directly into the caller's own variables. The
        // wrapper saves and restores nothing, so after an exception their contents should not be
        // relied on.
        call(p_transaccion, p_gru, p_emp, p_clipr, p_tipo, p_lib, p_vto_desde, p_vto_hasta, p_bco_desde, p_bco_hasta, p_fra_desde, p_fra_hasta, p_serie_desde, p_serie_hasta, p_tefect_desde, p_tefect_hasta, p_fech_fac_desde, p_fech_fac_hasta, p_agente_desde, p_agente_hasta, p_estado_desde, p_estado_hasta, p_list_tefect, p_list_estado, p_fecha_1, p_fecha_2, ref p_total1, ref p_total2, ref p_total3, ref p_concedido);
        return;
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.CALCULAR_RIESGO_CLIPR");
      }
    } // CALCULAR_RIESGO_CLIPR

    /// <summary>
    /// Returns the delegate's decimal? unchanged, so a null result reaches the caller as null, not
    /// zero.
    /// </summary>
    public static decimal? CALCULAR_RIESGO_CONCEDIDO(IDbTransaction p_transaccion, string v_empgrupo, int? v_ggclipr, string v_tip_vc, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __CALCULAR_RIESGO_CONCEDIDO_VNV call;
      try
      {
        call = Funcion.Crear<__CALCULAR_RIESGO_CONCEDIDO_VNV>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.CALCULAR_RIESGO_CONCEDIDO");
      }

      try
      {
        return call(p_transaccion, v_empgrupo, v_ggclipr, v_tip_vc);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.CALCULAR_RIESGO_CONCEDIDO");
      }
    } // CALCULAR_RIESGO_CONCEDIDO

    /// <summary>
    /// p_central_cod is int?. A decimal? from DAME_CLIENTE_CENTRAL needs an explicit cast first,
    /// for example (int?)1200m gives 1200, and a null stays null.
    /// </summary>
    public static decimal? CALCULAR_RIESGO_CONCEDIDO_ACUM(IDbTransaction p_transaccion, string p_empgrupo_cod, int? p_central_cod, string p_tip_vc, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __CALCULAR_RIESGO_CONCEDIDO_ACUM_VNV call;
      try
      {
        call = Funcion.Crear<__CALCULAR_RIESGO_CONCEDIDO_ACUM_VNV>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.CALCULAR_RIESGO_CONCEDIDO_ACUM");
      }

      try
      {
        return call(p_transaccion, p_empgrupo_cod, p_central_cod, p_tip_vc);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.CALCULAR_RIESGO_CONCEDIDO_ACUM");
      }
    } // CALCULAR_RIESGO_CONCEDIDO_ACUM

    /// <summary>
    /// A separate routine from CALCULAR_RIESGO_CLIENTE. The names differ by one letter and the
    /// NombreAttribute values differ too, so each call reaches its own routine.
    /// </summary>
    public static void CALCULA_RIESGO_CLIENTE(IDbTransaction p_transaccion, decimal? p_lisparam, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __CALCULA_RIESGO_CLIENTE_N call;
      try
      {
        call = Funcion.Crear<__CALCULA_RIESGO_CLIENTE_N>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.CALCULA_RIESGO_CLIENTE");
      }

      try
      {
        // p_lisparam is the only value sent besides the transaction.
        call(p_transaccion, p_lisparam);
        return;
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.CALCULA_RIESGO_CLIENTE");
      }
    } // CALCULA_RIESGO_CLIENTE

    /// <summary>
    /// Void: success shows only as the absence of an exception.
    /// </summary>
    public static void CAMBIO_CONDI_ACTUALIZAR_DOC(IDbTransaction p_transaccion, decimal? p_lisparam, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __CAMBIO_CONDI_ACTUALIZAR_DOC_N call;
      try
      {
        call = Funcion.Crear<__CAMBIO_CONDI_ACTUALIZAR_DOC_N>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.CAMBIO_CONDI_ACTUALIZAR_DOC");
      }

      try
      {
        call(p_transaccion, p_lisparam);
        return;
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.CAMBIO_CONDI_ACTUALIZAR_DOC");
      }
    } // CAMBIO_CONDI_ACTUALIZAR_DOC

    /// <summary>
    /// Builds only its own delegate, so calling it never runs CAMBIO_RSOCIAL_ACTUALIZAR_PROY,
    /// despite the shared name prefix and argument.
    /// </summary>
    public static void CAMBIO_RSOCIAL_ACTUALIZAR_DOC(IDbTransaction p_transaccion, decimal? p_lisparam, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __CAMBIO_RSOCIAL_ACTUALIZAR_DOC_N call;
      try
      {
        call = Funcion.Crear<__CAMBIO_RSOCIAL_ACTUALIZAR_DOC_N>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.CAMBIO_RSOCIAL_ACTUALIZAR_DOC");
      }

      try
      {
        call(p_transaccion, p_lisparam);
        return;
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.CAMBIO_RSOCIAL_ACTUALIZAR_DOC");
      }
    } // CAMBIO_RSOCIAL_ACTUALIZAR_DOC

    /// <summary>
    /// Unlike the _DOC wrapper above, this one gives the caller the routine's text back.
    /// </summary>
    public static string CAMBIO_RSOCIAL_ACTUALIZAR_PROY(IDbTransaction p_transaccion, decimal? p_lisparam, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __CAMBIO_RSOCIAL_ACTUALIZAR_PROY_N call;
      try
      {
        call = Funcion.Crear<__CAMBIO_RSOCIAL_ACTUALIZAR_PROY_N>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.CAMBIO_RSOCIAL_ACTUALIZAR_PROY");
      }

      try
      {
        return call(p_transaccion, p_lisparam);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.CAMBIO_RSOCIAL_ACTUALIZAR_PROY");
      }
    } // CAMBIO_RSOCIAL_ACTUALIZAR_PROY

    /// <summary>
    /// Returns nothing and stores nothing on the C# side. No field of this class links this call to
    /// any later wrapper call.
    /// </summary>
    public static void CARGAR_PARAMETRIZACION(IDbTransaction p_transaccion, string p_opcion, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __CARGAR_PARAMETRIZACION_V call;
      try
      {
        call = Funcion.Crear<__CARGAR_PARAMETRIZACION_V>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.CARGAR_PARAMETRIZACION");
      }

      try
      {
        call(p_transaccion, p_opcion);
        return;
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.CARGAR_PARAMETRIZACION");
      }
    } // CARGAR_PARAMETRIZACION

    /// <summary>
    /// Returns int?, the same type every p_ggclipr_cod parameter here takes, so no conversion is
    /// needed to pass it on.
    /// </summary>
    public static int? CENTRAL_PRECIOS(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, string p_proceso, string p_opcion, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __CENTRAL_PRECIOS_VVNVV call;
      try
      {
        call = Funcion.Crear<__CENTRAL_PRECIOS_VVNVV>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.CENTRAL_PRECIOS");
      }

      try
      {
        return call(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_proceso, p_opcion);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.CENTRAL_PRECIOS");
      }
    } // CENTRAL_PRECIOS

    /// <summary>
    /// Returns the routine's string verbatim; this wrapper performs no delete of its own.
    /// </summary>
    public static string COMPROBAR_SI_BORRAR_GGCLIPR(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, int? p_ggclipr_cod, string p_opcion, decimal? p_id_listparam_opc, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __COMPROBAR_SI_BORRAR_GGCLIPR_VVVNVN call;
      try
      {
        call = Funcion.Crear<__COMPROBAR_SI_BORRAR_GGCLIPR_VVVNVN>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.COMPROBAR_SI_BORRAR_GGCLIPR");
      }

      try
      {
        return call(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_opcion, p_id_listparam_opc);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.COMPROBAR_SI_BORRAR_GGCLIPR");
      }
    } // COMPROBAR_SI_BORRAR_GGCLIPR

    /// <summary>
    /// Explicit-argument overload; the number-only overload follows. Both wrappers report failures
    /// under the same routine name.
    /// </summary>
    public static void CREAR_CUENTA_CONTABLE(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, int? p_ggclipr_cod, string p_nombre, string p_rsocial_cod, string p_rsocial_condi, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __CREAR_CUENTA_CONTABLE_VVVNVVV call;
      try
      {
        call = Funcion.Crear<__CREAR_CUENTA_CONTABLE_VVVNVVV>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.CREAR_CUENTA_CONTABLE");
      }

      try
      {
        // p_nombre, p_rsocial_cod and p_rsocial_condi are three adjacent strings. Their order must
        // match the delegate's, and the compiler cannot check it.
        call(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_nombre, p_rsocial_cod, p_rsocial_condi);
        return;
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.CREAR_CUENTA_CONTABLE");
      }
    } // CREAR_CUENTA_CONTABLE

    /// <summary>
    /// Selected when exactly one value follows the transaction. An int, such as the literal 5, also
    /// binds here by implicit widening to decimal?.
    /// </summary>
    public static void CREAR_CUENTA_CONTABLE(IDbTransaction p_transaccion, decimal? p_id_listparam, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __CREAR_CUENTA_CONTABLE_N call;
      try
      {
        call = Funcion.Crear<__CREAR_CUENTA_CONTABLE_N>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.CREAR_CUENTA_CONTABLE");
      }

      try
      {
        call(p_transaccion, p_id_listparam);
        return;
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.CREAR_CUENTA_CONTABLE");
      }
    } // CREAR_CUENTA_CONTABLE

    /// <summary>
    /// The declared sizes of 10 and 100 exist only on the delegate; this wrapper does not trim or
    /// validate the strings before forwarding them.
    /// </summary>
    public static string CUMPLE_PATRON_SREFER(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, string p_ggclatip_cod, string p_su_ref, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __CUMPLE_PATRON_SREFER_VVNVV call;
      try
      {
        call = Funcion.Crear<__CUMPLE_PATRON_SREFER_VVNVV>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.CUMPLE_PATRON_SREFER");
      }

      try
      {
        return call(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_ggclatip_cod, p_su_ref);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.CUMPLE_PATRON_SREFER");
      }
    } // CUMPLE_PATRON_SREFER

    /// <summary>
    /// v_rsocial_condi can be the p_rsocial_condi out of DAME_CONDICIONES_CLIENTE, which has the
    /// same declared size of 20.
    /// </summary>
    public static string DAME_CFCTA_DE_GGCLIPR(IDbTransaction p_transaccion, string v_empgrupo_cod, string v_emp_cod, string v_tip_vc, int? v_cod, string v_rsocial_condi, string v_opcion, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __DAME_CFCTA_DE_GGCLIPR_VVVNVV call;
      try
      {
        call = Funcion.Crear<__DAME_CFCTA_DE_GGCLIPR_VVVNVV>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DAME_CFCTA_DE_GGCLIPR");
      }

      try
      {
        return call(p_transaccion, v_empgrupo_cod, v_emp_cod, v_tip_vc, v_cod, v_rsocial_condi, v_opcion);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DAME_CFCTA_DE_GGCLIPR");
      }
    } // DAME_CFCTA_DE_GGCLIPR

    /// <summary>
    /// clie is decimal?, so int? codes widen implicitly. The result stays decimal? and must be
    /// narrowed explicitly before use as a p_central_cod.
    /// </summary>
    public static decimal? DAME_CLIENTE_CENTRAL(IDbTransaction p_transaccion, string grup, string tvc, decimal? clie, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __DAME_CLIENTE_CENTRAL_VVN call;
      try
      {
        call = Funcion.Crear<__DAME_CLIENTE_CENTRAL_VVN>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DAME_CLIENTE_CENTRAL");
      }

      try
      {
        return call(p_transaccion, grup, tvc, clie);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DAME_CLIENTE_CENTRAL");
      }
    } // DAME_CLIENTE_CENTRAL

    /// <summary>
    /// The input code is int? but the result is decimal?. Feeding the result back in as
    /// p_ggclipr_cod needs a cast, through which null stays null.
    /// </summary>
    public static decimal? DAME_CLIENTE_FACTURACION(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __DAME_CLIENTE_FACTURACION_VVN call;
      try
      {
        call = Funcion.Crear<__DAME_CLIENTE_FACTURACION_VVN>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DAME_CLIENTE_FACTURACION");
      }

      try
      {
        return call(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DAME_CLIENTE_FACTURACION");
      }
    } // DAME_CLIENTE_FACTURACION

    /// <summary>
    /// gru, tvc and cli are forwarded exactly as given; no defaults replace nulls.
    /// </summary>
    public static string DAME_CONDI(IDbTransaction p_transaccion, string gru, string tvc, decimal? cli, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __DAME_CONDI_VVN call;
      try
      {
        call = Funcion.Crear<__DAME_CONDI_VVN>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DAME_CONDI");
      }

      try
      {
        return call(p_transaccion, gru, tvc, cli);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DAME_CONDI");
      }
    } // DAME_CONDI

    /// <summary>
    /// On a normal return each of the four outs holds exactly what the delegate assigned.
    /// </summary>
    public static void DAME_CONDICIONES_CLIENTE(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, out string p_rsocial_condi, out string p_rsoccondi_def, out string p_rsocvacnom_cod, out string p_rsocdomic_cod, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __DAME_CONDICIONES_CLIENTE_VVNoVoVoVoV call;
      try
      {
        call = Funcion.Crear<__DAME_CONDICIONES_CLIENTE_VVNoVoVoVoV>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DAME_CONDICIONES_CLIENTE");
      }

      try
      {
        call(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, out p_rsocial_condi, out p_rsoccondi_def, out p_rsocvacnom_cod, out p_rsocdomic_cod);
        return;
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DAME_CONDICIONES_CLIENTE");
      }
    } // DAME_CONDICIONES_CLIENTE

    /// <summary>
    /// The four outs are forwarded by position to the delegate's outs. All are strings, so a
    /// reordering in either signature would still compile and mix the values.
    /// </summary>
    public static void DAME_CONTACTO_FAX(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, out string v_organizacion, out string v_nombre, out string v_fax, out string v_contacto, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __DAME_CONTACTO_FAX_VVNoVoVoVoV call;
      try
      {
        call = Funcion.Crear<__DAME_CONTACTO_FAX_VVNoVoVoVoV>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DAME_CONTACTO_FAX");
      }

      try
      {
        call(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, out v_organizacion, out v_nombre, out v_fax, out v_contacto);
        return;
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DAME_CONTACTO_FAX");
      }
    } // DAME_CONTACTO_FAX

    /// <summary>
    /// Void: neither a result nor an out argument reaches the caller.
    /// </summary>
    public static void DAME_DATOS_GGCLIPR(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, string p_emp_cod, string p_opcion, decimal? p_id_listparam, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __DAME_DATOS_GGCLIPR_VVNVVN call;
      try
      {
        call = Funcion.Crear<__DAME_DATOS_GGCLIPR_VVNVVN>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DAME_DATOS_GGCLIPR");
      }

      try
      {
        // p_emp_cod sits fourth here. Passing it in the company-second order of
        // DAME_IDIOMA_GGCLIPR would compile, since it and p_tip_vc are both strings, but would
        // send the wrong values.
        call(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_emp_cod, p_opcion, p_id_listparam);
        return;
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DAME_DATOS_GGCLIPR");
      }
    } // DAME_DATOS_GGCLIPR

    /// <summary>
    /// Returns the delegate's decimal? as given; a null stays null.
    /// </summary>
    public static decimal? DAME_DEVOLUCIONES_GGCLIPR(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, int? p_ggclipr_cod, string p_cliente_grupo, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __DAME_DEVOLUCIONES_GGCLIPR_VVVNV call;
      try
      {
        call = Funcion.Crear<__DAME_DEVOLUCIONES_GGCLIPR_VVVNV>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DAME_DEVOLUCIONES_GGCLIPR");
      }

      try
      {
        return call(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_cliente_grupo);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DAME_DEVOLUCIONES_GGCLIPR");
      }
    } // DAME_DEVOLUCIONES_GGCLIPR

    /// <summary>
    /// The last two strings can come straight from the outs of DAME_RSOCDIR, whose names and
    /// declared sizes match.
    /// </summary>
    public static decimal? DAME_DIAS_TRANSPORTE(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, string p_rsocial_cod, string p_rsocdir_cod, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __DAME_DIAS_TRANSPORTE_VVNVV call;
      try
      {
        call = Funcion.Crear<__DAME_DIAS_TRANSPORTE_VVNVV>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DAME_DIAS_TRANSPORTE");
      }

      try
      {
        return call(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_rsocial_cod, p_rsocdir_cod);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DAME_DIAS_TRANSPORTE");
      }
    } // DAME_DIAS_TRANSPORTE

    /// <summary>
    /// Same call shape as DAME_RSOCIAL and DAME_VAC; only the delegate type, and so the routine,
    /// differs.
    /// </summary>
    public static string DAME_DOMIC(IDbTransaction p_transaccion, string grup, string tvc, decimal? clie, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __DAME_DOMIC_VVN call;
      try
      {
        call = Funcion.Crear<__DAME_DOMIC_VVN>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DAME_DOMIC");
      }

      try
      {
        return call(p_transaccion, grup, tvc, clie);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DAME_DOMIC");
      }
    } // DAME_DOMIC

    /// <summary>
    /// Company code second, then type and client, the same order as in DAME_IDIOMA_GGCLIPR,
    /// MIRA_MOROSO and GGCLIPR_CFCTA_DEVOLVER.
    /// </summary>
    public static string DAME_FACVTOS_VENCIDOS_SN(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, int? p_ggclipr_cod, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __DAME_FACVTOS_VENCIDOS_SN_VVVN call;
      try
      {
        call = Funcion.Crear<__DAME_FACVTOS_VENCIDOS_SN_VVVN>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DAME_FACVTOS_VENCIDOS_SN");
      }

      try
      {
        return call(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DAME_FACVTOS_VENCIDOS_SN");
      }
    } // DAME_FACVTOS_VENCIDOS_SN

    /// <summary>
    /// The result is declared VARCHAR2(8) on the delegate, and the wrapper returns the string
    /// without checking its length.
    /// </summary>
    public static string DAME_GGALBTIP(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __DAME_GGALBTIP_VVN call;
      try
      {
        call = Funcion.Crear<__DAME_GGALBTIP_VVN>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DAME_GGALBTIP");
      }

      try
      {
        return call(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DAME_GGALBTIP");
      }
    } // DAME_GGALBTIP

    /// <summary>
    /// Only the group, type and client code are sent.
    /// </summary>
    public static string DAME_GGESTADO_ALERTA(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __DAME_GGESTADO_ALERTA_VVN call;
      try
      {
        call = Funcion.Crear<__DAME_GGESTADO_ALERTA_VVN>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DAME_GGESTADO_ALERTA");
      }

      try
      {
        return call(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DAME_GGESTADO_ALERTA");
      }
    } // DAME_GGESTADO_ALERTA

    /// <summary>
    /// p_opcion is passed through untouched; the wrapper gives it no meaning of its own.
    /// </summary>
    public static string DAME_GGFACAGRUP_COD(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, string p_opcion, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __DAME_GGFACAGRUP_COD_VVNV call;
      try
      {
        call = Funcion.Crear<__DAME_GGFACAGRUP_COD_VVNV>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DAME_GGFACAGRUP_COD");
      }

      try
      {
        return call(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_opcion);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DAME_GGFACAGRUP_COD");
      }
    } // DAME_GGFACAGRUP_COD

    /// <summary>
    /// Result declared VARCHAR2(4) on the delegate, returned without change.
    /// </summary>
    public static string DAME_IDIOMA_GGCLIPR(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, int? p_ggclipr_cod, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __DAME_IDIOMA_GGCLIPR_VVVN call;
      try
      {
        call = Funcion.Crear<__DAME_IDIOMA_GGCLIPR_VVVN>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DAME_IDIOMA_GGCLIPR");
      }

      try
      {
        return call(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DAME_IDIOMA_GGCLIPR");
      }
    } // DAME_IDIOMA_GGCLIPR

    /// <summary>
    /// Six inputs after the transaction. The two trailing strings, the size-400 value and p_opcion,
    /// are adjacent and of the same type.
    /// </summary>
    public static string DAME_NCODPROVE(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, int? p_ggclipr_cod, string p_gs0530_ncodprove_por_empresa, string p_opcion, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __DAME_NCODPROVE_VVVNVV call;
      try
      {
        call = Funcion.Crear<__DAME_NCODPROVE_VVVNVV>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DAME_NCODPROVE");
      }

      try
      {
        return call(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_gs0530_ncodprove_por_empresa, p_opcion);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DAME_NCODPROVE");
      }
    } // DAME_NCODPROVE

    /// <summary>
    /// Passes p_grupo where most wrappers name the same VARCHAR2(4) argument p_empgrupo_cod.
    /// </summary>
    public static string DAME_NOMBRE_CLIENTE(IDbTransaction p_transaccion, string p_grupo, string p_tip_vc, int? p_ggclipr_cod, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __DAME_NOMBRE_CLIENTE_VVN call;
      try
      {
        call = Funcion.Crear<__DAME_NOMBRE_CLIENTE_VVN>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DAME_NOMBRE_CLIENTE");
      }

      try
      {
        return call(p_transaccion, p_grupo, p_tip_vc, p_ggclipr_cod);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DAME_NOMBRE_CLIENTE");
      }
    } // DAME_NOMBRE_CLIENTE

    /// <summary>
    /// p_fecha is DateTime?; a null is forwarded unchanged when the caller has no date.
    /// </summary>
    public static decimal? DAME_RETRASOS_GGCLIPR(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, int? p_ggclipr_cod, DateTime? p_fecha, string p_cliente_grupo, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __DAME_RETRASOS_GGCLIPR_VVVNDV call;
      try
      {
        call = Funcion.Crear<__DAME_RETRASOS_GGCLIPR_VVVNDV>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DAME_RETRASOS_GGCLIPR");
      }

      try
      {
        return call(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_fecha, p_cliente_grupo);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DAME_RETRASOS_GGCLIPR");
      }
    } // DAME_RETRASOS_GGCLIPR

    /// <summary>
    /// The two outs have the names and declared sizes that DATOS_DIR and DAME_DIAS_TRANSPORTE take
    /// as inputs. A caller can obtain them here and pass them on within the same transaction.
    /// </summary>
    public static void DAME_RSOCDIR(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, string p_rsocdir_opcion, string p_opcion, out string p_rsocial_cod, out string p_rsocdir_cod, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __DAME_RSOCDIR_VVNVVoVoV call;
      try
      {
        call = Funcion.Crear<__DAME_RSOCDIR_VVNVVoVoV>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DAME_RSOCDIR");
      }

      try
      {
        call(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_rsocdir_opcion, p_opcion, out p_rsocial_cod, out p_rsocdir_cod);
        return;
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DAME_RSOCDIR");
      }
    } // DAME_RSOCDIR

    /// <summary>
    /// clie is decimal?, so an int? argument widens implicitly; the routine's text comes back
    /// unchanged.
    /// </summary>
    public static string DAME_RSOCIAL(IDbTransaction p_transaccion, string grup, string tvc, decimal? clie, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __DAME_RSOCIAL_VVN call;
      try
      {
        call = Funcion.Crear<__DAME_RSOCIAL_VVN>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DAME_RSOCIAL");
      }

      try
      {
        return call(p_transaccion, grup, tvc, clie);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DAME_RSOCIAL");
      }
    } // DAME_RSOCIAL

    /// <summary>
    /// Both outs are strings of declared size 4, set only by the delegate.
    /// </summary>
    public static void DAME_TARIFA_MONEDA(IDbTransaction p_transaccion, string grupo, string tipo, int? cliente, out string v_gatariftip_def, out string v_monedas_cod, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __DAME_TARIFA_MONEDA_VVNoVoV call;
      try
      {
        call = Funcion.Crear<__DAME_TARIFA_MONEDA_VVNoVoV>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DAME_TARIFA_MONEDA");
      }

      try
      {
        call(p_transaccion, grupo, tipo, cliente, out v_gatariftip_def, out v_monedas_cod);
        return;
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DAME_TARIFA_MONEDA");
      }
    } // DAME_TARIFA_MONEDA

    /// <summary>
    /// p_central_cod and p_ggclipr_cod sit side by side, both int?, so swapping them compiles. The
    /// five decimal? outs come back separately; nothing here sums or compares them.
    /// </summary>
    public static void DAME_TOTAL_RIESGO(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, int? p_central_cod, int? p_ggclipr_cod, string p_opcion_cliente_grupo, string p_ggclipr_calc_riesgo_grupo_sn, out decimal? p_total_riesgo, out decimal? p_pdte_servir_en_riesgo, out decimal? p_servido_sin_facturar, out decimal? p_facturado_sin_remesar, out decimal? p_remesado_sin_vencer, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __DAME_TOTAL_RIESGO_VVVNNVVoNoNoNoNoN call;
      try
      {
        call = Funcion.Crear<__DAME_TOTAL_RIESGO_VVVNNVVoNoNoNoNoN>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DAME_TOTAL_RIESGO");
      }

      try
      {
        call(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_central_cod, p_ggclipr_cod, p_opcion_cliente_grupo, p_ggclipr_calc_riesgo_grupo_sn, out p_total_riesgo, out p_pdte_servir_en_riesgo, out p_servido_sin_facturar, out p_facturado_sin_remesar, out p_remesado_sin_vencer);
        return;
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DAME_TOTAL_RIESGO");
      }
    } // DAME_TOTAL_RIESGO

    /// <summary>
    /// Like CARGAR_PARAMETRIZACION, it takes a single string after the transaction, but this one
    /// returns text.
    /// </summary>
    public static string DAME_TRADUC_CLIPRO(IDbTransaction p_transaccion, string p_tip_vc, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __DAME_TRADUC_CLIPRO_V call;
      try
      {
        call = Funcion.Crear<__DAME_TRADUC_CLIPRO_V>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DAME_TRADUC_CLIPRO");
      }

      try
      {
        return call(p_transaccion, p_tip_vc);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DAME_TRADUC_CLIPRO");
      }
    } // DAME_TRADUC_CLIPRO

    /// <summary>
    /// Same unsized three-input shape as DAME_DOMIC and DAME_RSOCIAL.
    /// </summary>
    public static string DAME_VAC(IDbTransaction p_transaccion, string grup, string tvc, decimal? clie, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __DAME_VAC_VVN call;
      try
      {
        call = Funcion.Crear<__DAME_VAC_VVN>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DAME_VAC");
      }

      try
      {
        return call(p_transaccion, grup, tvc, clie);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DAME_VAC");
      }
    } // DAME_VAC

    /// <summary>
    /// Seven inputs after the transaction, forwarded in delegate order. p_rsocial_cod and
    /// p_rsocdir_cod can come from the outs of DAME_RSOCDIR.
    /// </summary>
    public static string DATOS_DIR(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, string p_tipo_dir, string p_rsocial_cod, string p_rsocdir_cod, string p_opcion, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __DATOS_DIR_VVNVVVV call;
      try
      {
        call = Funcion.Crear<__DATOS_DIR_VVNVVVV>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DATOS_DIR");
      }

      try
      {
        return call(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_tipo_dir, p_rsocial_cod, p_rsocdir_cod, p_opcion);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DATOS_DIR");
      }
    } // DATOS_DIR

    /// <summary>
    /// Void: any problem the routine reports reaches the caller only through the DalrazoException's
    /// message.
    /// </summary>
    public static void DATOS_VALIDOS_GGCLIPR_RSOCIAL(IDbTransaction p_transaccion, decimal? p_lisparam, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __DATOS_VALIDOS_GGCLIPR_RSOCIAL_N call;
      try
      {
        call = Funcion.Crear<__DATOS_VALIDOS_GGCLIPR_RSOCIAL_N>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DATOS_VALIDOS_GGCLIPR_RSOCIAL");
      }

      try
      {
        call(p_transaccion, p_lisparam);
        return;
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DATOS_VALIDOS_GGCLIPR_RSOCIAL");
      }
    } // DATOS_VALIDOS_GGCLIPR_RSOCIAL

    /// <summary>
    /// Group, type and client in, text out; no option or company argument.
    /// </summary>
    public static string DIME_SI_ADJUNTAR_PDF_FAC_GNE(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __DIME_SI_ADJUNTAR_PDF_FAC_GNE_VVN call;
      try
      {
        call = Funcion.Crear<__DIME_SI_ADJUNTAR_PDF_FAC_GNE_VVN>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DIME_SI_ADJUNTAR_PDF_FAC_GNE");
      }

      try
      {
        return call(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DIME_SI_ADJUNTAR_PDF_FAC_GNE");
      }
    } // DIME_SI_ADJUNTAR_PDF_FAC_GNE

    /// <summary>
    /// p_ggclipr_cod, p_ggclipr_cod_desde and p_ggclipr_cod_hasta are three adjacent int? values,
    /// and the four p_controlar_ strings are adjacent too. The compiler cannot catch a swap within
    /// either run.
    /// </summary>
    public static string DIME_SI_GGCLIPR_CORRECTO(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, int? p_ggclipr_cod_desde, int? p_ggclipr_cod_hasta, string p_emp_master, DateTime? p_fecha, string p_controlar_cero, string p_controlar_emp_master, string p_controlar_fechas, string p_controlar_restric, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __DIME_SI_GGCLIPR_CORRECTO_VVNNNVDVVVV call;
      try
      {
        call = Funcion.Crear<__DIME_SI_GGCLIPR_CORRECTO_VVNNNVDVVVV>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DIME_SI_GGCLIPR_CORRECTO");
      }

      try
      {
        return call(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_ggclipr_cod_desde, p_ggclipr_cod_hasta, p_emp_master, p_fecha, p_controlar_cero, p_controlar_emp_master, p_controlar_fechas, p_controlar_restric);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DIME_SI_GGCLIPR_CORRECTO");
      }
    } // DIME_SI_GGCLIPR_CORRECTO

    /// <summary>
    /// Forwards eighteen values one-to-one in the delegate's order. Compared with
    /// DIME_SI_GGCLIPR_CORRECTO it adds a name, alta and baja dates, a name range and a company
    /// code. It also takes two separate strings in place of p_controlar_fechas.
    /// </summary>
    public static string DIME_SI_GGCLIPR_CORRECTO_LOV(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, string p_ggclipr_nombre, string p_emp_master, DateTime? p_f_alta, DateTime? p_f_baja, int? p_ggclipr_cod_desde, int? p_ggclipr_cod_hasta, string p_nombre_desde, string p_nombre_hasta, DateTime? p_fecha, string p_emp_cod, string p_controlar_cero, string p_controlar_emp_master, string p_controlar_f_alta_sn, string p_controlar_f_baja_sn, string p_controlar_restric, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __DIME_SI_GGCLIPR_CORRECTO_LOV_VVNVVDDNNVVDVVVVVV call;
      try
      {
        call = Funcion.Crear<__DIME_SI_GGCLIPR_CORRECTO_LOV_VVNVVDDNNVVDVVVVVV>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DIME_SI_GGCLIPR_CORRECTO_LOV");
      }

      try
      {
        return call(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_ggclipr_nombre, p_emp_master, p_f_alta, p_f_baja, p_ggclipr_cod_desde, p_ggclipr_cod_hasta, p_nombre_desde, p_nombre_hasta, p_fecha, p_emp_cod, p_controlar_cero, p_controlar_emp_master, p_controlar_f_alta_sn, p_controlar_f_baja_sn, p_controlar_restric);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DIME_SI_GGCLIPR_CORRECTO_LOV");
      }
    } // DIME_SI_GGCLIPR_CORRECTO_LOV

    /// <summary>
    /// The p_tipo_aplic_impu out has the same declared size of 4 as the return of TIPO_APLIC_IMPU.
    /// </summary>
    public static void DIME_SI_IMPUESTOS_DEFINIDOS(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, string p_opcion, out string p_impuestos_definidos, out string p_tipo_aplic_impu, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __DIME_SI_IMPUESTOS_DEFINIDOS_VVNVoVoV call;
      try
      {
        call = Funcion.Crear<__DIME_SI_IMPUESTOS_DEFINIDOS_VVNVoVoV>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DIME_SI_IMPUESTOS_DEFINIDOS");
      }

      try
      {
        call(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_opcion, out p_impuestos_definidos, out p_tipo_aplic_impu);
        return;
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.DIME_SI_IMPUESTOS_DEFINIDOS");
      }
    } // DIME_SI_IMPUESTOS_DEFINIDOS

    /// <summary>
    /// p_cfivaclase_aduana is forwarded as given; its size of 400 is declared only on the delegate.
    /// </summary>
    public static string ES_AGENTE_DE_ADUANAS_SN(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, string p_cfivaclase_aduana, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __ES_AGENTE_DE_ADUANAS_SN_VVNV call;
      try
      {
        call = Funcion.Crear<__ES_AGENTE_DE_ADUANAS_SN_VVNV>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.ES_AGENTE_DE_ADUANAS_SN");
      }

      try
      {
        return call(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_cfivaclase_aduana);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.ES_AGENTE_DE_ADUANAS_SN");
      }
    } // ES_AGENTE_DE_ADUANAS_SN

    /// <summary>
    /// Returns text where CENTRAL_PRECIOS, with a similar input list, returns an int? code.
    /// </summary>
    public static string ES_CENTRAL_PRECIOS(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, string p_opcion, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __ES_CENTRAL_PRECIOS_VVNV call;
      try
      {
        call = Funcion.Crear<__ES_CENTRAL_PRECIOS_VVNV>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.ES_CENTRAL_PRECIOS");
      }

      try
      {
        return call(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_opcion);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.ES_CENTRAL_PRECIOS");
      }
    } // ES_CENTRAL_PRECIOS

    /// <summary>
    /// Same inputs as CENTRAL_PRECIOS, with p_proceso before p_opcion, but the answer is text.
    /// </summary>
    public static string ES_NACIONAL(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, string p_proceso, string p_opcion, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __ES_NACIONAL_VVNVV call;
      try
      {
        call = Funcion.Crear<__ES_NACIONAL_VVNVV>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.ES_NACIONAL");
      }

      try
      {
        return call(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_proceso, p_opcion);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.ES_NACIONAL");
      }
    } // ES_NACIONAL

    /// <summary>
    /// Shares its input list with ES_CENTRAL_PRECIOS; each wrapper builds its own delegate type, so
    /// the two never share a call.
    /// </summary>
    public static string ES_SEGUIDOR_CENTRAL_PRECIOS(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, string p_opcion, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __ES_SEGUIDOR_CENTRAL_PRECIOS_VVNV call;
      try
      {
        call = Funcion.Crear<__ES_SEGUIDOR_CENTRAL_PRECIOS_VVNV>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.ES_SEGUIDOR_CENTRAL_PRECIOS");
      }

      try
      {
        return call(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_opcion);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.ES_SEGUIDOR_CENTRAL_PRECIOS");
      }
    } // ES_SEGUIDOR_CENTRAL_PRECIOS

    /// <summary>
    /// Void, with p_lisparam as its only value after the transaction.
    /// </summary>
    public static void GGCLIPR_AR_TRG(IDbTransaction p_transaccion, decimal? p_lisparam, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __GGCLIPR_AR_TRG_N call;
      try
      {
        call = Funcion.Crear<__GGCLIPR_AR_TRG_N>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.GGCLIPR_AR_TRG");
      }

      try
      {
        call(p_transaccion, p_lisparam);
        return;
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.GGCLIPR_AR_TRG");
      }
    } // GGCLIPR_AR_TRG

    /// <summary>
    /// Company-second order with the v_ prefix, the same first four inputs as
    /// DAME_CFCTA_DE_GGCLIPR.
    /// </summary>
    public static string GGCLIPR_CFCTA_DEVOLVER(IDbTransaction p_transaccion, string v_empgrupo_cod, string v_emp_cod, string v_tip_vc, int? v_cod, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __GGCLIPR_CFCTA_DEVOLVER_VVVN call;
      try
      {
        call = Funcion.Crear<__GGCLIPR_CFCTA_DEVOLVER_VVVN>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.GGCLIPR_CFCTA_DEVOLVER");
      }

      try
      {
        return call(p_transaccion, v_empgrupo_cod, v_emp_cod, v_tip_vc, v_cod);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.GGCLIPR_CFCTA_DEVOLVER");
      }
    } // GGCLIPR_CFCTA_DEVOLVER

    /// <summary>
    /// Returns int?; a null result passes through as null, and a value fits any p_ggclipr_cod-typed
    /// or decimal? parameter here.
    /// </summary>
    public static int? GVAGENTE_COD(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, string p_opcion, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __GVAGENTE_COD_VVNV call;
      try
      {
        call = Funcion.Crear<__GVAGENTE_COD_VVNV>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.GVAGENTE_COD");
      }

      try
      {
        return call(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_opcion);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.GVAGENTE_COD");
      }
    } // GVAGENTE_COD

    /// <summary>
    /// v_cli takes the place p_ggclipr_cod holds in the other company-second wrappers.
    /// </summary>
    public static string MIRA_MOROSO(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, int? v_cli, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __MIRA_MOROSO_VVVN call;
      try
      {
        call = Funcion.Crear<__MIRA_MOROSO_VVVN>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.MIRA_MOROSO");
      }

      try
      {
        return call(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, v_cli);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.MIRA_MOROSO");
      }
    } // MIRA_MOROSO

    /// <summary>
    /// The result is declared VARCHAR2(1) on the delegate and returned without checking.
    /// </summary>
    public static string MODO_FIRMA_FACT(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __MODO_FIRMA_FACT_VVN call;
      try
      {
        call = Funcion.Crear<__MODO_FIRMA_FACT_VVN>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.MODO_FIRMA_FACT");
      }

      try
      {
        return call(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.MODO_FIRMA_FACT");
      }
    } // MODO_FIRMA_FACT

    /// <summary>
    /// p_es_envio_intra and p_opcion are adjacent strings, so their order at the call is not
    /// checked by the compiler.
    /// </summary>
    public static string OPC_ZONA_IMPU(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, string p_es_envio_intra, string p_opcion, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __OPC_ZONA_IMPU_VVNVV call;
      try
      {
        call = Funcion.Crear<__OPC_ZONA_IMPU_VVNVV>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.OPC_ZONA_IMPU");
      }

      try
      {
        return call(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_es_envio_intra, p_opcion);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.OPC_ZONA_IMPU");
      }
    } // OPC_ZONA_IMPU

    /// <summary>
    /// p_tipo_dir is the same size-4000 selector that DATOS_DIR takes; the result is declared
    /// VARCHAR2(4).
    /// </summary>
    public static string PAISES_COD(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, string p_tipo_dir, string p_opcion, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __PAISES_COD_VVNVV call;
      try
      {
        call = Funcion.Crear<__PAISES_COD_VVNVV>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.PAISES_COD");
      }

      try
      {
        return call(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_tipo_dir, p_opcion);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.PAISES_COD");
      }
    } // PAISES_COD

    /// <summary>
    /// Its result has the declared size of 4, the same as the p_tipo_aplic_impu out of
    /// DIME_SI_IMPUESTOS_DEFINIDOS.
    /// </summary>
    public static string TIPO_APLIC_IMPU(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, string p_opcion, Funcion.Config _p_config = null)
    {
      IDbConnection connection = p_transaccion.Connection;
      __TIPO_APLIC_IMPU_VVNV call;
      try
      {
        call = Funcion.Crear<__TIPO_APLIC_IMPU_VVNV>(connection, _p_config);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.TIPO_APLIC_IMPU");
      }

      try
      {
        return call(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_opcion);
      }
      catch (System.Exception e)
      {
        throw new DalrazoException(e.Message, "GGCLIPR_PKG.TIPO_APLIC_IMPU");
      }
    } // TIPO_APLIC_IMPU

  } // Source wrapper class for Package GGCLIPR_PKG
  #endregion Source wrapper class

} // Source Code Ends Here...
