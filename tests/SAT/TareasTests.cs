/*
 * Tests the SAT materials (A3) and tasks (A5) controllers against the connection and user from
 * Sat, reading each result as JSON. Reads check fields the controllers fill, such as the closing
 * note, operator names, totals and grouped report data. Writes check the package calls recorded by
 * Sat.Llamadas. Each recorded line is tab separated, with the call's JSON parameters in the third
 * field. The report and photo tests also read the files the controller writes, and the mail test
 * reads what RF.Rf.Correo captures.
 */
using System;
using System.IO;
using System.Linq;
using Dalrazo.Api.Controllers;
using Dalrazo.Api.Models;
using Dalrazo.Api.Models.SAT_Tareas;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Dalrazo.Tests.SAT
{
    /// <summary>
    /// Materiales (A3) y tareas del SAT (A5) detrás de la licencia, con los datos de sat.json.
    /// </summary>
    public class TareasTests
    {
        [Fact]
        public void A3_Materiales_del_usuario()
        {
            // The materials of Sat.Usuario for company 01/01 hold a single article, VAL-22, with a
            // total of 16.8.
            var v_json = Controladores.Json(Controladores.Controlador<SAT_MaterialesController>().Get(Sat.Conexion(), new Opciones(), Sat.Usuario,
                new Api.Models.SAT_Materiales.Get_Peticion { EMPGRUPO_COD = "01", EMP_COD = "01" }));

            var v_material = v_json["Objeto"].Single();
            Assert.Equal("VAL-22", (string)v_material["GAART_COD"]);
            Assert.Equal(16.8m, (decimal)v_material["TOTAL"]);
        }

        [Fact]
        public void A5_Tareas_con_su_observacion_de_cierre_y_sus_documentos()
        {
            // With default Opciones the task list comes back with its documents but without their
            // contents.
            var v_json = Controladores.Json(Controladores.Controlador<SAT_TareasController>().Get(Sat.Conexion(), new Opciones(), Sat.Usuario,
                new Get_Peticion { EMPGRUPO_COD = "01", EMP_COD = "01" }));

            var v_tarea = v_json["Objeto"].Single();
            // The closing note and the operator's name come back with the task.
            Assert.Equal("Cerrar con firma del cliente", (string)v_tarea["OBS_CIERRE"]);
            Assert.Equal("Luis", (string)v_tarea["GPOPER_DESCRIP"]);
            var v_documento = v_tarea["DOCUMENTOS"].Single();
            Assert.Equal("pdf", (string)v_documento["EXTENSION"]);
            // FICHERO is null because default Opciones don't ask for file contents.
            Assert.Null((string)v_documento["FICHERO"]);
        }

        [Fact]
        public void A5_Totales_de_tareas_pendientes_y_retrasadas()
        {
            // The totals come back as a one-element list with 5 pending and 2 delayed tasks.
            var v_json = Controladores.Json(Controladores.Controlador<SAT_TareasController>().DameListadoTotales(Sat.Conexion(), new Opciones(), Sat.Usuario, Sat.Empresa));

            var v_totales = v_json["Objeto"].Single();
            Assert.Equal(5m, (decimal)v_totales["TAREAS_PENDIENTES"]);
            Assert.Equal(2m, (decimal)v_totales["TAREAS_RETRASADAS"]);
        }

        [Fact]
        public void A5_Cambio_de_tarea_rechazado_devuelve_el_texto_del_paquete()
        {
            // Moves task REP/7/1 from PEND to CERR. ESTADO_specified marks ESTADO as a field to
            // change, and data_orig holds the value the client saw.
            var v_peticion = new PUT_ModificarSattrab
            {
                EMPGRUPO_COD = "01", EMP_COD = "01", SATTIP_COD = "REP", N_ORDEN = 7, N_TRABAJO = 1,
                data_orig = new PUT_ModificarSattrab.Original { ESTADO = "PEND" },
                data_updated = new PUT_ModificarSattrab.Actualizado { ESTADO = "CERR", ESTADO_specified = true }
            };

            // The package refuses the change, and the controller returns Ok false with the
            // package's own text instead of throwing.
            var v_json = Controladores.Json(Controladores.Controlador<SAT_TareasController>().ModificarTarea(Sat.Conexion(), Sat.Usuario, v_peticion));

            Assert.False((bool)v_json["Ok"]);
            Assert.Equal("La tarea tiene materiales sin valorar", (string)v_json["Mensaje"]);
        }

        [Fact]
        public void A5_Datos_del_informe_agrupados_juntan_los_bonos_de_todas_las_tareas_y_sin_detalle_solo_las_fotos()
        {
            // AGRUPAR_SN chooses grouping and DETALLE_SON chooses detail, each as S or N.
            DatosInforme_Peticion Peticion(string p_agrupar, string p_detalle) => new DatosInforme_Peticion { EMPGRUPO_COD = "01", EMP_COD = "01", AGRUPAR_SN = p_agrupar, DETALLE_SON = p_detalle };

            // When grouped, Objeto is a single object holding all tasks. When not grouped, it is a
            // list with one entry per task, which is why v_sin_detalle is indexed.
            var v_agrupados = Controladores.Json(Controladores.Controlador<SAT_TareasController>().DatosInforme(Sat.Conexion(), new Opciones(), Sat.Usuario, Peticion("S", "S")))["Objeto"];
            var v_sin_detalle = Controladores.Json(Controladores.Controlador<SAT_TareasController>().DatosInforme(Sat.Conexion(), new Opciones(), Sat.Usuario, Peticion("N", "N")))["Objeto"];

            // Grouping puts tasks 8 and 9, in that order, into one report together with the
            // bonuses of both operators.
            Assert.Equal(new[] { 8, 9 }, v_agrupados["TAREAS"].Select(p => (int)p["N_ORDEN"]));
            Assert.Equal(new[] { "Luis", "Marta" }, v_agrupados["BONOS"].Select(p => (string)p["OPERARIO"]));
            Assert.Equal("KM", (string)v_agrupados["GASTOS"].Single()["GAART_COD"]);
            // Without detail the bonuses are empty and only the task's photo remains.
            Assert.Empty(v_sin_detalle[0]["BONOS"]);
            Assert.Equal("TCHTAREAFOTO1", (string)v_sin_detalle[0]["FOTOS"].Single()["COD_DESCR"]);
        }

        [Fact]
        public void A5_Informe_firmado_guarda_firma_e_informe_y_los_asocia_con_el_numero_siguiente()
        {
            // A 20x10 bitmap saved as PNG serves as the signature the client sends in base64.
            var v_firma = new MemoryStream();
            new System.Drawing.Bitmap(20, 10).Save(v_firma, System.Drawing.Imaging.ImageFormat.Png);
            var v_peticion = new AsociarInformeTareas_Peticion { EMPGRUPO_COD = "01", EMP_COD = "01", SATTIP_COD = "REP", N_ORDEN = 7, N_TRABAJO = 1, GGCLIPR_COD = 12, FIRMANTE = "Pedro",
                DOCUMENTOS = new[] { new AsociarInformeTareas_Peticion.DocumentosInforme { COD_DESCR = "FIRMA", CONTENIDO = Convert.ToBase64String(v_firma.ToArray()), EXTENSION = "png" } } };

            // The controller stores the signature and the generated report, then links them to
            // task REP/7/1.
            var v_json = Controladores.Json(Controladores.Controlador<SAT_TareasController>().AsociarInformeTareas(new Api.Impresion.ControladorImpresionSimulado(), Sat.Conexion(), Sat.Usuario, v_peticion));

            Assert.True((bool)v_json["Ok"]);
            // The last ASSOCIAR_DOCUMENTO_SATTRAB call is the report's link, because the report is
            // linked after the signature.
            var v_informe = JObject.Parse(Sat.Llamadas("SATTRAB_SAT_TCH_PKG.ASOCIAR_DOCUMENTO_SATTRAB").Last().Split('\t')[2]);
            // The report's code starts with 2-TCHIF, meaning it took the next number after the
            // documents already linked.
            Assert.StartsWith("2-TCHIF", (string)v_informe["P_COD_DESCR"]);
            // P_PATH_FIC points at the written report, whose text must name the SATINF report and
            // the signer Pedro.
            var v_pdf = File.ReadAllText((string)v_informe["P_PATH_FIC"]);
            Assert.Contains("(Report: SATINF)", v_pdf);
            Assert.Contains("(P_FIRMANTE = Pedro)", v_pdf);
        }

        [Fact]
        public void A5_Informe_con_correo_se_envia_por_el_servidor_de_la_empresa_con_el_pdf()
        {
            // EMAIL_SN set to S makes the controller mail the report, and no documents are sent
            // with it.
            var v_peticion = new AsociarInformeTareas_Peticion { EMPGRUPO_COD = "01", EMP_COD = "01", SATTIP_COD = "REP", N_ORDEN = 7, N_TRABAJO = 1, GGCLIPR_COD = 12, EMAIL_SN = "S",
                DOCUMENTOS = new AsociarInformeTareas_Peticion.DocumentosInforme[0] };

            JObject v_json = null;
            // The number passed to Correo is the port the mail is captured on, 587 here.
            var v_correo = RF.Rf.Correo(() => v_json = Controladores.Json(Controladores.Controlador<SAT_TareasController>().AsociarInformeTareas(new Api.Impresion.ControladorImpresionSimulado(), Sat.Conexion(), Sat.Usuario, v_peticion)), 587);

            Assert.Contains("Subject: Informe de la tarea REP/7", v_correo);
            // The attachment name starts with the customer code 12 and ANA.
            Assert.Contains("filename=12_ANA_", v_correo);
            Assert.True((bool)v_json["Ok"]);
            // After mailing, Objeto is null, so no document is returned.
            Assert.Null((string)v_json["Objeto"]);
            // Un puerto que no es el 465 se usa tal cual.
            v_peticion.N_ORDEN = 9;
            v_peticion.GGCLIPR_COD = 13;
            // The same mail goes out when captured on port 8126.
            Assert.Contains("Subject: Informe de la tarea REP/9", RF.Rf.Correo(() => Controladores.Controlador<SAT_TareasController>().AsociarInformeTareas(new Api.Impresion.ControladorImpresionSimulado(), Sat.Conexion(), Sat.Usuario, v_peticion), 8126));
        }

        [Fact]
        public void A5_Foto_de_la_tarea_se_guarda_se_lee_de_vuelta_y_se_borra()
        {
            // The photo content is sent as base64 and must come back unchanged when read.
            var v_contenido = Convert.ToBase64String(new byte[] { 137, 80, 78, 71, 1, 2, 3 });
            // This is the relative path under which the controller is expected to store the photo,
            // built from the task, the code and ANA.
            var v_ruta = "fotos_sat/Fotos_Informe_Tarea/REP/8/1/TCHTAREAFOTO1_ANA.png";
            var v_foto = new Post_Fotos_Peticion { EMPGRUPO_COD = "01", EMP_COD = "01", SATTIP_COD = "REP", N_ORDEN = 8, N_TRABAJO = 1,
                COD_DESCR = "TCHTAREAFOTO1", DESCRIP = "Caldera abierta", CONTENIDO = v_contenido, EXTENSION = "png" };
            var v_tarea = new Get_Fotos_Peticion { EMPGRUPO_COD = "01", EMP_COD = "01", SATTIP_COD = "REP", N_ORDEN = 8, N_TRABAJO = 1 };

            // Fotos has one overload each for saving an array of photos, reading with Opciones,
            // and deleting with a Delete_Fotos_Peticion.
            var v_guardada = Controladores.Json(Controladores.Controlador<SAT_TareasController>().Fotos(Sat.Conexion(), Sat.Usuario, new[] { v_foto }));
            var v_leida = Controladores.Json(Controladores.Controlador<SAT_TareasController>().Fotos(Sat.Conexion(), Sat.Usuario, new Opciones(), v_tarea));
            // A path that is not this task's photo is refused.
            var v_ajena = Controladores.Json(Controladores.Controlador<SAT_TareasController>().Fotos(Sat.Conexion(), Sat.Usuario,
                new Delete_Fotos_Peticion { EMPGRUPO_COD = "01", EMP_COD = "01", SATTIP_COD = "REP", N_ORDEN = 8, N_TRABAJO = 1, COD_DESCR = "X", PATH_FIC = "otra/foto.png" }));
            // The right path under another document code is also refused.
            var v_otro_codigo = Controladores.Json(Controladores.Controlador<SAT_TareasController>().Fotos(Sat.Conexion(), Sat.Usuario,
                new Delete_Fotos_Peticion { EMPGRUPO_COD = "01", EMP_COD = "01", SATTIP_COD = "REP", N_ORDEN = 8, N_TRABAJO = 1, COD_DESCR = "TCHTAREAFOTO2", PATH_FIC = v_ruta }));
            // Existence is checked after the two refused deletes and before the real one, which
            // shows that the refused deletes left the file in place.
            var v_existia = File.Exists(v_ruta);
            var v_borrada = Controladores.Json(Controladores.Controlador<SAT_TareasController>().Fotos(Sat.Conexion(), Sat.Usuario,
                new Delete_Fotos_Peticion { EMPGRUPO_COD = "01", EMP_COD = "01", SATTIP_COD = "REP", N_ORDEN = 8, N_TRABAJO = 1, COD_DESCR = "TCHTAREAFOTO1", PATH_FIC = v_ruta }));

            Assert.True((bool)v_guardada["Ok"]);
            // Saving links the document with exactly the expected path.
            Assert.Contains(Sat.Llamadas("SATTRAB_SAT_TCH_PKG.ASOCIAR_DOCUMENTO_SATTRAB"), p => p.Contains("\"P_PATH_FIC\":\"" + v_ruta + "\""));
            var v_respuesta = v_leida["Objeto"].Single();
            // Reading back returns the same base64 content and extension.
            Assert.Equal(v_contenido, (string)v_respuesta["FICHERO"]);
            Assert.Equal("png", (string)v_respuesta["EXTENSION"]);
            Assert.False((bool)v_ajena["Ok"]);
            // El código de otro documento no borra esta foto.
            Assert.False((bool)v_otro_codigo["Ok"]);
            Assert.True(v_existia);
            Assert.True((bool)v_borrada["Ok"]);
            // Only the delete with the matching code and path removes the file.
            Assert.False(File.Exists(v_ruta));
        }
    }
}
