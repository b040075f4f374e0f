/*
 * Turns a sales-order delivery request into an albarán, then prints it, prints labels for it and
 * e-mails it, doing all database work through stored packages called on an IDbTransaction. The
 * connection-level GeneraAlbaran runs the transactional GeneraAlbaran in one Ejecutar call and
 * ImprimirAlbaranYEtiquetas in a second one, so printing gets its own transaction and a print
 * failure only changes the message. Generation validates the order, creates or reuses the albarán,
 * delivers each non-zero line with its lot and location details, then builds packages through
 * CalculaBultosVacios before closing the delivery. Printing reads printer and option parameters
 * per company, can push a tracking number through the PrestaSharp client, and can render the
 * albarán to a PDF that the mail loop sends. ResumenBultos, ResumenBultosAlbaranPendiente and
 * CambiarEstadoAlbaran compute weight, package and label summaries and change an albarán's state.
 */
#region "USING"

using Dalrazo.Api.Bd;
using Dalrazo.Api.Impresion;
using Dalrazo.Api.RF.Bd;
using Dalrazo.Api.RF.Email;
using Dalrazo.Api.RF.Models.RF_Expedicion;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using static Dalrazo.Api.Bd.ListaParametros;
using static Dalrazo.Api.RF.Bd.Cs_rfetiq_pkg;
using static Dalrazo.Api.RF.Bd.Cs_rfmail_pkg;
using static Dalrazo.Api.RF.Models.RF_Expedicion.Expedir_Peticion;

#endregion "USING"

namespace Dalrazo.Api.RF
{
   public class GeneradorAlbaran
   {
      /// <summary>
      /// Shared default instance; every operation is virtual, so a subclass can replace single
      /// steps such as TratamientoLotes or CalcularBultos while keeping the rest of the flow.
      /// </summary>
      public static readonly GeneradorAlbaran Predeterminado = new GeneradorAlbaran();

      /// <summary>
      /// Maps single-letter delivery-notification codes, matched case-insensitively, to
      /// NotificacionEntrega values; EnviarMensaje looks up each code in a comma-separated list
      /// here and ORs the results, so "f,S" yields EntregaFallida | EntregaSatisfactoria.
      /// </summary>
      private readonly Dictionary<string, NotificacionEntrega> TablaNotificaciones = new Dictionary<string, NotificacionEntrega>(StringComparer.OrdinalIgnoreCase)
      {
         { "F", NotificacionEntrega.EntregaFallida },
         { "A", NotificacionEntrega.EntregaAplazada },
         { "S", NotificacionEntrega.EntregaSatisfactoria },
      };

      /// <summary>
      /// Print settings for the albarán itself, built from nullable request values and then
      /// read-only.
      /// </summary>
      public class OpcionesImpresionAlbaran
      {
         public int NumeroCopias { get; private set; }

         public bool ImprimirValorado { get; private set; }

         public OpcionesImpresionAlbaran(int? p_n_copias , bool? p_imprimirValorado)
         {
            // A missing copy count becomes 1 and a missing valued-print flag becomes false, so a
            // request that gives neither prints one non-valued copy.
            NumeroCopias = p_n_copias.GetValueOrDefault(1);
            ImprimirValorado = p_imprimirValorado.GetValueOrDefault(false);
         }
      }

      /// <summary>
      /// Carries the label template option that ImprimirEtiquetas passes to
      /// UtilidadesImpresion.ImprimirEtiqueta; a null instance means no labels are printed.
      /// </summary>
      public class OpcionesImpresionEtiquetas
      {
         public string OpcionEtiquetas { get; private set; }

         public String USRNOM_COD { get; set; }

         public OpcionesImpresionEtiquetas(string p_opcionEtiquetas)
         {
            OpcionEtiquetas = p_opcionEtiquetas;
         }
      }

      /// <summary>
      /// Entry point that owns the connection: the first Ejecutar builds the albarán and returns
      /// early on failure, the second prints using the albarán type and number from that result.
      /// Printing is never reached when generation reports Ok = false.
      /// </summary>
      public (bool Ok, Expedir_Respuesta v_albaran, string v_mensaje) GeneraAlbaran(
         IDbConnection p_conexion, IControladorImpresion p_controlador,
         string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido, string p_ggalbtip_cod, int? p_n_albaran, DateTime? p_f_albaran,
         string p_ggmenvio_cod, string p_ggvehiculo_cod, decimal p_peso, int p_n_bultos, Bulto[] p_bultos, Linea[] p_lineas,
         OpcionesImpresionEtiquetas p_opcionesImpresionEtiquetas, OpcionesImpresionAlbaran p_opcionesImpresionAlbaran, bool p_dejarPendiente,
         string p_ggmenvio_ped, string p_ggvehiculo_ped
      )
      {
         (bool Ok, Expedir_Respuesta v_albaran, string v_mensaje) = UtilidadesBd.Ejecutar(
            p_conexion, p_transaccion => GeneraAlbaran(
               p_transaccion, p_controlador, p_empgrupo_cod, p_emp_cod, p_ggpedtip_cod, p_n_pedido, p_ggalbtip_cod, p_n_albaran, p_f_albaran,
               p_ggmenvio_cod, p_ggvehiculo_cod, p_peso, p_n_bultos, p_bultos, p_lineas, p_dejarPendiente, p_ggmenvio_ped, p_ggvehiculo_ped
            )
         );

         // v_albaran is null on the validation failures of the inner method, so the print step
         // must not run past this point.
         if (!Ok)
         {
            return (Ok, v_albaran, v_mensaje);
         }

         (Ok, v_albaran, v_mensaje) = UtilidadesBd.Ejecutar(
            p_conexion, p_transaccion => {
               // Uses the albarán code and number from the generated response rather than the
               // request, because a new albarán gets its number from INICIA_ENTREGA.
               var v_resultado = ImprimirAlbaranYEtiquetas(
                  p_controlador, p_transaccion, p_empgrupo_cod, p_emp_cod, v_albaran.GGALBTIP_COD, v_albaran.N_ALBARAN, p_ggmenvio_cod,
                  p_n_bultos, p_peso, p_opcionesImpresionEtiquetas, p_opcionesImpresionAlbaran, p_dejarPendiente
               );

               if (v_resultado.Ok)
               {
                  return (true, v_albaran, v_mensaje);
               }

               // A print failure still returns Ok = true with the generated albarán; only the
               // message tells the caller that printing failed, quoting the printer's own message.
               return (true, v_albaran, $"Se ha generado el albarán {v_albaran.GGALBTIP_COD}/{v_albaran.N_ALBARAN} pero no se pudo imprimir:\n{v_resultado.Mensaje}");
            }
         );

         return (Ok, v_albaran, v_mensaje);
      }

      /// <summary>
      /// Builds or fills the albarán inside the given transaction. Validation failures return
      /// (false, null, message); package-level "ERROR" answers raise exceptions instead. Order of
      /// work: checks, choose albarán, update order shipping data, deliver each line, then either
      /// fill packages or close without package detail.
      /// </summary>
      public virtual (bool Ok, Expedir_Respuesta v_albaran, string v_mensaje) GeneraAlbaran(
         IDbTransaction p_transaccion, IControladorImpresion p_controlador,
         string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido, string p_ggalbtip_cod, int? p_n_albaran, DateTime? p_f_albaran,
         string p_ggmenvio_cod, string p_ggvehiculo_cod, decimal p_peso, int p_n_bultos, Bulto[] p_bultos, Linea[] p_lineas,
         bool p_dejarPendiente, string p_ggmenvio_ped, string p_ggvehiculo_ped
      )
      {
         string v_ggalbtip_cod = null, v_ggestado_cod;

         // When the albarán is left pending, the state code comes from the company parameter
         // RFEXP_GGESTADO_ALB_PDTE and is passed to INICIA_ENTREGA as P_GGESTADO_COD; otherwise a
         // null state is sent.
         if (p_dejarPendiente)
         {
            v_ggestado_cod = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_empgrupo_cod, p_emp_cod, "RFEXP_GGESTADO_ALB_PDTE");
         }
         else
         {
            v_ggestado_cod = null;
         }

         // Both order checks expect the literal "S"; any other answer, including null, rejects the
         // request before any delivery starts.
         if (Dalrazo.Api.RF.Bd.Cs_accspy_pkg.EXISTE_PEDIDO_SN(p_transaccion, p_empgrupo_cod, p_emp_cod, "V", p_ggpedtip_cod, p_n_pedido) != "S")
         {
            return (false, null, $"El pedido {p_ggpedtip_cod}/{p_n_pedido} no existe.");
         }

         if (Dalrazo.Api.RF.Bd.Cs_accspy_pkg.TIENE_LINEAS_PENDIENTES_SN(p_transaccion, p_empgrupo_cod, p_emp_cod, "V", p_ggpedtip_cod, p_n_pedido) != "S")
         {
            return (false, null, $"El pedido {p_ggpedtip_cod}/{p_n_pedido} no tiene líneas pendientes de servir.");
         }

