/*
 * Request body that sets PESO for one GAART_COD; all four values are required.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.RF.Models.RF_Inventario
{
	public class Peso_Put_Peticion
	{
		[Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
		public string EMPGRUPO_COD { get; set; }
		[Required(ErrorMessage = "Se debe indicar una empresa")]
		public string EMP_COD { get; set; }
		[Required(ErrorMessage = "Se debe indicar un artículo")]
		public string GAART_COD { get; set; }
		/// <summary>
		/// Because PESO is nullable, an omitted weight is null and fails Required, while a value of
		/// 0 still passes.
		/// </summary>
		[Required(ErrorMessage = "Se debe indicar un peso")]
		public decimal? PESO { get; set; }
	}
}
