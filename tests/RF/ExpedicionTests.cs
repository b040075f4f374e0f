/*
 * Tests the RF expedition, Exwork, label and print controllers (R4 to R7) by calling their actions
 * directly and reading each result as a JObject with Ok, Mensaje and Objeto. The controllers work
 * on the connection from Rf.Conexion. The tests then check the package calls recorded by
 * Rf.Llamadas, the mail captured by Rf.Correo and the files left in the printer folders under
 * App_Data/impresoras. Recorded calls pile up across tests, so checks read the last entries or
 * counts taken beforehand. The xUnit collection "RF" keeps these tests from running in parallel
 * with others in the same collection.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Dalrazo.Api.Impresion;
using Dalrazo.Api.Models;
using Dalrazo.Api.RF;
using Dalrazo.Api.RF.Controllers;
using Dalrazo.Api.RF.Models.RF_Etiquetas;
using Dalrazo.Api.RF.Models.RF_Expedicion;
using Dalrazo.Api.RF.Models.RF_Exwork;
using Xunit;

namespace Dalrazo.Tests.RF
{
    /// <summary>
    /// Trabajos de RF de la parte 2 (R4-R7) llamando al controlador detrás de la licencia.
    /// </summary>
    [Collection("RF")]
    public class ExpedicionTests
    {
        /// <summary>
        /// Builds a request for the given order with a summary of 3 packages and weight 12, and one
        /// line of 5 units all from lot L1. It sets no detailed packages, so the controller has to
        /// work out the packages from the summary. Each call returns a new object, so a test can
        /// change it without affecting others.
        /// </summary>
        static Expedir_Peticion Pedido(int p_n_pedido) => new Expedir_Peticion
        {
            EMPGRUPO_COD = "01", EMP_COD = "01", GGPEDTIP_COD = "PV", N_PEDIDO = p_n_pedido, N_BULTOS = 3, PESO = 12,
            Lineas = new[] { new Expedir_Peticion.Linea { N_LIN = 1, C_UNI1 = 5, Detalles = new[] { new Expedir_Peticion.DetalleLinea { LOTE = "L1", C_UNI1 = 5 } } } }
        };

        /// <summary>
        /// Runs Expedir for user ANA with a simulated print controller and returns the JSON result.
        /// Order 200 can be expedited in the data behind the connection, while order 201 has
        /// nothing left to serve.
        /// </summary>
        static Newtonsoft.Json.Linq.JObject Expedir(int p_n_pedido)
            => Controladores.Json(Controladores.Controlador<RF_ExpedicionController>().Expedir(Rf.Conexion(), new ControladorImpresionSimulado(), new UsuarioPeticion("ANA"), Pedido(p_n_pedido)));

        [Fact]
        public void R5_Expedir_entrega_por_lote_crea_los_bultos_e_imprime_el_albaran()
        {
            var v_json = Expedir(200);

            // Passing Mensaje as the failure text shows the controller's reason if the expedition
            // is refused.
            Assert.True((bool)v_json["Ok"], (string)v_json["Mensaje"]);
            // The delivery note created for order 200 is AV/77, the same note the summary, Exwork
            // and print tests use.
            Assert.Equal("AV/77", $"{v_json["Objeto"]["GGALBTIP_COD"]}/{v_json["Objeto"]["N_ALBARAN"]}");
            // ENTREGA_LOTE calls from earlier tests stay recorded, so only the last one belongs to
            // this expedition.
            var v_lote = Rf.Llamadas("CS_ACCSPY_PKG.ENTREGA_LOTE").Last();
            // The single detail becomes one lot delivery: note type AV, location "*", lot L1 and 5
            // units.
            Assert.Equal("AV * L1 5", $"{v_lote["P_GGALBTIP_COD"]} {v_lote["P_GAUBIC_COD"]} {v_lote["P_LOTE"]} {(decimal)v_lote["P_C_UNI1"]}");
            // Sin bultos detallados: la línea va al bulto 1 y se añaden bultos vacíos hasta los 3 del resumen.
            Assert.Equal(new[] { 1, 2, 3 }, Rf.Llamadas("CS_ACCSPY_PKG.CREA_BULTO").Skip(Math.Max(0, Rf.Llamadas("CS_ACCSPY_PKG.CREA_BULTO").Count - 3)).Select(p_ent => (int)p_ent["P_N_BULTO"]));
            var v_lleno = Rf.Llamadas("CS_ACCSPY_PKG.LLENA_BULTO").Last();
            Assert.Equal("8 1 5", $"{v_lleno["P_N_LIN"]} {v_lleno["P_N_BULTO"]} {(decimal)v_lleno["P_C_UNI1"]}");
            // The note is also printed: some file in the IMP_ALB printer folder must name the
            // albaran.rdf report. Directory.GetFiles throws if that folder was never created.
            Assert.Contains(Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data/impresoras/IMP_ALB")),
                p_fichero => File.ReadAllText(p_fichero).Contains("Report: albaran.rdf"));
        }

        [Fact]
        public void Bultos_detallados_que_comparten_numero_cuentan_como_uno()
        {
            // A fresh request keeps the detailed packages set here out of other tests.
            var v_pedido = Pedido(200);
            // Both detailed entries use package number 1, so they declare one distinct package
            // against the summary's 3.
            v_pedido.Bultos = new[] { new Expedir_Peticion.Bulto(1, "EUR", "ART1", null, 2, 1), new Expedir_Peticion.Bulto(1, "EUR", "ART1", null, 3, 1) };

            // Only Ok is checked here, because the point of the test is the package numbering that
            // follows.
            Assert.True((bool)Controladores.Json(Controladores.Controlador<RF_ExpedicionController>().Expedir(Rf.Conexion(), new ControladorImpresionSimulado(), new UsuarioPeticion("ANA"), v_pedido))["Ok"]);
            // Dos entradas del bulto 1: se añaden los bultos 2 y 3 hasta los 3 del resumen.
            Assert.Equal(new[] { 1, 2, 3 }, Rf.Llamadas("CS_ACCSPY_PKG.CREA_BULTO").Skip(Rf.Llamadas("CS_ACCSPY_PKG.CREA_BULTO").Count - 3).Select(p_ent => (int)p_ent["P_N_BULTO"]));
        }

        [Fact]
        public void Pedido_ya_servido_del_todo_no_se_expide()
        {
            // Order 201 is already fully served.
            var v_json = Expedir(201);

            Assert.False((bool)v_json["Ok"]);
            Assert.Equal("El pedido PV/201 no tiene líneas pendientes de servir.", (string)v_json["Mensaje"]);
            // The refusal comes before the delivery is started, so no INICIA_ENTREGA call for
            // order 201 is recorded.
            Assert.DoesNotContain(Rf.Llamadas("CS_ACCSPY_PKG.INICIA_ENTREGA"), p_ent => (int)p_ent["P_N_PEDIDO"] == 201);
        }

        [Fact]
        public void El_albaran_se_envia_por_correo_solo_con_rf_envio_mail_expedicion()
        {
            // The count is taken first so that mail calls made by earlier tests don't affect the
            // comparison.
            var v_antes = Rf.Llamadas("CS_RFMAIL_PKG.CSMAILAUT_ENVIAR").Count;
            Expedir(200);
            // Without the setting, expediting records no new mail call.
            Assert.Equal(v_antes, Rf.Llamadas("CS_RFMAIL_PKG.CSMAILAUT_ENVIAR").Count);

            // ConAjuste runs the second expedition with rf_envio_mail_expedicion set to "si", and
            // Correo returns the mail text captured while that runs.
            var v_correo = Rf.Correo(() => Rf.ConAjuste("rf_envio_mail_expedicion", "si", () => Expedir(200)));

            Assert.Contains("cliente@dalrazo.test", v_correo);
            // After sending, the message is marked as sent with sequence number 5.
            Assert.Equal(5m, (decimal)Rf.Llamadas("CS_RFMAIL_PKG.MENSAJE_ENVIADO").Last()["P_SPMAIL_N_SEC"]);
        }

        [Fact]
        public void Bultos_y_peso_de_la_expedicion_suman_lo_del_albaran_y_lo_leido()
        {
            var v_peticion = new ResumenBultos_Peticion
            {
                EMPGRUPO_COD = "01", EMP_COD = "01", GGPEDTIP_COD = "PV", N_PEDIDO = 200, GGALBTIP_COD = "AV", N_ALBARAN = 77,
                Lineas = new[]
                {
                    new ResumenBultos_Peticion.Linea { N_LIN = 1, C_UNI1 = 5, Detalles = new[]
                    {
                        new ResumenBultos_Peticion.DetalleLinea { LOTE = "L1", C_UNI1 = 2 }, new ResumenBultos_Peticion.DetalleLinea { LOTE = "L2", C_UNI1 = 3 }
                    } },
                    new ResumenBultos_Peticion.Linea { N_LIN = 2, C_UNI1 = 3 },
                }
            };
            var v_json = Controladores.Json(Controladores.Controlador<RF_ExpedicionController>().ResumenBultos(Rf.Conexion(), v_peticion));
            v_peticion.Bultos = new[] { 1, 1, 4 }.Select(p_n => new ResumenBultos_Peticion.Bulto { N_BULTO = p_n, GGPEDLIN_N_LIN = 1 }).ToArray();
            var v_detallado = Controladores.Json(Controladores.Controlador<RF_ExpedicionController>().ResumenBultos(Rf.Conexion(), v_peticion));

            Assert.True((bool)v_json["Ok"], (string)v_json["Mensaje"]);
            // The expected weight of 16.75 and package count of 3 come from the undetailed call,
            // so they depend on the lines alone.
            Assert.Equal(16.75m, (decimal)v_json["Objeto"]["PESO"]);
            Assert.Equal(3, (int)v_json["Objeto"]["N_BULTOS"]);
            // With detail, the repeated number 1 counts once, so the distinct numbers 1 and 4 give
            // 2 packages.
            Assert.Equal(2, (int)v_detallado["Objeto"]["N_BULTOS"]);
        }

        [Fact]
        public void R5_Pedidos_del_cliente_con_la_descripcion_de_cada_linea_y_el_control_de_lotes_de_su_articulo()
        {
            // Customer 12 must have exactly one pending line, because Single throws on zero or
            // several.
            var v_linea = Controladores.Json(Controladores.Controlador<RF_ExpedicionController>().PedidosCliente(Rf.Conexion(),
                new PedidosCliente_Peticion { EMPGRUPO_COD = "01", EMP_COD = "01", GGCLIPR_COD = 12 }))["Objeto"]["Lineas"].Single();

            // The line keeps its own description, separate from the article's GAART_DESCRIP, and
            // carries the article's lot flag S and location flag N.
            Assert.Equal("Tornillo 4x40 cincado", (string)v_linea["DESCRIP"]);
            Assert.Equal("Tornillo 4x40", (string)v_linea["GAART_DESCRIP"]);
            Assert.Equal("S", (string)v_linea["GAART_LOTES_SN"]);
            Assert.Equal("N", (string)v_linea["GAART_UBIC_SN"]);
        }

        [Fact]
        public void Peso_de_varios_pedidos_del_cliente_cuenta_cada_linea_en_su_pedido()
        {
            // Builds a one-unit line of order type PV for the given order and line number.
            RF_ExpedicionController.OrdenExpedicionPedidosCliente.Linea Linea(int p_n_pedido, int p_n_lin)
                => new RF_ExpedicionController.OrdenExpedicionPedidosCliente.Linea { GGPEDTIP_COD = "PV", N_PEDIDO = p_n_pedido, N_LIN = p_n_lin, C_UNI1 = 1 };

            var v_json = Controladores.Json(Controladores.Controlador<RF_ExpedicionController>().ResumenBultosPedidosCliente(Rf.Conexion(),
                new RF_ExpedicionController.OrdenExpedicionPedidosCliente { EMPGRUPO_COD = "01", EMP_COD = "01", Lineas = new[] { Linea(200, 2), Linea(201, 3) } }));

            // The total of 6 holds when each line is looked up within its own order rather than
            // within a single order.
            Assert.Equal(6m, (decimal)v_json["Objeto"]["PESO"]);
        }

        [Fact]
        public void R6_Exwork_guarda_la_firma_y_envia_el_albaran_por_correo()
        {
            // The result is set inside the callback, because Correo returns only the captured
            // mail.
            Newtonsoft.Json.Linq.JObject v_json = null;
            // Closes the Exwork pickup of note AV/77 for operator OP1 and the given plate, sending
            // the signature as base64.
            var v_correo = Rf.Correo(() => v_json = Controladores.Json(Controladores.Controlador<RF_ExworkController>().Finaliza(Rf.Conexion(), new ControladorImpresionSimulado(), new Finaliza_Peticion
            {
                EMPGRUPO_COD = "01", EMP_COD = "01", TIP_VC = "V", GGALBTIP_COD = "AV", N_ALBARAN = 77, GPOPER_COD = "OP1", MATRICULA = "1234-ABC",
                Firma = "iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP8/5+hHgAHggJ/PchI7wAAAABJRU5ErkJggg=="
            })));

            Assert.True((bool)v_json["Ok"], (string)v_json["Mensaje"]);
            // P_FICHERO in the FINALIZA_EXWORK call is the path of the stored signature file, and
            // its first two bytes must be the ASCII letters BM.
            var v_firma = (string)Rf.Llamadas("CS_RFEXWORK_PKG.FINALIZA_EXWORK").Last()["P_FICHERO"];
            Assert.Equal("BM", Encoding.ASCII.GetString(File.ReadAllBytes(v_firma), 0, 2));
            // The mail names the pickup and attaches the note as AV77.pdf.
            Assert.Contains("Recogida AV/77", v_correo);
            Assert.Contains("AV77.pdf", v_correo);
            // Finally the note is marked as sent.
            Assert.Equal(77, (int)Rf.Llamadas("CS_RFEXWORK_PKG.MARCAR_ALBARAN_ENVIADO").Last()["P_N_ALBARAN"]);
        }

        [Fact]
        public void R6_Exwork_envia_el_correo_sin_notificacion_configurada_o_con_espacios_en_la_lista()
        {
            // Notes 78 and 79 are set up in the data for the two cases in the test name, and each
            // must still produce a mail.
            foreach (var v_albaran in new[] { 78, 79 })
            {
                Newtonsoft.Json.Linq.JObject v_json = null;
                var v_correo = Rf.Correo(() => v_json = Controladores.Json(Controladores.Controlador<RF_ExworkController>().Finaliza(Rf.Conexion(), new ControladorImpresionSimulado(), new Finaliza_Peticion
                {
                    EMPGRUPO_COD = "01", EMP_COD = "01", TIP_VC = "V", GGALBTIP_COD = "AV", N_ALBARAN = v_albaran, GPOPER_COD = "OP1", MATRICULA = "1234-ABC",
                    Firma = "iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP8/5+hHgAHggJ/PchI7wAAAABJRU5ErkJggg=="
                })));

                Assert.True((bool)v_json["Ok"], (string)v_json["Mensaje"]);
                Assert.Contains("Recogida AV/" + v_albaran, v_correo);
                // Each pass checks that the last mark is for its own note, so the mark left by 78
                // can't make 79 pass.
                Assert.Equal(v_albaran, (int)Rf.Llamadas("CS_RFEXWORK_PKG.MARCAR_ALBARAN_ENVIADO").Last()["P_N_ALBARAN"]);
            }
        }

        [Fact]
        public void R4_Etiqueta_de_articulo_a_la_impresora_de_la_pantalla()
        {
            // Prints labels for article ART1 with 2 copies, option ART01 and no extra parameters.
            var v_json = Controladores.Json(Controladores.Controlador<RF_EtiquetasController>().Imprimir(Rf.Conexion(), new ControladorImpresionSimulado(), new Imprimir_Peticion
            { EMPGRUPO_COD = "01", EMP_COD = "01", PROGRAMA = "RFETIQ", GAART_COD = "ART1", COPIAS = 2, OPCION = "ART01", Parametros = new System.Collections.Generic.Dictionary<string, object>() }));

            // The message names printer ETQ1, which is the printer chosen for this screen.
            Assert.Equal("Impreso por ETQ1", (string)v_json["Mensaje"]);
            // A file in the ETQ1 folder must be a PDF that names etiqueta.rdf and P_GAART_HASTA =
            // ART1. The pattern `is var` decodes each file once for all three checks.
            Assert.Contains(Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data/impresoras/ETQ1")),
                p_fichero => Encoding.ASCII.GetString(File.ReadAllBytes(p_fichero)) is var v_pdf && v_pdf.StartsWith("%PDF-") && v_pdf.Contains("Report: etiqueta.rdf") && v_pdf.Contains("P_GAART_HASTA = ART1"));
        }

        [Fact]
        public void R7_Albaran_en_pdf()
        {
            var v_orden = new OrdenImpresionAlbaran { EMPGRUPO_COD = "01", EMP_COD = "01", GGALBTIP_COD = "AV", N_ALBARAN = 77 };
            // "destino(pdf)" asks for the printed note back in the response instead of sending it
            // to a printer.
            v_orden.Opciones.Propiedades = new System.Collections.Generic.List<string> { "destino(pdf)" };
            // OpcionesBinder.Comprobar must accept these options in the context of each of the
            // four print actions before anything is printed.
            foreach (var (v_controlador, v_accion) in new (System.Web.Http.ApiController, string)[] { (Controladores.Controlador<RF_ImpresionController>(), "ImprimirEtiqueta"),
                (Controladores.Controlador<RF_ImpresionController>(), "ImprimirAlbaran"), (Controladores.Controlador<RF_EtiquetasController>(), "Imprimir"), (Controladores.Controlador<RF_EtiquetasController>(), "ImprimirPedido") })
                OpcionesBinder.Comprobar(Controladores.Contexto(v_controlador, v_accion), v_orden.Opciones);
            var v_json = Controladores.Json(Controladores.Controlador<RF_ImpresionController>().ImprimirAlbaran(Rf.Conexion(), new ControladorImpresionSimulado(), v_orden));

            // Objeto holds the PDF as base64.
            var v_pdf = Encoding.Default.GetString(Convert.FromBase64String((string)v_json["Objeto"]));
            Assert.StartsWith("%PDF", v_pdf);
            Assert.Contains("Report: albaran.rdf", v_pdf);
            Assert.Contains("p_n_albaran_des = 77", v_pdf);
            // Sin plantilla para las etiquetas del albarán el PDF no se hace: error, no Ok.
            var v_etiquetas = new OrdenImpresionEtiquetas { EMPGRUPO_COD = "01", EMP_COD = "01", GGALBTIP_COD = "AV", N_ALBARAN = 77 };
            v_etiquetas.Opciones.Propiedades = v_orden.Opciones.Propiedades;
            // The same PDF options applied to the note's labels run the label print for AV/77.
            v_json = Controladores.Json(Controladores.Controlador<RF_ImpresionController>().ImprimirEtiqueta(Rf.Conexion(), new ControladorImpresionSimulado(), v_etiquetas));
            Assert.Equal("False No se ha indicado la plantilla del report.", $"{v_json["Ok"]} {v_json["Mensaje"]}");
            // Clearing the properties removes destino(pdf), so the note goes to its printer
            // IMP_ALB and Ok is true.
            v_orden.Opciones.Propiedades.Clear();
            v_json = Controladores.Json(Controladores.Controlador<RF_ImpresionController>().ImprimirAlbaran(Rf.Conexion(), new ControladorImpresionSimulado(), v_orden));
            Assert.Equal("True Impreso por IMP_ALB", $"{v_json["Ok"]} {v_json["Mensaje"]}");
        }
    }
}
