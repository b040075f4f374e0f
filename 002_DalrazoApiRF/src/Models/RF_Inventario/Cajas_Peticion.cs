/*
 * Same fields as Caja_Peticion, but GVPALLETIP_COD carries no Required attribute, so it may be
 * null or empty.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.RF.Models.RF_Inventario
{
	public class Cajas_Peticion
	{
		[Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
		public string EMPGRUPO_COD { get; set; }
		[Required(ErrorMessage = "Se debe indicar una empresa")]
		public string EMP_COD { get; set; }

		public string GVPALLETIP_COD { get; set; }
	}
}
