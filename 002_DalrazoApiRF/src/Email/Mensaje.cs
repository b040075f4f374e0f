using HtmlAgilityPack;
using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace Dalrazo.Api.RF.Email
{
    /// <summary>
    /// Clase para el envío automático de un mensaje de correo
    /// </summary>
    public class Mensaje : IMensaje
    {
        private string host;
        private int puerto;
        private bool ssl;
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
        /// Constructor por defecto
        /// </summary>
        public Mensaje() :
            this(null, null, null, int.MinValue)
        { }

        /// <summary>
        /// Constructor explícito
        /// </summary>
        /// <param name="p_usuario">Nombre de usuario</param>
        /// <param name="p_password">Password del usuario</param>
        /// <param name="p_host">Nombre del servidor de correo</param>
        /// <param name="p_puerto">Puerto del servidor de correo</param>
        public Mensaje(string p_usuario, string p_password, string p_host,
            int p_puerto) :
            this(p_usuario, p_password, p_host, p_puerto, false)
        { }

        /// <summary>
        /// Constructor explícito
        /// </summary>
        /// <param name="p_usuario">Nombre de usuario</param>
        /// <param name="p_password">Password del usuario</param>
        /// <param name="p_host">Nombre del servidor de correo</param>
        /// <param name="p_puerto">Puerto del servidor de correo</param>
        /// <param name="v_ssl">Indica si el servidor utiliza una conexión ssl o no</param>
        public Mensaje(string p_usuario, string p_password, string p_host,
            int p_puerto, bool v_ssl) :
            this(p_usuario, p_password, p_host, p_puerto, v_ssl, null)
        { }

        /// <summary>
        /// Constructor explícito
        /// </summary>
        /// <param name="p_usuario">Nombre de usuario</param>
        /// <param name="p_password">Password del usuario</param>
        /// <param name="p_host">Nombre del servidor de correo</param>
        /// <param name="p_puerto">Puerto del servidor de correo</param>
        /// <param name="v_ssl">Indica si el servidor utiliza una conexión ssl o no</param>
        /// <param name="p_dominio">Dominio en el que está la cuenta de correo</param>
        public Mensaje(string p_usuario, string p_password, string p_host,
            int p_puerto, bool v_ssl, string p_dominio)
        {
            // With a null domain, the two-argument NetworkCredential is used. An empty string is
            // still passed on as a domain.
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
            // The default notification asks for a report only when delivery fails.
            Notificacion = NotificacionEntrega.EntregaFallida;
        }

        /// <summary>
        /// Envía el mensaje
        /// </summary>
        public void Enviar()
        {
            // The callback accepts a server certificate only when there are no policy errors. It
            // is set on the process-wide ServicePointManager, so it replaces any callback that
            // other code in the same process installed.
            ServicePointManager.ServerCertificateValidationCallback = delegate (
                object a,
                X509Certificate b,
                X509Chain n,
                SslPolicyErrors p)
            { return p == SslPolicyErrors.None; };
            // SystemDefault leaves the choice of TLS version to the operating system. This setting
            // is also process-wide.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.SystemDefault;
            Trace.WriteLine("Remitente = " + Remitente);
            Trace.WriteLine("Destinatarios = " +
                (Destinatarios ?? Enumerable.Empty<string>()).DefaultIfEmpty("").Aggregate((a, b) => a + ", " + b));
            Trace.WriteLine("Destinatarios copia = " +
                (DestinatariosCopia ?? Enumerable.Empty<string>()).DefaultIfEmpty("").Aggregate((a, b) => a + ", " + b));
            Trace.WriteLine("Destinatarios ocultos = " +
                (DestinatariosOcultos ?? Enumerable.Empty<string>()).DefaultIfEmpty("").Aggregate((a, b) => a + ", " + b));
            Trace.WriteLine("Asunto = " + Asunto);
            Trace.WriteLine("Cuerpo = " + Texto);
            // Each attachment logs only its path. A null element in Adjuntos would throw here,
            // before any message is built.
            Trace.WriteLine("Adjuntos = " + (Adjuntos ?? Enumerable.Empty<Adjunto>()).Select((p_adjunto) => p_adjunto.Ruta).DefaultIfEmpty("").Aggregate((a, b) => a + "; " + b));
            using (MailMessage mensaje = new MailMessage())
            {
                // MailAddress throws when Remitente is null, empty or not a valid address. Nothing
                // is sent in that case.
                mensaje.From = new MailAddress(Remitente);
                // A null recipient array is treated as empty. Each entry must be a valid address,
                // or Add throws.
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
                    // The ContentId lets HTML like src="cid:..." point to this attachment.
                    // Attachment opens the file at Ruta, so a missing file fails the whole send.
                    mensaje.Attachments.Add(new Attachment(adjunto.Ruta, adjunto.Tipo ?? "application/octet-stream")
                    {
                        ContentId = adjunto.Id
                    });
                }
                mensaje.Body = Texto;
                // The body is always sent as HTML, even when Texto holds plain text.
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
                        // A value outside the four defined options aborts the send instead of
                        // falling back to a default.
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
                        // Prioridad is never set in the constructor, so it keeps the enum's
                        // default value. If that value is not one of the three cases, the send
                        // throws unless the caller sets Prioridad.
                        throw new InvalidOperationException();
                }
                using (SmtpClient gestor = new SmtpClient())
                {
                    gestor.Credentials = credencialesEnvio;
                    // The default constructor passes int.MinValue as the port and a null host.
                    // SmtpClient rejects those values, so they are not assigned and the client
                    // keeps its configured defaults.
                    if (puerto > 0)
                    {
                        gestor.Port = puerto;
                    }
                    if (host != null)
                    {
                        gestor.Host = host;
                    }
                    gestor.EnableSsl = ssl;
                    // The send is synchronous. Any SMTP or network error reaches the caller as an
                    // exception, and the using block still disposes the message and its open
                    // attachment files.
                    gestor.Send(mensaje);
                }
            }
        }
    }
}
