/*
 * Serves HTTP endpoints for a delivery flow: reading a company parameter, starting a delivery from
 * a delivery-note code, listing and validating operators, and finishing the delivery with a
 * captured signature. Each action runs inside UtilidadesBd.Ejecutar, whose transaction is passed
 * to every Param_pkg and Cs_rfexwork_pkg call. Finaliza renders the base64 signature with a
 * database-composed text into a bitmap file and records the finish. When the database returns
 * recipients, it then builds and sends a confirmation e-mail whose attachments live in temporary
 * folders removed afterwards. E-mail problems come back as success results carrying a message, and
 * only a sent e-mail leads to MARCAR_ALBARAN_ENVIADO.
 */
using Newtonsoft.Json.Linq;
using Dalrazo.Api.Impresion;
using Dalrazo.Api.RF.Bd;
using Dalrazo.Api.RF.Email;
using Dalrazo.Api.RF.Models.RF_Exwork;
using Swashbuckle.Swagger.Annotations;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Web.Http;
using System.Web.Http.ModelBinding;
using static Dalrazo.Api.RF.Bd.Cs_rfexwork_pkg;

namespace Dalrazo.Api.RF.Controllers
{
    /// <summary>
    /// The licence attribute lists two licence codes for the whole controller, so every action
    /// below is subject to it.
    /// </summary>
    [LicenciaDalrazo(new string[] { "*CSLICRF_GRL", "*CSLICSGA_GRL" })]
    public class RF_ExworkController : ApiController
    {

