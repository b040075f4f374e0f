/*
 * Binds routines of the CS_ACCSPY_PKG database package to C# calls. Each delegate carries the
 * package-qualified routine name in NombreAttribute and Oracle type sizes on its parameters. Each
 * wrapper method takes the connection from the caller's transaction, builds the matching delegate
 * with Funcion.Crear, and invokes it inside that transaction. Any failure in either step is
 * rethrown as a DalrazoException tagged with the routine name. Routines ending in _SN come in
 * pairs: the overload with an out error message passes the result and message back as they are,
 * and the shorter overload calls it and throws when the message is non-empty. The interfaces at
 * the end declare read-only property sets with no behaviour of their own.
 */
using System;

namespace Dalrazo.Api.RF.Bd
{
   public static partial class Cs_accspy_pkg
   {
      /// <summary>
      /// Parameter sizes follow Oracle declarations. VARCHAR2(4) covers the group and company
      /// codes, and VARCHAR2(4000) covers the error text written back through the out parameter.
      /// NUMBER(8) allows at most 99999999, which fits well inside an int.
      /// </summary>
      [NombreAttribute("CS_ACCSPY_PKG.ACTUALIZA_DATOS_ENVIO_PEDIDO")]
      public delegate void __ACTUALIZA_DATOS_ENVIO_PEDIDO(System.Data.IDbTransaction p_transaccion,
         [VARCHAR2Attribute(4)] string p_empgrupo_cod,
         [VARCHAR2Attribute(4)] string p_emp_cod,
         [VARCHAR2Attribute(1)] string p_tip_vc,
         [VARCHAR2Attribute(8)] string p_ggpedtip_cod,
         [NUMBERAttribute(8)] int? p_n_pedido,
         [VARCHAR2Attribute(4)] string p_ggmenvio_cod,
         [VARCHAR2Attribute(10)] string p_ggvehiculo_cod,
         [VARCHAR2Attribute(4000)] out string p_mensaje_error);

      /// <summary>
      /// NUMBER(13,4) on p_c_uni1 allows 13 digits with 4 after the point, so the largest value is
      /// 999999999.9999. A decimal holds that exactly, where a double could round it. p_n_lin is
      /// NUMBER(4), so it is at most 9999.
      /// </summary>
      [NombreAttribute("CS_ACCSPY_PKG.ACTUALIZA_GGPEDLIN_C_UNI1")]
      public delegate void __ACTUALIZA_GGPEDLIN_C_UNI1(System.Data.IDbTransaction p_transaccion,
         [VARCHAR2Attribute(4)] string p_empgrupo_cod,
         [VARCHAR2Attribute(4)] string p_emp_cod,
         [VARCHAR2Attribute(1)] string p_tip_vc,
         [VARCHAR2Attribute(8)] string p_ggpedtip_cod,
         [NUMBERAttribute(8)] int? p_n_pedido,
         [NUMBERAttribute(4)] int? p_n_lin,
         [NUMBERAttribute(13, 4)] decimal? p_c_uni1,
         [VARCHAR2Attribute(4000)] out string p_mensaje_error);

      /// <summary>
      /// This delegate and ACUMULAR_LEIDO return nothing and have no out error message, so a caller
      /// gets no error text back through parameters. Problems can only reach the caller as an
      /// exception from the call itself.
      /// </summary>
      [NombreAttribute("CS_ACCSPY_PKG.ACTUALIZA_INVENTARIO")]
      public delegate void __ACTUALIZA_INVENTARIO(System.Data.IDbTransaction p_transaccion,
         [VARCHAR2Attribute(4)] string p_empgrupo_cod,
         [VARCHAR2Attribute(20)] string p_gaart_cod,
         [VARCHAR2Attribute(6)] string p_gaalmnom_cod,
         [VARCHAR2Attribute(20)] string p_lote,
         [VARCHAR2Attribute(10)] string p_gaubic_cod,
         [NUMBERAttribute(13, 4)] decimal? p_cantidad1,
         [NUMBERAttribute(13, 4)] decimal? p_cantidad2,
         [NUMBERAttribute(13, 4)] decimal? p_pr_precio);

      /// <summary>
      /// p_sscc is VARCHAR2(18), the length of an 18-digit SSCC. Both quantities use NUMBER(13,4),
      /// the same precision as the quantities in ACTUALIZA_INVENTARIO.
      /// </summary>
      [NombreAttribute("CS_ACCSPY_PKG.ACUMULAR_LEIDO")]
      public delegate void __ACUMULAR_LEIDO(System.Data.IDbTransaction p_transaccion,
         [VARCHAR2Attribute(30)] string p_usrnom_cod,
         [VARCHAR2Attribute(4)] string p_empgrupo_cod,
         [VARCHAR2Attribute(4)] string p_emp_cod,
         [VARCHAR2Attribute(4)] string p_gpoftip_cod,
         [NUMBERAttribute(8)] int? p_n_orden,
         [NUMBERAttribute(13, 4)] decimal? p_cantidad,
         [VARCHAR2Attribute(18)] string p_sscc,
         [NUMBERAttribute(13, 4)] decimal? p_cantidad_pale);

