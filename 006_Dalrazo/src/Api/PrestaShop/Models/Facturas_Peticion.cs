using System;
using System.Web;

namespace Dalrazo.Api.PrestaShop.Models
{
	/// <summary>
	/// Filter for the invoice listing sent to DAME_FACTURAS.
	/// </summary>
	public class Facturas_Peticion
	{
		/// <summary>
		/// Fecha desde de la que buscar pedidos. Si se informa devolvera los Pedidos a partir de esa fecha incluida, si no
		/// devolvera todo tipo de documentos.
		/// </summary>
		public DateTime? FechaInicio
		{ get; set; }
	}
}
