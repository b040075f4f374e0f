/*
 * Request body requiring company group, company and GAART_COD. GAUBIC_COD has no Required
 * attribute, so it may be null or empty.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.RF.Models.RF_Kits
{
	public class Ubicacion_Peticion
	{
		[Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
		public string EMPGRUPO_COD { get; set; }
		[Required(ErrorMessage = "Se debe indicar una empresa")]
		public string EMP_COD { get; set; }
		[Required(ErrorMessage = "Se debe indicar un artículo")]
		public string GAART_COD { get; set; }
		public string GAUBIC_COD { get; set; }
	}
}