      /// <summary>
      /// The arguments reach __TERMINA_ENTREGA by position, so the order in the Invoke call must
      /// match the delegate's parameter order. The two out values are only meaningful when the
      /// method returns normally.
      /// </summary>
      public static void TERMINA_ENTREGA(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod,
         string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran,
         string p_ggmenvio_cod, decimal? p_c_peso, long? p_c_bultos, string p_gvpalletip_cod,
         string p_opcion, decimal? p_id_lista_param_opc, string p_su_ref_alb, out string p_tipo_mensaje,
         out string p_mensaje)
      {
         // Reading Connection sits outside both try blocks, in this and every wrapper below. A
         // null transaction therefore raises a NullReferenceException directly rather than a
         // DalrazoException.
         System.Data.IDbConnection wConexion = p_transaccion.Connection;
         Dalrazo.Api.RF.Bd.Cs_accspy_pkg.__TERMINA_ENTREGA wDelegado;

         // Building the delegate has its own try block, but both failure points throw the same
         // exception type with the same procedure name. Callers can therefore catch one
         // DalrazoException for any failure in this call.
         try
         {
            // The delegate is built again from the connection on every call. Which routine it runs
            // is decided by Funcion.Crear for this delegate type.
            wDelegado = Funcion.Crear<Cs_accspy_pkg.__TERMINA_ENTREGA>(wConexion);
         }
         catch (Exception e)
         {
            // Only e.Message is carried into the new exception. The original exception object, and
            // with it the inner stack trace, is not handed to the DalrazoException.
            throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.TERMINA_ENTREGA");
         }

         try
         {
            // If Invoke throws, p_tipo_mensaje and p_mensaje are never assigned, but the exception
            // leaves the method so callers cannot read them. On success they hold whatever the
            // database routine set.
            wDelegado.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod,
               p_n_albaran, p_ggmenvio_cod, p_c_peso, p_c_bultos, p_gvpalletip_cod, p_opcion,
               p_id_lista_param_opc, p_su_ref_alb, out p_tipo_mensaje, out p_mensaje);
         }
         catch (Exception e)
         {
            throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.TERMINA_ENTREGA");
         }
      }

