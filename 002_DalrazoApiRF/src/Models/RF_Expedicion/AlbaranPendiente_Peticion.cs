/*
 * Request body naming one pending albarán by company group, company and a raw LECTURAALBARAN
 * string. Validation rejects any of the three when it is null, empty or blank.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.RF.Models.RF_Expedicion
{
	public class AlbaranPendiente_Peticion
	{
		[Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
		public string EMPGRUPO_COD { get; set; }
		[Required(ErrorMessage = "Se debe indicar una empresa")]
		public string EMP_COD { get; set; }
		[Required(ErrorMessage = "Se debe indicar un albaran")]
		public string LECTURAALBARAN { get; set; }
	}
}
