/*
 * Request body in which only company group and company are validated. The pedido fields and
 * LECTURAARTICULO are optional, and an omitted N_PEDIDO arrives as 0 because it is a plain int.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.RF.Models.RF_Impresion
{
	public class BultosPedido_Peticion
	{
		[Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
		public string EMPGRUPO_COD { get; set; }
		[Required(ErrorMessage = "Se debe indicar una empresa")]
		public string EMP_COD { get; set; }
		public string GGPEDTIP_COD { get; set; }
		public int N_PEDIDO { get; set; }
		public string LECTURAPEDIDO { get; set; }
		public string LECTURAARTICULO { get; set; }
	}
}
