/*
 * Request body requiring company group, company and GAART_COD. GAALMNOM_COD has no Required
 * attribute and may be omitted or null.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.RF.Models.RF_Inventario
{
	public class UbicacionesLotes_Peticion
	{
		[Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
		public string EMPGRUPO_COD { get; set; }
		[Required(ErrorMessage = "Se debe indicar una empresa")]
		public string EMP_COD { get; set; }
		public string GAALMNOM_COD { get; set; }
		[Required(ErrorMessage = "Se debe indicar un artículo")]
		public string GAART_COD { get; set; }
	}
}
