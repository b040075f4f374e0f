/*
 * Request body naming a GAART_COD within a company group and company. GAALMNOM_COD has no Required
 * attribute, so it may be omitted or null.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.RF.Models.RF_Inventario
{
	public class ArticuloPorPeso_Peticion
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
