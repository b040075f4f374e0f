/*
 * Builds a MailMessage from the properties the caller has set and sends it through Gmail's SMTP
 * server with the credentials given at construction. Enviar copies recipients, subject,
 * attachments, HTML body, delivery notification and priority onto the message, then a fresh
 * SmtpClient sends it. Null recipient or attachment arrays count as empty. The message and the
 * client are both disposed when Enviar ends.
 */
using HtmlAgilityPack;
using System;
using System.Linq;
using System.Net;
using System.Net.Mail;

namespace Dalrazo.Api.RF.Email
{
    /// <summary>
    /// Clase para el envío automático de un mensaje de correo a través de
    /// Gmail
    /// </summary>
    public class MensajeGmail : IMensaje
    {
        /// <summary>
        /// Built once in the constructor and reused by every Enviar call, with no domain.
        /// </summary>
        private NetworkCredential credencialesEnvio;

        /// <summary>
        /// Remitente del correo
        /// </summary>
        public string Remitente { get; set; }

        /// <summary>
        /// Listado de destinatarios
        /// </summary>
        public string[] Destinatarios { get; set; }

        /// <summary>
        /// Listado de destinatarios en copia
        /// </summary>
        public string[] DestinatariosCopia { get; set; }

        /// <summary>
        /// Listado de destinatarios en copia oculta
        /// </summary>
        public string[] DestinatariosOcultos { get; set; }

        /// <summary>
        /// Asunto del correo
        /// </summary>
        public string Asunto { get; set; }

        /// <summary>
        /// Listado de adjuntos del correo
        /// </summary>
        public Adjunto[] Adjuntos { get; set; }

        /// <summary>
        /// Texto del mensaje
        /// </summary>
        public string Texto { get; set; }

        /// <summary>
        /// Opción de notificación de entrega
        /// </summary>
        public NotificacionEntrega Notificacion { get; set; }

        /// <summary>
        /// Prioridad del mensaje
        /// </summary>
        public PrioridadMensaje Prioridad { get; set; }

        /// <summary>
        /// Constructor explícito
        /// </summary>
        /// <param name="p_usuario">Nombre de usuario</param>
        /// <param name="p_password">Password del usuario</param>
        public MensajeGmail(string p_usuario, string p_password)
        {
            credencialesEnvio = new NetworkCredential(p_usuario, p_password);
            // Failure-only delivery reports are the default. Prioridad keeps its enum default, and
            // Enviar throws unless that value is Normal, Baja or Alta.
            Notificacion = NotificacionEntrega.EntregaFallida;
        }

        /// <summary>
        /// Envía el mensaje
        /// </summary>
        public void Enviar()
        {
            using (MailMessage mensaje = new MailMessage())
            {
                // MailAddress throws on a null or malformed Remitente before any recipient is
                // read.
                mensaje.From = new MailAddress(Remitente);
                // A null array means no recipients, and each entry must parse as an address or Add
                // throws.
                foreach (string direccionDestinatario in Destinatarios ?? Enumerable.Empty<string>())
                {
                    mensaje.To.Add(direccionDestinatario);
                }
                foreach (string direccionDestinatario in DestinatariosCopia ?? Enumerable.Empty<string>())
                {
                    mensaje.CC.Add(direccionDestinatario);
                }
                foreach (string direccionDestinatario in DestinatariosOcultos ?? Enumerable.Empty<string>())
                {
                    mensaje.Bcc.Add(direccionDestinatario);
                }
                mensaje.Subject = Asunto;
                foreach (Adjunto adjunto in Adjuntos ?? Enumerable.Empty<Adjunto>())
                {
                    // Each file is opened here by its path. Tipo is passed as the content type,
                    // and ContentId lets the HTML body point at the image through a cid: link.
                    mensaje.Attachments.Add(new Attachment(adjunto.Ruta, adjunto.Tipo)
                    {
                        ContentId = adjunto.Id
                    });
                }
                mensaje.Body = Texto;
                // The body is always HTML, which the cid: image references need.
                mensaje.IsBodyHtml = true;
                switch (Notificacion)
                {
                    case NotificacionEntrega.EntregaSatisfactoria:
                        mensaje.DeliveryNotificationOptions = DeliveryNotificationOptions.OnSuccess;
                        break;
                    case NotificacionEntrega.EntregaFallida:
                        mensaje.DeliveryNotificationOptions = DeliveryNotificationOptions.OnFailure;
                        break;
                    case NotificacionEntrega.EntregaAplazada:
                        mensaje.DeliveryNotificationOptions = DeliveryNotificationOptions.Delay;
                        break;
                    case NotificacionEntrega.Ninguna:
                        mensaje.DeliveryNotificationOptions = DeliveryNotificationOptions.None;
                        break;
                    // Any value outside the four mapped cases, such as a cast integer, stops the
                    // send before a connection is made.
                    default:
                        throw new InvalidOperationException();
                }
                switch (Prioridad)
                {
                    case PrioridadMensaje.Normal:
                        mensaje.Priority = MailPriority.Normal;
                        break;
                    case PrioridadMensaje.Baja:
                        mensaje.Priority = MailPriority.Low;
                        break;
                    case PrioridadMensaje.Alta:
                        mensaje.Priority = MailPriority.High;
                        break;
                    default:
                        throw new InvalidOperationException();
                }

                // A new client for each send, disposed once Send returns or throws.
                using (SmtpClient gestor = new SmtpClient())
                {
                    gestor.Credentials = credencialesEnvio;
                    // The server is fixed: port 587 with EnableSsl, so the connection upgrades
                    // through STARTTLS before the credentials are sent.
                    gestor.Host = "smtp.gmail.com";
                    gestor.Port = 587;
                    gestor.EnableSsl = true;
                    gestor.Send(mensaje);
                }
            }
        }
    }
}
