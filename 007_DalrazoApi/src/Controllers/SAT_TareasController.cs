/*
 * Serves HTTP endpoints over field-service task records: listing tasks, work types and totals,
 * reading close notes, report data, documents and photos, changing a task, storing and deleting
 * photos, and producing a signed report. Every action runs its database work inside
 * UtilidadesBd.Ejecutar, which hands a transaction to the package calls. Most read actions
 * serialize the bound Opciones to JSON and pass it to the package, and the static *Config methods
 * declare which filter names map to which record properties. Writes resolve a base folder with
 * Param_pkg.DAME_PARAM, check each built path with EstaDentroDe, save the file and then register
 * it against the task. The report flow renders a template to base64 through
 * ImprimeInformeEnBase64, saves it as a PDF, links it to one or many tasks and can mail it with
 * ObtenerAdjunto.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Web.Http;
using System.Web.Http.ModelBinding;
using Dalrazo.Api.Bd;
using Dalrazo.Api.Documentacion;
using Dalrazo.Api.Email;
using Dalrazo.Api.Impresion;
using Dalrazo.Api.Models;
using Dalrazo.Api.Models.SAT_Tareas;
using Dalrazo.Api.TCH;
using Swashbuckle.Swagger.Annotations;
using PUT_ModificarSattrab = Dalrazo.Api.Models.SAT_Tareas.PUT_ModificarSattrab;

namespace Dalrazo.Api.Controllers
{
    /// <summary>
    /// Web API controller for tasks, gated by the licence attribute and with Swagger's default
    /// responses removed so that only the declared ones appear.
    /// </summary>
    [DocApp("TCH", "Touch")]
    [LicenciaDalrazo("*CSLICTCHSAT_BAS")]
    [SwaggerResponseRemoveDefaults]
    public class SAT_TareasController : ApiController
    {
        /// <summary>
        /// web API usada en el proyecto de Touch. Obtiene un listado de las tareas filtradas por distintos parámetros. En caso de no pasar valores dentro de la petición se devuelve todas las tareas que el usuario tenga permitidas
        /// en csretgru. sattip_cod es el cod de grupo de tipo de trabajo; n_orden corresponde al numero de orden de la tarea; n_trabajo es el numero de trabajo dentro de la tarea; servicio el servicio de la tarea; tarea la descripcion de la tarea; gpof_descrip descripción del grupo de fase; estado codigo de fase; estado_descrip descripción de la fase;
        /// ggclipr_cod cod de cliente;
        ///ggclipr_nombre nombre de cliente; ggclipr_rsocial razon social del cliente; latitud latitud en la cual se realiza la tarea; longitud longitud en la cual se realiza la tarea; f_prevcomi fecha de comienzo prevista; fecha_inf fecha en la cual se realiza el informe;
        /// prioridad prioridad; rsocdir_cod codigo de rsocdir; rsocdir_nombre nombre de rsocdir; dir dirección; poblac_cod codigo de poblacion; poblac_nom nombre de poblacion; cod_postal código postal; provi_cod codigo de provincia; provi_nombre nombre de provincia; paises_cod codigo del país; paises_nombre nombre del país;
        /// telefonos teléfonos; e_mail email; gpoper_cod codigo del operario; gpoper_nombre nombre del operario; ggestcampa_cod código del estado de campaña; ggestcampa_descrip descripción del estado de campaña; Y CLATIPS
        /// </summary>
        /// <response code="200">OK</response>
        /// <response code="400">Bad request</response>
        /// <response code="500">Internal error</response>
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Get_Respuesta[]>))]
        [Cacheado]
        public IHttpActionResult Get([ModelBinder] IDbConnection p_conexion, [ModelBinder] Opciones p_opciones, [ModelBinder] UsuarioPeticion usuario, [FromUri] Get_Peticion p_peticion)
        {
            // The bound options travel to the database package as a JSON string, so filters,
            // paging and similar settings are applied on the database side rather than in this
            // method.
            string v_opciones = Newtonsoft.Json.JsonConvert.SerializeObject(p_opciones);
            // Activable yields a file reader only when the "fichero" option declared in GetConfig
            // is used; otherwise v_fichero can be null, and the ?.Invoke further down then leaves
            // each document's content null instead of reading the file.
            var v_fichero = p_opciones.Activable<string, string, string>("fichero", Ficheros.Obtener, "base64");
            string observacion = "";
            // Each listed task triggers two more package calls, one for the close note and one for
            // its documents, so the number of queries grows with the number of rows returned.
            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion => this.EsOk(Sattrab_sat_tch_pkg.DAME_LISTADO_SATTRAB(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, usuario.USRNOM_COD,
                    p_peticion.RESTRIC_SN, p_peticion.PARAM_RESTRIC_SN, v_opciones).Select(p_registro =>
                {
                    // observacion is a single variable captured by the lambda and overwritten for
                    // each record; the Get_Respuesta built right after reads the value for that
                    // same record because ToArray runs the Select one element at a time.
                    Sattrab_sat_tch_pkg.DAME_OBSER_CIERRE(p_transaccion, p_registro.EMPGRUPO_COD, p_registro.EMP_COD, p_registro.SATTIP_COD, p_registro.N_ORDEN, out observacion);
                        return new Get_Respuesta(p_registro.EMPGRUPO_COD, p_registro.EMP_COD, p_registro.SATTIP_COD, p_registro.N_ORDEN, p_registro.N_TRABAJO, p_registro.SERVICIO,
                        p_registro.TAREA, p_registro.GPOF_DESCRIP, p_registro.ESTADO, p_registro.ESTADO_DESCRIP, p_registro.GGCLIPR_COD, p_registro.GGCLIPR_NOMBRE, p_registro.GGCLIPR_RSOCIAL,
                        p_registro.LATITUD, p_registro.LONGITUD, p_registro.F_PREVCOMI, p_registro.FECHA_INF, p_registro.PRIORIDAD, p_registro.RSOCDIR_COD, p_registro.RSOCDIR_NOMBRE, p_registro.DIR, p_registro.POBLAC_COD,
                        p_registro.POBLAC_NOM, p_registro.COD_POSTAL, p_registro.PROVI_COD,
                        p_registro.PROVI_NOMBRE, p_registro.PAISES_COD, p_registro.PAISES_NOMBRE, p_registro.TELEFONOS, p_registro.E_MAIL, p_registro.GPOPER_COD, p_registro.GPOPER_NOMBRE,
                        p_registro.GGESTCAMPA_COD, p_registro.GGESTCAMPA_DESCRIP, p_registro.CLATIP_COD1, p_registro.CLATIP_DESCRIP1, p_registro.COD1, p_registro.DESCRIP1, p_registro.CLATIP_COD2,
                        p_registro.CLATIP_DESCRIP2, p_registro.COD2, p_registro.DESCRIP2, observacion,
                        Sattrab_sat_tch_pkg.DAME_LISTA_SATTRAB_DOCUM(p_transaccion, p_registro.EMPGRUPO_COD, p_registro.EMP_COD, p_registro.SATTIP_COD, p_registro.N_ORDEN, p_registro.N_TRABAJO, "{}")
                            .Select(p_registro2 =>
                            {
                                // Path.GetExtension returns the extension with its leading dot,
                                // for example ".jpg" for "foto.jpg"; the dot is stripped below,
                                // and a path with no extension ends up as null rather than an
                                // empty string.
                                string v_extension = Path.GetExtension(p_registro2.PATH_FIC);

                                // Substring(1) is safe here because any non-empty result of
                                // GetExtension starts with the dot.
                                if (!string.IsNullOrEmpty(v_extension))
                                    v_extension = v_extension.Substring(1);

                                // Turns an empty extension into null so that clients see a missing
                                // value rather than an empty string.
                                if (string.IsNullOrEmpty(v_extension))
                                    v_extension = null;

                                // When the fichero option is active, the content is the file read
                                // as base64 by Ficheros.Obtener; otherwise it is null.
                                return new Get_Respuesta.Documentos_Respuesta(p_registro2.COD_DESCR, v_fichero?.Invoke(p_registro2.PATH_FIC), p_registro2.DESCRIP,
                                    p_registro2.OBSER, v_extension);
                            }).ToArray());
                    }).ToArray(), null));
        }

        /// <summary>
        /// Declares the filterable fields for the task list: each name a client can filter on is
        /// bound to a property of the listing record. hist_sn is accepted as a filter name but its
        /// selector returns null, so it is tied to no record property. Activable registers the
        /// "fichero" switch that Get checks.
        /// </summary>
        public static TablaFiltros<Sattrab_sat_tch_pkg.IDAME_LISTADO_SATTRAB> GetConfig() =>
            Opciones.Para<Sattrab_sat_tch_pkg.IDAME_LISTADO_SATTRAB>()
            .Filtrar("sattip_cod", p_tarea => p_tarea.SATTIP_COD)
            .Filtrar("n_orden", p_tarea => p_tarea.N_ORDEN)
            .Filtrar("n_trabajo", p_tarea => p_tarea.N_TRABAJO)
            .Filtrar("servicio", p_tarea => p_tarea.SERVICIO)
            .Filtrar("tarea", p_tarea => p_tarea.TAREA)
            .Filtrar("gpof_descrip", p_tarea => p_tarea.GPOF_DESCRIP)
            .Filtrar("estado", p_tarea => p_tarea.ESTADO)
            .Filtrar("estado_descrip", p_tarea => p_tarea.ESTADO_DESCRIP)
            .Filtrar("ggclipr_cod", p_tarea => p_tarea.GGCLIPR_COD)
            .Filtrar("ggclipr_nombre", p_tarea => p_tarea.GGCLIPR_NOMBRE)
            .Filtrar("ggclipr_rsocial", p_tarea => p_tarea.GGCLIPR_RSOCIAL)
            .Filtrar("latitud", p_tarea => p_tarea.LATITUD)
            .Filtrar("longitud", p_tarea => p_tarea.LONGITUD)
            .Filtrar("f_prevcomi", p_tarea => p_tarea.F_PREVCOMI)
            .Filtrar("fecha_inf", p_tarea => p_tarea.FECHA_INF)
            .Filtrar("prioridad", p_tarea => p_tarea.PRIORIDAD)
            .Filtrar("rsocdir_cod", p_tarea => p_tarea.RSOCDIR_COD)
            .Filtrar("rsocdir_nombre", p_tarea => p_tarea.RSOCDIR_NOMBRE)
            .Filtrar("dir", p_tarea => p_tarea.DIR)
            .Filtrar("poblac_cod", p_tarea => p_tarea.POBLAC_COD)
            .Filtrar("poblac_nom", p_tarea => p_tarea.POBLAC_NOM)
            .Filtrar("cod_postal", p_tarea => p_tarea.COD_POSTAL)
            .Filtrar("provi_cod", p_tarea => p_tarea.PROVI_COD)
            .Filtrar("provi_nombre", p_tarea => p_tarea.PROVI_NOMBRE)
            .Filtrar("paises_cod", p_tarea => p_tarea.PAISES_COD)
            .Filtrar("paises_nombre", p_tarea => p_tarea.PAISES_NOMBRE)
            .Filtrar("telefonos", p_tarea => p_tarea.TELEFONOS)
            .Filtrar("e_mail", p_tarea => p_tarea.E_MAIL)
            .Filtrar("gpoper_cod", p_tarea => p_tarea.GPOPER_COD)
            .Filtrar("gpoper_nombre", p_tarea => p_tarea.GPOPER_NOMBRE)
            .Filtrar("ggestcampa_cod", p_tarea => p_tarea.GGESTCAMPA_COD)
            .Filtrar("ggestcampa_descrip", p_tarea => p_tarea.GGESTCAMPA_DESCRIP)
            .Filtrar("hist_sn", p_tarea => null)
            .Activable("fichero", "fichero");


        /// <summary>
        /// web API usada en el proyecto de Touch.
        /// Obtiene un listado de los tipos de trabajo que un usuario ha de poder ver.
        /// </summary>
        /// <response code="200">OK</response>
        /// <response code="400">Bad request</response>
        /// <response code="500">Internal error</response>
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<ListadoTiposTrabajo_Respuesta[]>))]
        [Cacheado]
        public IHttpActionResult ListadoTiposTrabajo([ModelBinder] IDbConnection p_conexion, [ModelBinder] Opciones p_opciones, [FromUri] Empresa p_empresa)
        {
            // Serialized options are handed to the package so the work-type list is filtered on
            // the database side.
            string v_opciones = Newtonsoft.Json.JsonConvert.SerializeObject(p_opciones);
            // Each row is mapped one-to-one into ListadoTiposTrabajo_Respuesta; no extra queries
            // are made per row.
            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
                this.EsOk(Sattrab_sat_tch_pkg.DAME_LISTADO_SATTIP(p_transaccion, p_empresa.EMPGRUPO_COD, p_empresa.EMP_COD, v_opciones)
                .Select(p_registro => new ListadoTiposTrabajo_Respuesta(p_registro.EMPGRUPO_COD, p_registro.EMP_COD, p_registro.SATTIP_COD, p_registro.DESCRIP, p_registro.AGRUP_SN, p_registro.DET_SNO)).ToArray(), null)
            );
        }


        /// <summary>
        /// Filter names a client may use on the work-type list, each bound to the matching record
        /// property.
        /// </summary>
        public static TablaFiltros<Sattrab_sat_tch_pkg.IDAME_LISTADO_SATTIP> ListadoTiposTrabajoConfig() =>
            Opciones.Para<Sattrab_sat_tch_pkg.IDAME_LISTADO_SATTIP>()
            .Filtrar("sattip_cod", p_tarea => p_tarea.SATTIP_COD)
            .Filtrar("empgrupo_cod", p_tarea => p_tarea.EMPGRUPO_COD)
            .Filtrar("emp_cod", p_tarea => p_tarea.EMP_COD)
            .Filtrar("descrip", p_tarea => p_tarea.DESCRIP)
            .Filtrar("agrup_sn", p_tarea => p_tarea.AGRUP_SN)
            .Filtrar("det_sno", p_tarea => p_tarea.DET_SNO)
            ;

        /// <summary>
        /// web API usada en el proyecto de Touch. Obtiene el número de tareas pendientes y el número de tareas retrasadas que tiene asignadas un operario.
        /// </summary>
        /// <response code="200">OK</response>
        /// <response code="400">Bad request</response>
        /// <response code="500">Internal error</response>
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<DameListadoTotales_Respuesta[]>))]
        [Cacheado]
        public IHttpActionResult DameListadoTotales([ModelBinder] IDbConnection p_conexion, [ModelBinder] Opciones p_opciones, [ModelBinder] UsuarioPeticion usuario, [FromUri] Empresa p_empresa)
        {
            // The operator is taken from the authenticated request user (USRNOM_COD), not from the
            // query string, so the totals always belong to the caller.
            string v_opciones = Newtonsoft.Json.JsonConvert.SerializeObject(p_opciones);
            // The package returns rows with pending and delayed counts, and each row becomes one
            // DameListadoTotales_Respuesta.
            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
                this.EsOk(Sattrab_sat_tch_pkg.DAME_LISTADO_TOTALES(p_transaccion, p_empresa.EMPGRUPO_COD, p_empresa.EMP_COD, usuario.USRNOM_COD, v_opciones)
                .Select(p_registro => new DameListadoTotales_Respuesta(p_registro.TAREAS_PENDIENTES, p_registro.TAREAS_RETRASADAS)).ToArray(), null)
            );
        }
        /// <summary>
        /// Filter names for the totals query, bound to the two count properties.
        /// </summary>
        public static TablaFiltros<Sattrab_sat_tch_pkg.IDAME_LISTADO_TOTALES> DameListadoTotalesConfig() =>
            Opciones.Para<Sattrab_sat_tch_pkg.IDAME_LISTADO_TOTALES>()
            .Filtrar("tareas_pendientes", p_tarea => p_tarea.TAREAS_PENDIENTES)
            .Filtrar("tareas_retrasadas", p_tarea => p_tarea.TAREAS_RETRASADAS)
            ;

        /// <summary>
        /// web API usada en el proyecto de Touch.
        /// Obtiene la observación de cierre de una tarea.
        /// </summary>
        /// <response code="200">OK</response>
        /// <response code="400">Bad request</response>
        /// <response code="500">Internal error</response>
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<string>))]
        [Cacheado]
        public IHttpActionResult ObservacionCierre([ModelBinder] IDbConnection p_conexion, [ModelBinder] UsuarioPeticion p_usuario, [FromUri] Get_ObservacionCierre_Peticion p_peticion)
        {
            // The close note comes back through an out parameter captured by the lambda; the value
            // returned by Ejecutar is not used, so the response is built from this variable after
            // the transaction finishes.
            string observacion = "";
            UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
                Sattrab_sat_tch_pkg.DAME_OBSER_CIERRE(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.SATTIP_COD, p_peticion.N_ORDEN, out observacion));
                // If the package leaves the note empty, the client receives an OK result carrying
                // an empty string.
                return this.EsOk(observacion);

        }

        /// <summary>
        /// web API usada en el proyecto de Touch. Permite realizar modificaciones de la fase y la fecha prevista. En caso de pasar informe de cierre generará un informe y devolverá el nombre del fichero del informe generado.
        /// </summary>
        /// <response code="200">OK</response>
        /// <response code="400">Bad request</response>
        /// <response code="500">Internal error</response>
        [HttpPut, SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Put_Respuesta>))]
        [Cacheado]
        public IHttpActionResult ModificarTarea([ModelBinder] IDbConnection p_conexion, [ModelBinder] UsuarioPeticion p_usuario, [FromBody] PUT_ModificarSattrab p_peticion)
        {
            // These two messages are captured by the lambda below and filled by the package calls;
            // the final response after Ejecutar is chosen from them.
            string v_mensaje_info = "";
            string v_mensaje_error = "";
            // The lambda's own return value is not used by this method; only the side effects and
            // the captured messages reach the client.
            UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
            {
                #region Aceptar Tarea

                // For each editable field (planned start date, operator, phase) the package
                // receives the new value, the original value and an "S"/"N" flag saying whether
                // the client sent that field, so it can tell "not sent" apart from "sent as
                // empty".
                Sattrab_sat_tch_pkg.MODIFICAR_SATTRAB(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.SATTIP_COD,
                    p_peticion.N_ORDEN, p_peticion.N_TRABAJO, p_peticion.data_updated.F_PREVCOMI, p_peticion.data_orig.F_PREVCOMI,
                    p_peticion.data_updated.F_PREVCOMI_specified ? "S" : "N", p_peticion.data_updated.GPOPER_COD, p_peticion.data_orig.GPOPER_COD,
                    p_peticion.data_updated.GPOPER_COD_specified ? "S" : "N", p_peticion.data_updated.ESTADO, p_peticion.data_orig.ESTADO,
                    p_peticion.data_updated.ESTADO_specified ? "S" : "N", out v_mensaje_info, out v_mensaje_error);

                // Documents are optional; when the list is null the task is changed without
                // attachments.
                if (p_peticion.DOCUMENTOS != null)
                {
                    // Base folder for task documents, read from configuration; every saved file
                    // must resolve inside it.
                    string v_param_path_sattrab = Param_pkg.DAME_PARAM(p_transaccion, "TCH_SAT_DOCUM_SATTRAB_PATH");
                    // Each call to ASOCIAR_DOCUMENTO_SATTRAB in this loop overwrites
                    // v_mensaje_info and v_mensaje_error, so only the messages from the last
                    // document remain.
                    foreach (PUT_ModificarSattrab.DocumentosEncuesta documento in p_peticion.DOCUMENTOS)
                    {
                        // The file name joins the client code, the user code, the current time
                        // down to the second, the fixed tag "TCHI" and the extension sent by the
                        // client, for example "C01_USER_yyyyMMdd_HHmmss_TCHI.jpg".
                        string v_path_fic_sattrab = Path.Combine(v_param_path_sattrab, string.Format("{0}_{1}_{2:yyyyMMdd_HHmmss}_{3}.{4}", p_peticion.GGCLIPR_COD, p_usuario.USRNOM_COD,
                            DateTime.Now, "TCHI", documento.EXTENSION));
                        // The client code and the extension come from the request, so the combined
                        // path is checked to stay under the configured folder before anything is
                        // written.
                        if (!EstaDentroDe(v_param_path_sattrab, v_path_fic_sattrab))
                            throw new ArgumentException("Ruta de fichero no válida.");
                        // The file is written before it is registered, so the database row always
                        // points at content that has already been saved.
                        Ficheros.GuardaImagen(v_path_fic_sattrab, documento.CONTENIDO);

                        // Links the saved file to the task with the document code and description
                        // sent by the client.
                        Sattrab_sat_tch_pkg.ASOCIAR_DOCUMENTO_SATTRAB(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.SATTIP_COD, p_peticion.N_ORDEN,
                            p_peticion.N_TRABAJO, documento.COD_DESCR, v_path_fic_sattrab, documento.DESCRIP, out v_mensaje_info, out v_mensaje_error);
                    }
                }

                #endregion


                #region MAIL

                // PARA ENVIO DE MAIL
                if (p_peticion.EMAIL_SN == "S")
                {
                    // Mail settings come from the database for this user and task: server, sender,
                    // recipient lists, subject, body, credentials, port and SSL flag. The "N"
                    // argument is passed in the slot that AsociarInformeTareas fills from
                    // ORGANIZADOR_SN.
                    Usrmail_tch_pkg.DAME_DATOS_MAIL(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_usuario.USRNOM_COD, p_peticion.SATTIP_COD, p_peticion.N_ORDEN, p_peticion.GGCLIPR_COD, null, null,
                        "N", p_peticion.ENTIDAD, out string v_servidor, out string v_remitente, out string v_destinatarios, out string v_destinatariosCopia, out string v_destinatariosCC,
                        out string v_asunto, out string v_cuerpo, out string v_usuario, out string v_password, out string v_puerto, out string v_usarSSL,
                        out v_mensaje_info, out v_mensaje_error);

                    // Without main recipients nothing is sent, and the client receives an OK
                    // result with an explanatory text.
                    if (!string.IsNullOrEmpty(v_destinatarios))
                    {
                        // The port is stored as text; a value that does not parse as an integer
                        // stops the mail with a message instead of an exception. A configured port
                        // of 465 is sent on 587, and any other number is used as is.
                        Mensaje mensaje;
                        if (int.TryParse(v_puerto, out int v_puerto_envio))
                            mensaje = new Mensaje(v_usuario, v_password, v_servidor, v_puerto_envio == 465 ? 587 : v_puerto_envio, v_usarSSL == "S");
                        else
                            return this.EsOk("No pudo enviarse el mail de confirmación. El puerto no es un valor numérico válido.");

                        // Recipient lists are comma-separated strings; the copy and blind-copy
                        // lists become empty arrays when blank, so Mensaje never receives null
                        // lists.
                        mensaje.Remitente = v_remitente;
                        mensaje.Destinatarios = v_destinatarios.Split(',');
                        mensaje.DestinatariosCopia = string.IsNullOrEmpty(v_destinatariosCopia) ? new string[0] : v_destinatariosCopia.Split(',');
                        mensaje.DestinatariosOcultos = string.IsNullOrEmpty(v_destinatariosCC) ? new string[0] : v_destinatariosCC.Split(',');

                        // The stored plain-text body is turned into simple HTML: it is wrapped in
                        // a paragraph, each newline becomes <br />, and each tab becomes five
                        // non-breaking spaces.
                        v_cuerpo = "<p>" + v_cuerpo;
                        v_cuerpo = v_cuerpo.Replace("\n", "<br />");
                        v_cuerpo = v_cuerpo.Replace("\t", "&nbsp&nbsp&nbsp&nbsp&nbsp");
                        v_cuerpo = v_cuerpo + "</p>";

                        mensaje.Asunto = v_asunto;
                        mensaje.Texto = v_cuerpo;

                        // A send failure is written to the trace with its type and full text and
                        // answered as OK with a notice, so a mail error does not turn the request
                        // into a failure.
                        try
                        {
                            mensaje.Enviar();
                        }
                        catch (Exception v_error)
                        {
                            System.Diagnostics.Trace.WriteLine("Error al enviar el e-mail: [" + v_error.GetType().Name + "] " + v_error.Message);
                            System.Diagnostics.Trace.WriteLine(string.Format("{0}", v_error));
                            return this.EsOk("No se ha enviado el e-mail");
                        }
                    }
                    else
                        return this.EsOk("No se ha enviado mail por falta de destinatarios");
                }

                #endregion

                // When the package reported an error, it takes priority over the info message.
                if (!string.IsNullOrEmpty(v_mensaje_error))
                {
                    return this.EsError(v_mensaje_error);
                }

                return this.EsOk(v_mensaje_info);
            });

            // The response is decided here from the captured messages: any error text from the
            // last package call gives an error result, otherwise the last info message is returned
            // as OK.
            if (!string.IsNullOrEmpty(v_mensaje_error))
            {
                return this.EsError(v_mensaje_error);
            }

            return this.EsOk(v_mensaje_info);
        }

        /// <summary>
        /// WebAPI usada en el proyecto de Touch. Guarda unos documentos y crea un informe con los mismos.
        /// </summary>
        /// <response code="200">OK</response>
        /// <response code="400">Bad request</response>
        [HttpPost, SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Put_Respuesta>))]
        [Cacheado]
        public IHttpActionResult AsociarInformeTareas([ModelBinder] IControladorImpresion p_controlador, [ModelBinder] IDbConnection p_conexion, [ModelBinder] UsuarioPeticion p_usuario, [FromBody] AsociarInformeTareas_Peticion p_peticion)
        {
            // Diagnostic trace of who asked for the report and from which app version and service;
            // it is written only when all three fields are present, and the report is produced
            // either way.
            if (p_peticion.USUARIO != null && p_peticion.VERSION_APP != null && p_peticion.SERVICIO != null)
            {
                System.Diagnostics.Trace.WriteLine("-----------------------------------------------------------------------");
                System.Diagnostics.Trace.WriteLine("Creando informe de Tarea");
                System.Diagnostics.Trace.WriteLine(p_peticion.SATTIP_COD);
                System.Diagnostics.Trace.WriteLine(p_peticion.N_ORDEN);
                System.Diagnostics.Trace.WriteLine(p_peticion.N_TRABAJO);
                System.Diagnostics.Trace.WriteLine("Usuario que accede");
                System.Diagnostics.Trace.WriteLine(p_peticion.USUARIO);
                System.Diagnostics.Trace.WriteLine("Versión de la app desde donde le llama");
                System.Diagnostics.Trace.WriteLine(p_peticion.VERSION_APP);
                System.Diagnostics.Trace.WriteLine("La app esta apuntando a:");
                System.Diagnostics.Trace.WriteLine(p_peticion.SERVICIO);
                System.Diagnostics.Trace.WriteLine("-----------------------------------------------------------------------");

            }
            // Any exception in the whole report flow, including path checks and printing, ends in
            // the catch below and is returned as an error carrying the exception text.
            try
            {
                var v_resultado = UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
                {
                    // All files of this flow (the signature and the PDF) are placed under this
                    // configured folder.
                    string v_param_path_sattrab = Param_pkg.DAME_PARAM(p_transaccion, "TCH_SAT_DOCUM_SATTRAB_PATH");
                    string v_mensaje_info = "";
                    string v_mensaje_error = "";
                    // Stays empty when no signature is saved; the document code later uses this to
                    // choose between the "-TCHIF" and "-TCHI" tags.
                    string v_ruta_firma = "";
                    // Holds a single slot for the report attachment, filled once the PDF has been
                    // saved.
                    var v_email = new Adjunto[1];
                    string v_ruta;
                    // The first document in the list is treated as the signature; an empty list
                    // skips the signature step and produces the report without one.
                    if (p_peticion.DOCUMENTOS.Length > 0)
                    {
                        System.Diagnostics.Trace.Write("Guardando Firma");

                        // Only DOCUMENTOS[0] is read; any further entries in the list are not
                        // saved by this method.
                        AsociarInformeTareas_Peticion.DocumentosInforme v_firma = p_peticion.DOCUMENTOS[0];

                        // El documento de la firma es obligatorio pasarlo, si no se avisará
                        if (v_firma.COD_DESCR != "" && v_firma.COD_DESCR != null)
                        {
                            // Signature file name: client, work type, order, work number, user,
                            // time to the second and the client's extension, all under the
                            // configured folder.
                            v_ruta_firma = Path.Combine(v_param_path_sattrab, string.Format("{0}_{1}_{2}_{3}_{4}_{5:yyyyMMdd_HHmmss}.{6}", p_peticion.GGCLIPR_COD, p_peticion.SATTIP_COD,
                                p_peticion.N_ORDEN, p_peticion.N_TRABAJO, p_usuario.USRNOM_COD, DateTime.Now, v_firma.EXTENSION));
                            // Order and client codes come from the request, so the resolved path
                            // must still lie inside the base folder.
                            if (!EstaDentroDe(v_param_path_sattrab, v_ruta_firma))
                                throw new ArgumentException("Ruta de fichero no válida.");

                            // The signature is placed on a fixed 500x300 white canvas and stored
                            // as PNG data before being registered.
                            AjustarImagenAsociarYGuardar(v_firma.CONTENIDO, v_ruta_firma);

                            Sattrab_sat_tch_pkg.ASOCIAR_DOCUMENTO_SATTRAB(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.SATTIP_COD, p_peticion.N_ORDEN,
                                p_peticion.N_TRABAJO, v_firma.COD_DESCR, v_ruta_firma, v_firma.DESCRIP, out v_mensaje_info, out v_mensaje_error);
                        }
                        else
                        {
                            // A signature entry without a document code aborts the whole report;
                            // the outer catch turns this into an error response.
                            throw new Exception("No se ha generado el documento de firma.");
                        }
                    }
                    // Path of the generated report: client, user and time to the second, always
                    // with the .pdf extension.
                    v_ruta = Path.Combine(v_param_path_sattrab, string.Format("{0}_{1}_{2:yyyyMMdd_HHmmss}.{3}", p_peticion.GGCLIPR_COD, p_usuario.USRNOM_COD,
                        DateTime.Now, "pdf"));

                    #region GUARDAR ADJUNTOS

                    // Looks up the PDFs already attached to the task to number the new one. The
                    // extension is kept with its dot here, so the filter matches ".pdf" exactly
                    // and compares case-sensitively.
                    var v_adjuntos = Sattrab_sat_tch_pkg.DAME_LISTA_SATTRAB_DOCUM(p_transaccion, p_peticion.EMPGRUPO_COD,
                    p_peticion.EMP_COD, p_peticion.SATTIP_COD, p_peticion.N_ORDEN, p_peticion.N_TRABAJO, "{}").Select(p_registro =>
                        new Get_Respuesta.Documentos_Respuesta(p_registro.COD_DESCR, p_registro.PATH_FIC, p_registro.DESCRIP,
                            p_registro.OBSER, Path.GetExtension(p_registro.PATH_FIC))
                    ).Where(p_registro => p_registro.EXTENSION == ".pdf").ToArray();

                    // Numbering starts at 1 when the task has no PDFs or none of their codes
                    // begins with a digit.
                    int n_larchivos = 1;

                    if (v_adjuntos.Length > 0)
                    {
                        var adjuntos = new List<int>();
                        foreach (var adjunt in v_adjuntos)
                        {
                            // Only the first character of each existing code is parsed, so codes
                            // "1-TCHI..." and "2-TCHIF..." give 2 as the maximum and the next
                            // number is 3; a tenth report would read "1" from "10-..." and count
                            // as 1.
                            if (int.TryParse(adjunt.COD_DESCR.Substring(0, 1), out int num)) adjuntos.Add(num);
                        }
                        if (adjuntos.Count > 0)
                            n_larchivos = (adjuntos.Max() + 1);
                    }

                    // Document code: the sequence number, then "-TCHIF" if a signature was saved
                    // or "-TCHI" if not, then the current time, for example "3-TCHIF" followed by
                    // the yyyyMMdd_HHmmss stamp.
                    string n_doc = string.Format("{0}{1}", (v_ruta_firma != "" ? n_larchivos.ToString() + "-TCHIF" : n_larchivos.ToString() + "-TCHI"), DateTime.Now.ToString("yyyyMMdd_HHmmss"));
                    #endregion

                    // N_TRABAJO is passed in the parameter the report calls P_N_FASE, and the
                    // signature path (empty when there is none) goes in as P_FIRMA so the template
                    // can draw it.
                    string v_imagen = ImprimeInformeEnBase64(p_controlador, p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.SATTIP_COD, p_peticion.N_ORDEN,
                        p_peticion.N_TRABAJO, v_ruta_firma, p_peticion.FIRMANTE, p_peticion.ESTADO, p_peticion.F_DESDE, p_peticion.F_HASTA, p_peticion.AGRUP,
                        p_peticion.DETALLE, p_usuario.USRNOM_COD);

                    // The base64 report returned by the printer is written to the .pdf path built
                    // above.
                    Ficheros.GuardaImagen(v_ruta, v_imagen);
                    // Without grouping, the report belongs to the single task in the request; with
                    // AGRUP "S", the same file and code are linked to every task listed in TAREAS.
                    if (p_peticion.AGRUP != "S")
                    {
                        Sattrab_sat_tch_pkg.ASOCIAR_DOCUMENTO_SATTRAB(p_transaccion, p_peticion.EMPGRUPO_COD,
                            p_peticion.EMP_COD, p_peticion.SATTIP_COD, p_peticion.N_ORDEN,
                            p_peticion.N_TRABAJO, n_doc, v_ruta, null, out v_mensaje_info, out v_mensaje_error);

                    }
                    else
                    {
                        foreach (AsociarInformeTareas_Peticion.Tareas tarea in p_peticion.TAREAS)
                        {
                            Sattrab_sat_tch_pkg.ASOCIAR_DOCUMENTO_SATTRAB(p_transaccion, p_peticion.EMPGRUPO_COD,
                                p_peticion.EMP_COD, tarea.SATTIP_COD, tarea.N_ORDEN,
                                tarea.N_TRABAJO, n_doc, v_ruta, null, out v_mensaje_info,
                                out v_mensaje_error);
                        }
                    }
                    // The attachment is prepared even when no mail is requested.
                    v_email[0] = ObtenerAdjunto(v_ruta);


                    #region MAIL

                    // PARA ENVIO DE MAIL
                    if (p_peticion.EMAIL_SN == "S")
                    {
                        // Unlike ModificarTarea, the organiser flag from the request is passed to
                        // the mail settings lookup.
                        Usrmail_tch_pkg.DAME_DATOS_MAIL(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_usuario.USRNOM_COD, p_peticion.SATTIP_COD, p_peticion.N_ORDEN, p_peticion.GGCLIPR_COD, null, null,
                            p_peticion.ORGANIZADOR_SN, p_peticion.ENTIDAD, out string v_servidor, out string v_remitente, out string v_destinatarios, out string v_destinatariosCopia, out string v_destinatariosCC,
                            out string v_asunto, out string v_cuerpo, out string v_usuario, out string v_password, out string v_puerto, out string v_usarSSL,
                            out v_mensaje_info, out v_mensaje_error);

                        // Same mail rules as in ModificarTarea: no recipients or a non-numeric
                        // port end with an OK notice, and 465 is sent on 587.
                        if (!string.IsNullOrEmpty(v_destinatarios))
                        {
                            Mensaje mensaje;
                            if (int.TryParse(v_puerto, out int v_puerto_envio))
                                mensaje = new Mensaje(v_usuario, v_password, v_servidor, v_puerto_envio == 465 ? 587 : v_puerto_envio, v_usarSSL == "S");
                            else
                                return this.EsOk("No pudo enviarse el mail de confirmación. El puerto no es un valor numérico válido.");

                            mensaje.Remitente = v_remitente;
                            mensaje.Destinatarios = v_destinatarios.Split(',');
                            mensaje.DestinatariosCopia = string.IsNullOrEmpty(v_destinatariosCopia) ? new string[0] : v_destinatariosCopia.Split(',');
                            mensaje.DestinatariosOcultos = string.IsNullOrEmpty(v_destinatariosCC) ? new string[0] : v_destinatariosCC.Split(',');

                            v_cuerpo = "<p>" + v_cuerpo;
                            v_cuerpo = v_cuerpo.Replace("\n", "<br />");
                            v_cuerpo = v_cuerpo.Replace("\t", "&nbsp&nbsp&nbsp&nbsp&nbsp");
                            v_cuerpo = v_cuerpo + "</p>";

                            mensaje.Asunto = v_asunto;
                            mensaje.Texto = v_cuerpo;


                            // Only non-null attachments are sent; the single slot holds the report
                            // PDF.
                            mensaje.Adjuntos = v_email.Where(p_adjunto => p_adjunto != null).ToArray();



                            try
                            {
                                mensaje.Enviar();
                            }
                            catch (Exception v_error)
                            {
                                System.Diagnostics.Trace.WriteLine("Error al enviar el e-mail: [" + v_error.GetType().Name + "] " + v_error.Message);
                                System.Diagnostics.Trace.WriteLine(string.Format("{0}", v_error));
                                return this.EsOk("No se ha enviado el e-mail");
                            }
                        }
                        else
                            return this.EsOk("No se ha enviado mail por falta de destinatarios");
                    }

                    #endregion

                    // The messages checked here come from the last package call that set them,
                    // which is the mail settings lookup when mail was requested.
                    if (!string.IsNullOrEmpty(v_mensaje_error))
                    {
                        return this.EsError(v_mensaje_error);
                    }

                    return this.EsOk(v_mensaje_info);

                });

                // Whatever the lambda returned, the result of Ejecutar is passed on as the object
                // of an OK response.
                return this.EsOk(v_resultado, null);

            }
            catch (Exception v_error)
            {
                // The full exception, stack trace included, is logged and returned to the client
                // as the error text.
                System.Diagnostics.Trace.WriteLine(string.Format("{0}", v_error));
                return this.EsError(string.Format("{0}", v_error));
            }
        }

        /// <summary>
        /// web API usada en el proyecto de Touch.
        /// Busca un listado de incidencias o un detalle.
        /// </summary>
        /// <response code="200">Ok</response>
        /// <response code="400">Bad request</response>
        /// <response code="500">Internal error</response>
        [HttpGet, SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<DatosInforme_Respuesta[]>))]
        [Cacheado]
        public IHttpActionResult DatosInforme([ModelBinder] IDbConnection p_conexion, [ModelBinder] Opciones p_opciones, [ModelBinder] UsuarioPeticion usuario, [FromUri] DatosInforme_Peticion p_peticion)
        {
            // Options are serialized once and reused for the main query and for the photo lookups
            // of each task.
            string v_opciones = Newtonsoft.Json.JsonConvert.SerializeObject(p_opciones);

            // Exactly one of these two results is filled, depending on the AGRUPAR_SN and
            // DETALLE_SON flags checked below.
            DatosInforme_Respuesta.Agrupadas v_agrupadas = null;
            DatosInforme_Respuesta.SinAgrupar[] v_sinAgrupar = null;


            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
            {
                // One row per task that matches the user's restrictions and the request options;
                // the branches below decide how much detail is loaded for each row.
                var v_consulta = Sattrab_sat_tch_pkg.DAME_LISTINF_SATTRAB(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, usuario.USRNOM_COD,
                    p_peticion.RESTRIC_SN, p_peticion.PARAM_RESTRIC_SN, v_opciones);

                // DETALLE_SON "N": one entry per task with empty bonus, expense and material
                // arrays, but photos are still loaded for each task.
                if (p_peticion.DETALLE_SON == "N")
                {
                    v_sinAgrupar = v_consulta.Select(p_registro => new DatosInforme_Respuesta.SinAgrupar(p_registro.EMPGRUPO_COD, p_registro.EMP_COD, p_registro.SATTIP_COD,
                       p_registro.N_ORDEN, p_registro.N_TRABAJO, p_registro.TAREA, p_registro.GGCLIPR_COD, p_registro.GGCLIPR_NOMBRE, p_registro.GGESTCAMPA_COD,
                       p_registro.GGESTCAMPA_DESCRIP, p_registro.FECHA_INF, p_registro.ESTADO, p_registro.FIRMA_SN, new DatosInforme_Respuesta.BonosInforme[0],
                       new DatosInforme_Respuesta.GastosInforme[0], new DatosInforme_Respuesta.MaterialesInforme[0], obtieneFotosTarea(p_transaccion, usuario, p_peticion,
                       p_registro.SATTIP_COD, p_registro.N_ORDEN, p_registro.N_TRABAJO, v_opciones))).ToArray();
                }

                // Full detail per task when not grouping with any detail value other than "N", or
                // when grouping with DETALLE_SON "O". Each row then costs four more queries:
                // bonuses, expenses, materials and photos.
                if ((p_peticion.AGRUPAR_SN == "N" && p_peticion.DETALLE_SON != "N") || (p_peticion.AGRUPAR_SN == "S" && p_peticion.DETALLE_SON == "O"))
                {
                    v_sinAgrupar = v_consulta.Select(p_registro => new DatosInforme_Respuesta.SinAgrupar(p_registro.EMPGRUPO_COD, p_registro.EMP_COD, p_registro.SATTIP_COD,
                    p_registro.N_ORDEN, p_registro.N_TRABAJO, p_registro.TAREA, p_registro.GGCLIPR_COD, p_registro.GGCLIPR_NOMBRE, p_registro.GGESTCAMPA_COD,
                    p_registro.GGESTCAMPA_DESCRIP, p_registro.FECHA_INF, p_registro.ESTADO, p_registro.FIRMA_SN, obtieneBonosTarea(p_transaccion, usuario, p_peticion,
                        p_registro.SATTIP_COD, p_registro.N_ORDEN, p_registro.N_TRABAJO), obtieneGastosTarea(p_transaccion, usuario, p_peticion, p_registro.SATTIP_COD,
                        p_registro.N_ORDEN, p_registro.N_TRABAJO), obtieneMaterialesTarea(p_transaccion, usuario, p_peticion, p_registro.SATTIP_COD,
                        p_registro.N_ORDEN, p_registro.N_TRABAJO), obtieneFotosTarea(p_transaccion, usuario, p_peticion, p_registro.SATTIP_COD,
                        p_registro.N_ORDEN, p_registro.N_TRABAJO, v_opciones))).ToArray();
                }

                // Grouping with DETALLE_SON "S": the task list is built once, and the bonuses,
                // expenses, materials and photos of every task are merged into four flat lists
                // inside one Agrupadas result.
                if (p_peticion.AGRUPAR_SN == "S" && p_peticion.DETALLE_SON == "S")
                {
                    var v_lBonos = new List<DatosInforme_Respuesta.BonosInforme>();
                    var v_lGastos = new List<DatosInforme_Respuesta.GastosInforme>();
                    var v_lMateriales = new List<DatosInforme_Respuesta.MaterialesInforme>();
                    var v_incidencias = new List<DatosInforme_Respuesta.FotosTareaInforme>();

                    var v_tareas = v_consulta.Select(p_registro => new DatosInforme_Respuesta.TareasInforme(p_registro.EMPGRUPO_COD, p_registro.EMP_COD, p_registro.SATTIP_COD,
                                p_registro.N_ORDEN, p_registro.N_TRABAJO, p_registro.TAREA, p_registro.GGCLIPR_COD, p_registro.GGCLIPR_NOMBRE, p_registro.GGESTCAMPA_COD,
                                p_registro.GGESTCAMPA_DESCRIP, p_registro.FECHA_INF, p_registro.ESTADO, p_registro.FIRMA_SN)).ToArray();

                    // Items are appended in task order, so each flat list keeps the order of the
                    // tasks it came from.
                    foreach (var v_tarea in v_tareas)
                    {
                        foreach (var v_bono in obtieneBonosTarea(p_transaccion, usuario, p_peticion, v_tarea.SATTIP_COD, v_tarea.N_ORDEN, v_tarea.N_TRABAJO))
                        {
                            v_lBonos.Add(v_bono);
                        }
                        foreach (var v_gasto in obtieneGastosTarea(p_transaccion, usuario, p_peticion, v_tarea.SATTIP_COD, v_tarea.N_ORDEN, v_tarea.N_TRABAJO))
                        {
                            v_lGastos.Add(v_gasto);
                        }
                        foreach (var v_material in obtieneMaterialesTarea(p_transaccion, usuario, p_peticion, v_tarea.SATTIP_COD, v_tarea.N_ORDEN, v_tarea.N_TRABAJO))
                        {
                            v_lMateriales.Add(v_material);
                        }
                        foreach (var v_incidencia in obtieneFotosTarea(p_transaccion, usuario, p_peticion, v_tarea.SATTIP_COD, v_tarea.N_ORDEN, v_tarea.N_TRABAJO, v_opciones))
                        {
                            v_incidencias.Add(v_incidencia);
                        }
                    }

                    v_agrupadas = new DatosInforme_Respuesta.Agrupadas(v_tareas, v_lBonos.ToArray(), v_lGastos.ToArray(), v_lMateriales.ToArray(), v_incidencias.ToArray());
                }

                // Flag combinations matched by none of the branches, such as AGRUPAR_SN "S" with
                // DETALLE_SON "X", leave both results null and give this error.
                if (v_sinAgrupar == null && v_agrupadas == null)
                    return this.EsError("Ops! ha sucedido algo inesperado");

                if (v_sinAgrupar != null)
                    return this.EsOk(v_sinAgrupar, null);

                return this.EsOk(v_agrupadas, null);
            });
        }
        /// <summary>
        /// Filter names for the report-data query; as in GetConfig, hist_sn is accepted but bound
        /// to no property.
        /// </summary>
        public static TablaFiltros<Sattrab_sat_tch_pkg.IDAME_LISTINF_SATTRAB> DatosInformeConfig() =>
            Opciones.Para<Sattrab_sat_tch_pkg.IDAME_LISTINF_SATTRAB>()
            .Filtrar("sattip_cod", p_tarea => p_tarea.SATTIP_COD)
            .Filtrar("n_orden", p_tarea => p_tarea.N_ORDEN)
            .Filtrar("n_trabajo", p_tarea => p_tarea.N_TRABAJO)
            .Filtrar("fecha_inf", p_tarea => p_tarea.FECHA_INF)
            .Filtrar("ggclipr_cod", p_tarea => p_tarea.GGCLIPR_COD)
            .Filtrar("ggclipr_nombre", p_tarea => p_tarea.GGCLIPR_NOMBRE)
            .Filtrar("estado", p_tarea => p_tarea.ESTADO)
            .Filtrar("firma_sn", p_tarea => p_tarea.FIRMA_SN)
            .Filtrar("hist_sn", p_tarea => null)
            ;


        /// <summary>
        /// Time entries for one task, passing the user's restriction flag but an empty JSON object
        /// as options rather than the request's own options.
        /// </summary>
        private DatosInforme_Respuesta.BonosInforme[] obtieneBonosTarea(IDbTransaction p_transaccion, UsuarioPeticion usuario, DatosInforme_Peticion p_peticion, string p_sattip_cod,
            int? p_n_orden, int? p_n_trabajo)
        {
            return Gphofdia_sat_tch_pkg.DAME_LISTINF_GPHOFDIA(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, usuario.USRNOM_COD,
                    p_peticion.RESTRIC_SN, p_sattip_cod, p_n_orden, p_n_trabajo, "{}").Select(p_registro2 => new DatosInforme_Respuesta.BonosInforme(p_registro2.SATTIP_COD,
                    p_registro2.N_ORDEN, p_registro2.N_TRABAJO, p_registro2.OPERARIO, p_registro2.FECHA, p_registro2.DURACION, p_registro2.OBSER, p_registro2.GGCLIPR_COD,
                    p_registro2.GGCLIPR_NOMBRE, p_registro2.GPOPER_COD)).ToArray();
        }

        /// <summary>
        /// Expense lines for one task, queried the same way as bonuses, with the restriction flag
        /// and empty options.
        /// </summary>
        private DatosInforme_Respuesta.GastosInforme[] obtieneGastosTarea(IDbTransaction p_transaccion, UsuarioPeticion usuario, DatosInforme_Peticion p_peticion, string p_sattip_cod,
            int? p_n_orden, int? p_n_trabajo)
        {
            return Gpofgtos_sat_tch_pkg.DAME_LISTINF_GPOFGTOS(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, usuario.USRNOM_COD,
                    p_peticion.RESTRIC_SN, p_sattip_cod, p_n_orden, p_n_trabajo, "{}").Select(p_registro2 => new DatosInforme_Respuesta.GastosInforme(p_registro2.SATTIP_COD,
                    p_registro2.N_ORDEN, p_registro2.N_TRABAJO, p_registro2.OPERARIO, p_registro2.FECHA, p_registro2.GAART_COD, p_registro2.DESCRIP,
                    p_registro2.CANTIDAD, p_registro2.GGCLIPR_COD, p_registro2.GGCLIPR_NOMBRE, p_registro2.GPOPER_COD)).ToArray();
        }

        /// <summary>
        /// Material lines for one task; unlike bonuses and expenses, no restriction flag is passed
        /// to this package.
        /// </summary>
        private DatosInforme_Respuesta.MaterialesInforme[] obtieneMaterialesTarea(IDbTransaction p_transaccion, UsuarioPeticion usuario, DatosInforme_Peticion p_peticion, string p_sattip_cod,
            int? p_n_orden, int? p_n_trabajo)
        {
            return Gpmatofpre_sat_tch_pkg.DAME_LISTINF_GPMATOFPRE(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, usuario.USRNOM_COD,
                p_sattip_cod, p_n_orden, p_n_trabajo, "{}").Select(p_registro2 => new DatosInforme_Respuesta.MaterialesInforme(p_registro2.SATTIP_COD,
                    p_registro2.N_ORDEN, p_registro2.N_TRABAJO, p_registro2.GAART_COD, p_registro2.DESCRIP, p_registro2.CANTIDAD, p_registro2.GGCLIPR_COD,
                    p_registro2.GGCLIPR_NOMBRE, p_registro2.OBSER)).ToArray();
        }

        /// <summary>
        /// Photos of one task with the request's options. Each file is read as base64 before the
        /// filter on COD_DESCR runs, so documents that are not photos are also read and then
        /// dropped.
        /// </summary>
        private DatosInforme_Respuesta.FotosTareaInforme[] obtieneFotosTarea(IDbTransaction p_transaccion, UsuarioPeticion usuario, DatosInforme_Peticion p_peticion, string p_sattip_cod, int? p_n_orden, int? p_n_trabajo, string p_opciones)
        {
            return Sattrab_sat_tch_pkg.DAME_LISTA_SATTRAB_FOTOS(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_sattip_cod, p_n_orden, p_n_trabajo,
                                p_opciones).Select(p_registro =>
                                {
                                    string v_extension = Path.GetExtension(p_registro.PATH_FIC);
                                    // The file content is loaded for every row returned by the
                                    // package, whatever its code.
                                    string v_fichero = Ficheros.Obtener("base64", p_registro.PATH_FIC);

                                    if (!string.IsNullOrEmpty(v_extension))
                                        v_extension = v_extension.Substring(1);

                                    if (string.IsNullOrEmpty(v_extension))
                                        v_extension = null;

                                    return new DatosInforme_Respuesta.FotosTareaInforme(p_registro.COD_DESCR, p_registro.DESCRIP, v_fichero, v_extension);
                                }).Where(p_registro2 => p_registro2.COD_DESCR.Contains("TCHTAREAFOTO")).ToArray();
        }


        /// <summary>
        /// web API usada en el proyecto de Touch.
        /// Busca los documentos asociados a una tarea.
        /// </summary>
        /// <response code="200">OK</response>
        /// <response code="400">Bad request</response>
        /// <response code="500">Internal error</response>
        [HttpGet, SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<DatosInforme_Respuesta[]>))]
        [Cacheado]
        public IHttpActionResult Documentos([ModelBinder] IDbConnection p_conexion, [ModelBinder] Opciones p_opciones, [ModelBinder] UsuarioPeticion usuario, [FromUri] Documentos_Peticion p_peticion)
        {
            // Options are forwarded to the package so the document list can be filtered or paged
            // on the database side.
            string v_opciones = Newtonsoft.Json.JsonConvert.SerializeObject(p_opciones);
            try
            {
                // Every document's file is read as base64 regardless of options, so the response
                // size grows with the attached files.
                var v_respuesta = UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
                     Sattrab_sat_tch_pkg.DAME_LISTA_SATTRAB_DOCUM(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.SATTIP_COD, p_peticion.N_ORDEN, p_peticion.N_TRABAJO, v_opciones).Select(p_registro =>
                     {
                         string v_extension = Path.GetExtension(p_registro.PATH_FIC);

                         if (!string.IsNullOrEmpty(v_extension))
                             v_extension = v_extension.Substring(1);

                         if (string.IsNullOrEmpty(v_extension))
                             v_extension = null;

                         return new Documentos_Respuesta(p_registro.COD_DESCR, Ficheros.Obtener("base64", p_registro.PATH_FIC), p_registro.DESCRIP, p_registro.OBSER, v_extension);
                     }).ToArray());
                // Any failure, including a file that cannot be read, is caught, traced and
                // returned as an error carrying the exception text.
                return this.EsOk(v_respuesta, null);
            }
            catch (Exception exc)
            {
                System.Diagnostics.Trace.Write("Error en Documentos!");
                System.Diagnostics.Trace.Write(exc);
                return this.EsError(exc.ToString());
            }
        }

        /// <summary>
        /// Filter names for the document list; the client-facing name "cod_descrip" maps to the
        /// COD_DESCR property.
        /// </summary>
        public static TablaFiltros<Sattrab_sat_tch_pkg.IDAME_LISTA_SATTRAB_DOCUM> DocumentosConfig() =>
            Opciones.Para<Sattrab_sat_tch_pkg.IDAME_LISTA_SATTRAB_DOCUM>()
                .Filtrar("cod_descrip", p_documento => p_documento.COD_DESCR)
                .Filtrar("descrip", p_documento => p_documento.DESCRIP)
                .Filtrar("path_fic", p_documento => p_documento.PATH_FIC)
                .Filtrar("obser", p_documento => p_documento.OBSER)
                ;


        /// <summary>
        /// web API usada en el proyecto de Touch.
        /// Busca las fotos asociadas a una tarea.
        /// </summary>
        /// <response code="200">Ok</response>
        ///<response code="400">Bad request</response>
        /// <response code="500">Internal error</response>
        [HttpGet, SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Get_Fotos_Respuesta[]>))]
        public IHttpActionResult Fotos([ModelBinder] IDbConnection p_conexion, [ModelBinder] UsuarioPeticion p_usuario, [ModelBinder] Opciones p_opciones, [FromUri] Get_Fotos_Peticion p_peticion)
        {
            // The same options drive the photo query; the result is sorted by code in descending
            // order after all files have been read.
            string v_opciones = Newtonsoft.Json.JsonConvert.SerializeObject(p_opciones);

            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
            {
                var v_respuesta = Sattrab_sat_tch_pkg.DAME_LISTA_SATTRAB_FOTOS(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.SATTIP_COD,
                    p_peticion.N_ORDEN, p_peticion.N_TRABAJO, v_opciones).Select(p_registro =>
                {
                    // Extension handling matches the other listings: the dot is removed, and a
                    // missing extension becomes null.
                    string v_extension = Path.GetExtension(p_registro.PATH_FIC);

                    string v_fichero = Ficheros.Obtener("base64", p_registro.PATH_FIC);

                    if (!string.IsNullOrEmpty(v_extension))
                        v_extension = v_extension.Substring(1);

                    if (string.IsNullOrEmpty(v_extension))
                        v_extension = null;

                    return new Get_Fotos_Respuesta(p_registro.COD_DESCR, p_registro.DESCRIP,
                        p_registro.PATH_FIC, p_registro.OBSER, v_fichero, v_extension);
                }).OrderByDescending(p_registro => p_registro.COD_DESCR).ToArray();

                return this.EsOk(v_respuesta, null);
            });
        }

        /// <summary>
        /// Filter names for the photo list; here the name is "cod_descr", unlike "cod_descrip" in
        /// DocumentosConfig.
        /// </summary>
        public static TablaFiltros<Sattrab_sat_tch_pkg.IDAME_LISTA_SATTRAB_FOTOS> FotosConfig() =>
            Opciones.Para<Sattrab_sat_tch_pkg.IDAME_LISTA_SATTRAB_FOTOS>()
                .Filtrar("cod_descr", p_documento => p_documento.COD_DESCR)
                .Filtrar("descrip", p_documento => p_documento.DESCRIP)
                .Filtrar("path_fic", p_documento => p_documento.PATH_FIC)
                .Filtrar("obser", p_documento => p_documento.OBSER)
                ;


        /// <summary>
        /// web API usada en el proyecto de Touch.
        /// Guarda un conjunto de fotos.
        /// </summary>
        /// <response code="201">Created</response>
        /// <response code="400">Bad request</response>
        /// <response code="500">Internal error</response>
        [HttpPost, SwaggerResponse(HttpStatusCode.Created, Type = typeof(Resultado<Post_Fotos_Respuesta>))]

        public IHttpActionResult Fotos([ModelBinder] IDbConnection p_conexion, [ModelBinder] UsuarioPeticion p_usuario, [FromBody] Post_Fotos_Peticion[] p_peticion)
        {
            // Saves each posted photo to disk and registers it against its own task; every entry
            // in the array carries its own company and task keys.
            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
            {
                // Photos have their own configured root, separate from the document folder used
                // elsewhere in this controller.
                string v_param_path_fotos = Param_pkg.DAME_PARAM(p_transaccion, "TCH_SAT_FOTOS_FASES_PATH");

                // A missing parameter is reported before any file is touched.
                if (v_param_path_fotos == null)
                    return this.EsError("El parametro de Dalrazo TCH_SAT_FOTOS_FASES_PATH no puede ser nulo.");

                try
                {
                    foreach (var v_foto in p_peticion)
                    {
                        // Folder layout: root/Fotos_Informe_Tarea/work type/order/work number. A
                        // null order or work number becomes an empty segment.
                        string v_path_directorio = Path.Combine(v_param_path_fotos, "Fotos_Informe_Tarea",
                            v_foto.SATTIP_COD, v_foto.N_ORDEN.ToString(), v_foto.N_TRABAJO.ToString());
                        // The work-type code comes from the request, so the folder is checked to
                        // stay inside the root before it is created.
                        if (!EstaDentroDe(v_param_path_fotos, v_path_directorio))
                            throw new ArgumentException("Ruta de fichero no válida.");

                        // The task folder is created the first time a photo arrives for that task.
                        if (!Directory.Exists(v_path_directorio)) Directory.CreateDirectory(v_path_directorio);

                        // The file name is the document code plus the user code, so a second
                        // upload with the same code by the same user targets the same path.
                        string v_path_fic_sattrab = Path.Combine(v_path_directorio, string.Format("{0}_{1}.{2}", v_foto.COD_DESCR, p_usuario.USRNOM_COD, v_foto.EXTENSION));
                        // The document code and extension come from the request, so the file path
                        // is checked against the task folder as well.
                        if (!EstaDentroDe(v_path_directorio, v_path_fic_sattrab))
                            throw new ArgumentException("Ruta de fichero no válida.");
                        Ficheros.GuardaImagen(v_path_fic_sattrab, v_foto.CONTENIDO);

                        // Package messages are discarded; only exceptions stop the loop, and they
                        // are reported through the catch below.
                        Sattrab_sat_tch_pkg.ASOCIAR_DOCUMENTO_SATTRAB(p_transaccion, v_foto.EMPGRUPO_COD, v_foto.EMP_COD, v_foto.SATTIP_COD, v_foto.N_ORDEN, v_foto.N_TRABAJO,
                            v_foto.COD_DESCR, v_path_fic_sattrab, v_foto.DESCRIP, out _, out _);

                    }

                    // Success returns OK with no payload.
                    return this.EsOk((string)null);
                }
                catch (Exception exc)
                {
                    System.Diagnostics.Trace.Write("Error en Fotos!");
                    System.Diagnostics.Trace.Write(exc);
                    return this.EsError(exc.ToString());
                }
            });
        }


        /// <summary>
        /// web API usada en el proyecto de Touch.
        /// Borra una foto.
        /// </summary>
        /// <response code="200">Ok</response>
        /// <response code="400">Bad request</response>
        /// <response code="500">Internal error</response>
        [HttpDelete, SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Delete_Fotos_Respuesta[]>))]
        public IHttpActionResult Fotos([ModelBinder] IDbConnection p_conexion, [ModelBinder] UsuarioPeticion p_usuario, [FromBody] Delete_Fotos_Peticion p_peticion)
        {
            // Deletes one photo or document file and its database link, but only after confirming
            // the path belongs to that task.
            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
            {
                // A null path is rejected before any lookup runs.
                if (p_peticion.PATH_FIC == null)
                    return this.EsError("El campo PATH FIC no puede ser nulo");

                // The path must match, ignoring case, a photo or a document of the given task, and
                // its code must match exactly; this keeps the endpoint from deleting files that
                // are not registered to that task.
                bool v_path_asociado = Sattrab_sat_tch_pkg.DAME_LISTA_SATTRAB_FOTOS(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.SATTIP_COD,
                        p_peticion.N_ORDEN, p_peticion.N_TRABAJO, "{}")
                    .Any(p_registro => string.Equals(p_registro.PATH_FIC, p_peticion.PATH_FIC, StringComparison.OrdinalIgnoreCase) && p_registro.COD_DESCR == p_peticion.COD_DESCR)
                    || Sattrab_sat_tch_pkg.DAME_LISTA_SATTRAB_DOCUM(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.SATTIP_COD,
                        p_peticion.N_ORDEN, p_peticion.N_TRABAJO, "{}")
                    .Any(p_registro => string.Equals(p_registro.PATH_FIC, p_peticion.PATH_FIC, StringComparison.OrdinalIgnoreCase) && p_registro.COD_DESCR == p_peticion.COD_DESCR);

                // An unregistered path or a code mismatch gives an error, and no file is removed.
                if (!v_path_asociado)
                    return this.EsError("El campo PATH FIC no corresponde a ningún documento de la tarea");

                // The file is removed before the database row; the row delete then uses the
                // document code, not the path.
                Ficheros.Eliminar(p_peticion.PATH_FIC);

                Sattrab_sat_tch_pkg.BORRA_SATTRAB_DOCUM(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.SATTIP_COD,
                    p_peticion.N_ORDEN, p_peticion.N_TRABAJO, p_peticion.COD_DESCR, out _);


                return this.EsOk((string)null);
            });
        }

        /// <summary>
        /// Reports whether p_ruta resolves inside p_base. Both are made absolute, so ".." segments
        /// are resolved first: with base "C:\docs", "C:\docs\..\x.pdf" becomes "C:\x.pdf" and
        /// fails. The separator added to the base keeps "C:\docs2\a" from passing as if it were
        /// inside "C:\docs". An empty base means the current directory. The comparison ignores
        /// case.
        /// </summary>
        private static bool EstaDentroDe(string p_base, string p_ruta)
        {
            var v_base = Path.GetFullPath(string.IsNullOrEmpty(p_base) ? "." : p_base)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(p_ruta).StartsWith(v_base, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Ajusta y guarda una imagen.
        /// </summary>
        /// <param name="p_imagen">Imagen en base 64.</param>
        /// <param name="p_ruta">Ruta donde guardar.</param>
        private static void AjustarImagenAsociarYGuardar(string p_imagen, string p_ruta)
        {
            // The output image is always 500x300 pixels, whatever the size of the incoming
            // picture.
            var v_img_final = new Bitmap(500, 300);
            var v_clipear = new Rectangle(Point.Empty, v_img_final.Size);
            using (var grFondo = Graphics.FromImage(v_img_final))
            {
                // The white fill gives the PNG an opaque background, so transparent areas of the
                // signature show as white.
                grFondo.Clear(Color.White);
                grFondo.DrawImageUnscaledAndClipped(v_img_final, v_clipear);

                // The input must be valid base64 and a decodable image; otherwise the exception
                // reaches the caller and the report request fails.
                using (var mssFirma = new MemoryStream(Convert.FromBase64String(p_imagen)))
                using (var imgFirma = Image.FromStream(mssFirma))
                {
                    // The signature is drawn at the top-left corner without fitting it to the
                    // canvas; parts beyond 500x300 are cut off and smaller images leave white
                    // space.
                    grFondo.DrawImage(imgFirma, new Point(0, 0));
                }
            }

            using (var mssFinal = new MemoryStream())
            {
                // The canvas is always encoded as PNG, and the base64 form of those bytes is what
                // GuardaImagen receives.
                v_img_final.Save(mssFinal, ImageFormat.Png);
                var v_firma = Convert.ToBase64String(mssFinal.ToArray());

                Ficheros.GuardaImagen(p_ruta, v_firma);
            }
        }

        private static Adjunto ObtenerAdjunto(string p_ruta)
        {
            // In "api" mode the file is fetched through Ficheros.Obtener and copied to a new
            // folder under the system temp path, so the mail attachment can be built from a local
            // file; in any other mode the stored path is attached directly.
            if (System.Configuration.ConfigurationManager.AppSettings["obtener_imagenes_metodo"] == "api")
            {
                string v_fichero = Ficheros.Obtener("base64", p_ruta);
                // A GUID folder keeps the original file name for the attachment while avoiding
                // clashes between requests.
                string v_temp = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
                Directory.CreateDirectory(v_temp);

                string v_nombre = Path.GetFileName(p_ruta);
                string v_temp_path = Path.Combine(v_temp, v_nombre);
                // The base64 text from Ficheros.Obtener is decoded back to bytes before writing;
                // non-base64 content would throw here.
                byte[] imageBytes = Convert.FromBase64String(v_fichero);
                File.WriteAllBytes(v_temp_path, imageBytes);
                return new Adjunto(v_temp_path);
            }
            else
            {
                return new Adjunto(p_ruta);
            }
        }

        /// <summary>
        /// Imprime el informe y lo devuelve en Base64
        /// </summary>
        private static string ImprimeInformeEnBase64(IControladorImpresion p_controlador, IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_sattip_cod,
         int? p_n_orden, int? p_n_fase, string p_firma, string p_firmante, string p_estado, string p_f_desde, string p_f_hasta, string
         p_agrup, string p_detalle, string p_usuario)
        {
            // The report template path is read from configuration on every call.
            string v_plantilla = Param_pkg.DAME_PARAM(p_transaccion, "TCH_INFOR_SAT_PATH");

            // Parameter names are passed to the print controller exactly as written, with mixed
            // case; P_FIRMA holds the signature file path, or an empty string when there is none.
            var v_parametros = new Dictionary<string, object>
            {
                {"P_EMPGRUPO_COD", p_empgrupo_cod},
                {"P_EMP_COD", p_emp_cod},
                {"P_SATTIP_COD", p_sattip_cod},
                {"P_N_ORDEN", p_n_orden},
                {"P_N_FASE", p_n_fase},
                {"P_FIRMA", p_firma},
                {"P_FIRMANTE", p_firmante},
                {"p_ESTADO", p_estado},
                {"p_f_DESDE", p_f_desde},
                {"p_f_HASTA", p_f_hasta},
                {"p_AGRUP", p_agrup},
                {"p_DETALLE", p_detalle},
                {"p_USER", p_usuario}
            };

            // The report is rendered with a base64 destination; the empty string is passed as the
            // destination's second argument.
            Resultado<object> v_respuesta = Reports.Imprimir(TipoDestino.Base64, "", p_destino => p_controlador.Imprimir(p_transaccion, v_plantilla, v_parametros, p_destino));

            // A failed print raises an exception carrying the print message, which
            // AsociarInformeTareas turns into an error response.
            if (!v_respuesta.Ok) throw new Exception(v_respuesta.Mensaje);

            // On success the result object is the base64 text of the rendered report, ready to be
            // saved with GuardaImagen.
            return (string)v_respuesta.Objeto;
        }
    }
}
