using Dalrazo.Api.Email;

namespace Dalrazo.Api.RF.Email
{
    /// <summary>
    /// Descripción: Interface del Mensaje para la creación de correos
    /// </summary>
    public interface IMensaje
    {
        /// <summary>
        /// Email del remitente del mensaje
        /// </summary>
        string Remitente { get; set; }
        /// <summary>
        /// Emails de los destinatarios del mensaje
        /// </summary>
        string[] Destinatarios { get; set; }
        /// <summary>
        /// Emails de los destinatarios con copia del mensaje
        /// </summary>
        string[] DestinatariosCopia { get; set; }
        /// <summary>
        /// Emails de los destinatarios con copia obculta del mensaje
        /// </summary>
        string[] DestinatariosOcultos { get; set; }
        /// <summary>
        /// Asunto del mensaje
        /// </summary>
        string Asunto { get; set; }
        /// <summary>
        /// Adjuntos del mensaje
        /// </summary>
        Adjunto[] Adjuntos { get; set; }
        /// <summary>
        /// Texto del mensaje
        /// </summary>
        string Texto { get; set; }
        /// <summary>
        /// Notificación de entrega del mensaje
        /// </summary>
        NotificacionEntrega Notificacion { get; set; }
        /// <summary>
        /// Prioridad del mensaje
        /// </summary>
        PrioridadMensaje Prioridad { get; set; }
        /// <summary>
        /// Función para Enviar el Mensaje
        /// </summary>
        void Enviar();
    }
    /// <summary>
    /// Tipos de tipo de notificación para el mensaje
    /// </summary>
    public enum NotificacionEntrega
    {
        /// <summary>
        /// Ninguna notificación
        /// </summary>
        Ninguna,
        /// <summary>
        /// Entrega satisfactoria
        /// </summary>
        EntregaSatisfactoria,
        /// <summary>
        /// Entrega fallida
        /// </summary>
        EntregaFallida,
        /// <summary>
        /// Entrega aplazada
        /// </summary>
        EntregaAplazada
    }
    /// <summary>
    /// Tipos de prioridad de mensajes
    /// </summary>
    public enum PrioridadMensaje
    {
        /// <summary>
        /// Prioridad normal
        /// </summary>
        Normal,
        /// <summary>
        /// Prioridad baja
        /// </summary>
        Baja,
        /// <summary>
        /// Prioridad alta
        /// </summary>
        Alta
    }
}
