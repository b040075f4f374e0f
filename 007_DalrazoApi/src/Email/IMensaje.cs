/*
 * Defines a contract for an email message (sender, recipient, copy and blind-copy lists, subject,
 * attachments, body text, delivery notification and priority) that Enviar sends.
 */
using System;
using System.Net.Mail;

namespace Dalrazo.Api.Email
{
	public interface IMensaje
	{
		String Remitente
		{
			get;
			set;
		}

		String[] Destinatarios
		{
			get;
			set;
		}

		String[] DestinatariosCopia  // con copia
		{
			get;
			set;
		}

		String[] DestinatariosOcultos   // con copia oculta
		{
			get;
			set;
		}

		String Asunto
		{
			get;
			set;
		}

		Adjunto[] Adjuntos
		{
			get;
			set;
		}

		String Texto
		{
			get;
			set;
		}

		NotificacionEntrega Notificacion
		{
			get;
			set;
		}

		PrioridadMensaje Prioridad
		{
			get;
			set;
		}

		void Enviar();
	}

	/// <summary>
	/// Ninguna is the first member, so an unset value means no delivery notification.
	/// </summary>
	public enum NotificacionEntrega
	{
		Ninguna,
		EntregaSatisfactoria,
		EntregaFallida,
		EntregaAplazada
	}

	/// <summary>
	/// Normal is the first member, so an unset priority is Normal.
	/// </summary>
	public enum PrioridadMensaje
	{
		Normal,
		Baja,
		Alta
	}
}
