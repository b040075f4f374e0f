/*
 * Exposes routines of one database package as typed static C# methods that run inside a
 * caller-supplied transaction. Every routine has a delegate type, whose attributes give the
 * routine name and the parameter and return types, and a static wrapper with the same parameters
 * plus an optional config. The wrapper passes the transaction's connection and the config to
 * Funcion.Crear to get a delegate instance, then invokes it with the transaction and arguments.
 * The class keeps no state, and nothing is cached between calls, so each wrapper call builds its
 * delegate again.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Runtime.CompilerServices;

namespace Dalrazo.Api.General.Bd
{
   /// <summary>
   /// Each wrapper follows one pattern: build a typed delegate for a stored routine on the
   /// transaction's connection, call it, and rethrow any failure as DalrazoException tagged with
   /// the routine name.
   /// </summary>
   public static class Gvagente_pkg
   {
      /// <summary>
      /// The wrapper must pass arguments in exactly this parameter order. The generic
      /// Funcion.Crear&lt;T&gt; call receives only this type, so its Nombre and type attributes are
      /// the only place in this class where the routine name and parameter sizes are stated.
      /// </summary>
      [Nombre("GVAGENTE_PKG.CALCULAR_NOTAS")]
      [return: VARCHAR2(4000)]
      public delegate string __CALCULAR_NOTAS_VVNVV(IDbTransaction p_transaccion, [VARCHAR2(4)]  string p_empgrupo_cod, [VARCHAR2(4)]  string p_emp_cod, [NUMBER(8)]  int? p_gvagente_cod, [VARCHAR2(4000)]  string p_proceso, [VARCHAR2(4000)]  string p_opcion);

      /// <summary>
      /// _p_config defaults to null and goes to Funcion.Crear unchanged, so leaving it out is the
      /// same as passing null explicitly.
      /// </summary>
      public static string CALCULAR_NOTAS(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, int? p_gvagente_cod, string p_proceso, string p_opcion, Funcion.Config _p_config = null)
      {
         // p_transaccion must be non-null with a live Connection; a null transaction throws
         // NullReferenceException here, outside the try blocks, so it is not wrapped in
         // DalrazoException.
         var cnn = p_transaccion.Connection;
         Gvagente_pkg.__CALCULAR_NOTAS_VVNVV fnc;
         try
         {
            // A new delegate is built on every call. Changing a parameter in the delegate
            // signature therefore takes effect on the next call with no cache to clear.
            fnc = Funcion.Crear<Gvagente_pkg.__CALCULAR_NOTAS_VVNVV>(cnn, _p_config);
         }
         catch (Exception ex)
         {
            // Binding failures get the same routine tag as execution failures further down.
            // Callers cannot tell them apart by tag, only by the message text.
            throw new DalrazoException(ex.Message, "GVAGENTE_PKG.CALCULAR_NOTAS");
         }
         try
         {
            // Only the message survives into DalrazoException; the original exception type and
            // stack trace are not carried along.
            return fnc(p_transaccion, p_empgrupo_cod, p_emp_cod, p_gvagente_cod, p_proceso, p_opcion);
         }
         catch (Exception ex)
         {
            throw new DalrazoException(ex.Message, "GVAGENTE_PKG.CALCULAR_NOTAS");
         }
      }

      /// <summary>
      /// The agent code goes in as int? but this routine's result comes back as decimal?. A caller
      /// reusing the result as an agent code must handle null and values beyond int range itself.
      /// </summary>
      [Nombre("GVAGENTE_PKG.DAME_AGENTE_JEFE")]
      [return: NUMBER]
      public delegate decimal? __DAME_AGENTE_JEFE_VN(IDbTransaction p_transaccion, [VARCHAR2(4)]  string p_empgrupo_cod, [NUMBER(8)]  int? p_gvagente_cod);

      /// <summary>
      /// Has the same shape as CALCULAR_NOTAS but takes no p_emp_cod; only the group code and agent
      /// code are sent.
      /// </summary>
      public static decimal? DAME_AGENTE_JEFE(IDbTransaction p_transaccion, string p_empgrupo_cod, int? p_gvagente_cod, Funcion.Config _p_config = null)
      {
         var cnn = p_transaccion.Connection;
         Gvagente_pkg.__DAME_AGENTE_JEFE_VN fnc;
         try
         {
            fnc = Funcion.Crear<Gvagente_pkg.__DAME_AGENTE_JEFE_VN>(cnn, _p_config);
         }
         catch (Exception ex)
         {
            throw new DalrazoException(ex.Message, "GVAGENTE_PKG.DAME_AGENTE_JEFE");
         }
         try
         {
            return fnc(p_transaccion, p_empgrupo_cod, p_gvagente_cod);
         }
         catch (Exception ex)
         {
            throw new DalrazoException(ex.Message, "GVAGENTE_PKG.DAME_AGENTE_JEFE");
         }
      }

      /// <summary>
      /// Declared with a 4000-character return, the same width as CALCULAR_NOTAS and
      /// GVAGENTE_COD_BUSCAR_NOMBRE.
      /// </summary>
      [Nombre("GVAGENTE_PKG.DAME_DIRECCION_E_MAIL")]
      [return: VARCHAR2(4000)]
      public delegate string __DAME_DIRECCION_E_MAIL_VN(IDbTransaction p_transaccion, [VARCHAR2(4)]  string p_empgrupo_cod, [NUMBER(8)]  int? p_gvagente_cod);

      public static string DAME_DIRECCION_E_MAIL(IDbTransaction p_transaccion, string p_empgrupo_cod, int? p_gvagente_cod, Funcion.Config _p_config = null)
      {
         var cnn = p_transaccion.Connection;
         Gvagente_pkg.__DAME_DIRECCION_E_MAIL_VN fnc;
         try
         {
            fnc = Funcion.Crear<Gvagente_pkg.__DAME_DIRECCION_E_MAIL_VN>(cnn, _p_config);
         }
         catch (Exception ex)
         {
            throw new DalrazoException(ex.Message, "GVAGENTE_PKG.DAME_DIRECCION_E_MAIL");
         }
         try
         {
            return fnc(p_transaccion, p_empgrupo_cod, p_gvagente_cod);
         }
         catch (Exception ex)
         {
            throw new DalrazoException(ex.Message, "GVAGENTE_PKG.DAME_DIRECCION_E_MAIL");
         }
      }

      /// <summary>
      /// This routine has no return value. Results come back only through the two out parameters,
      /// declared as NUMBER(8) and VARCHAR2(40).
      /// </summary>
      [Nombre("GVAGENTE_PKG.DAME_GVAGENTE_DE_USRNOM")]
      public delegate void __DAME_GVAGENTE_DE_USRNOM_VVoNoV(IDbTransaction p_transaccion, [VARCHAR2(4)]  string p_empgrupo_cod, [VARCHAR2(30)]  string p_usrnom_cod, [NUMBER(8)]  out  int? p_gvagente_cod_out, [VARCHAR2(40)]  out  string p_nombre_out);

      /// <summary>
      /// Passing the caller's out parameters straight to the delegate's out parameters satisfies
      /// C#'s definite-assignment rule on a normal return without local copies.
      /// </summary>
      public static void DAME_GVAGENTE_DE_USRNOM(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_usrnom_cod, out  int? p_gvagente_cod_out, out  string p_nombre_out, Funcion.Config _p_config = null)
      {
         var cnn = p_transaccion.Connection;
         Gvagente_pkg.__DAME_GVAGENTE_DE_USRNOM_VVoNoV fnc;
         try
         {
            fnc = Funcion.Crear<Gvagente_pkg.__DAME_GVAGENTE_DE_USRNOM_VVoNoV>(cnn, _p_config);
         }
         catch (Exception ex)
         {
            throw new DalrazoException(ex.Message, "GVAGENTE_PKG.DAME_GVAGENTE_DE_USRNOM");
         }
         try
         {
            // If the call throws, the out parameters are still assigned by the delegate call
            // before the exception leaves, so callers must not use them after catching
            // DalrazoException.
            fnc(p_transaccion, p_empgrupo_cod, p_usrnom_cod, out  p_gvagente_cod_out, out  p_nombre_out);
         }
         catch (Exception ex)
         {
            throw new DalrazoException(ex.Message, "GVAGENTE_PKG.DAME_GVAGENTE_DE_USRNOM");
         }
      }

      /// <summary>
      /// The lookup is by group code and agent code, like DAME_DIRECCION_E_MAIL and USRNOM_COD, so
      /// these three wrappers share a calling convention.
      /// </summary>
      [Nombre("GVAGENTE_PKG.GVAGENTE_COD_BUSCAR_NOMBRE")]
      [return: VARCHAR2(4000)]
      public delegate string __GVAGENTE_COD_BUSCAR_NOMBRE_VN(IDbTransaction p_transaccion, [VARCHAR2(4)]  string p_empgrupo_cod, [NUMBER(8)]  int? p_gvagente_cod);

      public static string GVAGENTE_COD_BUSCAR_NOMBRE(IDbTransaction p_transaccion, string p_empgrupo_cod, int? p_gvagente_cod, Funcion.Config _p_config = null)
      {
         var cnn = p_transaccion.Connection;
         Gvagente_pkg.__GVAGENTE_COD_BUSCAR_NOMBRE_VN fnc;
         try
         {
            fnc = Funcion.Crear<Gvagente_pkg.__GVAGENTE_COD_BUSCAR_NOMBRE_VN>(cnn, _p_config);
         }
         catch (Exception ex)
         {
            throw new DalrazoException(ex.Message, "GVAGENTE_PKG.GVAGENTE_COD_BUSCAR_NOMBRE");
         }
         try
         {
            return fnc(p_transaccion, p_empgrupo_cod, p_gvagente_cod);
         }
         catch (Exception ex)
         {
            throw new DalrazoException(ex.Message, "GVAGENTE_PKG.GVAGENTE_COD_BUSCAR_NOMBRE");
         }
      }

      /// <summary>
      /// Unlike the other string-returning routines here, this return is declared VARCHAR2(30), the
      /// same width as the p_usrnom_cod input of DAME_GVAGENTE_DE_USRNOM.
      /// </summary>
      [Nombre("GVAGENTE_PKG.USRNOM_COD")]
      [return: VARCHAR2(30)]
      public delegate string __USRNOM_COD_VN(IDbTransaction p_transaccion, [VARCHAR2(4)]  string p_empgrupo_cod, [NUMBER(8)]  int? p_gvagente_cod);

      /// <summary>
      /// Following the same pattern as the others, this wrapper passes its arguments unchanged to
      /// the delegate, and the second catch rethrows any failure tagged USRNOM_COD.
      /// </summary>
      public static string USRNOM_COD(IDbTransaction p_transaccion, string p_empgrupo_cod, int? p_gvagente_cod, Funcion.Config _p_config = null)
      {
         var cnn = p_transaccion.Connection;
         Gvagente_pkg.__USRNOM_COD_VN fnc;
         try
         {
            fnc = Funcion.Crear<Gvagente_pkg.__USRNOM_COD_VN>(cnn, _p_config);
         }
         catch (Exception ex)
         {
            throw new DalrazoException(ex.Message, "GVAGENTE_PKG.USRNOM_COD");
         }
         try
         {
            return fnc(p_transaccion, p_empgrupo_cod, p_gvagente_cod);
         }
         catch (Exception ex)
         {
            throw new DalrazoException(ex.Message, "GVAGENTE_PKG.USRNOM_COD");
         }
      }
   }
}
