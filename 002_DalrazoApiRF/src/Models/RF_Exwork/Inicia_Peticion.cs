/*
 * Request body that starts an exwork operation. ALBARAN is a single required string that, going by
 * its message, holds both the albarán type and its number.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.RF.Models.RF_Exwork
{
	public class Inicia_Peticion
	{
		[Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
		public string EMPGRUPO_COD { get; set; }
		[Required(ErrorMessage = "Se debe indicar una empresa")]
		public string EMP_COD { get; set; }
		[Required(ErrorMessage = "Se debe indicar un tipo y número de albarán")]
		public string ALBARAN { get; set; }
	}
}
