/*
 * Exposes each procedure of the database package CS_PRESTASHOP_PKG as a static method that runs
 * inside a caller's transaction. Each procedure has a delegate type whose NombreAttribute holds
 * its qualified name and whose parameters carry VARCHAR2, NUMBER or DATE attributes. The method
 * gets an instance from Funcion.Crear using the transaction's connection and an optional config,
 * then calls it with the transaction first. A failure in either step is rethrown as
 * DalrazoException naming the procedure. Procedures that return an error message also get an
 * overload that throws on a non-empty message. INICIA_PED's five outputs match, in type and size,
 * the key inputs of CREA_LINEAS, GENERA_DTOS_REC_PED and FINALIZA_PED.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dalrazo.Api;

namespace Dalrazo.Bd
{
  /// <summary>
  /// Holds no state: every wrapper calls Funcion.Crear on each invocation, and no delegate is
  /// cached here.
  /// </summary>
  public static class Cs_prestashop_pkg
  {
/// <summary>
/// One row returned by DAME_FACTURAS; the summaries give each column's database type. ID_PS is text
/// here, while the request models carry the order id as a number, and N_FACTURA and F_FACTURA may
/// be null.
/// </summary>
public interface IDAME_FACTURAS
{
 /// <summary>
 /// VARCHAR2(4)
 /// </summary>
string EMPGRUPO_COD{ get; }
 /// <summary>
 /// VARCHAR2(4)
 /// </summary>
string EMP_COD{ get; }
 /// <summary>
 /// VARCHAR2(1)
 /// </summary>
string TIP_VC{ get; }
 /// <summary>
 /// VARCHAR2(4000)
 /// </summary>
string ID_PS{ get; }
 /// <summary>
 /// VARCHAR2(8)
 /// </summary>
string FACTUTIPO_COD{ get; }
 /// <summary>
 /// NUMBER
 /// </summary>
Nullable<int> N_FACTURA{ get; }
 /// <summary>
 /// DATE
 /// </summary>
Nullable<DateTime> F_FACTURA{ get; }
}
/// <summary>
/// Parameter order and out markers in this delegate define the call made through Funcion.Crear, so
/// they have to keep step with the procedure's own parameter list.
/// </summary>
[NombreAttribute("CS_PRESTASHOP_PKG.CALCULA_DOC_PS")]
public delegate void __CALCULA_DOC_PS_VVVVVoVoN(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(4)] string p_emp_cod, [VARCHAR2Attribute(1)] string p_tip_vc, [VARCHAR2Attribute] string p_tipo_docum, [VARCHAR2Attribute] string p_id_ps, [VARCHAR2Attribute(8)] out string p_ggxxxtip_cod, [NUMBERAttribute] out Nullable<int>p_n_docum);

/// <summary>
/// Returns a document type code and a number through its two outputs. It has no error-message
/// output, so only exceptions report failure, and there is no checking overload.
/// </summary>
public static void CALCULA_DOC_PS(IDbTransaction p_transaccion , string p_empgrupo_cod , string p_emp_cod , string p_tip_vc , string p_tipo_docum , string p_id_ps , out string p_ggxxxtip_cod , out Nullable<int> p_n_docum ,Funcion.Config _p_config = null)
{
	// Reading Connection sits outside both try blocks, so a null transaction raises an unwrapped
	// NullReferenceException rather than a DalrazoException.
	IDbConnection v_cnn = p_transaccion.Connection;
	__CALCULA_DOC_PS_VVVVVoVoN del;
	try
	{
		// _p_config may be null, and null is what every checking overload passes.
		del = Funcion.Crear<__CALCULA_DOC_PS_VVVVVoVoN>( v_cnn ,_p_config);
	}
	catch (Exception ex)
	{
		// Only the message and the inner exception are carried over. The procedure name lets a
		// caller tell which wrapper failed, but the same text is used for both creation and
		// execution failures.
		throw new DalrazoException(ex.Message, "CS_PRESTASHOP_PKG.CALCULA_DOC_PS",ex);
	}
	// A second try covers the procedure call itself; its errors get the same wrapping, with the
	// original kept as the inner exception.
	try
	{
		del(p_transaccion , p_empgrupo_cod , p_emp_cod , p_tip_vc , p_tipo_docum , p_id_ps , out p_ggxxxtip_cod , out p_n_docum );
	}
	catch (Exception ex)
	{
		throw new DalrazoException(ex.Message, "CS_PRESTASHOP_PKG.CALCULA_DOC_PS",ex);
	}
}

[NombreAttribute("CS_PRESTASHOP_PKG.CREA_LINEAS")]
public delegate void __CREA_LINEAS_VVVVNVVNNNoNoV(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(4)] string p_emp_cod, [VARCHAR2Attribute(1)] string p_tip_vc, [VARCHAR2Attribute(8)] string p_ggpedtip_cod, [NUMBERAttribute] Nullable<int> p_n_pedido, [VARCHAR2Attribute] string p_gaart_cod, [VARCHAR2Attribute] string p_descrip, [NUMBERAttribute] Nullable<decimal> p_c_uni1, [NUMBERAttribute] Nullable<decimal> p_pr_precio, [NUMBERAttribute] Nullable<decimal> p_lista, [NUMBERAttribute] out Nullable<int>p_n_lin, [VARCHAR2Attribute] out string p_mensaje_error);
/// <summary>
/// Raw form: a problem reported by the procedure comes back in p_mensaje_error rather than as an
/// exception, so a caller using this overload has to inspect it before trusting p_n_lin.
/// </summary>
public static void CREA_LINEAS(IDbTransaction p_transaccion , string p_empgrupo_cod , string p_emp_cod , string p_tip_vc , string p_ggpedtip_cod , Nullable<int> p_n_pedido , string p_gaart_cod , string p_descrip , Nullable<decimal> p_c_uni1 , Nullable<decimal> p_pr_precio , Nullable<decimal> p_lista , out Nullable<int> p_n_lin , out string p_mensaje_error ,Funcion.Config _p_config = null)
{
	IDbConnection v_cnn = p_transaccion.Connection;
	__CREA_LINEAS_VVVVNVVNNNoNoV del;
	try
	{
		del = Funcion.Crear<__CREA_LINEAS_VVVVNVVNNNoNoV>( v_cnn ,_p_config);
	}
	catch (Exception ex)
	{
		throw new DalrazoException(ex.Message, "CS_PRESTASHOP_PKG.CREA_LINEAS",ex);
	}
	try
	{
		del(p_transaccion , p_empgrupo_cod , p_emp_cod , p_tip_vc , p_ggpedtip_cod , p_n_pedido , p_gaart_cod , p_descrip , p_c_uni1 , p_pr_precio , p_lista , out p_n_lin , out p_mensaje_error );
	}
	catch (Exception ex)
	{
		throw new DalrazoException(ex.Message, "CS_PRESTASHOP_PKG.CREA_LINEAS",ex);
	}
}
/// <summary>
/// Checking form: it throws DalrazoException when the procedure returns a non-empty message, and
/// p_n_lin is assigned only on success. It always passes a null config, so the default
/// configuration is used.
/// </summary>
public static void CREA_LINEAS(IDbTransaction p_transaccion , [VARCHAR2Attribute(4)] string p_empgrupo_cod , [VARCHAR2Attribute(4)] string p_emp_cod , [VARCHAR2Attribute(1)] string p_tip_vc , [VARCHAR2Attribute(8)] string p_ggpedtip_cod , [NUMBERAttribute] Nullable<int> p_n_pedido , [VARCHAR2Attribute] string p_gaart_cod , [VARCHAR2Attribute] string p_descrip , [NUMBERAttribute] Nullable<decimal> p_c_uni1 , [NUMBERAttribute] Nullable<decimal> p_pr_precio , [NUMBERAttribute] Nullable<decimal> p_lista , [NUMBERAttribute] out Nullable<int> p_n_lin )
{
	// Locals receive the raw outputs, so the caller's out parameter is written only after the
	// message has been checked.
	Nullable<int> error_p_n_lin;
	string error_p_mensaje_error;
	CREA_LINEAS( p_transaccion , p_empgrupo_cod , p_emp_cod , p_tip_vc , p_ggpedtip_cod , p_n_pedido , p_gaart_cod , p_descrip , p_c_uni1 , p_pr_precio , p_lista , out error_p_n_lin , out error_p_mensaje_error ,null);
	// IsNullOrEmpty treats both null and an empty string as success. For any other text, for
	// example a message "X", the exception carries "X" as its message and has no inner exception.
	if (!String.IsNullOrEmpty(error_p_mensaje_error)) {
	throw new DalrazoException(error_p_mensaje_error,"CS_PRESTASHOP_PKG.CREA_LINEAS");
}
	// Reached only when the message is null or empty.
	p_n_lin = error_p_n_lin;
}

[NombreAttribute("CS_PRESTASHOP_PKG.DAME_FACTURAS")]
public delegate IEnumerable<IDAME_FACTURAS> __DAME_FACTURAS_VD(IDbTransaction p_transaccion, [VARCHAR2Attribute] string p_id_ps, [DATEAttribute] Nullable<DateTime> p_fecha_des);
/// <summary>
/// Has no error-message output, so there is no checking overload; p_fecha_des may be null and is
/// handed to the procedure unchanged.
/// </summary>
public static IEnumerable<IDAME_FACTURAS> DAME_FACTURAS(IDbTransaction p_transaccion , string p_id_ps , Nullable<DateTime> p_fecha_des ,Funcion.Config _p_config = null)
{
	IDbConnection v_cnn = p_transaccion.Connection;
	__DAME_FACTURAS_VD del;
	try
	{
		del = Funcion.Crear<__DAME_FACTURAS_VD>( v_cnn ,_p_config);
	}
	catch (Exception ex)
	{
		throw new DalrazoException(ex.Message, "CS_PRESTASHOP_PKG.DAME_FACTURAS",ex);
	}
	// ret is declared outside the try so that the value obtained inside it can be returned
	// afterwards.
	IEnumerable<IDAME_FACTURAS> ret;
	try
	{
		// Only this call sits inside the try. The returned sequence is iterated by the caller, so
		// an exception raised while iterating is not wrapped by this method.
		ret=del(p_transaccion , p_id_ps , p_fecha_des );
	}
	catch (Exception ex)
	{
		throw new DalrazoException(ex.Message, "CS_PRESTASHOP_PKG.DAME_FACTURAS",ex);
	}
	return ret;
}


/// <summary>
/// Inputs are the company keys plus p_ggalbtip_cod and p_n_albaran. p_n_exped is a
/// Nullable&lt;long&gt;, wider than the Nullable&lt;int&gt; numbers used elsewhere in this class.
/// </summary>
[NombreAttribute("CS_PRESTASHOP_PKG.DAME_TRAKING")]
public delegate void __DAME_TRAKING_VVVVNoVoNoV(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(4)] string p_emp_cod, [VARCHAR2Attribute(1)] string p_tip_vc, [VARCHAR2Attribute(8)] string p_ggalbtip_cod, [NUMBERAttribute] Nullable<int> p_n_albaran, [VARCHAR2Attribute] out string p_id_ps, [NUMBERAttribute] out Nullable<long>p_n_exped, [VARCHAR2Attribute] out string p_mensaje_error);
/// <summary>
/// DAME_TRAKING. Obtiene información de un albarán
/// </summary>
public static void DAME_TRAKING(IDbTransaction p_transaccion , string p_empgrupo_cod , string p_emp_cod , string p_tip_vc , string p_ggalbtip_cod , Nullable<int> p_n_albaran , out string p_id_ps , out Nullable<long> p_n_exped , out string p_mensaje_error ,Funcion.Config _p_config = null)
{
	IDbConnection v_cnn = p_transaccion.Connection;
	__DAME_TRAKING_VVVVNoVoNoV del;
	try
	{
		del = Funcion.Crear<__DAME_TRAKING_VVVVNoVoNoV>( v_cnn ,_p_config);
	}
	catch (Exception ex)
	{
		throw new DalrazoException(ex.Message, "CS_PRESTASHOP_PKG.DAME_TRAKING",ex);
	}
	try
	{
		del(p_transaccion , p_empgrupo_cod , p_emp_cod , p_tip_vc , p_ggalbtip_cod , p_n_albaran , out p_id_ps , out p_n_exped , out p_mensaje_error );
	}
	catch (Exception ex)
	{
		throw new DalrazoException(ex.Message, "CS_PRESTASHOP_PKG.DAME_TRAKING",ex);
	}
}
/// <summary>
/// DAME_TRAKING. Obtiene información de un albarán
/// </summary>
public static void DAME_TRAKING(IDbTransaction p_transaccion , [VARCHAR2Attribute(4)] string p_empgrupo_cod , [VARCHAR2Attribute(4)] string p_emp_cod , [VARCHAR2Attribute(1)] string p_tip_vc , [VARCHAR2Attribute(8)] string p_ggalbtip_cod , [NUMBERAttribute] Nullable<int> p_n_albaran , [VARCHAR2Attribute] out string p_id_ps , [NUMBERAttribute] out Nullable<long> p_n_exped )
{
	// All three outputs go to locals first; p_id_ps and p_n_exped are copied out only when no
	// message came back.
	string error_p_id_ps;
	Nullable<long> error_p_n_exped;
	string error_p_mensaje_error;
	// Passes null as the config, the same as calling the raw form without one.
	DAME_TRAKING( p_transaccion , p_empgrupo_cod , p_emp_cod , p_tip_vc , p_ggalbtip_cod , p_n_albaran , out error_p_id_ps , out error_p_n_exped , out error_p_mensaje_error ,null);
	// A message that is null or empty counts as success.
	if (!String.IsNullOrEmpty(error_p_mensaje_error)) {
	throw new DalrazoException(error_p_mensaje_error,"CS_PRESTASHOP_PKG.DAME_TRAKING");
}
	p_id_ps = error_p_id_ps;
	p_n_exped = error_p_n_exped;
}

/// <summary>
/// Besides the order key it takes p_lista. Its only output is the error message, so the checking
/// form returns nothing.
/// </summary>
[NombreAttribute("CS_PRESTASHOP_PKG.FINALIZA_PED")]
public delegate void __FINALIZA_PED_VVVVNNoV(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(4)] string p_emp_cod, [VARCHAR2Attribute(1)] string p_tip_vc, [VARCHAR2Attribute(8)] string p_ggpedtip_cod, [NUMBERAttribute] Nullable<int> p_n_pedido, [NUMBERAttribute] Nullable<decimal> p_lista, [VARCHAR2Attribute] out string p_mensaje_error);
public static void FINALIZA_PED(IDbTransaction p_transaccion , string p_empgrupo_cod , string p_emp_cod , string p_tip_vc , string p_ggpedtip_cod , Nullable<int> p_n_pedido , Nullable<decimal> p_lista , out string p_mensaje_error ,Funcion.Config _p_config = null)
{
	IDbConnection v_cnn = p_transaccion.Connection;
	__FINALIZA_PED_VVVVNNoV del;
	try
	{
		del = Funcion.Crear<__FINALIZA_PED_VVVVNNoV>( v_cnn ,_p_config);
	}
	catch (Exception ex)
	{
		throw new DalrazoException(ex.Message, "CS_PRESTASHOP_PKG.FINALIZA_PED",ex);
	}
	try
	{
		del(p_transaccion , p_empgrupo_cod , p_emp_cod , p_tip_vc , p_ggpedtip_cod , p_n_pedido , p_lista , out p_mensaje_error );
	}
	catch (Exception ex)
	{
		throw new DalrazoException(ex.Message, "CS_PRESTASHOP_PKG.FINALIZA_PED",ex);
	}
}
/// <summary>
/// Returns normally when the message is null or empty, and otherwise throws DalrazoException with
/// that message; there are no outputs to copy.
/// </summary>
public static void FINALIZA_PED(IDbTransaction p_transaccion , [VARCHAR2Attribute(4)] string p_empgrupo_cod , [VARCHAR2Attribute(4)] string p_emp_cod , [VARCHAR2Attribute(1)] string p_tip_vc , [VARCHAR2Attribute(8)] string p_ggpedtip_cod , [NUMBERAttribute] Nullable<int> p_n_pedido , [NUMBERAttribute] Nullable<decimal> p_lista )
{
	string error_p_mensaje_error;
	// Passes a null config, as every checking overload does.
	FINALIZA_PED( p_transaccion , p_empgrupo_cod , p_emp_cod , p_tip_vc , p_ggpedtip_cod , p_n_pedido , p_lista , out error_p_mensaje_error ,null);
	if (!String.IsNullOrEmpty(error_p_mensaje_error)) {
	throw new DalrazoException(error_p_mensaje_error,"CS_PRESTASHOP_PKG.FINALIZA_PED");
}
}

/// <summary>
/// The discount inputs p_ggdtotip_cod and p_i_dtorext match by name the fields of
/// Pedido_Peticion.Descuento. They are the only parameters in this class declared with a precision
/// on a NUMBER.
/// </summary>
[NombreAttribute("CS_PRESTASHOP_PKG.GENERA_DTOS_REC_PED")]
public delegate void __GENERA_DTOS_REC_PED_VVVVNVNNoV(IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(4)] string p_emp_cod, [VARCHAR2Attribute(1)] string p_tip_vc, [VARCHAR2Attribute(8)] string p_ggpedtip_cod, [NUMBERAttribute] Nullable<int> p_n_pedido, [VARCHAR2Attribute(4)] string p_ggdtotip_cod, [NUMBERAttribute(14,2)] Nullable<decimal> p_i_dtorext, [NUMBERAttribute] Nullable<decimal> p_lista, [VARCHAR2Attribute] out string p_mensaje_error);
public static void GENERA_DTOS_REC_PED(IDbTransaction p_transaccion , string p_empgrupo_cod , string p_emp_cod , string p_tip_vc , string p_ggpedtip_cod , Nullable<int> p_n_pedido , string p_ggdtotip_cod , Nullable<decimal> p_i_dtorext , Nullable<decimal> p_lista , out string p_mensaje_error ,Funcion.Config _p_config = null)
{
	IDbConnection v_cnn = p_transaccion.Connection;
	__GENERA_DTOS_REC_PED_VVVVNVNNoV del;
	try
	{
		del = Funcion.Crear<__GENERA_DTOS_REC_PED_VVVVNVNNoV>( v_cnn ,_p_config);
	}
	catch (Exception ex)
	{
		throw new DalrazoException(ex.Message, "CS_PRESTASHOP_PKG.GENERA_DTOS_REC_PED",ex);
	}
	try
	{
		del(p_transaccion , p_empgrupo_cod , p_emp_cod , p_tip_vc , p_ggpedtip_cod , p_n_pedido , p_ggdtotip_cod , p_i_dtorext , p_lista , out p_mensaje_error );
	}
	catch (Exception ex)
	{
		throw new DalrazoException(ex.Message, "CS_PRESTASHOP_PKG.GENERA_DTOS_REC_PED",ex);
	}
}
/// <summary>
/// Checking form: throws on a non-empty message and returns nothing otherwise, since the message is
/// the only output.
/// </summary>
public static void GENERA_DTOS_REC_PED(IDbTransaction p_transaccion , [VARCHAR2Attribute(4)] string p_empgrupo_cod , [VARCHAR2Attribute(4)] string p_emp_cod , [VARCHAR2Attribute(1)] string p_tip_vc , [VARCHAR2Attribute(8)] string p_ggpedtip_cod , [NUMBERAttribute] Nullable<int> p_n_pedido , [VARCHAR2Attribute(4)] string p_ggdtotip_cod , [NUMBERAttribute(14,2)] Nullable<decimal> p_i_dtorext , [NUMBERAttribute] Nullable<decimal> p_lista )
{
	string error_p_mensaje_error;
	GENERA_DTOS_REC_PED( p_transaccion , p_empgrupo_cod , p_emp_cod , p_tip_vc , p_ggpedtip_cod , p_n_pedido , p_ggdtotip_cod , p_i_dtorext , p_lista , out error_p_mensaje_error ,null);
	if (!String.IsNullOrEmpty(error_p_mensaje_error)) {
	throw new DalrazoException(error_p_mensaje_error,"CS_PRESTASHOP_PKG.GENERA_DTOS_REC_PED");
}
}

/// <summary>
/// The address block appears twice in the same order, once with _env names and once with _fac
/// names. The inputs p_cif and p_obser_ped come after the five outputs, and because both are
/// strings, swapping them compiles without complaint.
/// </summary>
[NombreAttribute("CS_PRESTASHOP_PKG.INICIA_PED")]
public delegate void __INICIA_PED_VVVVVNNVVVVVNNVVNoVoVoVoVoNVVoV(IDbTransaction p_transaccion, [VARCHAR2Attribute] string p_referencia, [VARCHAR2Attribute] string p_id_ps, [VARCHAR2Attribute] string p_nombre_env, [VARCHAR2Attribute] string p_dir_env, [VARCHAR2Attribute] string p_cp_env, [NUMBERAttribute] Nullable<decimal> p_paises_env, [NUMBERAttribute] Nullable<decimal> p_provi_env, [VARCHAR2Attribute] string p_poblac_nom_env, [VARCHAR2Attribute] string p_telefonos_env, [VARCHAR2Attribute] string p_nombre_fac, [VARCHAR2Attribute] string p_dir_fac, [VARCHAR2Attribute] string p_cp_fac, [NUMBERAttribute] Nullable<decimal> p_paises_fac, [NUMBERAttribute] Nullable<decimal> p_provi_fac, [VARCHAR2Attribute] string p_poblac_nom_fac, [VARCHAR2Attribute] string p_telefonos_fac, [NUMBERAttribute] Nullable<decimal> p_lista, [VARCHAR2Attribute(4)] out string p_empgrupo_out, [VARCHAR2Attribute(4)] out string p_emp_out, [VARCHAR2Attribute(1)] out string p_tip_out, [VARCHAR2Attribute(8)] out string p_ggpedtip_out, [NUMBERAttribute] out Nullable<int>p_n_pedido_out, [VARCHAR2Attribute] string p_cif, [VARCHAR2Attribute] string p_obser_ped, [VARCHAR2Attribute] out string p_mensaje_error);
/// <summary>
/// Raw form: nothing here checks p_mensaje_error, so the caller has to check it before relying on
/// the five key outputs.
/// </summary>
public static void INICIA_PED(IDbTransaction p_transaccion , string p_referencia , string p_id_ps , string p_nombre_env , string p_dir_env , string p_cp_env , Nullable<decimal> p_paises_env , Nullable<decimal> p_provi_env , string p_poblac_nom_env , string p_telefonos_env , string p_nombre_fac , string p_dir_fac , string p_cp_fac , Nullable<decimal> p_paises_fac , Nullable<decimal> p_provi_fac , string p_poblac_nom_fac , string p_telefonos_fac , Nullable<decimal> p_lista , out string p_empgrupo_out , out string p_emp_out , out string p_tip_out , out string p_ggpedtip_out , out Nullable<int> p_n_pedido_out , string p_cif , string p_obser_ped , out string p_mensaje_error ,Funcion.Config _p_config = null)
{
	IDbConnection v_cnn = p_transaccion.Connection;
	__INICIA_PED_VVVVVNNVVVVVNNVVNoVoVoVoVoNVVoV del;
	try
	{
		del = Funcion.Crear<__INICIA_PED_VVVVVNNVVVVVNNVVNoVoVoVoVoNVVoV>( v_cnn ,_p_config);
	}
	catch (Exception ex)
	{
		throw new DalrazoException(ex.Message, "CS_PRESTASHOP_PKG.INICIA_PED",ex);
	}
	try
	{
		del(p_transaccion , p_referencia , p_id_ps , p_nombre_env , p_dir_env , p_cp_env , p_paises_env , p_provi_env , p_poblac_nom_env , p_telefonos_env , p_nombre_fac , p_dir_fac , p_cp_fac , p_paises_fac , p_provi_fac , p_poblac_nom_fac , p_telefonos_fac , p_lista , out p_empgrupo_out , out p_emp_out , out p_tip_out , out p_ggpedtip_out , out p_n_pedido_out , p_cif , p_obser_ped , out p_mensaje_error );
	}
	catch (Exception ex)
	{
		throw new DalrazoException(ex.Message, "CS_PRESTASHOP_PKG.INICIA_PED",ex);
	}
}
public static void INICIA_PED(IDbTransaction p_transaccion , [VARCHAR2Attribute] string p_referencia , [VARCHAR2Attribute] string p_id_ps , [VARCHAR2Attribute] string p_nombre_env , [VARCHAR2Attribute] string p_dir_env , [VARCHAR2Attribute] string p_cp_env , [NUMBERAttribute] Nullable<decimal> p_paises_env , [NUMBERAttribute] Nullable<decimal> p_provi_env , [VARCHAR2Attribute] string p_poblac_nom_env , [VARCHAR2Attribute] string p_telefonos_env , [VARCHAR2Attribute] string p_nombre_fac , [VARCHAR2Attribute] string p_dir_fac , [VARCHAR2Attribute] string p_cp_fac , [NUMBERAttribute] Nullable<decimal> p_paises_fac , [NUMBERAttribute] Nullable<decimal> p_provi_fac , [VARCHAR2Attribute] string p_poblac_nom_fac , [VARCHAR2Attribute] string p_telefonos_fac , [NUMBERAttribute] Nullable<decimal> p_lista , [VARCHAR2Attribute(4)] out string p_empgrupo_out , [VARCHAR2Attribute(4)] out string p_emp_out , [VARCHAR2Attribute(1)] out string p_tip_out , [VARCHAR2Attribute(8)] out string p_ggpedtip_out , [NUMBERAttribute] out Nullable<int> p_n_pedido_out , [VARCHAR2Attribute] string p_cif , [VARCHAR2Attribute] string p_obser_ped )
{
	string error_p_empgrupo_out;
	string error_p_emp_out;
	string error_p_tip_out;
	string error_p_ggpedtip_out;
	Nullable<int> error_p_n_pedido_out;
	string error_p_mensaje_error;
	// Collects all six outputs in locals and passes a null config.
	INICIA_PED( p_transaccion , p_referencia , p_id_ps , p_nombre_env , p_dir_env , p_cp_env , p_paises_env , p_provi_env , p_poblac_nom_env , p_telefonos_env , p_nombre_fac , p_dir_fac , p_cp_fac , p_paises_fac , p_provi_fac , p_poblac_nom_fac , p_telefonos_fac , p_lista , out error_p_empgrupo_out , out error_p_emp_out , out error_p_tip_out , out error_p_ggpedtip_out , out error_p_n_pedido_out , p_cif , p_obser_ped , out error_p_mensaje_error ,null);
	if (!String.IsNullOrEmpty(error_p_mensaje_error)) {
	// The thrown exception has no inner exception; the procedure's message is its text.
	throw new DalrazoException(error_p_mensaje_error,"CS_PRESTASHOP_PKG.INICIA_PED");
}
	// The key is copied out only after the message check, so a failed start never hands the caller
	// a partial order key.
	p_empgrupo_out = error_p_empgrupo_out;
	p_emp_out = error_p_emp_out;
	p_tip_out = error_p_tip_out;
	p_ggpedtip_out = error_p_ggpedtip_out;
	p_n_pedido_out = error_p_n_pedido_out;
}
}
}
