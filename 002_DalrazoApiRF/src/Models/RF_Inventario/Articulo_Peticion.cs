/*
 * Request body in which company group, company, GAALMNOM_COD and the raw LECTURAARTICULO string
 * are all required. Validation rejects any of them when null, empty or blank.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.RF.Models.RF_Inventario
{
	public class Articulo_Peticion
	{
		[Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
		public string EMPGRUPO_COD { get; set; }
		[Required(ErrorMessage = "Se debe indicar una empresa")]
		public string EMP_COD { get; set; }
		[Required(ErrorMessage = "Se debe indicar un almacén")]
		public string GAALMNOM_COD { get; set; }
		[Required(ErrorMessage = "Se debe indicar un artículo")]
		public string LECTURAARTICULO { get; set; }
	}
}
