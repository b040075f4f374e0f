/*
 * Request body for ActualizarRecuentoPorPeso on one GAART_COD. The operator, warehouse, location,
 * lot and second quantity are optional.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.RF.Models.RF_Inventario
{
	public class ActualizarRecuentoPorPeso_Peticion
	{
		[Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
		public string EMPGRUPO_COD { get; set; }
		[Required(ErrorMessage = "Se debe indicar una empresa")]
		public string EMP_COD { get; set; }
		public string GPOPER_COD { get; set; }
		public string GAALMNOM_COD { get; set; }
		[Required(ErrorMessage = "Se debe indicar un artículo")]
		public string GAART_COD { get; set; }
		public string GAUBIC_COD { get; set; }
		public string LOTE { get; set; }
		/// <summary>
		/// C_UNID1 and PESO are nullable decimals marked Required, so validation fails when either
		/// is null, while a value of 0 still passes.
		/// </summary>
		[Required(ErrorMessage = "Se debe indicar una cantidad")]
		public decimal? C_UNID1 { get; set; }
		public decimal? C_UNID2 { get; set; }
		[Required(ErrorMessage = "Se debe indicar el peso del artículo")]
		public decimal? PESO { get; set; }
	}
}
