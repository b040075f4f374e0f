/*
 * Tests the TCH controllers for the agenda, notices, contacts, surveys, organizer minutes,
 * customers and users (T1, T4, T8, T9, T12, T18, T19) against the data behind Tch.Conexion.
 * Results are read as JSON, and package calls are read from Bd.Llamadas, which returns text lines
 * with the JSON parameters in the third tab-separated field. Some tests run inside
 * Tch.EnAplicacionWeb and parse the string it returns. The cache tests run actions through the
 * controller filters with Controladores.ConFiltros and count the listing reads recorded around a
 * create or a delete.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using Dalrazo.Api;
using Dalrazo.Api.Models;
using Dalrazo.Api.TCH;
using Dalrazo.Api.TCH.Models.TCH_Organizador;
using Newtonsoft.Json.Linq;
using Xunit;
using RSocial = Dalrazo.Api.Models.TCH_RSocial;
using Contactos = Dalrazo.Api.Models.TCH_Contactos;
using Encuestas = Dalrazo.Api.Models.TCH_Encuestas;

namespace Dalrazo.Tests.TCH
{
    /// <summary>
    /// Agenda, avisos, contactos, encuestas, organizador, clientes y usuario de TCH detrás de la licencia (T1, T4, T8, T9, T12, T18, T19).
    /// </summary>
    public class EdicionTests
    {
        [Fact]
        public void T1_Agenda_lista_las_citas_del_usuario()
        {
            // The agenda of Tch.Usuario holds one appointment of 1.5 hours.
            var v_json = Controladores.Json(Controladores.Controlador<TCH_AgendaController>().GET(Tch.Conexion(), Tch.Usuario, new Opciones()));

            var v_cita = v_json["Objeto"].Single();
            Assert.Equal("Visita a Ferretería Sol", (string)v_cita["DESCRIPTOR"]);
            Assert.Equal(1.5m, (decimal)v_cita["DURACION"]);
        }

        [Fact]
        public void T1_Una_cita_rechazada_por_el_paquete_no_se_crea_y_lleva_su_mensaje()
        {
            // The appointment is set for 14/12/2026 at 09:30, a time the package reports as
            // already taken.
            var v_cita = new TCH_AgendaController.Agenda_Post("VIS", null, null, new DateTime(2026, 12, 14), "Visita", null, null, "01", "V", 43, null, null, "09:30", 1);

            // A refused appointment reaches the caller as a thrown DalrazoException, not as a JSON
            // result with Ok false.
            var v_error = Assert.Throws<DalrazoException>(() => Controladores.Controlador<TCH_AgendaController>().Post(Tch.Conexion(), new Opciones(), Tch.Usuario, v_cita));

            Assert.Equal("Ya hay una cita a esa hora", v_error.Message);
        }

        [Fact]
        public void T4_Avisos_lista_y_crea()
        {
            var v_lista = Controladores.Json(Controladores.Controlador<TCH_AvisosController>().Get(Tch.Conexion(), new Api.Models.TCH_Avisos.Get_Avisos_Peticion { EMPGRUPO_COD = "01", EMP_COD = "01" }, new Opciones()));
            // Creating a notice returns the new sequence number as a string, 6 here.
            var v_nuevo = Controladores.Json(Controladores.Controlador<TCH_AvisosController>().Post(Tch.Conexion(), new Api.Models.TCH_Avisos.Post_Avisos_Peticion { EMPGRUPO_COD = "01", EMP_COD = "01", USRNOM_ASIG = "ANA", DESCRIP = "Llamar" }));

            Assert.Equal("Pedido urgente", (string)v_lista["Objeto"].Single()["MENSAJE"]);
            Assert.Equal("6", (string)v_nuevo["Objeto"]);
        }

        [Fact]
        public void T4_Un_aviso_rechazado_por_el_paquete_vuelve_como_error_con_su_texto_y_su_detalle()
        {
            // Creating a notice for the unknown user NADIE is refused by the package.
            var v_creado = Controladores.Json(Controladores.Controlador<TCH_AvisosController>().Post(Tch.Conexion(), new Api.Models.TCH_Avisos.Post_Avisos_Peticion { EMPGRUPO_COD = "01", EMP_COD = "01", USRNOM_ASIG = "NADIE" }));
            // The change is sent with an empty original, so the package reports that notice 5 has
            // changed.
            var v_cambiado = Controladores.Json(Controladores.Controlador<TCH_AvisosController>().Put(Tch.Conexion(), new Api.Models.TCH_Avisos.Put_Avisos_Peticion
            {
                EMPGRUPO_COD = "01", EMP_COD = "01", N_SEC = 5,
                data_orig = new Api.Models.TCH_Avisos.Put_Avisos_Peticion.Original(),
                data_updated = new Api.Models.TCH_Avisos.Put_Avisos_Peticion.Actualizado { MENSAJE = "Pedido servido", MENSAJE_specified = true }
            }));

            Assert.False((bool)v_creado["Ok"]);
            Assert.Equal("El usuario NADIE no existe", (string)v_creado["Mensaje"]);
            Assert.False((bool)v_cambiado["Ok"]);
            Assert.Equal("El aviso ha cambiado", (string)v_cambiado["Mensaje"]);
            // The refused change still returns the notice in Objeto, so the caller gets the detail
            // along with the message.
            Assert.Equal("Pedido servido", (string)v_cambiado["Objeto"]["MENSAJE"]);
        }

        [Fact]
        public void T12_Actas_con_sus_documentos_y_un_documento_nuevo_va_a_la_API_de_ficheros()
        {
            // Writes the file the minutes listing must return. The path is relative to the working
            // directory.
            File.WriteAllText("Datos/TCH/acta.txt", "acta");
            // Options built from "fichero" make the listing include each document's content and
            // extension.
            var v_actas = Controladores.Json(Controladores.Controlador<TCH_OrganizadorController>().Actas(Tch.Conexion(), Tch.Usuario, Tch.Opciones("fichero"), null, Tch.Empresa));

            // ModificarActa runs inside the web application context, and the result comes back as
            // text to parse.
            var v_modificada = JObject.Parse(Tch.EnAplicacionWeb(() =>
            {
                var v_edicion = new Organizador_ModificarActa
                {
                    N_INFORME = 5, N_SEQ = 1,
                    data_orig = new Organizador_ModificarActa.Original { USRTMENSA_COD = "ACT" },
                    data_updated = new Organizador_ModificarActa.Actualizado(),
                    DOCUMENTOS = new[] { new DocumentoActa { COD_DESCR = "ACTA", CONTENIDO = Convert.ToBase64String(new byte[] { 1, 2, 3 }), EXTENSION = "pdf" },
                        new DocumentoActa { COD_DESCR = "ANEXO", CONTENIDO = Convert.ToBase64String(new byte[] { 4, 5 }), EXTENSION = "pdf" } }
                };
                // Two documents with the same extension are attached to minutes 5/1.
                return Controladores.Json(Controladores.Controlador<TCH_OrganizadorController>().ModificarActa(Tch.Conexion(), Tch.Usuario, v_edicion)).ToString();
            }));

            var v_documento = v_actas["Objeto"].Single()["DOCUMENTOS"].Single();
            // The content is the text written before the listing, in base64, and the extension
            // comes from the file name.
            Assert.Equal("YWN0YQ==", (string)v_documento["FICHERO"]);
            Assert.Equal("txt", (string)v_documento["EXTENSION"]);
            Assert.Equal("Documento asociado", (string)v_modificada["Objeto"]);
            // Dos documentos con la misma extensión se guardan en dos ficheros.
            Assert.Equal(new[] { "1,2,3", "4,5" }, Directory.GetFiles(Path.Combine(Tch.Servicios().Ficheros, "actas")).Select(p_fichero => string.Join(",", File.ReadAllBytes(p_fichero))).OrderBy(p => p));
        }

        [Fact]
        public void T18_Cambiar_la_direccion_de_un_cliente_la_geolocaliza()
        {
            // Changing the postal code and town of customer B123 geolocates the new address, and
            // the request must end with Ok true.
            var v_json = JObject.Parse(Tch.EnAplicacionWeb(() =>
            {
                var v_peticion = new RSocial.Put_Peticion
                {
                    COD = "B123",
                    data_orig = new RSocial.Put_Peticion.Original { RSOCDIR_DIR = "Calle Mayor 1", RSOCDIR_COD_POSTAL = "46001", RSOCDIR_POBLAC_NOM = "Valencia", RSOCDIR_PAISES_COD = "ES" },
                    data_updated = new RSocial.Put_Peticion.Actualizado { RSOCDIR_COD_POSTAL = "28001", RSOCDIR_COD_POSTAL_specified = true, RSOCDIR_POBLAC_NOM = "Madrid", RSOCDIR_POBLAC_NOM_specified = true }
                };
                return Controladores.Json(Controladores.Controlador<TCH_RSocialController>().Put(Tch.Conexion(), v_peticion)).ToString();
            }));

            Assert.True((bool)v_json["Ok"], (string)v_json["Mensaje"]);
        }

        [Fact]
        public void T18_Cambio_de_cliente_rechazado_da_los_datos_en_conflicto_y_se_deshace()
        {
            // The trace file is deleted first so it only holds this run. File.Delete does not
            // throw when the file is missing.
            File.Delete("Datos/TCH/rsocial_rechazo.log");
            var v_json = JObject.Parse(Tch.EnAplicacionWeb(() =>
            {
                var v_peticion = new RSocial.Put_Peticion
                {
                    COD = "B999",
                    data_orig = new RSocial.Put_Peticion.Original { NOMBRE = "Sol", RSOCDIR_DIR = "Calle Mayor 1", RSOCDIR_COD_POSTAL = "46001", RSOCDIR_POBLAC_NOM = "Valencia", RSOCDIR_PAISES_COD = "ES" },
                    data_updated = new RSocial.Put_Peticion.Actualizado { NOMBRE = "Sol SL", NOMBRE_specified = true }
                };
                // A separate connection that logs to rsocial_rechazo.log lets the test see how the
                // transaction ended.
                var v_conexion = new Oracle.ManagedDataAccess.Client.OracleConnection("Data Source=Datos/TCH/tch.json;Log=Datos/TCH/rsocial_rechazo.log");
                return Controladores.Json(Controladores.Controlador<TCH_RSocialController>().Put(v_conexion, v_peticion)).ToString();
            }));

            Assert.False((bool)v_json["Ok"]);
            Assert.Equal("El cliente ha cambiado", (string)v_json["Mensaje"]);
            // The refusal returns the customer's current data, with the name Sol SA, instead of
            // the Sol the client sent as the original.
            Assert.Equal("Sol SA", (string)v_json["Objeto"]["NOMBRE"]);
            var v_traza = File.ReadAllText("Datos/TCH/rsocial_rechazo.log");
            // The change is rolled back and never committed.
            Assert.Contains("\tROLLBACK", v_traza);
            Assert.DoesNotContain("\tCOMMIT", v_traza);
        }

        [Fact]
        public void T18_Crear_un_cliente_quita_de_la_cache_la_lista_de_clientes()
        {
            // Runs the customer listing through the Get filters, where the cache applies.
            void Lista() => Controladores.ConFiltros<TCH_RSocialController>(HttpMethod.Get, "Get", p_controlador => p_controlador.Get(Tch.Conexion(), Tch.Usuario, new Opciones(),
                new RSocial.Get_Peticion { EMPGRUPO_COD = "01", EMP_COD = "01" }));
            // Counts the listing reads the package has recorded so far.
            int Lecturas() => Bd.Llamadas("TCH/tch.json", "RSOCIAL_TCH_PKG.DAME_LISTADO_RSOCIAL").Length;

            Lista();
            var v_lecturas = Lecturas();
            Lista();
            // The second listing is served from the cache and makes no new read.
            Assert.Equal(v_lecturas, Lecturas());
            Controladores.ConFiltros<TCH_RSocialController>(HttpMethod.Post, "Post", p_controlador =>
            {
                // The application's routes are registered on this controller's configuration
                // before Post runs, which the Get calls don't need.
                AplicacionWeb.RegistrarRutas(p_controlador.Configuration);
                return p_controlador.Post(Tch.Conexion(), Tch.Usuario, new RSocial.Post_Peticion { COD = "B777", NOMBRE = "Ferretería Luna" });
            });
            Lista();

            // After the new customer is created, the listing is read once more, which shows the
            // cached list was dropped.
            Assert.Equal(v_lecturas + 1, Lecturas());
        }

        [Fact]
        public void T19_Usuario_actual_con_su_empresa_predeterminada_y_sus_visitas()
        {
            // The current user comes back with the name, culture, language, default company name,
            // visit total and customer permission flag.
            var v_json = Controladores.Json(Controladores.Controlador<TCH_UsuariosController>().Actual(Tch.Conexion(), Tch.Empresa, Tch.Usuario));

            var v_usuario = v_json["Objeto"];
            Assert.Equal("Ana Ruiz", (string)v_usuario["NOMBRE"]);
            Assert.Equal("es-ES", (string)v_usuario["CultureInfo"]);
            Assert.Equal("Español", (string)v_usuario["IDIOMAS_NOMBRE"]);
            Assert.Equal("Sol Norte", (string)v_usuario["Predeterminada_EMP_NOMBRE"]);
            Assert.Equal(12m, (decimal)v_usuario["N_VISI_TOTAL"]);
            Assert.Equal("S", (string)v_usuario["PERMISOS_CLIENTES_SN"]);
        }

        [Fact]
        public void T19_Cambiar_la_empresa_predeterminada_responde_bien_o_con_el_error_del_paquete()
        {
            JObject Cambiar(string p_emp_cod) => Controladores.Json(Controladores.Controlador<TCH_UsuariosController>().EmpresaPredeterminada(Tch.Conexion(), Tch.Usuario,
                new Api.General.Models.Usuarios.EmpresaPredeterminada_Put_Peticion { EMPGRUPO_COD = "01", EMP_COD = p_emp_cod }));

            // Company 02 is accepted as the new default.
            Assert.True((bool)Cambiar("02")["Ok"]);
            var v_error = Cambiar("99");
            Assert.False((bool)v_error["Ok"]);
            // For company 99 the package's error is returned in Mensaje with Ok false.
            Assert.Contains("La empresa 99 no existe", (string)v_error["Mensaje"]);
        }

        [Fact]
        public void T9_Responder_una_encuesta_guarda_las_respuestas_y_responde_bien()
        {
            // Answers survey SATIS with one answer and no mail.
            var v_json = Controladores.Json(Controladores.Controlador<TCH_EncuestasController>().Responder(new Api.Impresion.ControladorImpresionSimulado(), Tch.Conexion(), Tch.Usuario,
                new Encuestas.Responder_Peticion { EMPGRUPO_COD = "01", EMP_COD = "01", CSDCUE_COD = "SATIS", FECHA = new DateTime(2026, 12, 13), USRNOM_COD = "ANA", EMAIL_SN = "N",
                    DOCUMENTOS = new Encuestas.Responder_Peticion.DocumentosEncuesta[0], Respuestas = new[] { new Encuestas.Responder_Peticion.Respuesta { N_SEC = 1, Valor = "Muy bien" } } },
                new Opciones()));

            Assert.True((bool)v_json["Ok"], (string)v_json["Mensaje"]);
            // The answer text reaches the RESPONDE_PREGUNTA call.
            Assert.Contains(Bd.Llamadas("TCH/tch.json", "CSCUE_TCH_PKG.RESPONDE_PREGUNTA"), p_linea => p_linea.Contains("\"Muy bien\""));
        }

        [Fact]
        public void T9_Responder_con_correo_lo_envia_por_el_puerto_de_la_cuenta()
        {
            JObject v_json = null;
            // EMAIL_SN set to S sends the answered survey by mail. Correo captures it on port
            // 8127, the port of the mail account.
            var v_correo = RF.Rf.Correo(() => v_json = Controladores.Json(Controladores.Controlador<TCH_EncuestasController>().Responder(new Api.Impresion.ControladorImpresionSimulado(), Tch.Conexion(), Tch.Usuario,
                new Encuestas.Responder_Peticion { EMPGRUPO_COD = "01", EMP_COD = "01", CSDCUE_COD = "SATIS", FECHA = new DateTime(2026, 12, 13), USRNOM_COD = "ANA", EMAIL_SN = "S",
                    DOCUMENTOS = new Encuestas.Responder_Peticion.DocumentosEncuesta[0], Respuestas = new Encuestas.Responder_Peticion.Respuesta[0] },
                new Opciones())), 8127);

            Assert.True((bool)v_json["Ok"], (string)v_json["Mensaje"]);
            Assert.Contains("Subject: Encuesta SATIS respondida", v_correo);
        }

        [Fact]
        public void T8_Cambiar_el_movil_de_un_contacto_pasa_el_nuevo_y_el_anterior()
        {
            // Changes the mobile number of contact R43 from 600111222 to 699000111.
            Controladores.Controlador<TCH_ContactosController>().Put(Tch.Conexion(), new Contactos.Put_Peticion { RSOCIAL_COD = "R43", EMPGRUPO_COD = "01", TIP_VC = "V",
                data_orig = new Contactos.Put_Peticion.Original { MOVILCONTAC = "600111222" },
                data_updated = new Contactos.Put_Peticion.Actualizado { MOVILCONTAC = "699000111", MOVILCONTAC_specified = true } });

            // The last MODIFICA_CONTACTO call carries both numbers.
            var v_llamada = JObject.Parse(Bd.Llamadas("TCH/tch.json", "RSOCCONTAC_TCH_PKG.MODIFICA_CONTACTO").Last().Split('\t')[2]);
            // P_TEFMOVIL takes the new number and P_TEFMOVIL_ANT the previous one from data_orig.
            Assert.Equal("699000111", (string)v_llamada["P_TEFMOVIL"]);
            Assert.Equal("600111222", (string)v_llamada["P_TEFMOVIL_ANT"]);
        }

        [Fact]
        public void T8_Dar_de_baja_un_contacto_quita_de_la_cache_la_lista_de_contactos()
        {
            // Runs the contact listing through the Get filters with options built from "-logo".
            void Lista() => Controladores.ConFiltros<TCH_ContactosController>(HttpMethod.Get, "Get", p_controlador => p_controlador.Get(Tch.Conexion(), Tch.Usuario, Tch.Opciones("-logo"), Tch.Empresa,
                new Contactos.Get_Peticion { EMPGRUPO_COD = "01", EMP_COD = "01" }));
            // Counts the contact listing reads recorded so far.
            int Lecturas() => Bd.Llamadas("TCH/tch.json", "RSOCCONTAC_TCH_PKG.DAME_LISTA_CONTACTOS").Length;

            Lista();
            var v_lecturas = Lecturas();
            Lista();
            // The repeated listing is served from the cache.
            Assert.Equal(v_lecturas, Lecturas());
            // The delete runs through the Delete filters, which must drop the cached contact list.
            Controladores.ConFiltros<TCH_ContactosController>(HttpMethod.Delete, "Delete", p_controlador => p_controlador.Delete(Tch.Conexion(),
                new TCH_ContactosController.Contactos_Delete { RSOCIAL_COD = "R43", CONTACTIP_COD = "COM", NOMBRE = "Marta" }));
            Lista();

            // Exactly one new read happens after the delete.
            Assert.Equal(v_lecturas + 1, Lecturas());
        }
    }
}
