/*
 * Only company group and company are validated. The nullable weights PESO_ART, PESO_CONT and
 * PESO_FINAL have no rule and may each be null.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.RF.Models.RF_Inventario
{
	public class ExistenciasPorPeso_Peticion
	{
		[Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
		public string EMPGRUPO_COD { get; set; }
		[Required(ErrorMessage = "Se debe indicar una empresa")]
		public string EMP_COD { get; set; }
		public decimal? PESO_ART { get; set; }
		public decimal? PESO_CONT { get; set; }
		public decimal? PESO_FINAL { get; set; }
	}
}
