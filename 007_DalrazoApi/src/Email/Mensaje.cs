/*
 * Builds and sends one HTML email over SMTP with connection settings fixed at construction. Every
 * constructor chains to the six-argument one, which stores credentials, host, port and SSL flag
 * and starts delivery notification as failure-only. The caller then fills the public properties
 * and calls Enviar. Enviar copies them into a MailMessage, maps notification and priority onto the
 * library's enums, configures an SmtpClient and sends synchronously, so send errors reach the
 * caller.
 */
using System.Linq;
using System.Net;
using System.Net.Mail;

namespace Dalrazo.Api.Email
{
    public class Mensaje : IMensaje
    {
        private string host;
        /// <summary>
        /// int.MinValue stands for no port given, and Enviar then leaves the client's port alone,
        /// as it does the host when host is null.
        /// </summary>
        private int puerto;
        private bool ssl;

        private NetworkCredential credencialesEnvio;

        public string Remitente { get; set; }
        public string[] Destinatarios { get; set; }
        public string[] DestinatariosCopia { get; set; }
        public string[] DestinatariosOcultos { get; set; }
        public string Asunto { get; set; }
        public Adjunto[] Adjuntos { get; set; }
        public string Texto { get; set; }

        public NotificacionEntrega Notificacion { get; set; }
        public PrioridadMensaje Prioridad { get; set; }

        /// <summary>
        /// Null host and the int.MinValue port make Enviar leave both unset, so the parameterless
        /// SmtpClient's own defaults, such as those from application configuration, apply.
        /// </summary>
        public Mensaje()
            :this(null, null, null, int.MinValue)
        {
        }

        public Mensaje(string p_usuario, string p_password, string p_host, int p_puerto)
            : this(p_usuario, p_password, p_host, p_puerto, false)
        {
        }

        public Mensaje(string p_usuario, string p_password, string p_host, int p_puerto, bool v_ssl)
            : this(p_usuario, p_password, p_host, p_puerto, v_ssl, null)
        {
        }

        public Mensaje(string p_usuario, string p_password, string p_host, int p_puerto, bool v_ssl, string p_dominio)
        {
            if (p_dominio != null)
            {
                credencialesEnvio = new NetworkCredential(p_usuario, p_password, p_dominio);
            }
            else
            {
                credencialesEnvio = new NetworkCredential(p_usuario, p_password);
            }

            host = p_host;
            puerto = p_puerto;
            ssl = v_ssl;
            Notificacion = NotificacionEntrega.EntregaFallida;
        }

        public void Enviar()
        {
            // ServicePointManager is static, so this changes the allowed protocols for every later
            // connection in the process, not only for this message.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;

            // Disposing the MailMessage also disposes its attachments, closing the files they
            // opened.
            using (MailMessage mensaje = new MailMessage())
            {
                // MailAddress throws on a null or malformed Remitente, before anything is sent.
                mensaje.From = new MailAddress(Remitente);

                // Null recipient, copy, blind copy and attachment arrays are all read as empty.
                foreach (string destinatario in Destinatarios ?? Enumerable.Empty<string>())
                {
                    mensaje.To.Add(destinatario);
                }


                foreach (string destinatarioCopia in DestinatariosCopia ?? Enumerable.Empty<string>())
                {
                    mensaje.CC.Add(destinatarioCopia);
                }

                foreach (string destinatarioOculto in DestinatariosOcultos ?? Enumerable.Empty<string>())
                {
                    mensaje.Bcc.Add(destinatarioOculto);
                }

                mensaje.Subject = Asunto;
                foreach (Adjunto adjunto in Adjuntos ?? Enumerable.Empty<Adjunto>())
                {
                    // A missing type falls back to a generic binary type, and ContentId is set
                    // only when an id exists, so images added by CargarHtml can be shown from the
                    // body as cid: links.
                    Attachment v_adjunto = new Attachment(adjunto.Ruta, adjunto.Tipo ?? "application/octet-stream");
                    if (adjunto.Id != null) v_adjunto.ContentId = adjunto.Id;
                    mensaje.Attachments.Add(v_adjunto);
                }

                mensaje.Body = Texto;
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
                    default:
                        // Reached only by a value outside the four named members, such as an
                        // integer cast to the enum; nothing is sent then.
                        throw new System.InvalidOperationException();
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
                        throw new System.InvalidOperationException();
                }

                SmtpClient cliente = new SmtpClient();

                // International format lets the client use non-ASCII addresses when the server
                // supports it.
                cliente.DeliveryFormat = SmtpDeliveryFormat.International;

                // Establecer credenciales
                cliente.Credentials = credencialesEnvio;

                // Establecer configuración
                if (puerto != int.MinValue)
                {
                    cliente.Port = puerto;
                }
                if (host != null)
                {
                    cliente.Host = host;
                }
                cliente.EnableSsl = ssl;

                // Enviar mensaje
                cliente.Send(mensaje);
            }
        }
    }
}