         // The shipping mode is only validated when one is given; an empty code skips the check.
         if (!string.IsNullOrEmpty(p_ggmenvio_cod) && Ggmenvio_pkg.EXISTE_SN(p_transaccion, p_ggmenvio_cod) != "S")
         {
            return (false, null, $"El modo de envío {p_ggmenvio_cod} no es válido");
         }

         // The vehicle is validated together with the shipping-mode code, and only when a vehicle
         // code is given.
         if (!string.IsNullOrEmpty(p_ggvehiculo_cod) && Ggvehiculo_pkg.EXISTE_SN(p_transaccion, p_ggmenvio_cod, p_ggvehiculo_cod) != "S")
         {
            return (false, null, $"El vehículo {p_ggvehiculo_cod} para el modo de envío {p_ggmenvio_cod} no es válido");
         }

         #region "DETERMINAR ALBARÁN A UTILIZAR"

         string v_tipo_mensaje = null;
         string v_mensajeTemp = null;

         string v_rowid = null;
         int? v_n_albaran = null;

         // A new albarán is started unless both the albarán type and number are supplied; giving
         // only one of them still creates a new albarán.
         if (string.IsNullOrEmpty(p_ggalbtip_cod) || !p_n_albaran.HasValue) // Debe generarse un nuevo albarán
         {
            if (p_f_albaran.HasValue)
            {
               // With an explicit date the call passes the "F_ALBARAN" argument plus an extra
               // P_F_ALBARAN parameter through the list; INICIA_ENTREGA returns the albarán type
               // and number through its out arguments.
               Ejecutar(
                  p_transaccion, p_lista => {
                     Dalrazo.Api.RF.Bd.Cs_accspy_pkg.INICIA_ENTREGA(
                        p_transaccion, p_empgrupo_cod, p_emp_cod, "V", p_ggpedtip_cod, p_n_pedido, "F_ALBARAN", p_lista, out v_tipo_mensaje, out v_mensajeTemp, out v_rowid, out v_ggalbtip_cod, out v_n_albaran
                     );
                  }, ParamCar.In("P_GGESTADO_COD", v_ggestado_cod), ParamFec.In("P_F_ALBARAN", p_f_albaran)
               );
            }
            else
            {
               Ejecutar(
                  p_transaccion, p_lista => {
                     Dalrazo.Api.RF.Bd.Cs_accspy_pkg.INICIA_ENTREGA(p_transaccion, p_empgrupo_cod, p_emp_cod, "V", p_ggpedtip_cod, p_n_pedido, null, p_lista, out v_tipo_mensaje, out v_mensajeTemp, out v_rowid, out v_ggalbtip_cod, out v_n_albaran);
                  }, ParamCar.In("P_GGESTADO_COD", v_ggestado_cod)
               );
            }

            // Only the literal "ERROR" message type aborts; any other type, such as a warning,
            // lets generation continue with the returned albarán.
            if (v_tipo_mensaje == "ERROR")
            {
               throw new Exception(v_mensajeTemp);
            }
         }
         else
         {
            // Reusing an existing albarán: later lines and packages are added to it, and the
            // package branch below first deletes its previous packages when no package detail is
            // sent.
            v_ggalbtip_cod = p_ggalbtip_cod;
            v_n_albaran = p_n_albaran.Value;
         }

         #endregion "DETERMINAR ALBARÁN A UTILIZAR"

         // Stores the order-level shipping mode and vehicle (the _ped arguments), which can differ
         // from the ones used to close the albarán.
         Dalrazo.Api.RF.Bd.Cs_accspy_pkg.ACTUALIZADATOSPED(p_transaccion, p_empgrupo_cod, p_emp_cod, "V", p_ggpedtip_cod, p_n_pedido, p_ggmenvio_ped, p_ggvehiculo_ped);

         #region "COMIENZO DE GESTIÓN Y MOVIMIENTOS"
         Trace.WriteLine("Comienzo entrega línea std");

         // The answer is read once for the whole order and passed to every line's lot and location
         // query below.
         Dalrazo.Api.RF.Bd.Cs_accspy_pkg.PED_GESTIONA_MOVIS_SN(p_transaccion, p_empgrupo_cod, p_emp_cod, "V", p_ggpedtip_cod, p_n_pedido, null, out string v_gestiona_movis_sn);
         #endregion
            
         foreach (Linea v_linea in p_lineas)
         {
            // Lines with zero primary quantity are skipped entirely, so they create no albarán
            // line and get no lot treatment.
            if (v_linea.C_UNI1 != 0)
            {
               Trace.WriteLine($"Tratando línea {v_linea.N_LIN}");
               ParamCar v_gaart_cod = ParamCar.Out("P_GAART_COD");
               ParamCar v_gaalmnom_cod = ParamCar.Out("P_GAALMNOM_COD");
               string v_n_lin = null;

               // ENTREGA_LINEA fills the out list parameters P_GAART_COD and P_GAALMNOM_COD (read
               // later via Valor) and returns the new albarán line number in v_n_lin, which the
               // lot and close steps need.
               Ejecutar(
                  p_transaccion, p_lista => {
                     Dalrazo.Api.RF.Bd.Cs_accspy_pkg.ENTREGA_LINEA(p_transaccion, p_empgrupo_cod, p_emp_cod, "V", p_ggpedtip_cod, p_n_pedido, v_linea.N_LIN, v_ggalbtip_cod, v_n_albaran, v_linea.C_UNI1, v_linea.C_UNI2, null, p_lista, out v_tipo_mensaje, out v_mensajeTemp, out v_rowid, out v_n_lin);
                  }, v_gaart_cod, v_gaalmnom_cod
               );

               if (v_tipo_mensaje == "ERROR")
               {
                  throw new Exception(v_mensajeTemp);
               }

               string v_gestiona_lotes_sn, v_ubicaciones_sn;
               // Asks, for this order line and article, whether lots and locations are managed;
               // either flag equal to "S" triggers detail treatment.
               Dalrazo.Api.RF.Bd.Cs_accspy_pkg.GGPEDLIN_GESTION_LOTE_UBIC(p_transaccion, p_empgrupo_cod, p_emp_cod, "V", p_ggpedtip_cod, p_n_pedido, v_linea.N_LIN, v_gaart_cod.Valor, v_gestiona_movis_sn, out v_gestiona_lotes_sn, out v_ubicaciones_sn);

               Trace.WriteLine($"Ubic: {v_ubicaciones_sn} Lotes: {v_gestiona_lotes_sn}");
               if (v_ubicaciones_sn == "S" || v_gestiona_lotes_sn == "S")
               {
                  // Lot detail is only sent when the request carries Detalles; a managed line
                  // without detail is closed without lot entries.
                  if (v_linea.Detalles != null)
                  {
                     Trace.WriteLine($"Tratamiento Lotes ");
                     TratamientoLotes(
                        p_transaccion, p_empgrupo_cod, p_emp_cod, "V", p_ggpedtip_cod, p_n_pedido, v_ggalbtip_cod, v_n_albaran, v_n_lin, v_linea,
                        v_gaart_cod.Valor, v_gaalmnom_cod.Valor
                     );
                  }
               }

               // Closes the albarán line against both the order line number and the albarán line
               // number returned by ENTREGA_LINEA.
               Dalrazo.Api.RF.Bd.Cs_accspy_pkg.TERMINA_ENTREGA_LINEA(p_transaccion, p_empgrupo_cod, p_emp_cod, "V", p_ggpedtip_cod, p_n_pedido, v_linea.N_LIN, v_ggalbtip_cod, v_n_albaran, v_n_lin, null, null, out v_tipo_mensaje, out v_mensajeTemp);

               if (v_tipo_mensaje == "ERROR")
               {
                  throw new Exception(v_mensajeTemp);
               }
            }
         }

         // Out parameter shared by both closing branches; its value is returned to the caller in
         // Expedir_Respuesta after the delivery is closed.
         ParamCar v_parametro_pregunta_hist = ParamCar.Out("P_PREGUNTA_HIST");

         // May replace the requested packages with generated ones when package-per-line detail is
         // enabled; see CalculaBultosVacios.
         p_bultos = CalculaBultosVacios(p_transaccion, p_empgrupo_cod, p_emp_cod, p_n_bultos, p_bultos, p_lineas, v_ggalbtip_cod, v_n_albaran);
            
                  
         Trace.WriteLine($"Bultos a confirmar (no tienen que cuadrar con los que ellos habían dicho) {p_bultos?.Length}");

