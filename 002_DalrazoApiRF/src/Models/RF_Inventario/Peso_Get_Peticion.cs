/*
 * Request body with three required strings, ending in GAART_COD.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.RF.Models.RF_Inventario
{
	public class Peso_Get_Peticion
	{
		[Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
		public string EMPGRUPO_COD { get; set; }
		[Required(ErrorMessage = "Se debe indicar una empresa")]
		public string EMP_COD { get; set; }
		/// <summary>
		/// This attribute still applies to GAART_COD; the blank line below does not detach it.
		/// </summary>
		[Required(ErrorMessage = "Se debe indicar un artículo")]

		public string GAART_COD { get; set; }
	}
}
