/*
 * Request body where company group, company and GAALMNOM_COD are all required strings. Validation
 * rejects any that is null, empty or blank.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.RF.Models.RF_Inventario
{
	public class Ubicaciones_Peticion
	{
		[Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
		public string EMPGRUPO_COD { get; set; }
		[Required(ErrorMessage = "Se debe indicar una empresa")]
		public string EMP_COD { get; set; }
		[Required(ErrorMessage = "Se debe indicar un almacén")]
		public string GAALMNOM_COD { get; set; }
	}
}