         if (p_bultos != null && p_bultos.Any())
         {
            // INICIA_BULTOS returns the highest existing package number (null treated as 0), and
            // every requested number is offset by it, so with a maximum of 2, request package 1
            // becomes package 3.
            var v_n_max_bulto = Cs_accspy_pkg.INICIA_BULTOS(p_transaccion, p_empgrupo_cod, p_emp_cod, "V", v_ggalbtip_cod, v_n_albaran);

            // Entries sharing a package number and pallet type create one package; the same number
            // with two pallet types creates two packages with that same number.
            foreach (var tupla_palets in p_bultos.GroupBy(p_bulto => new { p_bulto.N_BULTO, p_bulto.GVPALLETIP_COD }))
            {
               Cs_accspy_pkg.CREA_BULTO(
                  p_transaccion, p_empgrupo_cod, p_emp_cod, "V", v_ggalbtip_cod, v_n_albaran, (v_n_max_bulto ?? 0) + tupla_palets.Key.N_BULTO, tupla_palets.Key.GVPALLETIP_COD
               );

               foreach (var v_bulto in tupla_palets)
               {
                  // Only entries tied to an order line put goods in the package; empty packages
                  // are created above and left empty.
                  if (v_bulto.GGPEDLIN_N_LIN.HasValue)
                  {
                     Cs_accspy_pkg.DAME_GGPEDLIN_DATOS_EXPEDICION(p_transaccion, p_empgrupo_cod, p_emp_cod, "V", p_ggpedtip_cod, p_n_pedido, v_bulto.GGPEDLIN_N_LIN, out string GGALBLIN_N_LIN, out string GGALBLINLOT_N_LIN, v_ggalbtip_cod, v_n_albaran, out string GVPALLETID_COD);

                     // The pallet id comes from the albarán line data for that order line; without
                     // one the package is not filled for that entry.
                     if (!string.IsNullOrEmpty(GVPALLETID_COD))
                     {
                        Cs_accspy_pkg.LLENA_BULTO(
                           p_transaccion, p_empgrupo_cod, p_emp_cod, "V", v_ggalbtip_cod, v_n_albaran, GVPALLETID_COD, (v_n_max_bulto ?? 0) + tupla_palets.Key.N_BULTO, v_bulto.C_UNI1
                        );
                     }
                  }
               }
            }

            // TERMINA_BULTOS must follow all CREA_BULTO and LLENA_BULTO calls for this albarán.
            Cs_accspy_pkg.TERMINA_BULTOS(p_transaccion, p_empgrupo_cod, p_emp_cod, "V", v_ggalbtip_cod, v_n_albaran);

            // Closes the delivery in the package-detail branch, passing "SIN_BULTOS" and
            // P_ACT_ESTADO_ALB_SN = "N" when the albarán is left pending so its state is not
            // advanced.
            Ejecutar(
               p_transaccion, p_lista => {
                  Dalrazo.Api.RF.Bd.Cs_accspy_pkg.TERMINA_ENTREGA_BULTO_LOTE(
                     p_transaccion, p_empgrupo_cod, p_emp_cod, "V", v_ggalbtip_cod, v_n_albaran, p_ggmenvio_cod, p_peso, p_n_bultos, null, null, p_lista, null, "SIN_BULTOS", out v_tipo_mensaje, out v_mensajeTemp
                  );

                  if (v_tipo_mensaje == "ERROR")
                  {
                     throw new Exception(v_mensajeTemp);
                  }
               }, ParamCar.In("P_GGVEHICULO_COD", p_ggvehiculo_cod), ParamCar.In("P_GGPEDTIP_COD", p_ggpedtip_cod), ParamNum.In("P_N_PEDIDO", p_n_pedido), v_parametro_pregunta_hist, ParamCar.In("P_ACT_ESTADO_ALB_SN", !p_dejarPendiente ? "S" : "N")
            );
         }
         else
         {
            #region "ELIMINAR BULTOS PREVIOS"

            // Old packages are removed only when the caller named an existing albarán; a new
            // albarán has none to remove.
            if (!string.IsNullOrEmpty(p_ggalbtip_cod) && p_n_albaran.HasValue)
            {
               Dalrazo.Api.RF.Bd.Cs_accspy_pkg.ELIMINAR_BULTOS(p_transaccion, p_empgrupo_cod, p_emp_cod, "V", v_ggalbtip_cod, v_n_albaran);
            }

            #endregion "ELIMINAR BULTOS PREVIOS"

            // Without package detail, the closing call needs a default pallet type, taken from
            // PDA_GVPALLETIP_COD; a missing value stops generation with an exception.
            string v_gvpalletip_cod = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_empgrupo_cod, p_emp_cod, "PDA_GVPALLETIP_COD");

            if (string.IsNullOrEmpty(v_gvpalletip_cod))
            {
               throw new Exception("No se ha indicado ningún valor para el parámetro Dalrazo PDA_GVPALLETIP_COD. Compruebe su parametrización.");
            }

            // Same closing parameters as the package branch, but through TERMINA_ENTREGA with the
            // default pallet type and without the "SIN_BULTOS" argument.
            Ejecutar(
               p_transaccion, p_lista => {
                  Dalrazo.Api.RF.Bd.Cs_accspy_pkg.TERMINA_ENTREGA(
                     p_transaccion, p_empgrupo_cod, p_emp_cod, "V", v_ggalbtip_cod, v_n_albaran, p_ggmenvio_cod, p_peso, p_n_bultos, v_gvpalletip_cod, null, p_lista, null, out v_tipo_mensaje, out v_mensajeTemp
                  );

                  if (v_tipo_mensaje == "ERROR")
                  {
                     throw new Exception(v_mensajeTemp);
                  }
               }, ParamCar.In("P_GGVEHICULO_COD", p_ggvehiculo_cod), ParamCar.In("P_GGPEDTIP_COD", p_ggpedtip_cod), ParamNum.In("P_N_PEDIDO", p_n_pedido), v_parametro_pregunta_hist, ParamCar.In("P_ACT_ESTADO_ALB_SN", !p_dejarPendiente ? "S" : "N")
            );
         }

