/*
 * Request body identifying one GVPALLETIP_COD within a company group and company. All three
 * strings are required and may not be null, empty or blank.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.RF.Models.RF_Inventario
{
	public class Caja_Peticion
	{
		[Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
		public string EMPGRUPO_COD { get; set; }
		[Required(ErrorMessage = "Se debe indicar una empresa")]
		public string EMP_COD { get; set; }
		[Required(ErrorMessage = "Se debe indicar un tipo de palé")]
		public string GVPALLETIP_COD { get; set; }
	}
}