      /// <summary>
      /// Same flow as TERMINA_ENTREGA with one extra input, p_tratam_bultos. It sits after
      /// p_su_ref_alb and before the two outputs, which is the order __TERMINA_ENTREGA_BULTO_LOTE
      /// takes.
      /// </summary>
      public static void TERMINA_ENTREGA_BULTO_LOTE(
         System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod,
         string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran, string p_ggmenvio_cod,
         decimal? p_c_peso, long? p_c_bultos, string p_gvpalletip_cod, string p_opcion,
         decimal? p_id_lista_param_opc, string p_su_ref_alb, string p_tratam_bultos,
         out string p_tipo_mensaje, out string p_mensaje)
      {
         System.Data.IDbConnection wConexion = p_transaccion.Connection;
         Dalrazo.Api.RF.Bd.Cs_accspy_pkg.__TERMINA_ENTREGA_BULTO_LOTE wDelegado;

         try
         {
            wDelegado = Funcion.Crear<Cs_accspy_pkg.__TERMINA_ENTREGA_BULTO_LOTE>(wConexion);
         }
         catch (Exception e)
         {
            throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.TERMINA_ENTREGA_BULTO_LOTE");
         }

         try
         {
            wDelegado.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod,
               p_n_albaran, p_ggmenvio_cod, p_c_peso, p_c_bultos, p_gvpalletip_cod, p_opcion,
               p_id_lista_param_opc, p_su_ref_alb, p_tratam_bultos, out p_tipo_mensaje, out p_mensaje);
         }
         catch (Exception e)
         {
            throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.TERMINA_ENTREGA_BULTO_LOTE");
         }
      }

      /// <summary>
      /// Takes two keys: p_ggpedtip_cod, p_n_pedido and p_n_lin_ped, and then p_ggalbtip_cod,
      /// p_n_albaran and p_n_lin_alb. p_n_lin_alb is a string while p_n_lin_ped is int?, and both
      /// are passed through unchanged.
      /// </summary>
      public static void TERMINA_ENTREGA_LINEA(System.Data.IDbTransaction p_transaccion,
         string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod,
         int? p_n_pedido, int? p_n_lin_ped, string p_ggalbtip_cod, int? p_n_albaran,
         string p_n_lin_alb, string p_opcion, decimal? p_id_lista_param_opc, out string p_tipo_mensaje,
         out string p_mensaje)
      {
         System.Data.IDbConnection wConexion = p_transaccion.Connection;
         Dalrazo.Api.RF.Bd.Cs_accspy_pkg.__TERMINA_ENTREGA_LINEA wDelegado;

         try
         {
            wDelegado = Funcion.Crear<Cs_accspy_pkg.__TERMINA_ENTREGA_LINEA>(wConexion);
         }
         catch (Exception e)
         {
            throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.TERMINA_ENTREGA_LINEA");
         }

         try
         {
            wDelegado.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod,
               p_n_pedido, p_n_lin_ped, p_ggalbtip_cod, p_n_albaran, p_n_lin_alb, p_opcion,
               p_id_lista_param_opc, out p_tipo_mensaje, out p_mensaje);
         }
         catch (Exception e)
         {
            throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.TERMINA_ENTREGA_LINEA");
         }
      }

      /// <summary>
      /// AL_FINALIZAR_OFERTA and AL_FINALIZAR_PEDIDO have the same shape. They differ only in the
      /// document key pair: p_ggofetip_cod with p_n_ofe here, p_ggpedtip_cod with p_n_pedido there.
      /// The bare NUMBERAttribute on p_id_lisparam_opc gives no precision, and decimal? keeps
      /// whatever scale the value has.
      /// </summary>
      [NombreAttribute("CS_ACCSPY_PKG.AL_FINALIZAR_OFERTA")]
      public delegate void __AL_FINALIZAR_OFERTA(System.Data.IDbTransaction p_transaccion,
         [VARCHAR2Attribute(4)] string p_empgrupo_cod,
         [VARCHAR2Attribute(4)] string p_emp_cod,
         [VARCHAR2Attribute(1)] string p_tip_vc,
         [VARCHAR2Attribute(8)] string p_ggofetip_cod,
         [NUMBERAttribute(8)] int? p_n_ofe,
         [VARCHAR2Attribute(4000)] string p_es_docum_nuevo,
         [VARCHAR2Attribute(4000)] string p_opcion,
         [NUMBERAttribute] decimal? p_id_lisparam_opc);

      [NombreAttribute("CS_ACCSPY_PKG.AL_FINALIZAR_PEDIDO")]
      public delegate void __AL_FINALIZAR_PEDIDO(System.Data.IDbTransaction p_transaccion,
         [VARCHAR2Attribute(4)] string p_empgrupo_cod,
         [VARCHAR2Attribute(4)] string p_emp_cod,
         [VARCHAR2Attribute(1)] string p_tip_vc,
         [VARCHAR2Attribute(8)] string p_ggpedtip_cod,
         [NUMBERAttribute(8)] int? p_n_pedido,
         [VARCHAR2Attribute(4000)] string p_es_docum_nuevo,
         [VARCHAR2Attribute(4000)] string p_opcion,
         [NUMBERAttribute] decimal? p_id_lisparam_opc);

      /// <summary>
      /// Returns the database function's string and hands back its error text through
      /// p_mensaje_error without looking at it. Callers that want a reported error turned into an
      /// exception use the shorter overload below.
      /// </summary>
      public static string TIENE_LINEAS_PENDIENTES_SN(System.Data.IDbTransaction p_transaccion,
         string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod,
         int? p_n_pedido, out string p_mensaje_error)
      {
         System.Data.IDbConnection wConexion = p_transaccion.Connection;
         Dalrazo.Api.RF.Bd.Cs_accspy_pkg.__TIENE_LINEAS_PENDIENTES_SN wDelegado;

         try
         {
            wDelegado = Funcion.Crear<Cs_accspy_pkg.__TIENE_LINEAS_PENDIENTES_SN>(wConexion);
         }
         catch (Exception e)
         {
            throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.TIENE_LINEAS_PENDIENTES_SN");
         }

         try
         {
            // The return sits inside the try, so a failure raised while the function runs is
            // rewrapped like any other.
            return wDelegado.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod,
               p_n_pedido, out p_mensaje_error);
         }
         catch (Exception e)
         {
            throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.TIENE_LINEAS_PENDIENTES_SN");
         }
      }

      /// <summary>
      /// This overload turns a non-empty error message into a DalrazoException. A null or empty
      /// message counts as success.
      /// </summary>
      public static string TIENE_LINEAS_PENDIENTES_SN(System.Data.IDbTransaction p_transaccion,
         [VARCHAR2Attribute(4)] string p_empgrupo_cod,
         [VARCHAR2Attribute(4)] string p_emp_cod,
         [VARCHAR2Attribute(1)] string p_tip_vc,
         [VARCHAR2Attribute(8)] string p_ggpedtip_cod,
         [NUMBERAttribute(8)] int? p_n_pedido)
      {
         string x_mensaje_error;

         // Passing an out argument makes the compiler pick the full overload rather than recurse
         // into this one. When the message turns out non-empty, wResultado is discarded along with
         // the call.
         string wResultado = TIENE_LINEAS_PENDIENTES_SN(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, out x_mensaje_error);

         if (!String.IsNullOrEmpty(x_mensaje_error)) throw new DalrazoException(x_mensaje_error, "CS_ACCSPY_PKG.TIENE_LINEAS_PENDIENTES_SN");

         return wResultado;
      }

      /// <summary>
      /// Besides the returned string, the routine fills two outputs, p_nombre and p_mensaje_error.
      /// Both are handed back exactly as the database set them, with no check here.
      /// </summary>
      public static string VALIDA_CLIENTE_EXPEDICION_SN(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod,
         string p_emp_master, int? p_cod, out string p_nombre, out string p_mensaje_error)
      {
         System.Data.IDbConnection wConexion = p_transaccion.Connection;
         Dalrazo.Api.RF.Bd.Cs_accspy_pkg.__VALIDA_CLIENTE_EXPEDICION_SN wDelegado;

         try
         {
            wDelegado = Funcion.Crear<Cs_accspy_pkg.__VALIDA_CLIENTE_EXPEDICION_SN>(wConexion);
         }
         catch (Exception e)
         {
            throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.VALIDA_CLIENTE_EXPEDICION_SN");
         }

         try
         {
            return wDelegado.Invoke(p_transaccion, p_empgrupo_cod, p_emp_master, p_cod, out p_nombre,
               out p_mensaje_error);
         }
         catch (Exception e)
         {
            throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.VALIDA_CLIENTE_EXPEDICION_SN");
         }
      }

      public static string VALIDA_CLIENTE_EXPEDICION_SN(System.Data.IDbTransaction p_transaccion,
         [VARCHAR2Attribute(4)] string p_empgrupo_cod, 
         [VARCHAR2Attribute(4)] string p_emp_master,        
         [NUMBERAttribute(8)] int? p_cod,
         [VARCHAR2Attribute(40)] out string p_nombre)
      {
         // Local copies receive both outputs so that p_nombre is only written after the error
         // check has passed.
         string x_nombre;
         string x_mensaje_error;

         string wResultado = 
            VALIDA_CLIENTE_EXPEDICION_SN(p_transaccion, p_empgrupo_cod, p_emp_master, p_cod, out x_nombre, out x_mensaje_error);

         // A non-empty error throws before p_nombre is assigned. The name read in that call is
         // dropped together with wResultado.
         if (!String.IsNullOrEmpty(x_mensaje_error)) throw new DalrazoException(x_mensaje_error, "CS_ACCSPY_PKG.VALIDA_CLIENTE_EXPEDICION_SN");

         p_nombre = x_nombre;

         return wResultado;
      }

      /// <summary>
      /// Takes the same user, group, company, p_gpoftip_cod and p_n_orden inputs as ACUMULAR_LEIDO.
      /// It has no quantities, keys on p_sscc, and, unlike ACUMULAR_LEIDO, returns an error
      /// message.
      /// </summary>
      [NombreAttribute("CS_ACCSPY_PKG.ANULAR_PALE_LEIDO")]
      public delegate void __ANULAR_PALE_LEIDO(System.Data.IDbTransaction p_transaccion,
         [VARCHAR2Attribute(30)] string p_usrnom_cod,
         [VARCHAR2Attribute(4)] string p_empgrupo_cod,
         [VARCHAR2Attribute(4)] string p_emp_cod,
         [VARCHAR2Attribute(4)] string p_gpoftip_cod,
         [NUMBERAttribute(8)] int? p_n_orden,
         [VARCHAR2Attribute(18)] string p_sscc,
         [VARCHAR2Attribute(4000)] out string p_mensaje_error);

      /// <summary>
      /// Two inputs only, p_empgrupo_cod and p_cod. The result string and error text come back
      /// exactly as the database set them.
      /// </summary>
      public static string VALIDA_GAALMNOM_COD_SN(System.Data.IDbTransaction p_transaccion,
         string p_empgrupo_cod, string p_cod, out string p_mensaje_error)
      {
         System.Data.IDbConnection wConexion = p_transaccion.Connection;
         Dalrazo.Api.RF.Bd.Cs_accspy_pkg.__VALIDA_GAALMNOM_COD_SN wDelegado;

         try
         {
            wDelegado = Funcion.Crear<Cs_accspy_pkg.__VALIDA_GAALMNOM_COD_SN>(wConexion);
         }
         catch (Exception e)
         {
            throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.VALIDA_GAALMNOM_COD_SN");
         }

         try
         {
            return wDelegado.Invoke(p_transaccion, p_empgrupo_cod, p_cod, out p_mensaje_error);
         }
         catch (Exception e)
         {
            throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.VALIDA_GAALMNOM_COD_SN");
         }
      }

      public static string VALIDA_GAALMNOM_COD_SN(System.Data.IDbTransaction p_transaccion,
         [VARCHAR2Attribute(4)] string p_empgrupo_cod,         
         [VARCHAR2Attribute(6)] string p_cod)
      {
         string x_mensaje_error;

         string wResultado = VALIDA_GAALMNOM_COD_SN(p_transaccion, p_empgrupo_cod, p_cod, out x_mensaje_error);

         // The full overload runs first. Only afterwards does a non-empty message become a
         // DalrazoException under the name CS_ACCSPY_PKG.VALIDA_GAALMNOM_COD_SN, so the database
         // call has already happened by then.
         if (!String.IsNullOrEmpty(x_mensaje_error)) throw new DalrazoException(x_mensaje_error, "CS_ACCSPY_PKG.VALIDA_GAALMNOM_COD_SN");

         return wResultado;
      }

      /// <summary>
      /// p_gaalmnom_cod comes before p_cod in __VALIDA_GAUBIC_COD_SN, and both are strings.
      /// Swapping them would still compile and would call the routine with the two values
      /// exchanged.
      /// </summary>
      public static string VALIDA_GAUBIC_COD_SN(
         System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaalmnom_cod,
         string p_cod, out string p_mensaje_error)
      {
         System.Data.IDbConnection wConexion = p_transaccion.Connection;
         Dalrazo.Api.RF.Bd.Cs_accspy_pkg.__VALIDA_GAUBIC_COD_SN wDelegado;

         try
         {
            wDelegado = Funcion.Crear<Cs_accspy_pkg.__VALIDA_GAUBIC_COD_SN>(wConexion);
         }
         catch (Exception e)
         {
            throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.VALIDA_GAUBIC_COD_SN");
         }

         try
         {
            return wDelegado.Invoke(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod, p_cod, out p_mensaje_error);
         }
         catch (Exception e)
         {
            throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.VALIDA_GAUBIC_COD_SN");
         }      
      }

      /// <summary>
      /// Both p_gaalmnom_cod and p_cod are declared VARCHAR2(10) on this overload. The result is
      /// returned only when the full overload reports no error text.
      /// </summary>
      public static string VALIDA_GAUBIC_COD_SN(
         System.Data.IDbTransaction p_transaccion,
         [VARCHAR2Attribute(4)] string p_empgrupo_cod,
         [VARCHAR2Attribute(10)] string p_gaalmnom_cod,
         [VARCHAR2Attribute(10)] string p_cod)
      {
         string x_mensaje_error;

         string wResultado = VALIDA_GAUBIC_COD_SN(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod, p_cod, out x_mensaje_error);

         if (!String.IsNullOrEmpty(x_mensaje_error)) throw new DalrazoException(x_mensaje_error, "CS_ACCSPY_PKG.VALIDA_GAUBIC_COD_SN");

         return wResultado;
      }

      /// <summary>
      /// Five string inputs in a row go to __VALIDA_LOTE_SN by position. The compiler cannot catch
      /// a reordering among p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, p_gaubic_cod and p_lote.
      /// </summary>
      public static string VALIDA_LOTE_SN(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod,
         string p_gaart_cod, string p_gaalmnom_cod, string p_gaubic_cod, string p_lote, out string p_mensaje_error)
      {
         System.Data.IDbConnection wConexion = p_transaccion.Connection;
         Dalrazo.Api.RF.Bd.Cs_accspy_pkg.__VALIDA_LOTE_SN wDelegado;

         try
         {
            wDelegado = Funcion.Crear<Cs_accspy_pkg.__VALIDA_LOTE_SN>(wConexion);
         }
         catch (Exception e)
         {
            throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.VALIDA_LOTE_SN");
         }

         try
         {
            return wDelegado.Invoke(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, p_gaubic_cod, p_lote, out p_mensaje_error);
         }
         catch (Exception e)
         {
            throw new DalrazoException(e.Message, "CS_ACCSPY_PKG.VALIDA_LOTE_SN");
         }
      }

      /// <summary>
      /// The declared sizes match ACTUALIZA_INVENTARIO for the same names: 20 for p_gaart_cod and
      /// p_lote, 6 for p_gaalmnom_cod and 10 for p_gaubic_cod.
      /// </summary>
      public static string VALIDA_LOTE_SN(System.Data.IDbTransaction p_transaccion,
         [VARCHAR2Attribute(4)] string p_empgrupo_cod,
         [VARCHAR2Attribute(20)] string p_gaart_cod,
         [VARCHAR2Attribute(6)] string p_gaalmnom_cod,
         [VARCHAR2Attribute(10)] string p_gaubic_cod,
         [VARCHAR2Attribute(20)] string p_lote)
      {
         string x_mensaje_error;

         string wResultado = VALIDA_LOTE_SN(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, p_gaubic_cod, p_lote, out x_mensaje_error);

         // With an empty or null message, the returned string is passed back unchecked. Any value,
         // null included, reaches the caller as the database produced it.
         if (!String.IsNullOrEmpty(x_mensaje_error)) throw new DalrazoException(x_mensaje_error, "CS_ACCSPY_PKG.VALIDA_LOTE_SN");

         return wResultado;
      }

      /// <summary>
      /// Each interface below declares getters only. Code holding one of these types can read
      /// values but not change them through it. Every numeric and date member is nullable, so
      /// readers must handle an absent value.
      /// </summary>
      public interface IDAME_ALBARANES_CAJA
      {
         string GGALBTIP_COD { get; }
         int? N_ALBARAN { get; }
      }

      /// <summary>
      /// N_ALBARAN is int? and F_ALBARAN is DateTime?, so both can be empty even when TIPO and
      /// ESTADO are set.
      /// </summary>
      public interface IDAME_ALBARANES_PED
      {
         string TIPO { get; }
         int? N_ALBARAN { get; }
         string ESTADO { get; }
         DateTime? F_ALBARAN { get; }
         string SU_REF_ALB { get; }
      }

      /// <summary>
      /// IDAME_ALMACENES, IDAME_ALMACENES_ARTICULO and IDAME_ALMACENES_INVENTARIO declare the same
      /// two members but are separate types. A class implementing one does not implement the
      /// others, and changing one leaves the others untouched.
      /// </summary>
      public interface IDAME_ALMACENES
      {
         string GAALMNOM_COD { get; }
         string GAALMNOM_DESCRIP { get; }
      }

      public interface IDAME_ALMACENES_ARTICULO
      {
         string GAALMNOM_COD { get; }
         string GAALMNOM_DESCRIP { get; }
      }

      public interface IDAME_ALMACENES_INVENTARIO
      {
         string GAALMNOM_COD { get; }
         string GAALMNOM_DESCRIP { get; }
      }

      public interface IDAME_ARTICULOS_INVENTARIO
      {
         string GAART_COD { get; }
         string GAART_DESCRIP { get; }
      }

      /// <summary>
      /// Member names must match exactly. C_UNID1 here and C_UNI1 in IDAME_ARTICULOS_PDTES_CLIENTE
      /// are different members and cannot be read through one another.
      /// </summary>
      public interface IDAME_ARTICULOS_LOTES
      {
         string GAART_COD { get; }
         string GAART_DESCRIP { get; }
         string LOTE { get; }
         decimal? C_UNID1 { get; }
         decimal? C_UNID2 { get; }
         decimal? C_RESFIRM1 { get; }
         decimal? C_RESFIRM2 { get; }
         string GAALMNOM_COD { get; }
      }

      /// <summary>
      /// Shares fifteen members with IDAME_ARTICULOS_PENDIENTES. This interface adds GGPEDTIP_COD
      /// and N_PEDIDO, while the other adds GAUBIC_DEF and RECORRIDO.
      /// </summary>
      public interface IDAME_ARTICULOS_PDTES_CLIENTE
      {
         string GGPEDTIP_COD { get; }
         int? N_PEDIDO { get; }
         string GAART_COD { get; }
         string GAART_DESCRIP { get; }
         string DESCRIP_LIN { get; }
         decimal? C_UNI1 { get; }
         decimal? C_SERV1 { get; }
         decimal? C_PEND1 { get; }
         decimal? C_UNI2 { get; }
         decimal? C_SERV2 { get; }
         decimal? C_PEND2 { get; }
         string GAUNITIP_UNI1 { get; }
         string GAUNITIP_UNI2 { get; }
         string UBIC_SN { get; }
         string LOTES_SN { get; }
         int? N_LIN { get; }
         string GAALMNOM_COD { get; }
      }

      public interface IDAME_ARTICULOS_PENDIENTES
      {
         string GAART_COD { get; }
         string GAART_DESCRIP { get; }
         string DESCRIP_LIN { get; }
         decimal? C_UNI1 { get; }
         decimal? C_SERV1 { get; }
         decimal? C_PEND1 { get; }
         decimal? C_UNI2 { get; }
         decimal? C_SERV2 { get; }
         decimal? C_PEND2 { get; }
         string GAUNITIP_UNI1 { get; }
         string GAUNITIP_UNI2 { get; }
         string UBIC_SN { get; }
         string LOTES_SN { get; }
         int? N_LIN { get; }
         string GAALMNOM_COD { get; }
         string GAUBIC_DEF { get; }
         string RECORRIDO { get; }
      }

      public interface IDAME_ARTICULOS_UBICACION
      {
         string GAART_COD { get; }
         string GAART_DESCRIP { get; }
      }

      /// <summary>
      /// IDAME_BOTON and IDAME_BOTONES declare the same five string members. They are still
      /// distinct types, and neither converts to the other.
      /// </summary>
      public interface IDAME_BOTON
      {
         string COD { get; }
         string ICONO { get; }
         string TEXTO { get; }
         string ACCION { get; }
         string AREA { get; }
      }

      public interface IDAME_BOTONES
      {
         string COD { get; }
         string ICONO { get; }
         string TEXTO { get; }
         string ACCION { get; }
         string AREA { get; }
      }

      /// <summary>
      /// IDAME_BULTOS_ALBARAN and IDAME_BULTOS_PEDIDO declare the same six members. In both,
      /// N_BULTO is int? while NUMLIN is a string.
      /// </summary>
      public interface IDAME_BULTOS_ALBARAN
      {
         string GGALBTIP_COD { get; }
         int? N_ALBARAN { get; }
         int? N_BULTO { get; }
         string NUMLIN { get; }
         string GAART_COD { get; }
         decimal? C_UNI1 { get; }
      }

      public interface IDAME_BULTOS_PEDIDO
      {
         string GGALBTIP_COD { get; }
         int? N_ALBARAN { get; }
         int? N_BULTO { get; }
         string NUMLIN { get; }
         string GAART_COD { get; }
         decimal? C_UNI1 { get; }
      }

      public interface IDAME_CLIENTES_EXPEDICION
      {
         int? COD { get; }
         string NOMBRE { get; }
      }

      public interface IDAME_CODIGO_ARTICULO
      {
         string COD { get; }
         string DESCRIP { get; }
      }

      public interface IDAME_EMPRESA
      {
         string EMPGRUPO_COD { get; }
         string EMP_COD { get; }
         string EMP_NOMBRE { get; }
      }

      public interface IDAME_GAALMNOM_USUARIO
      {
         string COD { get; }
         string DESCRIP { get; }
      }

      /// <summary>
      /// IDAME_GALOTES and IDAME_GALOTES_OPC declare the same ten members with the same types. An
      /// edit to one must be repeated in the other if the two are to stay alike.
      /// </summary>
      public interface IDAME_GALOTES
      {
         string GAALMNOM_COD { get; }
         string GAART_COD { get; }
         string GAUBIC_COD { get; }
         string LOTE { get; }
         decimal? C_UNID1 { get; }
         decimal? C_UNID2 { get; }
         DateTime? F_CADUCIDAD { get; }
         decimal? C_RESFIRM1 { get; }
         decimal? C_RESFIRM2 { get; }
         string GAART_DESCRIP { get; }
      }

      public interface IDAME_GALOTES_OPC
      {
         string GAALMNOM_COD { get; }
         string GAART_COD { get; }
         string GAUBIC_COD { get; }
         string LOTE { get; }
         decimal? C_UNID1 { get; }
         decimal? C_UNID2 { get; }
         DateTime? F_CADUCIDAD { get; }
         decimal? C_RESFIRM1 { get; }
         decimal? C_RESFIRM2 { get; }
         string GAART_DESCRIP { get; }
      }

      public interface IDAME_GGCLIPR
      {
         int? GGCLIPR_COD { get; }
         string NOMBRE { get; }
      }

      public interface IDAME_GGPEDCAB_GGCLIPR
      {
         string GGPEDTIP_COD { get; }
         int? N_PEDIDO { get; }
         string ESTADO { get; }
         DateTime? F_PEDIDO { get; }
      }

      public interface IDAME_GGPEDCLASI_GXCLASI
      {
         string X { get; }
         string GXCLATIP_COD { get; }
         string GXCLASIF_COD { get; }
         string VALOR { get; }
      }

      public interface IDAME_GGPEDDTOC
      {
         string GGDTOTIP_COD { get; }
         decimal? PJI_VALOR { get; }
      }

      public interface IDAME_GGVEHICULOS
      {
         string GGMENVIO_COD { get; }
         string COD { get; }
         string DESCRIP { get; }
      }

      public interface IDAME_GVPALLETIPS
      {
         string COD { get; }
         string DESCRIP { get; }
      }

      /// <summary>
      /// Its members line up by name with the first six inputs of ACUMULAR_LEIDO. CANTIDAD is
      /// decimal?, the same type as p_cantidad there.
      /// </summary>
      public interface IDAME_LEIDO
      {
         string USRNOM_COD { get; }
         string EMPGRUPO_COD { get; }
         string EMP_COD { get; }
         string GPOFTIP_COD { get; }
         int? N_ORDEN { get; }
         decimal? CANTIDAD { get; }
      }

      public interface IDAME_LINEAS_LISTAPREPARACION
      {
         string GAART_COD { get; }
         string GAART_DESCRIP { get; }
         int? N_LIN { get; }
         string GGPEDTIP_COD { get; }
         int? N_PEDIDO { get; }
         int? N_LIN_PED { get; }
         decimal? C_PREP1 { get; }
         decimal? C_PREP2 { get; }
         decimal? C_CONF1 { get; }
         decimal? C_CONF2 { get; }
         string GAUNITIP_UNI1 { get; }
         string GAUNITIP_UNI2 { get; }
         string GAALMNOM_COD { get; }
      }

      public interface IDAME_LINEAS_PDTES_GGCLIPR
      {
         string GGPEDTIP_COD { get; }
         int? N_PEDIDO { get; }
         int? N_LIN { get; }
         string GAART_COD { get; }
         string GAART_DESCRIP { get; }
         decimal? C_PENDIENTE { get; }
         string GAALMNOM_COD { get; }
      }

      public interface IDAME_LISTA_GAART
      {
         string COD { get; }
         string DESCRIP { get; }
      }

      public interface IDAME_LISTA_GGCLIPR_PEDIDO
      {
         int? COD { get; }
         string NOMBRE { get; }
      }

      public interface IDAME_LISTA_POSICIONES
      {
         int? N_POSIC { get; }
         string DESCRIP { get; }
      }

      public interface IDAME_LOTES_INVENTARIO
      {
         string LOTE { get; }
      }

      public interface IDAME_OF
      {
         string GPOFTIP_COD { get; }
         int? N_ORDEN { get; }
         DateTime? F_CREACION { get; }
      }

      /// <summary>
      /// IDAME_PALES_LEIDOS and IDAME_PALES_LEIDOS_OPC declare the same eight members. F_CIER is
      /// the only date and, like every value-type member here, is nullable.
      /// </summary>
      public interface IDAME_PALES_LEIDOS
      {        
         string USRNOM_COD { get; }        
         string SSCC { get; }        
         decimal? CANTIDAD { get; }        
         string EMPGRUPO_COD { get; }        
         string EMP_COD { get; }        
         string GPOFTIP_COD { get; }        
         int? N_ORDEN { get; }        
         DateTime? F_CIER { get; }
      }

      public interface IDAME_PALES_LEIDOS_OPC
      {
         string USRNOM_COD { get; }
         string SSCC { get; }
         decimal? CANTIDAD { get; }
         string EMPGRUPO_COD { get; }
         string EMP_COD { get; }
         string GPOFTIP_COD { get; }
         int? N_ORDEN { get; }
         DateTime? F_CIER { get; }
      }


      public interface IDAME_PEDIDOS_EXPEDICION
      {
         string GGPEDTIP_COD { get; }
         int? N_PEDIDO { get; }
      }

      public interface IDAME_TIPOS_MOVIMIENTO
      {
         string COD { get; }
         string DESCRIP { get; }
      }

      public interface IDAME_TRANSPORTISTAS
      {
         string GGMENVIO_COD { get; }
         string GGMENVIO_NOMBRE { get; }
      }

      /// <summary>
      /// IDAME_UBICACIONES_ALMACEN and IDAME_UBICACIONES_INVENTARIO declare the same two string
      /// members, in the same order.
      /// </summary>
      public interface IDAME_UBICACIONES_ALMACEN
      {
         string GAUBIC_COD { get; }
         string GAALMNOM_COD { get; }
      }

      public interface IDAME_UBICACIONES_INVENTARIO
      {
         string GAUBIC_COD { get; }
         string GAALMNOM_COD { get; }
      }

      /// <summary>
      /// Quantities here are CANTIDAD1 and CANTIDAD2 rather than the C_UNID names used by
      /// IDAME_GALOTES. The interface still carries C_RESFIRM1, C_RESFIRM2 and F_CADUCIDAD under
      /// the same names.
      /// </summary>
      public interface IDAME_UBICACIONES_LOTES
      {
         string LOTE { get; }
         string GAUBIC_COD { get; }
         decimal? CANTIDAD1 { get; }
         decimal? CANTIDAD2 { get; }
         decimal? C_RESFIRM1 { get; }
         decimal? C_RESFIRM2 { get; }
         string GAALMNOM_COD { get; }
         DateTime? F_CADUCIDAD { get; }
      }
   }
}