        // Maps the one-letter codes returned in p_destino_notificaciones to delivery-notification
        // flags. The comparer makes the lookup case-insensitive, so "f" and "F" both give
        // EntregaFallida.
        private Dictionary<string, NotificacionEntrega> TablaNotificaciones = new Dictionary<string, NotificacionEntrega>(StringComparer.OrdinalIgnoreCase)
        {
            { "F", NotificacionEntrega.EntregaFallida },
            { "A", NotificacionEntrega.EntregaAplazada },
            { "S", NotificacionEntrega.EntregaSatisfactoria }
        };

        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Inicio_Respuesta>))]
        public IHttpActionResult Inicio([ModelBinder] IDbConnection p_conexion, [FromUri] Inicio_Peticion p_peticion)
        {
            return UtilidadesBd.Ejecutar(p_conexion, (p_transaccion) =>
            {
                // The response flag is true only when the parameter is exactly "S"; null, empty or
                // any other value gives false.
                string v_valor = Dalrazo.Api.Bd.Param_pkg.DAME_PARAM_EMP(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "RFEXWORK_OPER_OBL");
                Inicio_Respuesta v_respuesta = new Inicio_Respuesta(v_valor == "S");
                return this.EsOk(v_respuesta);
            });
        }

        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Inicia_Respuesta>))]
        public IHttpActionResult Get([ModelBinder] IDbConnection p_conexion, [FromUri] Inicia_Peticion p_peticion)
        {
            return UtilidadesBd.Ejecutar(p_conexion, (p_transaccion) =>
            {
                // The separator comes from a company parameter; when it is null or empty, "-" is
                // used, and only its first character takes part in the split.
                string pda_separador_alb = Dalrazo.Api.Bd.Param_pkg.DAME_PARAM_EMP(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "PDA_SEPARADOR_ALB");
                if (string.IsNullOrEmpty(pda_separador_alb))
                    pda_separador_alb = "-";
                // obtenemos GGALBTIP_COD y N_ALBARAN
                string[] v_partes = p_peticion.ALBARAN.Split(pda_separador_alb[0]).Select(p_parte => p_parte?.Trim()).ToArray();
                // Exactly one separator is required. With "-", "AB-123" splits into "AB" and
                // "123", but "AB123" gives one part and "AB-12-3" gives three, and both return an
                // error.
                if (v_partes.Length != 2)
                    return this.EsError("Formato de albarán incorrecto; se esperaba un único carácter separador pero no se ha encontrado o se ha encontrado más de uno.");
                string v_ggalbtip_cod = v_partes[0];
                // Parts are trimmed before parsing, so "AB - 123" gives type "AB" and number 123,
                // while "AB-12X" fails here.
                if (!int.TryParse(v_partes[1], out int v_n_albaran))
                    return this.EsError("Formato de albarán incorrecto; no es un número de albarán válido.");
                // The fixed code "V" goes to the database and is echoed back in the response, so
                // the client receives the same TIP_VC it must send later to Finaliza.
                INICIA_EXWORK(
                    p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "V", v_ggalbtip_cod, v_n_albaran,
                    out string p_clinom, out string p_dirCompleta, out long? p_imei__, out decimal? p_latitud, out string p_matricula);
                Inicia_Respuesta v_respuesta = new Inicia_Respuesta("V", v_ggalbtip_cod, v_n_albaran, p_clinom, p_dirCompleta, p_imei__, p_latitud, p_matricula);
                return this.EsOk(v_respuesta);
            });
        }

        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Operarios_Respuesta[]>))]
        public IHttpActionResult Operarios([ModelBinder] IDbConnection p_conexion, [FromUri] Operarios_Peticion p_peticion)
        {
            return UtilidadesBd.Ejecutar(p_conexion, (p_transaccion) =>
            {
                // Each record from DAME_OPER becomes one response item with its code and name; an
                // empty result gives an empty array, not an error.
                Operarios_Respuesta[] v_respuesta =
                    DAME_OPER(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD)
                    .Select(p_registro => new Operarios_Respuesta(p_registro.COD, p_registro.NOMBRE))
                    .ToArray();
                return this.EsOk(v_respuesta);
            });
        }

        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Operario_Respuesta>))]
        public IHttpActionResult Operario([ModelBinder] IDbConnection p_conexion, [FromUri] Operario_Peticion p_peticion)
        {
            return UtilidadesBd.Ejecutar(p_conexion, (p_transaccion) =>
            {
                string p_nombre;
                // The name is only used when the database answers "S"; any other answer is
                // reported as an invalid operator.
                if (DIME_OPER_OK(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.GPOPER_COD, out p_nombre) == "S") {
                    Operario_Respuesta v_respuesta = new Operario_Respuesta(p_nombre);
                    return this.EsOk(v_respuesta);
                }
                else
                    return this.EsError("No es un operario válido");
            });
        }

        [HttpPut]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Finaliza_Respuesta>))]
        public IHttpActionResult Finaliza([ModelBinder] IDbConnection p_conexion, [ModelBinder] IControladorImpresion p_controlador, [FromBody] Finaliza_Peticion p_peticion)
        {
            return UtilidadesBd.Ejecutar(p_conexion, (p_transaccion) =>
            {
                // The three phone parts are joined with single spaces in the order INT, PAIS,
                // NUMERO; a missing Telefono object gives null rather than an empty string.
                string v_telefono = p_peticion.Telefono == null ? null : p_peticion.Telefono.INT + " " + p_peticion.Telefono.PAIS + " " + p_peticion.Telefono.NUMERO;

                // folder donde se guardará la firma
                string v_rfexwork_firma_path = Dalrazo.Api.Bd.Param_pkg.DAME_PARAM_EMP(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "RFEXWORK_FIRMA_PATH");
                if (string.IsNullOrEmpty(v_rfexwork_firma_path))
                    return this.EsError("El parámetro RFEXWORK_FIRMA_PATH no está definido. Revise su parametrización.");
                // generamos el nombre del fichero. La extension siempre será la misma
                string p_fichero_firma = string.Format("{0:yyMMdd_HHmmss}_FIRMA_{1}_{2}.bmp", DateTime.Now, p_peticion.GGALBTIP_COD, p_peticion.N_ALBARAN);
                // agregamos la ruta completa
                string p_fichero_firma_full = Path.Combine(v_rfexwork_firma_path, p_fichero_firma);
                // A separator is appended to the resolved folder so the prefix test needs a real
                // folder boundary: with folder C:\firmas, a file resolved to C:\firmas2\x.bmp does
                // not match.
                string v_carpeta_firma = Path.GetFullPath(v_rfexwork_firma_path).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                // GGALBTIP_COD is part of the file name, so a type code holding path segments
                // could resolve outside the signature folder; any such resolved path is refused
                // before anything is written.
                if (!Path.GetFullPath(p_fichero_firma_full).StartsWith(v_carpeta_firma, StringComparison.OrdinalIgnoreCase))
                    return this.EsError("Tipo de albarán incorrecto; no es válido para el nombre del fichero de la firma.");
                // completamos y grabamos la imagen de la firma
                CompletarYGuardarImagenFirma(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.TIP_VC, p_peticion.GGALBTIP_COD, p_peticion.N_ALBARAN, p_peticion.MATRICULA, p_peticion.FECHA_EXW, p_peticion.CLINOM, p_peticion.DIRCOMPLETA, p_peticion.GGMENVIO_DES, v_telefono, p_fichero_firma_full, p_peticion.Firma);
                string p_email_path, p_smtp_server, p_port, p_smtp_pwd, p_smtp_user, p_ssl, p_remitente, p_email_dest_add__, p_email_dest_cc__, p_email_dest_bcc__, p_subject, p_email_texto, p_attachments, p_email_texto2, p_destino_notificaciones;
                try
                {
                    // The last two output values are discarded; the rest configure the SMTP
                    // connection, the recipients, the message text and the attachment list.
                    FINALIZA_EXWORK(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.TIP_VC, p_peticion.GGALBTIP_COD, p_peticion.N_ALBARAN, p_peticion.GPOPER_COD, p_peticion.CLINOM, p_peticion.DIRCOMPLETA, p_peticion.GGMENVIO_DES,
                            p_peticion.FECHA_EXW, p_peticion.MATRICULA, v_telefono, p_fichero_firma_full, // IN
                                                                                                          // OUT
                            out p_email_path, out p_smtp_server, out p_port, out p_smtp_pwd, out p_smtp_user, out p_ssl, out p_remitente, out p_email_dest_add__, out p_email_dest_cc__, out p_email_dest_bcc__, out p_subject, out p_email_texto, out p_attachments, out p_email_texto2, out p_destino_notificaciones, out _, out _);
                }
                catch
                {
                    // The catch covers only the database call. If the finish fails, the freshly
                    // written signature file is removed, and rethrowing keeps the original
                    // exception for Ejecutar.
                    Ficheros.Eliminar(p_fichero_firma_full);
                    throw;
                }
                // No e-mail is built unless at least one of the To, Cc or Bcc lists is non-empty;
                // in that case MARCAR_ALBARAN_ENVIADO is also skipped.
                if (!string.IsNullOrEmpty(p_email_dest_add__) || !string.IsNullOrEmpty(p_email_dest_cc__) || !string.IsNullOrEmpty(p_email_dest_bcc__)) {
                    Mensaje v_mensaje;
                    // A non-numeric port ends the action with a success result carrying a warning,
                    // so the finish already recorded is not reported as failed.
                    if (int.TryParse(p_port, out int v_port))
                        v_mensaje = new Mensaje(p_smtp_user, p_smtp_pwd, p_smtp_server, v_port, p_ssl == "S");
                    else
                        return this.EsOk("No pudo enviarse el mail de confirmación. El puerto no es un valor numérico válido.");
                    v_mensaje.Remitente = p_remitente;
                    UtilidadesMensaje.CargarDestinatarios(v_mensaje, p_email_dest_add__);
                    UtilidadesMensaje.CargarDestinatariosCopia(v_mensaje, p_email_dest_cc__);
                    UtilidadesMensaje.CargarDestinatariosOcultos(v_mensaje, p_email_dest_bcc__);
                    v_mensaje.Asunto = p_subject;
                    // The two texts from the database are joined with a blank line between them.
                    v_mensaje.Texto = p_email_texto + "\r\n\r\n" + p_email_texto2;
                    if (!string.IsNullOrEmpty(p_attachments))
                    {
                        try
                        {
                            // Entries are split on ',' or ';' and each one is "title|path". Entry
                            // 0 is replaced by a freshly printed delivery note, and the others are
                            // read from their paths. Entries that return null are dropped, so one
                            // unreadable file does not stop the e-mail.
                            v_mensaje.Adjuntos = p_attachments.Split(new char[] { ',', ';' })
                                                    .Select((p_adjunto, p_indice) => // El adjunto es el albaran porque el primero contiene tipo de albaran y numero de albaran
                                                                                     // el resto son RUTAS que se pasan desde el php en base64
                                                                                     p_indice == 0 ? ObtenerAdjuntoAlbaran(p_controlador, p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.GGALBTIP_COD, p_peticion.N_ALBARAN, p_adjunto) : ObtenerAdjunto(p_adjunto))
                                                    .Where(p_adjunto => p_adjunto != null).ToArray();
                        }
                        catch (Exception ex)
                        {
                            System.Diagnostics.Trace.WriteLine("Error al obtener los adjuntos del e-mail: [" + ex.GetType().Name + "] " + ex.Message);
                            // Exceptions from any attachment end here, including a failed print or
                            // an entry without '|'. The e-mail is not sent and the note is not
                            // marked, but the result is still OK with the message.
                            return this.EsOk("No pudo enviarse el e-mail de confirmación ya que hubo un error al obtener los adjuntos:\n" + ex.Message);
                        }
                    }
                    else
                        System.Diagnostics.Trace.WriteLine("Advertencia: No hay adjuntos para el e-mail. Puede ocurrir si el albarán tiene demasiados documentos.");
                    try
                    {
                        // With no codes the message keeps its default notification. An unknown
                        // code ends in the soft e-mail error below.
                        string[] v_notificaciones = (p_destino_notificaciones ?? "").Split(new char[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        // Codes are split on commas or spaces with empty entries removed, so "F,
                        // S" gives two codes. These are combined with bitwise OR into
                        // EntregaFallida | EntregaSatisfactoria.
                        if (v_notificaciones.Length > 0)
                            v_mensaje.Notificacion = v_notificaciones.Select(p_notificacion => {
                                // An unknown code throws here inside the lambda. The exception is
                                // raised when Aggregate runs, before Enviar, so it ends in the
                                // soft e-mail error.
                                if (TablaNotificaciones.TryGetValue(p_notificacion, out NotificacionEntrega v_notificacion))
                                    return v_notificacion;
                                else
                                    throw new InvalidOperationException("No es un tipo de notificación de entrega válido");
                            }).Aggregate((a, b) => a | b);
                        v_mensaje.Enviar();
                    }
                    catch (Exception ex)
                    {
                        System.Diagnostics.Trace.WriteLine("Error al enviar el e-mail de confirmación: [" + ex.GetType().Name + "] " + ex.Message);
                        // The send failure is only traced and reported as a success with a
                        // message, so MARCAR_ALBARAN_ENVIADO is not reached.
                        return this.EsOk("No pudo enviarse el e-mail de confirmación.");
                    }
                    finally
                    {
                        // The finally runs after both the normal send and the early return in the
                        // catch. Each attachment's file and then its own GUID folder are deleted;
                        // the folder delete needs the folder to be empty.
                        if (v_mensaje.Adjuntos != null)
                        {
                            foreach (Adjunto v_adjunto in v_mensaje.Adjuntos)
                            {
                                File.Delete(v_adjunto.Ruta);
                                Directory.Delete(Path.GetDirectoryName(v_adjunto.Ruta));
                            }
                        }
                    }
                    // Reached only after Enviar returned without an exception.
                    MARCAR_ALBARAN_ENVIADO(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.TIP_VC, p_peticion.GGALBTIP_COD, p_peticion.N_ALBARAN);
                }
                return this.EsOk((string) null);
            });
        }

        // COMPONER_MSG_FIRMA composes the text printed under the signature. The text height is
        // measured first, the signature is scaled into the space above it, and the text is then
        // drawn bottom-aligned across the full canvas. The BMP is saved to p_rfexwork_firma_path,
        // which here receives the full file path built by Finaliza, not the folder.
        private static void CompletarYGuardarImagenFirma(
            IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int p_n_albaran, string p_matricula, DateTime? p_fecha_exw, string p_clinom,
            string p_dircompleta, string p_ggmenvio_des, string p_telefono, string p_rfexwork_firma_path, string p_firma)
        {
            // Msg = marca de agua
            string v_msg = Bd.Cs_rfexwork_pkg.COMPONER_MSG_FIRMA(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_fecha_exw, p_clinom, p_dircompleta, p_ggmenvio_des, p_matricula, p_telefono);
            // The canvas size is fixed at 500x300 whatever the size of the captured signature.
            using (Bitmap v_canvas = new Bitmap(500, 300))
            {
                using (Graphics v_graphics = Graphics.FromImage(v_canvas))
                {
                    v_graphics.Clear(Color.White);
                    // los datos de la albarán los escribimos abajo de la firma
                    using (StringFormat v_stringFormat = new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Far })
                    {
                        // Tamaño necesitado por el texto
                        SizeF v_firmaSize = v_graphics.MeasureString(v_msg, SystemFonts.MessageBoxFont, new SizeF(v_canvas.Width, v_canvas.Height), v_stringFormat);
                        // Pintar firma
                        using (MemoryStream v_stream = new MemoryStream(Convert.FromBase64String(p_firma)))
                        using (Image v_imageToEmbed = Image.FromStream(v_stream))
                        // Canvas - Texto devuelto = máximo espacio disponible para la firma
                        using (Bitmap v_resizedimage = AjustarImagen(v_imageToEmbed, v_canvas.Width, v_canvas.Height - (int) v_firmaSize.Height))
                        {
                            System.Diagnostics.Trace.WriteLine(string.Format("Firma => {0}*{1}", v_canvas.Width, v_canvas.Height));
                            System.Diagnostics.Trace.WriteLine(string.Format("Firma => {0}*{1}", v_imageToEmbed.Width, v_imageToEmbed.Height));

                            // AjustarImagen already centred the signature inside its box, so
                            // drawing the box at the origin is enough.
                            v_graphics.DrawImage(v_resizedimage, new Point(0, 0));
                        }
                        // Pintar texto
                        using (SolidBrush v_brush = new SolidBrush(Color.Black))
                            v_graphics.DrawString(v_msg, SystemFonts.MessageBoxFont, v_brush, new Rectangle(0, 0, v_canvas.Width, v_canvas.Height), v_stringFormat);
                    }

                    using (MemoryStream v_stream = new MemoryStream())
                    {
                        v_canvas.Save(v_stream, ImageFormat.Bmp);
                        // The bitmap is handed to Ficheros.GuardaImagen as a base64 string rather
                        // than as bytes.
                        string v_base64 = System.Convert.ToBase64String(v_stream.ToArray());
                        Ficheros.GuardaImagen(p_rfexwork_firma_path, v_base64);
                        return;
                    }
                }
            }
        }

        // https://www.codeproject.com/Tips/325071/How-to-shrink-Image-without-loosing-quality
        private static Bitmap AjustarImagen(Image p_imagen, int p_anchoMaximo, int p_altoMaximo)
        {
            // Each ratio is how much the image would have to scale to fit one side of the box.
            var ratioX = (double) p_anchoMaximo / p_imagen.Width;
            var ratioY = (double) p_altoMaximo / p_imagen.Height;
            // Reduce to the same ratio as the most limiting side
            var ratio = Math.Min(ratioX, ratioY);
            // If the image is small enough in the first place, enlargement isn't desirable, so max is 1
            ratio = Math.Min(ratio, 1);
            // New width and height based on aspect ratio
            var newWidth = (int) (p_imagen.Width * ratio);
            // Worked example: a 1000x400 image in a 500x240 box gives ratioX 0.5 and ratioY 0.6.
            // The ratio is 0.5, so the new size is 500x200.
            var newHeight = (int) (p_imagen.Height * ratio);
            // Calculate size reduction of the image to center it
            var desplX = (p_anchoMaximo - newWidth) / 2;
            // Continuing the example, desplX is (500-500)/2 = 0 and desplY is (240-200)/2 = 20.
            // The integer division drops any odd pixel.
            var desplY = (p_altoMaximo - newHeight) / 2;
            // The returned bitmap always has the full box size, with the scaled image centred in
            // it. The caller owns it and disposes it.
            Bitmap v_imagenReducida = new Bitmap(p_anchoMaximo, p_altoMaximo);
            using (Graphics v_graphics = Graphics.FromImage(v_imagenReducida))
            {
                v_graphics.DrawImage(p_imagen, desplX, desplY, newWidth, newHeight);
            }
            return v_imagenReducida;
        }

        private static Resultado<object> ImprimirAlbaran(IControladorImpresion p_controlador, IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_ggalbtip_cod, int? p_n_albaran)
        {
            // RFEXWORK_PLANTILLA selects the print template; without it, an error Resultado is
            // returned instead of an exception.
            string v_opcion = Dalrazo.Api.Bd.Param_pkg.DAME_PARAM_EMP(p_transaccion, p_empgrupo_cod, p_emp_cod, "RFEXWORK_PLANTILLA");
            if (string.IsNullOrEmpty(v_opcion))
                return Resultado.EsError<object>("Revise la parametrización; No se ha definido valor para el parámetro RFEXWORK_PLANTILLA.", null);

            // The print goes to a base64 destination. ObtenerAdjuntoAlbaran reads Objeto as a
            // base64 string of the document.
            return Reports.Imprimir(TipoDestino.Base64, "", p_destino => (object) Impresion.UtilidadesImpresion.ImprimirAlbaran(p_controlador, p_transaccion, v_opcion, p_empgrupo_cod, p_emp_cod, p_ggalbtip_cod, p_n_albaran, p_destino));
        }

        // Método que trata solo el primer adjunto del mail a enviar que es un albaran
        private static Adjunto ObtenerAdjuntoAlbaran(IControladorImpresion p_controlador, IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_ggalbtip_cod, int p_n_albaran, string p_adjunto)
        {
            // directorio temporal para el albarán
            string v_temp_file_folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(v_temp_file_folder);
            // An entry without '|' makes index 1 throw here. The exception reaches Finaliza, which
            // stops the e-mail with a message.
            string[] v_ruta_adjunto = p_adjunto.Split(new char[] { '|' });
            string v_documento_titulo = v_ruta_adjunto[0];
            // GetFileName keeps only the last segment, so the written file stays inside the
            // temporary folder.
            string v_documento_fichero = Path.GetFileName(v_ruta_adjunto[1]);
            string v_temp_file_path = Path.Combine(v_temp_file_folder, v_documento_fichero);
            Resultado<object> v_resultado = ImprimirAlbaran(p_controlador, p_transaccion, p_empgrupo_cod, p_emp_cod, p_ggalbtip_cod, p_n_albaran);
            // A print failure becomes an exception so that the attachment selection in Finaliza
            // stops as a whole.
            if (!v_resultado.Ok)
                throw new Exception(v_resultado.Mensaje);
            byte[] v_base64Data = Convert.FromBase64String((string) v_resultado.Objeto);
            File.WriteAllBytes(v_temp_file_path, v_base64Data);
            return new Adjunto(v_temp_file_path, v_documento_titulo, null);
        }

        // Reads a document by its path as base64 through Ficheros.Obtener and copies it into its
        // own temporary folder, under the same "title|path" format as the delivery-note entry.
        private static Adjunto ObtenerAdjunto(string p_adjunto)
        {
            // directorio temporal
            string v_temp_file_folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(v_temp_file_folder);
            string[] v_ruta_adjunto = p_adjunto.Split(new char[] { '|' });
            string v_documento_titulo = v_ruta_adjunto[0];
            // This indexing sits outside the try, so an entry without '|' throws to Finaliza
            // instead of returning null.
            string v_documento_ruta = v_ruta_adjunto[1];
            string v_documento_fichero = Path.GetFileName(v_documento_ruta);
            string v_temp_file_path = Path.Combine(v_temp_file_folder, v_documento_fichero);
            try
            {
                // Errors from reading or decoding are caught below, so a bad path or bad base64
                // skips only this attachment.
                byte[] v_base64Data = Convert.FromBase64String(Ficheros.Obtener("base64", v_documento_ruta));
                File.WriteAllBytes(v_temp_file_path, v_base64Data);
                return new Adjunto(v_temp_file_path, v_documento_titulo, null);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("Error al obtener el adjunto " + v_documento_ruta + ": [" + ex.GetType().Name + "] " + ex.Message);
                // Finaliza filters out the null, so the e-mail is sent without this attachment.
                return null;
            }
        }

    }
}
