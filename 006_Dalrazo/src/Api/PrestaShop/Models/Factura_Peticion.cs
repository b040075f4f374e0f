using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.PrestaShop.Models
{
	/// <summary>
	/// Asks for the invoice of a single order.
	/// </summary>
	public class Factura_Peticion
	{
		/// <summary>
		/// Este campo será el valor de referencia, ya que es el único valor en el que no intervienen
		/// estados, secuencias, etc.
		/// </summary>
		[Required(ErrorMessage = "Se debe indicar IdPedido")]
		public long IdPedido
		{ get; set; }
	}
}
