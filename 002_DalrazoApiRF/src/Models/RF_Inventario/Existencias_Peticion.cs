/*
 * Request body where LECTURAARTICULO is required beside company group and company. GAALMNOM_COD,
 * GAUBIC_COD and LOTE are optional and may each arrive null.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.RF.Models.RF_Inventario
{
	public class Existencias_Peticion
	{
		[Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
		public string EMPGRUPO_COD { get; set; }
		[Required(ErrorMessage = "Se debe indicar una empresa")]
		public string EMP_COD { get; set; }
		public string GAALMNOM_COD { get; set; }
		public string GAUBIC_COD { get; set; }
		[Required(ErrorMessage = "Se debe indicar un artículo")]
		public string LECTURAARTICULO { get; set; }
		public string LOTE { get; set; }
	}
}