         // v_n_albaran is set on both albarán paths by this point; the response carries the
         // P_PREGUNTA_HIST value returned by the closing call.
         return (true, new Expedir_Respuesta(v_ggalbtip_cod, v_n_albaran.Value, v_parametro_pregunta_hist.Valor), $"Se ha generado el albarán {v_ggalbtip_cod}/{v_n_albaran.Value}");
      }

      /// <summary>
      /// Completes the package list when the company parameter PDA_BULTOS_POR_LINEA is "S";
      /// otherwise the requested packages are returned unchanged. Generated packages use the
      /// default pallet type from DamePaletDef.
      /// </summary>
      private static Bulto[] CalculaBultosVacios(
         IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, int p_n_bultos, Bulto[] p_bultos, Linea[] p_lineas, string p_ggalbtip_cod, int? p_n_albaran
      )
      {
         #region "VERIFICAR SI SE PIDIERON DATOS DETALLADOS DE LOS BULTOS"

         // Any value other than "S", including null, skips all completion.
         if (Param_pkg.DAME_PARAM_EMP(p_transaccion, p_empgrupo_cod, p_emp_cod, "PDA_BULTOS_POR_LINEA") == "S")
         {
            Trace.WriteLine($"Funcionalidad detalle de bultos activa. Bultos detallados {p_bultos?.Length}");
            // Si no mandan el detalle de palets se rellenan de forma automática (suponiendo igual peso)
            if (p_bultos == null || p_bultos.Length == 0)
            {
               Trace.WriteLine("NO han detallado bultos, los simulamos");
               string v_paquet_def = DamePaletDef(p_transaccion, p_empgrupo_cod, p_emp_cod);

               List<Bulto> v_bultos = new List<Bulto>();
               foreach (var v_linea in p_lineas)
               {
                  if (v_linea.C_UNI1 != 0.0M)
                  {
                     Trace.WriteLine($"Creando bulto/añadiendo al bulto 1 la línea {v_linea.N_LIN}");
                     v_bultos.Add(new Bulto(1, v_paquet_def, null, null, v_linea.C_UNI1, v_linea.N_LIN));
                  }
               }

               // With a single package in the summary, only package 1 is produced.
               if (p_n_bultos > 1)
               {
                  int n_bultoIni;
                  n_bultoIni = 2;
                  int v_n_max_bulto = Cs_accspy_pkg.INICIA_BULTOS(p_transaccion, p_empgrupo_cod, p_emp_cod, "V", p_ggalbtip_cod, p_n_albaran) ?? 0;

                  // The upper bound subtracts the highest package number already on the albarán,
                  // so with p_n_bultos = 3 and an existing maximum of 1 only package 2 is added.
                  for (int n_bulto = n_bultoIni; n_bulto <= p_n_bultos - v_n_max_bulto; ++n_bulto)
                  {
                     v_bultos.Add(new Bulto(n_bulto, v_paquet_def, null, null, 0.0M, null));
                  }

               }

               p_bultos = v_bultos.ToArray();
            }
            // Cuadrar dependiendo del resumen
            else if (p_n_bultos > p_bultos.Select(p => p.N_BULTO).Distinct().Count())
            {
               // Detail sent but for fewer distinct packages than the summary count: unassigned
               // quantity per line goes into a new package numbered after the highest one, then
               // empty packages make up the remainder.
               Trace.WriteLine("Se han detallado menos bultos que luego los que se han puesto en el resumen.");
               // El proceso es simple:
               // Se meten en la lista todos los bultos
               List<Bulto> v_bultos = new List<Bulto>(p_bultos);
               // Luego procesamos por las líneas, y nos quedamos con el restante y añadimos nuevos palets para cubrir el hueco
               string v_paquet_def = DamePaletDef(p_transaccion, p_empgrupo_cod, p_emp_cod);
               // Se guarda el mayor número de bulto
               int n_bultoIni = p_bultos.Max(p => p.N_BULTO) ?? 0;
               // Se rellenan los palets que falten
               foreach (Linea v_linea in p_lineas)
               {
                  if (v_linea.C_UNI1 != 0.0M)
                  {
                     // Sums what the sent packages already assign to this order line; lines with
                     // no package entries sum to 0.
                     var v_cantidadActual = p_bultos.Where(p => p.GGPEDLIN_N_LIN == v_linea.N_LIN).Sum(p => p.C_UNI1);
                     if (v_linea.C_UNI1 > v_cantidadActual)
                     {
                        var v_cantidadQuitar = v_linea.C_UNI1 - v_cantidadActual;
                        v_bultos.Add(new Bulto(n_bultoIni + 1, v_paquet_def, null, null, v_cantidadQuitar, v_linea.N_LIN));
                     }
                     else if (v_linea.C_UNI1 < v_cantidadActual)
                     {
                        // A package entry may not carry more than its line delivers; this aborts
                        // generation.
                        throw new Exception($"Se ha producido un error al tratar la cantidad del bulto asociada a la línea {v_linea.N_LIN}. La cantidad de la línea debe ser igual o superior a la cantidad del bulto.");
                     }
                  }
               }

               if (p_bultos.Length != v_bultos.Count)
               {
                  n_bultoIni++;
               }
               // Counts distinct package numbers, so several entries sharing one number count as
               // one package.
               int v_bultosAGenerar = p_n_bultos - v_bultos.Select(p => p.N_BULTO).Distinct().Count();
               Trace.WriteLine($"Bultos automáticos a generar {p_n_bultos} - {v_bultos.Count}-> {v_bultosAGenerar}");
               // Each empty package takes the next number; when the count is zero or negative
               // nothing is added.
               for (int v_bulto = 1; v_bulto <= v_bultosAGenerar; v_bulto++)
               {
                  Trace.WriteLine($"Creando bulto automático -> {v_bulto}");
                  n_bultoIni++;
                  v_bultos.Add(new Bulto(n_bultoIni, v_paquet_def, null, null, 0.0M, null));
               }

               p_bultos = v_bultos.ToArray();
            }
         }

            #endregion "VERIFICAR SI SE PIDIERON DATOS DETALLADOS DE LOS BULTOS"

         // Returns null or an empty array unchanged when the parameter is off, which sends
         // GeneraAlbaran down the branch without package detail.
         return p_bultos;
      }

      /// <summary>
      /// Reads the default pallet type for generated packages and fails with an exception when the
      /// parameter is empty.
      /// </summary>
      private static string DamePaletDef(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod)
      {
         string v_paquet_def;
         v_paquet_def = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_empgrupo_cod, p_emp_cod, "PDA_GVPALLETIP_COD");

         if (string.IsNullOrEmpty(v_paquet_def))
         {
            throw new Exception("No se ha indicado ningún valor para el parámetro Dalrazo PDA_GVPALLETIP_COD. Compruebe su parametrización.");
         }

         return v_paquet_def;
      }

      /// <summary>
      /// Records each lot and location detail of a delivered line against its albarán line; any
      /// "ERROR" answer throws and stops the whole generation.
      /// </summary>
      public virtual void TratamientoLotes(
         IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int p_n_pedido, string p_ggalbtip_cod, int? p_n_albaran, string p_n_lin_alb, Linea p_linea, string p_gaart_cod, string p_gaalmnom_cod
      )
      {
         Trace.WriteLine("Proceso std ");
         foreach (var v_detalle in p_linea.Detalles)
         {
            if (v_detalle.C_UNI1 != 0.0M)
            {
               // Details with zero quantity are skipped; an empty location or lot is sent as "*".
               var v_ubicacion = string.IsNullOrEmpty(v_detalle.GAUBIC_COD) ? "*" : v_detalle.GAUBIC_COD;

               var v_lote = string.IsNullOrEmpty(v_detalle.LOTE) ? "*" : v_detalle.LOTE;
               string v_tipoMensajeLinLot, v_mensajeLinLot, v_rowidLinLot;

               Dalrazo.Api.RF.Bd.Cs_accspy_pkg.ENTREGA_LOTE(
                  p_transaccion, p_empgrupo_cod, p_emp_cod, "V", p_ggpedtip_cod, p_n_pedido, p_linea.N_LIN, p_ggalbtip_cod, p_n_albaran, p_n_lin_alb, p_gaart_cod, p_gaalmnom_cod, v_ubicacion, v_lote, v_detalle.C_UNI1, v_detalle.C_UNI2, null, null, out v_tipoMensajeLinLot, out v_mensajeLinLot, out v_rowidLinLot
               );

               // The rowid returned by ENTREGA_LOTE is not used further here.
               if (v_tipoMensajeLinLot == "ERROR")
               {
                  throw new Exception(v_mensajeLinLot);
               }
            }
         }
      }

      /// <summary>
      /// Prints labels first when label options are given, then prints the albarán; the label print
      /// result is discarded, so only the albarán result reaches the caller.
      /// </summary>
      public virtual (bool Ok, object Objeto, string Mensaje) ImprimirAlbaranYEtiquetas(IControladorImpresion p_controlador,
         IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_ggalbtip_cod, int p_n_albaran, string p_ggmenvio_cod,
         int p_n_bultos, decimal p_peso, OpcionesImpresionEtiquetas p_opcionImpresionEtiquetas, OpcionesImpresionAlbaran p_opcionesImpresionAlbaran,
         bool p_dejarPendiente)
      {
         #region ImprimirEtiquetas

         // The tracking update below is tied to label printing: without label options it is not
         // attempted.
         if (p_opcionImpresionEtiquetas != null)
         {
            ImprimirEtiquetas(
               p_controlador, p_transaccion, p_empgrupo_cod, p_emp_cod, p_ggalbtip_cod, p_n_albaran, p_ggmenvio_cod,
              p_n_bultos, p_peso, p_opcionImpresionEtiquetas
            );

            //cargamos los datos para utilizar prestashop para actualizar los pedidos que se envían por prestshop
            string v_prestashop_url = ConfigurationManager.AppSettings["prestashop_url"];
            string v_prestashop_cuenta = ConfigurationManager.AppSettings["prestashop_cuenta"];
            string v_prestashop_contraseña = ConfigurationManager.AppSettings["prestashop_contraseña"];

            // The tracking update runs only when the prestashop_url app setting has a value; the
            // account and password settings are passed as read.
            if (!string.IsNullOrEmpty(v_prestashop_url))
            {
               Cs_prestashop_pkg.DAME_TRAKING(
                p_transaccion, p_empgrupo_cod, p_emp_cod, "V", p_ggalbtip_cod, p_n_albaran, out string v_tracking_number, out long? n_envio);
               //si hemos obtenido el número de seguimiento del envío lo enviamos a prestashop
               if (!string.IsNullOrEmpty(v_tracking_number) && long.TryParse(v_tracking_number, out long v_idpedido_prestashop) && n_envio != null)
               {
                  // The number returned in v_tracking_number must parse as a long and is used as
                  // the order id filter, while n_envio becomes the tracking number written back;
                  // both must be present.
                  var v_protocoloSeguridadOriginal = System.Net.ServicePointManager.SecurityProtocol;
                  try
                  {
                     Trace.WriteLine("Estableciendo Protocolo de Seguridad TLS12");
                     // ServicePointManager.SecurityProtocol is process-wide, so the previous value
                     // is saved and restored in finally even when the update fails.
                     System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                     Trace.WriteLine("Protocolo Establecido");

                     //instanciamos objetos
                     Trace.WriteLine($"Enviando número de expedición a Prestashop -> {n_envio.Value}");
                     Bukimedia.PrestaSharp.Factories.OrderCarrierFactory v_orderCarrierFactory = new Bukimedia.PrestaSharp.Factories.OrderCarrierFactory(v_prestashop_url, v_prestashop_cuenta, v_prestashop_contraseña);

                     Trace.WriteLine($"Accediendo al recurso order_carrier {v_idpedido_prestashop}");
                     // Only the first order_carrier matching the order id is updated; when none
                     // matches, a trace is written and nothing changes.
                     Bukimedia.PrestaSharp.Entities.order_carrier v_order_carrier = v_orderCarrierFactory.GetByFilter(
                        new Dictionary<string, string>() { { "id_order", v_idpedido_prestashop.ToString(System.Globalization.CultureInfo.InvariantCulture) } }).FirstOrDefault();
                     Trace.WriteLineIf(v_order_carrier == null, $"No se ha obtenido el recurso order_carrier {v_idpedido_prestashop}");
                     if (v_order_carrier != null)
                     {
                        Trace.WriteLine("Modificando número de expedición");
                        v_order_carrier.tracking_number = n_envio.Value.ToString(CultureInfo.InvariantCulture);
                        Trace.WriteLine("Actualizando recurso order_carrier");
                        v_orderCarrierFactory.Update(v_order_carrier);
                        Trace.WriteLine("Ok");
                     }
                  }
                  catch (Exception e)
                  {
                     // Any failure of the remote update is only traced; it never changes the print
                     // result.
                     Trace.WriteLine("Error al actualizar el número de expedición en Prestashop: [" + e.GetType().Name + "] " + e.Message);
                  }
                  finally
                  {
                     System.Net.ServicePointManager.SecurityProtocol = v_protocoloSeguridadOriginal;
                  }
               }
            }
         }

         #endregion ImprimirEtiquetas

         // The albarán print result, including its Ok flag and message, is what GeneraAlbaran
         // inspects.
         return ImprimirAlbaran(p_controlador, p_transaccion, p_empgrupo_cod, p_emp_cod, p_ggalbtip_cod, p_n_albaran, p_opcionesImpresionAlbaran, p_dejarPendiente);
      }

      /// <summary>
      /// Prints the albarán on the printer named by PDA_ALBARANES_IMPRESORA with the template
      /// option PDA_ALBARANES_OPCION, optionally e-mailing it. Missing parameters and any exception
      /// come back as Ok = false with a message, never as an exception.
      /// </summary>
      public virtual (bool Ok, object Objeto, string Mensaje) ImprimirAlbaran(
         IControladorImpresion p_controlador, IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_ggalbtip_cod, int p_n_albaran,
         OpcionesImpresionAlbaran p_opciones, bool p_dejarPendiente
      )
      {
         try
         {
            string v_impresora, v_opcion;

            #region "COMPROBAR PARÁMETROS"

            // Both parameters are checked before printing starts; a missing one returns at once
            // without printing anything.
            v_impresora = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_empgrupo_cod, p_emp_cod, "PDA_ALBARANES_IMPRESORA");

            if (string.IsNullOrEmpty(v_impresora))
            {
               return (false, null, $"Revise la parametrización; No se ha definido valor para el parámetro PDA_ALBARANES_IMPRESORA.");
            }

            v_opcion = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_empgrupo_cod, p_emp_cod, "PDA_ALBARANES_OPCION");

            if (string.IsNullOrEmpty(v_opcion))
            {
               return (false, null, $"Revise la parametrización; No se ha definido valor para el parámetro PDA_ALBARANES_OPCION.");
            }

            #endregion "COMPROBAR PARÁMETROS"

            #region "IMPRIMIR ALBARÁN A LA IMPRESORA CONFIGURADA"

            // Deferred print call that Reports.Imprimir runs against the printer destination; the
            // copy count and valued flag come from OpcionesImpresionAlbaran.
            Func<IDestinoImpresion, object> v_imprimir = p_destino => UtilidadesImpresion.ImprimirAlbaran(
               p_controlador, p_transaccion, v_opcion, p_empgrupo_cod, p_emp_cod, "V", p_ggalbtip_cod, p_n_albaran, p_opciones.ImprimirValorado, p_opciones.NumeroCopias, p_destino
            );
            Resultado<object> v_resultado = Reports.Imprimir(TipoDestino.Impresora, v_impresora, v_imprimir);
            // The real print result is returned whether or not e-mail sending is on.
            if (string.Equals(ConfigurationManager.AppSettings["rf_envio_mail_expedicion"], "si", StringComparison.OrdinalIgnoreCase))
            {
               // A pending albarán is printed but not e-mailed; the e-mail result itself is not
               // checked.
               if (!p_dejarPendiente)
               {
                  EnviarAlbaranPorEmail(p_controlador, p_transaccion, p_empgrupo_cod, p_emp_cod, p_ggalbtip_cod, p_n_albaran, p_opciones.ImprimirValorado, v_opcion);
               }
               return (v_resultado.Ok, v_resultado.Objeto, v_resultado.Mensaje);
            }
            #endregion "IMPRIMIR ALBARÁN A LA IMPRESORA CONFIGURADA"

            // With e-mail sending off, the printer's Objeto is dropped and null is returned in its
            // place.
            return (v_resultado.Ok, null, v_resultado.Mensaje);
         }
         catch (Exception e)
         {
            // The catch covers parameter reads and printing, so a database or printer error
            // becomes a failed result that GeneraAlbaran turns into its message.
            return (false, null, e.Message);
         }
      }

      /// <summary>
      /// Renders the albarán as a PDF into the folder DALRAZO_EMAIL_PATH, registers it for
      /// automatic mail, then sends every pending message returned by the mail cursor one by one,
      /// marking each as sent. Any error returns Ok = false with its message.
      /// </summary>
      public virtual (bool Ok, object Objeto, string Mensaje) EnviarAlbaranPorEmail(IControladorImpresion p_controlador,
         IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_ggalbtip_cod, int? p_n_albaran, bool? p_valorado, string v_opcion)
      {
         try
         {
            string v_path = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_empgrupo_cod, p_emp_cod, "DALRAZO_EMAIL_PATH");
            if (string.IsNullOrEmpty(v_path))
            {
               return (false, null, $"Revise la parametrización; No se ha definido valor para el parámetro DALRAZO_EMAIL_PATH");
            }

            // Builds a name from the albarán type right-padded with '0' to 8 characters, the
            // number left-padded to 8, and a 12-digit timestamp; type "AB" and number 123 give
            // "AB000000" + "00000123" + timestamp. Longer types are not truncated.
            string v_fichero = $"{ p_ggalbtip_cod.PadRight(8, '0') }{ Convert.ToString(p_n_albaran).PadLeft(8, '0') }{ DateTime.Now:yyMMddHHmmss}";
            // Path.ChangeExtension adds ".pdf" because the generated name has no dot.
            v_fichero = Path.ChangeExtension(v_fichero, "pdf");
            v_fichero = Path.Combine(v_path, v_fichero);
            Trace.WriteLine("Imprimiendo para enviar " + v_fichero);

            Func<IDestinoImpresion, object> v_imprimir = p_destino => UtilidadesImpresion.ImprimirAlbaran(
                  p_controlador, p_transaccion, v_opcion, p_empgrupo_cod, p_emp_cod, "V", p_ggalbtip_cod, p_n_albaran, p_valorado, p_destino
            );

            // The file destination returns the document as a base64 string in Objeto, which is
            // decoded and written to v_fichero; a null Objeto throws and is caught below.
            Resultado<object> v_resultado = Reports.Imprimir(TipoDestino.Fichero, v_fichero, v_imprimir);
            Trace.WriteLine($"Resultado = {v_resultado.Ok}");
            Trace.WriteLine($"Resultado = {v_resultado.Objeto ?? "null"}");
            var v_datosFichero = Convert.FromBase64String((string)v_resultado.Objeto);
            File.WriteAllBytes(v_fichero, v_datosFichero);
            Trace.WriteLine($"{v_resultado.Ok}: {v_resultado.Mensaje}\n");

            // CSMAILAUT_ENVIAR decides whether to send ("S") and returns the sender, recipient and
            // server used to filter the pending-message cursor.
            Cs_rfmail_pkg.CSMAILAUT_ENVIAR(p_transaccion, p_empgrupo_cod, p_emp_cod, "V", p_ggalbtip_cod, p_n_albaran, v_fichero, v_opcion, out string v_remitente, out string v_destinatario, out string v_servidor, out string v_enviarSn);

            if (v_enviarSn == "S")
            {
               decimal? v_ultimo_n_mensaje = null;

               // Each pass fetches the next pending message after v_ultimo_n_mensaje; the loop
               // ends only when P_N_MENSAJE comes back null or on an error or failed send.
               while (true)
               {
                  ParamCar parRemitente = ParamCar.Out("P_REMITENTE");
                  ParamCar parDestinatario = ParamCar.Out("P_DESTINATARIO");
                  ParamCar parAsunto = ParamCar.Out("P_ASUNTO");
                  ParamCar parMensaje = ParamCar.Out("P_MENSAJE");
                  ParamCar parServidor = ParamCar.Out("P_SERVIDOR_OUT");
                  ParamCar parPuerto = ParamCar.Out("P_PUERTO");
                  ParamCar parUsuario = ParamCar.Out("P_USUARIO");
                  ParamCar parClave = ParamCar.Out("P_CLAVE");
                  ParamCar parCC = ParamCar.Out("P_DESTINATARIOS_CC");
                  ParamCar parCCO = ParamCar.Out("P_DESTINATARIOS_BCC");
                  ParamCar parEnviarSn = ParamCar.Out("P_ENVIAR_SN");
                  ParamCar parNotifEntrega = ParamCar.Out("P_NOTIF_ENTREGA");
                  ParamCar parNotifLectura = ParamCar.Out("P_NOTIF_LECTURA");
                  ParamCar parFicheroFirma = ParamCar.Out("P_FIRMA_PATH");
                  ParamCar parReferencia = ParamCar.Out("P_REFER");
                  ParamCar parDescriptor = ParamCar.Out("P_DESCRIPTOR");
                  ParamCar parPreparado = ParamCar.Out("P_PREPARADO_SN");
                  ParamNum parNMensaje = ParamNum.Out("P_SPMAIL_N_SEC");
                  ParamNum parMensajeSn = ParamNum.Out("P_N_MENSAJE");
                  ParamCar parError = ParamCar.Out("P_MENSAJE_ERROR");

                  // The cursor rows are this message's attachments; the scalar message data come
                  // back in the out parameters listed after the lambda.
                  IENVIAR_MENSAJE_PDTE_CUR[] v_datos_mensaje = Ejecutar(
                     p_transaccion, p_lista => ENVIAR_MENSAJE_PDTE_CUR(p_transaccion, v_ultimo_n_mensaje, v_remitente, v_destinatario, v_servidor, p_lista).ToArray(),
                     parRemitente, parDestinatario, parAsunto, parMensaje, parServidor, parPuerto, parUsuario, parClave, parCC, parCCO,
                     parEnviarSn, parNotifEntrega, parNotifLectura, parFicheroFirma, parReferencia, parDescriptor, parPreparado, parNMensaje, parMensajeSn, parError
                  );

                  Trace.WriteLine($"Intentando enviar e-mail (antes del if)");

                  // An error message from the cursor call stops the loop and is returned as the
                  // failure text.
                  if (!string.IsNullOrEmpty(parError.Valor))
                  {
                     return (false, null, parError.Valor);
                  }
                  else if (parMensajeSn.Valor == null) // Si no quedan más mensajes pendientes de envío salimos del bucle
                  {
                     // No further pending message: the albarán print result is returned below.
                     break;
                  }

                  // Attachment paths are joined with ";" (an empty cursor gives ""), and "N" is
                  // passed as the security flag, so Mensaje is built with security off.
                  Trace.WriteLine($"Intentando enviar e-mail (antes del envio)");
                  (bool Ok, object objetoLocalizador, string mensajeRetorno) = EnviarMensaje(
                     p_transaccion, p_controlador, p_empgrupo_cod, p_emp_cod, p_ggalbtip_cod, p_n_albaran.Value,
                     parUsuario.Valor, parClave.Valor, parServidor.Valor, parPuerto.Valor, parRemitente.Valor, parDestinatario.Valor, parCC.Valor, parCCO.Valor, parDescriptor.Valor, parMensaje.Valor, parFicheroFirma.Valor,
                     v_datos_mensaje.Select(p_adjunto => p_adjunto.RUTA).DefaultIfEmpty("").Aggregate((a, b) => a + ";" + b), parNotifEntrega.Valor, "N"
                  );
                  Trace.WriteLine("Enviado=" + (Ok ? "Ok" : mensajeRetorno));
                  if (!Ok)
                  {
                     return (false, objetoLocalizador, mensajeRetorno);
                  }

                  // The message is marked as sent before moving on; a failed send returns earlier,
                  // so it stays pending.
                  Cs_rfmail_pkg.MENSAJE_ENVIADO(
                        p_transaccion, parNMensaje.Valor, parDestinatario.Valor, parReferencia.Valor, parDescriptor.Valor, parMensajeSn.Valor, out _
                  );

                  // Guardamos el último mensaje enviado para indicar el siguiente en la próxima consulta
                  v_ultimo_n_mensaje = parMensajeSn.Valor;
               }
            }
            else
            {
               // When CSMAILAUT_ENVIAR does not answer "S", nothing is sent and the result is Ok
               // with no object or message.
               return (true, null, null);
            }

            // After all messages are sent, the result of rendering the PDF is returned, not the
            // mail results.
            return (v_resultado.Ok, v_resultado.Objeto, v_resultado.Mensaje);
         }
         catch (Exception e)
         {
            return (false, null, e.Message);
         }
      }

      /// <summary>
      /// Prints the albarán labels on the printer from PDA_ETIQUETAS_ALB_IMPRESORA using the
      /// template option in OpcionesImpresionEtiquetas; failures come back as Ok = false.
      /// </summary>
      public virtual (bool Ok, object Objeto, string Mensaje) ImprimirEtiquetas(IControladorImpresion p_controlador,
         IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_ggalbtip_cod, int? p_n_albaran, string p_ggmenvio_cod,
         int p_n_bultos, decimal p_peso, OpcionesImpresionEtiquetas p_opciones
      )
      {
         #region ImprimirEtiquetas

         try
         {
            string v_impresora;

            #region "COMPROBAR PARÁMETROS"

            v_impresora = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_empgrupo_cod, p_emp_cod, "PDA_ETIQUETAS_ALB_IMPRESORA");

            if (string.IsNullOrEmpty(v_impresora))
            {
               return (false, null, $"Revise la parametrización; No se ha definido valor para el parámetro PDA_ETIQUETAS_ALB_IMPRESORA.");
            }


            #endregion "COMPROBAR PARÁMETROS"

            #region "IMPRIMIR ETIQUETAS A LA IMPRESORA CONFIGURADA"

            // Deferred call run by Reports.Imprimir against the printer destination; p_opciones
            // must be non-null, otherwise the exception is caught and returned as failure text.
            Func<IDestinoImpresion, object> v_imprimir = p_destino => UtilidadesImpresion.ImprimirEtiqueta(
               p_controlador, p_transaccion, p_opciones.OpcionEtiquetas, p_empgrupo_cod, p_emp_cod, "V", p_ggalbtip_cod, p_n_albaran, p_destino
            );

            Resultado<object> v_resultado = Reports.Imprimir(TipoDestino.Impresora, v_impresora, v_imprimir);
            return (v_resultado.Ok, v_resultado.Objeto, v_resultado.Mensaje);

            #endregion "IMPRIMIR ETIQUETAS A LA IMPRESORA CONFIGURADA"
         }
         catch (Exception e)
         {
            return (false, null, e.Message);
         }

         #endregion ImprimirEtiquetas
      }

      /// <summary>
      /// Builds and sends one Mensaje from the texts read out of the mail cursor. Returns Ok =
      /// false for a non-numeric port, unreadable attachments or a send error, and deletes every
      /// attachment copy afterwards, whether or not sending worked.
      /// </summary>
      public virtual (bool Ok, object Objeto, string Mensaje) EnviarMensaje(
         IDbTransaction p_transaccion, IControladorImpresion p_controlador, string p_empgrupo_cod, string p_emp_cod, string p_ggalbtip_cod,
         int p_n_albaran, string p_msj_rem_e_mail_usuario, string p_msj_rem_e_mail_clave, string p_servidor, string p_puerto,
         string p_remitente_texto, string p_destinatarios_texto, string p_destinatarios_cc_texto, string p_destinatarios_cco_texto,
         string p_mensaje_descriptor, string p_mensaje_texto, string p_firmas, string p_adjuntos_texto, string p_dalrazo_email_notif_entrega, string p_seguridad
      )
      {
         Mensaje v_mensaje;
         // The port text must parse as an int, for example "587"; a value such as "smtp" returns a
         // failure before any message is built.
         if (int.TryParse(p_puerto, out var v_puerto))
         {
            v_mensaje = new Mensaje(p_msj_rem_e_mail_usuario, p_msj_rem_e_mail_clave, p_servidor, v_puerto, p_seguridad == "S");
         }
         else
         {
            return (false, null, "No pudo enviarse el mail de confirmación. El puerto no es un valor numérico válido.");
         }

         v_mensaje.Remitente = p_remitente_texto;
         UtilidadesMensaje.CargarDestinatarios(v_mensaje, p_destinatarios_texto);
         UtilidadesMensaje.CargarDestinatariosCopia(v_mensaje, p_destinatarios_cc_texto);
         UtilidadesMensaje.CargarDestinatariosOcultos(v_mensaje, p_destinatarios_cco_texto);
         v_mensaje.Asunto = p_mensaje_descriptor;
         // The signature text is appended after a blank line, so message "Hola" with a signature
         // becomes "Hola", two newlines, then the signature.
         v_mensaje.Texto = p_mensaje_texto + "\n\n" + p_firmas;

         if (!string.IsNullOrEmpty(p_adjuntos_texto))
         {
            try
            {
               // Paths are split on both ',' and ';', so a path containing either character is cut
               // apart; entries that cannot be read become null and are dropped, so the mail still
               // goes out without them.
               Adjunto[] v_adjuntos = p_adjuntos_texto.Split(',', ';').Select(p_adjunto => ObtenerAdjunto(p_adjunto)).Where(p_adjunto => p_adjunto != null).ToArray();
               v_mensaje.Adjuntos = v_adjuntos;
            }
            catch (Exception e)
            {
               Trace.WriteLine("Error al obtener los adjuntos del e-mail: [" + e.GetType().Name + "] " + e.Message);
               return (false, null, "No pudo enviarse el e-mail de confirmación ya que hubo un error al obtener los adjuntos:\n" + e.Message);
            }
         }
         else
         {
            Trace.WriteLine("Advertencia: No hay adjuntos para el e-mail. Puede ocurrir si el albarán tiene demasiados documentos.");
         }

         // The notification codes must be non-null; empty entries are removed, and an empty list
         // makes Aggregate throw, so at least one code is required.
         string[] v_tiposNotificacion = p_dalrazo_email_notif_entrega.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

         // An unknown code throws InvalidOperationException outside the send try block, so it
         // propagates to EnviarAlbaranPorEmail, whose catch returns its message.
         v_mensaje.Notificacion = v_tiposNotificacion.Select(p_notificacion =>
         {
            if(TablaNotificaciones.TryGetValue(p_notificacion, out var v_notificacion))
            {
               return v_notificacion;
            }

            throw new InvalidOperationException("No es un tipo de notificación de entrega válido");
         }).Aggregate((a, b) => a | b);

         // A send error is traced with its details, but the caller only gets a fixed text.
         try
         {
            v_mensaje.Enviar();
         }
         catch (Exception e)
         {
            Trace.WriteLine("Error al enviar el e-mail de confirmación: [" + e.GetType().Name + "] " + e.Message);
            return (false, null, "No pudo enviarse el e-mail de confirmación.");
         }
         finally
         {
            // Each attachment lives alone in its own temp folder made by ObtenerAdjunto, so
            // deleting the file empties the folder and Directory.Delete can remove it.
            if (v_mensaje.Adjuntos != null)
            {
               foreach (var adjunto in v_mensaje.Adjuntos)
               {
                  File.Delete(adjunto.Ruta);
                  Directory.Delete(Path.GetDirectoryName(adjunto.Ruta));
               }
            }
         }

         return (true, null, null);
      }

      /// <summary>
      /// Copies one attachment into a fresh temp folder and returns it as an Adjunto, or null if
      /// the source cannot be read.
      /// </summary>
      private static Adjunto ObtenerAdjunto(string p_adjunto)
      {
         Trace.WriteLine("Adjunto = " + p_adjunto);

         // A new GUID folder per attachment keeps same-named files from colliding and lets
         // EnviarMensaje delete each folder on its own.
         string v_path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
         Directory.CreateDirectory(v_path);

         string[] v_parametros = p_adjunto.Split('|');

         string v_nombre = null;
         string v_origen = null;
         // Accepts "name|path" or a bare path: "Albaran|docs/a.pdf" gives the name "Albaran";
         // "docs/a.pdf" gives the name "a". In both cases the copy keeps the file name "a.pdf".
         if (v_parametros.Length > 1)
         {
            v_nombre = v_parametros[0];
            v_origen = v_parametros[1];
         }
         else
         {
            v_nombre = Path.GetFileNameWithoutExtension(v_parametros[0]);
            v_origen = v_parametros[0];
         }

         string v_filename = Path.GetFileName(v_origen);
         string v_destino = Path.Combine(v_path, v_filename);

         Trace.WriteLine("Copiando a = " + v_destino);

         try
         {
            // Ficheros.Obtener returns the source as base64 text, which is decoded back to bytes;
            // on any error the temp folder stays but no attachment is returned.
            var v_datos = Convert.FromBase64String(Ficheros.Obtener("base64", v_origen));
            File.WriteAllBytes(v_destino, v_datos);
            return new Adjunto(v_destino, v_nombre, null);
         }
         catch (Exception e)
         {
            Trace.WriteLine("Error al obtener el adjunto " + v_origen + ": [" + e.GetType().Name + "] " + e.Message);
            return null;
         }
      }

      /// <summary>
      /// Builds the package summary for an order before expedition: computed weight, package count
      /// (returned twice, as n_bultos and c_bultos), the available label options, the default
      /// option when it is among them, and the copy count.
      /// </summary>
      public virtual (bool Ok, (int n_bultos, int c_bultos, decimal peso, string[] ggalbetq_cods, string v_opcionPredeterminada, int? copias) Objeto, string Mensaje) ResumenBultos
      (
         IDbTransaction p_transaccion,
         string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido, string p_ggalbtip_cod, int? p_n_albaran,
         string p_ggmenvio_cod, string p_ggvehiculo_cod,
         decimal p_peso, int p_n_bultos,
         ResumenBultos_Peticion.Bulto[] p_bultos, ResumenBultos_Peticion.Linea[] p_lineas
      )
      {
         #region "CALCULAR NÚMERO BULTOS, PESO Y OPCIÓN ETIQUETAS PREDETERMINADA"

         // The order type is trimmed for the order loading and template lookups; CalcularBultos
         // still gets the untrimmed value.
         var v_ggpedtip_cod = p_ggpedtip_cod.Trim();

         Cs_accspy_pkg.DAME_DATOS_ENVIO_PEDIDO(p_transaccion, p_empgrupo_cod, p_emp_cod, "V", v_ggpedtip_cod, p_n_pedido, out string v_ggmenvio_cod, out string v_ggvehiculo_cod);

         Pedido p_pedido;
            
         try
         {
            // A failure to load the order is the only case returned as Ok = false; its message
            // goes back as is.
            p_pedido = CargadorPedido.Predeterminado.DamePedido(p_transaccion, p_empgrupo_cod, p_emp_cod, "V", v_ggpedtip_cod, p_n_pedido);
         }
         catch (Exception e)
         {
            return (false, default, e.Message);
         }

            
         // Weight comes from the order's article data for the requested quantities, not from the
         // p_peso sent by the caller.
         var v_peso_cal = CalcularPeso(p_transaccion, p_empgrupo_cod, p_lineas, p_pedido);

         var v_n_bultos = 1;

         (v_n_bultos, v_peso_cal) = CalcularBultos(p_transaccion, p_empgrupo_cod, p_emp_cod, p_ggpedtip_cod, p_n_pedido, p_ggalbtip_cod, p_n_albaran, p_ggmenvio_cod, p_ggvehiculo_cod, p_peso, p_n_bultos, p_bultos, p_lineas, p_pedido, v_peso_cal);
            
         // Label options are the P_OPCION values of the "ALBETIQ" templates for this order type
         // and number.
         var v_tk = Ejecutar(
            p_transaccion, p_result => DAME_PLANTILLAS(p_transaccion, p_empgrupo_cod, p_emp_cod, "V", "ALBETIQ", "N", null, p_result).Select(p_registro => p_registro.P_OPCION).ToArray(),
            ParamCar.In("P_GGPEDTIP_COD", v_ggpedtip_cod), ParamNum.In("P_N_PEDIDO", p_n_pedido)
         );

         string v_opcionPredeterminada = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_empgrupo_cod, p_emp_cod, "PDA_ETIQUETAS_ALB_OPCION");

         // The company default label option is only kept when it is one of the available
         // templates; otherwise null is returned, leaving the choice open.
         if (!(v_tk.Any(p_opcion => p_opcion == v_opcionPredeterminada)))
         {
            v_opcionPredeterminada = null;
         }

         // RF_EXP_COPIAS_ALB must parse as an int; an empty or non-numeric value gives null
         // copies.
         int? copias = int.TryParse(Param_pkg.DAME_PARAM_EMP(p_transaccion, p_empgrupo_cod, p_emp_cod, "RF_EXP_COPIAS_ALB"), out var v_copias) ? v_copias : default(int?);
         #endregion "CALCULAR NÚMERO BULTOS, PESO Y OPCIÓN ETIQUETAS PREDETERMINADA"

         return (
            true, (v_n_bultos, v_n_bultos, v_peso_cal, v_tk, v_opcionPredeterminada, copias), null
         );
      }

      /// <summary>
      /// Starts from one package and the computed weight. An existing albarán adds its stored
      /// package count (null counts as 1) and weight; sent package detail then replaces the count
      /// with the number of distinct package numbers, leaving the weight as it is.
      /// </summary>
      public virtual (int n_bultos, decimal v_peso_cal) CalcularBultos(
         IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido, string p_ggalbtip_cod, int? p_n_albaran,
         string p_ggmenvio_cod, string p_ggvehiculo_cod, decimal p_peso, int p_n_bultos, ResumenBultos_Peticion.Bulto[] p_bultos, ResumenBultos_Peticion.Linea[] p_lineas, Pedido p_pedido, decimal p_peso_cal
      )
      {
         Trace.WriteLine("CalcularBultos");
         //· Miramos si el albarán existe y si es así sumamos el número de bultos y el peso al calculado y continuamos.
         //· Si no existe ese albarán pero los datos del pedido sí que existen, cogemos el calculado
         //· Si no existe ni los datos del albarán ni los del pedido, sigue de la misma forma.
         var v_num_bultos = 1;
         var v_peso = p_peso_cal;

         Trace.WriteLine($"CalcularBultos: peso incial={v_peso}, bultos iniciales = {v_num_bultos}");
         // Both albarán type and number are needed to read the stored totals. Example: computed
         // weight 10, albarán with 3 packages and weight 5 gives 4 packages and weight 15.
         if (!string.IsNullOrEmpty(p_ggalbtip_cod) && p_n_albaran.HasValue)
         {
            Cs_accspy_pkg.GGALBCAB_DAME_BULTOS_PESO(p_transaccion, p_empgrupo_cod, p_emp_cod, "V", p_ggalbtip_cod, p_n_albaran, out long? n_bultos, out decimal? peso);

            v_num_bultos += (int)(n_bultos ?? 1);
            v_peso += peso ?? 0.0M;
            Trace.WriteLine($"CalcularBultos: existe albarán peso total {v_peso}, bultos= {v_num_bultos}");
         }

         // Detail with package numbers 1, 1 and 2 counts as 2 packages.
         if (p_bultos != null && p_bultos.Any())
         {
            v_num_bultos = p_bultos.Select(p_bulto => p_bulto.N_BULTO).Distinct().Count();
         }

         Trace.WriteLine($"CalcularBultos Fin: peso: {v_peso}, bultos {v_num_bultos}");
         return (v_num_bultos, v_peso);
      }

      /// <summary>
      /// Adds up article weights for each requested line using the loaded order to find the article
      /// and warehouse. p_lineas must not be null: the traces only log it before the loop uses it.
      /// </summary>
      private decimal CalcularPeso(IDbTransaction p_transaccion, string p_empgrupo_cod, ResumenBultos_Peticion.Linea[] p_lineas, Pedido p_pedido)
      {
         Trace.WriteLine("CalcularPeso");
         Trace.WriteLineIf(p_lineas == null, "CalcularPeso: p_lineas == null");
         Trace.WriteLineIf(p_pedido.Lineas == null, "CalcularPeso: p_pedido.Lineas == null");

         // ToDictionary throws on a duplicate N_LIN in the order; the indexer below throws when a
         // requested line is not in the order.
         var v_lineas_pedido = p_pedido.Lineas.ToDictionary(p_linea => p_linea.N_LIN);

         Trace.WriteLine($"CalcularPeso: {p_lineas?.Length} líneas");

         decimal v_peso = 0.0M;
         foreach (var v_linea in p_lineas)
         {
            Trace.WriteLineIf(v_linea == null, "CalcularPeso: v_linea == null");
            Trace.WriteLine($"CalcularPeso: línea {v_linea.N_LIN}");

            Pedido.Linea v_linea_pedido = v_lineas_pedido[v_linea.N_LIN];

            var v_gaalmnom_cod = v_linea_pedido.GAALMNOM_COD;
            var v_gaart_cod = v_linea_pedido.GAART_COD;

            Cs_accspy_pkg.DAME_ARTICULO_PRESEN(p_transaccion, p_empgrupo_cod, v_gaart_cod, out string v_crotsn, out string v_lotesn, out string v_nroseriesn, out string v_ubicacionsn, out string v_loteubicasn, out string v_mostraralbsn);

            // Lot or serial-managed articles with detail are weighed per detail, passing lot and
            // location; everything else is weighed once for the line's total quantities.
            if ((v_lotesn == "S" || v_nroseriesn == "S") && v_linea.Detalles != null)
            {
               Trace.WriteLineIf(v_linea?.Detalles == null, "CalcularPeso: v_linea?.Detalles == null");
               foreach (var v_detalle in v_linea.Detalles)
               {
                  Trace.WriteLineIf(v_detalle == null, "CalcularPeso: v_detalle == null");
                  Trace.WriteLine("CalcularPeso: detalle, gaubic_cod = " + v_detalle.GAUBIC_COD + ", lote = " + v_detalle.LOTE);
                  var v_peso_det = Cs_accspy_pkg.DAME_PESO_ARTICULO(
                     p_transaccion, p_empgrupo_cod, v_gaart_cod, v_gaalmnom_cod, v_detalle.C_UNI1, v_detalle.C_UNI2, null, null, v_detalle.LOTE, v_detalle.GAUBIC_COD, null, null
                  );

                  // A null weight from the package counts as 0, so an article without weight data
                  // adds nothing.
                  v_peso += v_peso_det ?? 0.0M;  // Sumamos el peso
               }
            }
            else
            {
               var v_peso_det = Cs_accspy_pkg.DAME_PESO_ARTICULO(
                  p_transaccion, p_empgrupo_cod, v_gaart_cod, v_gaalmnom_cod, v_linea.C_UNI1, v_linea.C_UNI2, null, null, null, null, null, null
               );

               v_peso += v_peso_det ?? 0.0M; // Sumamos el peso
            }
         }

         return v_peso;
      }

      /// <summary>
      /// Returns the stored shipping data, package count, weight and label options for an existing
      /// albarán, plus flags for the valued-print options.
      /// </summary>
      public virtual (bool Ok, ResumenBultosAlbaranPendiente_Respuesta objeto, string Mensaje) ResumenBultosAlbaranPendiente
      (
         IDbTransaction p_transaccion,
         string p_empgrupo_cod, string p_emp_cod, string p_ggalbtip_cod, int p_n_albaran,
         ResumenBultosAlbaranPendiente_Peticion.Linea[] p_lineas)
      {
         var v_ggalbtip_cod = p_ggalbtip_cod.Trim();

         string v_ggmenvio_cod = null;
         string v_ggmenvio_des = null;
         string v_ggvehiculo_cod = null;
         string v_ggvehiculo_des = null;
         long? v_c_bultos = null;
         decimal? v_c_peso = null;
         string v_albval_sn = null;

         string v_rfexp_ver_albval = null;
         // DAME_DATOS_ALBARAN fills all the out variables; the package count comes back as long?
         // and is cast to int? for both count fields of the response.
         Ejecutar(
            p_transaccion, p_lista => Cs_accspy_pkg.DAME_DATOS_ALBARAN(p_transaccion, p_empgrupo_cod, p_emp_cod, "V", v_ggalbtip_cod, p_n_albaran, p_lista, out v_ggmenvio_cod, out v_ggvehiculo_cod, out v_ggmenvio_des, out v_ggvehiculo_des, out v_c_bultos, out v_c_peso, out v_albval_sn, out v_rfexp_ver_albval)
         );

         string v_gesdoc_cod = "ALBETIQ";
         string[] v_tk = Ejecutar(
            p_transaccion, p_result => DAME_PLANTILLAS(p_transaccion, p_empgrupo_cod, p_emp_cod, "V", v_gesdoc_cod, "N", null, p_result).Select(p_registro => p_registro.P_OPCION).ToArray(),
            ParamCar.In("P_GGPEDTIP_COD", v_ggalbtip_cod), ParamNum.In("P_N_PEDIDO", p_n_albaran)
         );

         // As in ResumenBultos, the default label option is only kept when one of the templates
         // offers it.
         string v_opcionPredeterminada = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_empgrupo_cod, p_emp_cod, "PDA_ETIQUETAS_ALB_OPCION");

         if (!(v_tk.Any(p_opcion => p_opcion == v_opcionPredeterminada)))
         {
            v_opcionPredeterminada = null;
         }

         // The two boolean flags are true only when the package returned exactly "S".
         return (
            true,
            new ResumenBultosAlbaranPendiente_Respuesta
            (v_ggmenvio_cod, v_ggmenvio_des, v_ggvehiculo_cod, v_ggvehiculo_des, (int?)v_c_bultos, (int?)v_c_bultos, v_c_peso, v_tk, v_opcionPredeterminada, v_rfexp_ver_albval == "S", v_albval_sn == "S"),
            null
         );
      }

      /// <summary>
      /// Changes an albarán's state through ACT_FECHA_EST_ALB with today's date and the given
      /// shipping data, passing extra parameters as JSON and returning the package's JSON answer as
      /// a dictionary.
      /// </summary>
      public virtual (bool Ok, Dictionary<string, object> objeto, string Mensaje) CambiarEstadoAlbaran(IDbTransaction p_transaccion,
         string p_empgrupo_cod, string p_emp_cod, string p_ggalbtip_cod, int p_n_albaran, string p_ggmenvio_cod, string p_ggvehiculo_cod,
         int? p_c_bultos, decimal? p_peso, Dictionary<string, object> p_parametros)
      {
         string v_parametros;
         // p_parametros must not be null; an empty dictionary sends null instead of "{}".
         if (p_parametros.Any())
         {
            v_parametros = Newtonsoft.Json.JsonConvert.SerializeObject(p_parametros);
         }
         else
         {
            v_parametros = null;
         }

         // The date sent is DateTime.Today, the local date without time, not the caller's date.
         Cs_accspy_pkg.ACT_FECHA_EST_ALB(p_transaccion, p_empgrupo_cod, p_emp_cod, "V", p_ggalbtip_cod, p_n_albaran, DateTime.Today, p_ggmenvio_cod, p_ggvehiculo_cod, p_c_bultos, p_peso, v_parametros, out string p_mens);

         Dictionary<string, object> v_respuesta;
         // An empty answer gives a null dictionary; a non-empty one must be a JSON object, or
         // deserialization throws.
         if (!string.IsNullOrEmpty(p_mens))
         {
            v_respuesta = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, object>>(p_mens);
         }
         else
         {
            v_respuesta = null;
         }

         // Always reports Ok = true; failures appear only as exceptions from the package call or
         // the JSON handling.
         return (true, v_respuesta, null);
      }
   }
}
