/*
 * Wraps the routines of one database package as static C# methods that each run inside a
 * transaction supplied by the caller. Every method reads the connection from that transaction and
 * asks Dalrazo.Api.Funcion.Crear for a delegate of the matching __NAME type bound to it. It then
 * calls the delegate with the transaction first and its own arguments after, in the same order. A
 * failure in either step is rethrown as a DalrazoException labelled "CS_ACCSPY_PKG." plus the
 * method name. Routines that return an error text through out p_mensaje_error also get an overload
 * without it, which throws when that text is non-empty. Nothing is kept between calls, and Crear
 * is called again every time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Transaccion = System.Data.IDbTransaction;

namespace Dalrazo.Api.RF.Bd
{
	public static partial class Cs_accspy_pkg
	{
		/// <summary>
		/// This overload returns the error text through p_mensaje_error and leaves it to the caller
		/// to decide what a non-empty text means. Only exceptions are converted here, so a caller
		/// using this form must check the text itself.
		/// </summary>
		public static void ACTUALIZA_DATOS_ENVIO_PEDIDO(Transaccion p_transaccion, String p_empgrupo_cod, String p_emp_cod, String p_tip_vc, String p_ggpedtip_cod, Nullable<Int32> p_n_pedido, String p_ggmenvio_cod, String p_ggvehiculo_cod, out String p_mensaje_error)
		{
			// This line runs outside both try blocks, so a null transaction fails here with a
			// plain NullReferenceException, not a DalrazoException. Every method in this class
			// reads the connection the same way.
			IDbConnection conexion = p_transaccion.Connection;
			__ACTUALIZA_DATOS_ENVIO_PEDIDO method;
			// If Crear throws, the new DalrazoException receives only ex.Message and the qualified
			// label. The original exception object is not passed on, so a caller cannot tell its
			// type from what is thrown here.
			try
			{	method = Dalrazo.Api.Funcion.Crear<__ACTUALIZA_DATOS_ENVIO_PEDIDO>(conexion);
			}
			catch(Exception ex)
			{	throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.ACTUALIZA_DATOS_ENVIO_PEDIDO");
			}
			// Arguments reach the delegate by position, in the wrapper's own order. Several
			// neighbouring parameters are all String, so swapping two of them would still compile.
			// Passing p_mensaje_error straight through as out satisfies C#'s definite-assignment
			// rule. If the call throws, the catch rethrows and no text is returned.
			try {	method(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_ggmenvio_cod, p_ggvehiculo_cod, out p_mensaje_error);
			}
			catch(Exception ex)
			{	throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.ACTUALIZA_DATOS_ENVIO_PEDIDO");
			}
		}
		public static void ACTUALIZA_DATOS_ENVIO_PEDIDO(
			Transaccion p_transaccion,
			[VARCHAR2(4)] String p_empgrupo_cod,
			[VARCHAR2(4)] String p_emp_cod,
			[VARCHAR2(1)] String p_tip_vc,
			[VARCHAR2(8)] String p_ggpedtip_cod,
			[NUMBER(8)] Nullable<Int32> p_n_pedido,
			[VARCHAR2(4)] String p_ggmenvio_cod,
			[VARCHAR2(10)] String p_ggvehiculo_cod)
		{
			// This overload takes the error text from the package itself and raises it as a
			// DalrazoException, so callers never have to check it. The bracketed attributes give
			// the database type and size of each argument, for example VARCHAR2(4) for the group
			// and company codes.
			String mensajeError;
			ACTUALIZA_DATOS_ENVIO_PEDIDO(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_ggmenvio_cod, p_ggvehiculo_cod, out mensajeError);
			// Both null and "" count as success. Any other text becomes the message of the thrown
			// exception, under the same label the wrapper uses for its own failures, so callers
			// see a single exception type for both kinds of failure.
			if (!string.IsNullOrEmpty(mensajeError))
			{	throw new DalrazoException(mensajeError, "CS_ACCSPY_PKG.ACTUALIZA_DATOS_ENVIO_PEDIDO");
			}
		}

		/// <summary>
		/// This routine takes the same leading arguments as ACTUALIZA_DATOS_ENVIO_PEDIDO and then
		/// adds p_n_lin and the decimal p_c_uni1 after p_n_pedido. It converts only exceptions and
		/// leaves the returned text to the caller.
		/// </summary>
		public static void ACTUALIZA_GGPEDLIN_C_UNI1(Transaccion p_transaccion, String p_empgrupo_cod, String p_emp_cod, String p_tip_vc, String p_ggpedtip_cod, Nullable<Int32> p_n_pedido, Nullable<Int32> p_n_lin, Nullable<Decimal> p_c_uni1, out String p_mensaje_error)
		{
			IDbConnection conexion = p_transaccion.Connection;
			__ACTUALIZA_GGPEDLIN_C_UNI1 method;
			try
			{	method = Dalrazo.Api.Funcion.Crear<__ACTUALIZA_GGPEDLIN_C_UNI1>(conexion);
			}
			catch(Exception ex)
			{	throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.ACTUALIZA_GGPEDLIN_C_UNI1");
			}
			try {	method(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_n_lin, p_c_uni1, out p_mensaje_error);
			}
			catch(Exception ex)
			{	throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.ACTUALIZA_GGPEDLIN_C_UNI1");
			}
		}
		/// <summary>
		/// The attributes declare NUMBER(4) for p_n_lin and NUMBER(13, 4) for p_c_uni1. NUMBER(13,
		/// 4) allows at most nine digits before the point and four after, so 123456789.1234 fits.
		/// Int32 and Decimal can hold larger values, and this method does not check ranges.
		/// </summary>
		public static void ACTUALIZA_GGPEDLIN_C_UNI1(
			Transaccion p_transaccion,
			[VARCHAR2(4)] String p_empgrupo_cod,
			[VARCHAR2(4)] String p_emp_cod,
			[VARCHAR2(1)] String p_tip_vc,
			[VARCHAR2(8)] String p_ggpedtip_cod,
			[NUMBER(8)] Nullable<Int32> p_n_pedido,
			[NUMBER(4)] Nullable<Int32> p_n_lin,
			[NUMBER(13, 4)] Nullable<Decimal> p_c_uni1)
		{
			// This local needs no initial value because the out call either assigns it or throws
			// before the check below runs.
			String mensajeError;
			ACTUALIZA_GGPEDLIN_C_UNI1(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_n_lin, p_c_uni1, out mensajeError);
			if (!string.IsNullOrEmpty(mensajeError))
			{	throw new DalrazoException(mensajeError, "CS_ACCSPY_PKG.ACTUALIZA_GGPEDLIN_C_UNI1");
			}
		}

		/// <summary>
		/// This routine has no error-text parameter, so it has no throwing overload, and with a
		/// void return the only failure signal is an exception. p_pr_precio defaults to null, so a
		/// caller that omits it passes null to the delegate.
		/// </summary>
		public static void ACTUALIZA_INVENTARIO(Transaccion p_transaccion, String p_empgrupo_cod, String p_gaart_cod, String p_gaalmnom_cod, String p_lote, String p_gaubic_cod, Nullable<Decimal> p_cantidad1, Nullable<Decimal> p_cantidad2, Nullable<Decimal> p_pr_precio = null)
		{
			IDbConnection conexion = p_transaccion.Connection;
			__ACTUALIZA_INVENTARIO method;
			try
			{	method = Dalrazo.Api.Funcion.Crear<__ACTUALIZA_INVENTARIO>(conexion);
			}
			catch(Exception ex)
			{	throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.ACTUALIZA_INVENTARIO");
			}
			// p_cantidad1 and p_cantidad2 are nullable and are passed as they are; this method
			// neither defaults nor checks them.
			try {	method(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, p_lote, p_gaubic_cod, p_cantidad1, p_cantidad2, p_pr_precio);
			}
			catch(Exception ex)
			{	throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.ACTUALIZA_INVENTARIO");
			}
		}
		/// <summary>
		/// Unlike most methods here, this one takes p_usrnom_cod before the group code. It passes
		/// p_sscc and p_cantidad_pale alongside p_cantidad, and it returns neither a value nor an
		/// error text.
		/// </summary>
		public static void ACUMULAR_LEIDO(Transaccion p_transaccion, String p_usrnom_cod, String p_empgrupo_cod, String p_emp_cod, String p_gpoftip_cod, Nullable<Int32> p_n_orden, Nullable<Decimal> p_cantidad, String p_sscc, Nullable<Decimal> p_cantidad_pale)
		{
			IDbConnection conexion = p_transaccion.Connection;
			__ACUMULAR_LEIDO method;
			try
			{	method = Dalrazo.Api.Funcion.Crear<__ACUMULAR_LEIDO>(conexion);
			}
			catch(Exception ex)
			{	throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.ACUMULAR_LEIDO");
			}
			try {	method(p_transaccion, p_usrnom_cod, p_empgrupo_cod, p_emp_cod, p_gpoftip_cod, p_n_orden, p_cantidad, p_sscc, p_cantidad_pale);
			}
			catch(Exception ex)
			{	throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.ACUMULAR_LEIDO");
			}
		}
		/// <summary>
		/// The shape matches AL_FINALIZAR_PEDIDO below, with p_ggofetip_cod and p_n_ofe in place of
		/// the order type and number. p_es_docum_nuevo and p_opcion are plain strings passed
		/// unchanged, so which values are accepted is decided by the delegate, not here.
		/// </summary>
		public static void AL_FINALIZAR_OFERTA(Transaccion p_transaccion, String p_empgrupo_cod, String p_emp_cod, String p_tip_vc, String p_ggofetip_cod, Nullable<Int32> p_n_ofe, String p_es_docum_nuevo, String p_opcion, Nullable<Decimal> p_id_lisparam_opc)
		{
			IDbConnection conexion = p_transaccion.Connection;
			__AL_FINALIZAR_OFERTA method;
			try
			{	method = Dalrazo.Api.Funcion.Crear<__AL_FINALIZAR_OFERTA>(conexion);
			}
			catch(Exception ex)
			{	throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.AL_FINALIZAR_OFERTA");
			}
			try {	method(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_es_docum_nuevo, p_opcion, p_id_lisparam_opc);
			}
			catch(Exception ex)
			{	throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.AL_FINALIZAR_OFERTA");
			}
		}
		/// <summary>
		/// The signature has the same shape as AL_FINALIZAR_OFERTA above. No error text is
		/// returned, so a caller learns of failure only through a DalrazoException.
		/// </summary>
		public static void AL_FINALIZAR_PEDIDO(Transaccion p_transaccion, String p_empgrupo_cod, String p_emp_cod, String p_tip_vc, String p_ggpedtip_cod, Nullable<Int32> p_n_pedido, String p_es_docum_nuevo, String p_opcion, Nullable<Decimal> p_id_lisparam_opc)
		{
			IDbConnection conexion = p_transaccion.Connection;
			__AL_FINALIZAR_PEDIDO method;
			try
			{	method = Dalrazo.Api.Funcion.Crear<__AL_FINALIZAR_PEDIDO>(conexion);
			}
			catch(Exception ex)
			{	throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.AL_FINALIZAR_PEDIDO");
			}
			try {	method(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_es_docum_nuevo, p_opcion, p_id_lisparam_opc);
			}
			catch(Exception ex)
			{	throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.AL_FINALIZAR_PEDIDO");
			}
		}
		/// <summary>
		/// This routine takes the same leading arguments as ACUMULAR_LEIDO without the quantities,
		/// keeps p_sscc, and returns an error text instead of throwing on it.
		/// </summary>
		public static void ANULAR_PALE_LEIDO(Transaccion p_transaccion, String p_usrnom_cod, String p_empgrupo_cod, String p_emp_cod, String p_gpoftip_cod, Nullable<Int32> p_n_orden, String p_sscc, out String p_mensaje_error)
		{
			IDbConnection conexion = p_transaccion.Connection;
			__ANULAR_PALE_LEIDO method;
			try
			{	method = Dalrazo.Api.Funcion.Crear<__ANULAR_PALE_LEIDO>(conexion);
			}
			catch(Exception ex)
			{	throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.ANULAR_PALE_LEIDO");
			}
			try {	method(p_transaccion, p_usrnom_cod, p_empgrupo_cod, p_emp_cod, p_gpoftip_cod, p_n_orden, p_sscc, out p_mensaje_error);
			}
			catch(Exception ex)
			{	throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.ANULAR_PALE_LEIDO");
			}
		}
		/// <summary>
		/// In this throwing form the attributes size p_usrnom_cod as VARCHAR2(30) and p_sscc as
		/// VARCHAR2(18). No length is checked in C# before the call.
		/// </summary>
		public static void ANULAR_PALE_LEIDO(
			Transaccion p_transaccion,
			[VARCHAR2(30)] String p_usrnom_cod,
			[VARCHAR2(4)] String p_empgrupo_cod,
			[VARCHAR2(4)] String p_emp_cod,
			[VARCHAR2(4)] String p_gpoftip_cod,
			[NUMBER(8)] Nullable<Int32> p_n_orden,
			[VARCHAR2(18)] String p_sscc)
		{
			String mensajeError;
			ANULAR_PALE_LEIDO(p_transaccion, p_usrnom_cod, p_empgrupo_cod, p_emp_cod, p_gpoftip_cod, p_n_orden, p_sscc, out mensajeError);
			// Only a non-empty text throws. An empty text returns normally and is treated as
			// success by this overload.
			if (!string.IsNullOrEmpty(mensajeError))
			{	throw new DalrazoException(mensajeError, "CS_ACCSPY_PKG.ANULAR_PALE_LEIDO");
			}
		}

		/// <summary>
		/// This routine takes the same user, group, company, type and order arguments as
		/// ACUMULAR_LEIDO and ANULAR_PALE_LEIDO, but no SSCC or quantities. It returns nothing.
		/// </summary>
		public static void BORRAR_TODO_LEIDO(Transaccion p_transaccion, String p_usrnom_cod, String p_empgrupo_cod, String p_emp_cod, String p_gpoftip_cod, Nullable<Int32> p_n_orden)
		{
			IDbConnection conexion = p_transaccion.Connection;
			__BORRAR_TODO_LEIDO method;
			try
			{	method = Dalrazo.Api.Funcion.Crear<__BORRAR_TODO_LEIDO>(conexion);
			}
			catch(Exception ex)
			{	throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.BORRAR_TODO_LEIDO");
			}
			try {	method(p_transaccion, p_usrnom_cod, p_empgrupo_cod, p_emp_cod, p_gpoftip_cod, p_n_orden);
			}
			catch(Exception ex)
			{	throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.BORRAR_TODO_LEIDO");
			}
		}
		/// <summary>
		/// This method takes only the two codes and the error text. As with the other out forms,
		/// the caller decides what a non-empty text means.
		/// </summary>
		public static void CAMBIA_EMPRESA_PREDETERMINADA(Transaccion p_transaccion, String p_empgrupo_cod, String p_emp_cod, out String p_mensaje_error)
		{
			IDbConnection conexion = p_transaccion.Connection;
			__CAMBIA_EMPRESA_PREDETERMINADA method;
			try
			{	method = Dalrazo.Api.Funcion.Crear<__CAMBIA_EMPRESA_PREDETERMINADA>(conexion);
			}
			catch(Exception ex)
			{	throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.CAMBIA_EMPRESA_PREDETERMINADA");
			}
			try {	method(p_transaccion, p_empgrupo_cod, p_emp_cod, out p_mensaje_error);
			}
			catch(Exception ex)
			{	throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.CAMBIA_EMPRESA_PREDETERMINADA");
			}
		}
		/// <summary>
		/// This overload calls the out form above and throws on any non-empty text, so a normal
		/// return means the routine reported no error text.
		/// </summary>
		public static void CAMBIA_EMPRESA_PREDETERMINADA(
			Transaccion p_transaccion,
			[VARCHAR2(4)] String p_empgrupo_cod,
			[VARCHAR2(4)] String p_emp_cod)
		{
			String mensajeError;
			CAMBIA_EMPRESA_PREDETERMINADA(p_transaccion, p_empgrupo_cod, p_emp_cod, out mensajeError);
			if (!string.IsNullOrEmpty(mensajeError))
			{	throw new DalrazoException(mensajeError, "CS_ACCSPY_PKG.CAMBIA_EMPRESA_PREDETERMINADA");
			}
		}

		/// <summary>
		/// Each of the three place arguments comes in an _ori and a _des variant, passed in the
		/// order gaalmnom, gaubic, lote. Within each triple that order differs from the gaalmnom,
		/// gaubic, lote order of the _ori triple only by name, so keeping all three triples aligned
		/// with the delegate matters.
		/// </summary>
		public static void CAMBIA_UBICACION(Transaccion p_transaccion, String p_empgrupo_cod, String p_gaart_cod, String p_gaalmnom_ori, String p_gaubic_ori, String p_lote_ori, String p_gaalmnom_des, String p_gaubic_des, String p_lote_des, Nullable<Decimal> p_cantidad1, Nullable<Decimal> p_cantidad2, String p_gamovtip_cod)
		{
			IDbConnection conexion = p_transaccion.Connection;
			__CAMBIA_UBICACION method;
			try
			{	method = Dalrazo.Api.Funcion.Crear<__CAMBIA_UBICACION>(conexion);
			}
			catch(Exception ex)
			{	throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.CAMBIA_UBICACION");
			}
			try {	method(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_ori, p_gaubic_ori, p_lote_ori, p_gaalmnom_des, p_gaubic_des, p_lote_des, p_cantidad1, p_cantidad2, p_gamovtip_cod);
			}
			catch(Exception ex)
			{	throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.CAMBIA_UBICACION");
			}
		}
		/// <summary>
		/// The arguments are the same as CAMBIA_UBICACION with p_emp_cod inserted right after
		/// p_empgrupo_cod. Every other argument keeps its position, shifted by one.
		/// </summary>
		public static void CAMBIA_UBICACION_EMP(Transaccion p_transaccion, String p_empgrupo_cod, String p_emp_cod, String p_gaart_cod, String p_gaalmnom_ori, String p_gaubic_ori, String p_lote_ori, String p_gaalmnom_des, String p_gaubic_des, String p_lote_des, Nullable<Decimal> p_cantidad1, Nullable<Decimal> p_cantidad2, String p_gamovtip_cod)
		{
			IDbConnection conexion = p_transaccion.Connection;
			__CAMBIA_UBICACION_EMP method;
			try
			{	method = Dalrazo.Api.Funcion.Crear<__CAMBIA_UBICACION_EMP>(conexion);
			}
			catch(Exception ex)
			{	throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.CAMBIA_UBICACION_EMP");
			}
			try {	method(p_transaccion, p_empgrupo_cod, p_emp_cod, p_gaart_cod, p_gaalmnom_ori, p_gaubic_ori, p_lote_ori, p_gaalmnom_des, p_gaubic_des, p_lote_des, p_cantidad1, p_cantidad2, p_gamovtip_cod);
			}
			catch(Exception ex)
			{	throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.CAMBIA_UBICACION_EMP");
			}
		}
		/// <summary>
		/// This returns the delegate's String unchanged, without interpreting it, so a null result
		/// reaches the caller as null.
		/// </summary>
		public static String CONTROL_EXISTENCIAS_SN(Transaccion p_transaccion, String p_empgrupo_cod, String p_gaart_cod)
		{
			IDbConnection conexion = p_transaccion.Connection;
			__CONTROL_EXISTENCIAS_SN method;
			try
			{	method = Dalrazo.Api.Funcion.Crear<__CONTROL_EXISTENCIAS_SN>(conexion);
			}
			catch(Exception ex)
			{	throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.CONTROL_EXISTENCIAS_SN");
			}
			// The return sits inside the try, so an exception from the call is wrapped, while a
			// normal result passes through untouched.
			try {	return method(p_transaccion, p_empgrupo_cod, p_gaart_cod);
			}
			catch(Exception ex)
			{	throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.CONTROL_EXISTENCIAS_SN");
			}
		}
		/// <summary>
		/// No conversion arithmetic happens in C#; the nullable result comes entirely from the
		/// delegate. A null p_c_uni is passed through rather than rejected.
		/// </summary>
		public static Nullable<Decimal> CONVIERTE_A_OTRA_UNIDAD(Transaccion p_transaccion, String p_gaunitip_origen, Nullable<Decimal> p_c_uni, String p_gaunitip_destino)
		{
			IDbConnection conexion = p_transaccion.Connection;
			__CONVIERTE_A_OTRA_UNIDAD method;
			try
			{	method = Dalrazo.Api.Funcion.Crear<__CONVIERTE_A_OTRA_UNIDAD>(conexion);
			}
			catch(Exception ex)
			{	throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.CONVIERTE_A_OTRA_UNIDAD");
			}
			try {	return method(p_transaccion, p_gaunitip_origen, p_c_uni, p_gaunitip_destino);
			}
			catch(Exception ex)
			{	throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.CONVIERTE_A_OTRA_UNIDAD");
			}
		}
		/// <summary>
		/// This routine returns an error text through p_mensaje_error. p_n_albaran and p_n_bulto
		/// are both nullable Int32 and are forwarded without checks.
		/// </summary>
		public static void CREA_BULTO(Transaccion p_transaccion, String p_empgrupo_cod, String p_emp_cod, String p_tip_vc, String p_ggalbtip_cod, Nullable<Int32> p_n_albaran, Nullable<Int32> p_n_bulto, String p_gvpalletip_cod, out String p_mensaje_error)
		{
			IDbConnection conexion = p_transaccion.Connection;
			__CREA_BULTO method;
			try
			{	method = Dalrazo.Api.Funcion.Crear<__CREA_BULTO>(conexion);
			}
			catch(Exception ex)
			{	throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.CREA_BULTO");
			}
			try {	method(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_n_bulto, p_gvpalletip_cod, out p_mensaje_error);
			}
			catch(Exception ex)
			{	throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.CREA_BULTO");
			}
		}
		/// <summary>
		/// The attributes declare NUMBER(8) for both p_n_albaran and p_n_bulto, so values up to
		/// 99999999 fit the declared size.
		/// </summary>
		public static void CREA_BULTO(
			Transaccion p_transaccion,
			[VARCHAR2(4)] String p_empgrupo_cod,
			[VARCHAR2(4)] String p_emp_cod,
			[VARCHAR2(1)] String p_tip_vc,
			[VARCHAR2(8)] String p_ggalbtip_cod,
			[NUMBER(8)] Nullable<Int32> p_n_albaran,
			[NUMBER(8)] Nullable<Int32> p_n_bulto,
			[VARCHAR2(4)] String p_gvpalletip_cod)
		{
			String mensajeError;
			CREA_BULTO(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_n_bulto, p_gvpalletip_cod, out mensajeError);
			if (!string.IsNullOrEmpty(mensajeError))
			{	throw new DalrazoException(mensajeError, "CS_ACCSPY_PKG.CREA_BULTO");
			}
		}

		/// <summary>
		/// The result is typed IEnumerable&lt;IDAME_ALBARANES_CAJA&gt; and returned exactly as the
		/// delegate produces it; it is not copied into a list here.
		/// </summary>
		public static IEnumerable<IDAME_ALBARANES_CAJA> DAME_ALBARANES_CAJA(Transaccion p_transaccion, String p_empgrupo_cod, String p_emp_cod, String p_tip_vc, String p_gacaja_cod)
		{
			IDbConnection conexion = p_transaccion.Connection;
			__DAME_ALBARANES_CAJA method;
			try
			{	method = Dalrazo.Api.Funcion.Crear<__DAME_ALBARANES_CAJA>(conexion);
			}
			catch(Exception ex)
			{	throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ALBARANES_CAJA");
			}
			// The try covers only the call that produces the sequence. An exception raised later,
			// while the caller enumerates it, is not turned into a DalrazoException by this
			// method.
			try {	return method(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_gacaja_cod);
			}
			catch(Exception ex)
			{	throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ALBARANES_CAJA");
			}
		}
		/// <summary>
		/// Every argument here carries an _opc suffix and is passed unchanged, including nulls. The
		/// wrapper gives no default and makes no check.
		/// </summary>
		public static IEnumerable<IDAME_ALBARANES_PED> DAME_ALBARANES_PED(Transaccion p_transaccion, String p_empgrupo_opc, String p_emp_opc, String p_tip_vc_opc, String p_ggpedtip_opc, Nullable<Int32> p_ggpedlin_n_ped)
		{
			IDbConnection conexion = p_transaccion.Connection;
			__DAME_ALBARANES_PED method;
			try
			{	method = Dalrazo.Api.Funcion.Crear<__DAME_ALBARANES_PED>(conexion);
			}
			catch(Exception ex)
			{	throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ALBARANES_PED");
			}
			try {	return method(p_transaccion, p_empgrupo_opc, p_emp_opc, p_tip_vc_opc, p_ggpedtip_opc, p_ggpedlin_n_ped);
			}
			catch(Exception ex)
			{	throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ALBARANES_PED");
			}
		}
		/// <summary>
		/// This lookup takes only the transaction and p_empgrupo_cod. It shares the wrapping and
		/// the enumeration caveat of the other IEnumerable methods.
		/// </summary>
		public static IEnumerable<IDAME_ALMACENES> DAME_ALMACENES(Transaccion p_transaccion, String p_empgrupo_cod)
		{
			IDbConnection conexion = p_transaccion.Connection;
			__DAME_ALMACENES method;
			try
			{	method = Dalrazo.Api.Funcion.Crear<__DAME_ALMACENES>(conexion);
			}
			catch(Exception ex)
			{	throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ALMACENES");
			}
			try {	return method(p_transaccion, p_empgrupo_cod);
			}
			catch(Exception ex)
			{	throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ALMACENES");
			}
		}
		/// <summary>
		/// p_id_lista_param_opc defaults to null, so a call with three arguments after the
		/// transaction still reaches the delegate with all four values.
		/// </summary>
		public static IEnumerable<IDAME_ALMACENES_ARTICULO> DAME_ALMACENES_ARTICULO(Transaccion p_transaccion, String p_empgrupo_cod, String p_gaart_cod, String p_opcion, Nullable<Decimal> p_id_lista_param_opc = null)
		{
			IDbConnection conexion = p_transaccion.Connection;
			__DAME_ALMACENES_ARTICULO method;
			try
			{	method = Dalrazo.Api.Funcion.Crear<__DAME_ALMACENES_ARTICULO>(conexion);
			}
			catch(Exception ex)
			{	throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ALMACENES_ARTICULO");
			}
			try {	return method(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_opcion, p_id_lista_param_opc);
			}
			catch(Exception ex)
			{	throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ALMACENES_ARTICULO");
			}
		}
		/// <summary>
		/// The argument list is the same as DAME_ALMACENES above, but the delegate type and the
		/// result element type differ.
		/// </summary>
		public static IEnumerable<IDAME_ALMACENES_INVENTARIO> DAME_ALMACENES_INVENTARIO(Transaccion p_transaccion, String p_empgrupo_cod)
		{
			IDbConnection conexion = p_transaccion.Connection;
			__DAME_ALMACENES_INVENTARIO method;
			try
			{	method = Dalrazo.Api.Funcion.Crear<__DAME_ALMACENES_INVENTARIO>(conexion);
			}
			catch(Exception ex)
			{	throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ALMACENES_INVENTARIO");
			}
			try {	return method(p_transaccion, p_empgrupo_cod);
			}
			catch(Exception ex)
			{	throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ALMACENES_INVENTARIO");
			}
		}
		/// <summary>
		/// No input beyond the transaction. Both codes come back only through out parameters, which
		/// the delegate call assigns; if it throws, the caller receives neither.
		/// </summary>
		public static void DAME_ALMACEN_PISTOLA(Transaccion p_transaccion, out String p_empgrupo_cod, out String p_gaalmnom_cod)
		{
			IDbConnection conexion = p_transaccion.Connection;
			__DAME_ALMACEN_PISTOLA method;
			try
			{	method = Dalrazo.Api.Funcion.Crear<__DAME_ALMACEN_PISTOLA>(conexion);
			}
			catch(Exception ex)
			{	throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ALMACEN_PISTOLA");
			}
			try {	method(p_transaccion, out p_empgrupo_cod, out p_gaalmnom_cod);
			}
			catch(Exception ex)
			{	throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ALMACEN_PISTOLA");
			}
		}
		/// <summary>
		/// Five values come back through out parameters in a fixed order: description, two _sn
		/// flags, then the two unit types. Since all are String, the caller's variables must match
		/// that order.
		/// </summary>
		public static void DAME_ARTICULO(Transaccion p_transaccion, String p_empgrupo_cod, String p_gaart_cod, out String p_descrip, out String p_ubic_sn, out String p_lotes_sn, out String p_gaunitip_uni1, out String p_gaunitip_uni2)
		{
			IDbConnection conexion = p_transaccion.Connection;
			__DAME_ARTICULO method;
			try
			{	method = Dalrazo.Api.Funcion.Crear<__DAME_ARTICULO>(conexion);
			}
			catch(Exception ex)
			{	throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ARTICULO");
			}
			try {	method(p_transaccion, p_empgrupo_cod, p_gaart_cod, out p_descrip, out p_ubic_sn, out p_lotes_sn, out p_gaunitip_uni1, out p_gaunitip_uni2);
			}
			catch(Exception ex)
			{	throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ARTICULO");
			}
		}
		/// <summary>
		/// The outputs are the same as DAME_ARTICULO plus p_gaunitip_presen at the end. The two
		/// methods use different delegate types and are not called from each other.
		/// </summary>
		public static void DAME_ARTICULO_PRESEN(Transaccion p_transaccion, String p_empgrupo_cod, String p_gaart_cod, out String p_descrip, out String p_ubic_sn, out String p_lotes_sn, out String p_gaunitip_uni1, out String p_gaunitip_uni2, out String p_gaunitip_presen)
		{
			IDbConnection conexion = p_transaccion.Connection;
			__DAME_ARTICULO_PRESEN method;
			try
			{	method = Dalrazo.Api.Funcion.Crear<__DAME_ARTICULO_PRESEN>(conexion);
			}
			catch(Exception ex)
			{	throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ARTICULO_PRESEN");
			}
			try {	method(p_transaccion, p_empgrupo_cod, p_gaart_cod, out p_descrip, out p_ubic_sn, out p_lotes_sn, out p_gaunitip_uni1, out p_gaunitip_uni2, out p_gaunitip_presen);
			}
			catch(Exception ex)
			{	throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ARTICULO_PRESEN");
			}
		}
		/// <summary>
		/// This method filters by group and p_gaalmnom_cod. The sequence is returned as produced,
		/// so later enumeration errors are not wrapped here.
		/// </summary>
		public static IEnumerable<IDAME_ARTICULOS_INVENTARIO> DAME_ARTICULOS_INVENTARIO(Transaccion p_transaccion, String p_empgrupo_cod, String p_gaalmnom_cod)
		{
			IDbConnection conexion = p_transaccion.Connection;
			__DAME_ARTICULOS_INVENTARIO method;
			try
			{	method = Dalrazo.Api.Funcion.Crear<__DAME_ARTICULOS_INVENTARIO>(conexion);
			}
			catch(Exception ex)
			{	throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ARTICULOS_INVENTARIO");
			}
			try {	return method(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod);
			}
			catch(Exception ex)
			{	throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ARTICULOS_INVENTARIO");
			}
		}
		/// <summary>
		/// p_opcion is forwarded unchanged after the place codes. Any meaning its values carry lies
		/// in the delegate, not in this wrapper.
		/// </summary>
		public static IEnumerable<IDAME_ARTICULOS_LOTES> DAME_ARTICULOS_LOTES(Transaccion p_transaccion, String p_empgrupo_cod, String p_gaalmnom_cod, String p_gaubic_cod, String p_opcion)
		{
			IDbConnection conexion = p_transaccion.Connection;
			__DAME_ARTICULOS_LOTES method;
			try
			{	method = Dalrazo.Api.Funcion.Crear<__DAME_ARTICULOS_LOTES>(conexion);
			}
			catch(Exception ex)
			{	throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ARTICULOS_LOTES");
			}
			try {	return method(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod, p_gaubic_cod, p_opcion);
			}
			catch(Exception ex)
			{	throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ARTICULOS_LOTES");
			}
		}
		/// <summary>
		/// p_ggclipr_cod is a nullable Int32, unlike the String codes elsewhere, and it is passed
		/// without a null check.
		/// </summary>
		public static IEnumerable<IDAME_ARTICULOS_PDTES_CLIENTE> DAME_ARTICULOS_PDTES_CLIENTE(Transaccion p_transaccion, String p_empgrupo_cod, String p_emp_cod, Nullable<Int32> p_ggclipr_cod)
		{
			IDbConnection conexion = p_transaccion.Connection;
			__DAME_ARTICULOS_PDTES_CLIENTE method;
			try
			{	method = Dalrazo.Api.Funcion.Crear<__DAME_ARTICULOS_PDTES_CLIENTE>(conexion);
			}
			catch(Exception ex)
			{	throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ARTICULOS_PDTES_CLIENTE");
			}
			try {	return method(p_transaccion, p_empgrupo_cod, p_emp_cod, p_ggclipr_cod);
			}
			catch(Exception ex)
			{	throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.DAME_ARTICULOS_PDTES_CLIENTE");
			}
		}

	}
}
