/*
 * Request body that closes an exwork operation for one albarán, identified by company group,
 * company, TIP_VC, GGALBTIP_COD and N_ALBARAN. The other fields, including the nested Telefono and
 * the Firma string, carry no rule and may arrive null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.RF.Models.RF_Exwork
{
	public class Finaliza_Peticion
	{
		[Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
		public string EMPGRUPO_COD { get; set; }
		[Required(ErrorMessage = "Se debe indicar una empresa")]
		public string EMP_COD { get; set; }
		[Required(ErrorMessage = "Se debe indicar si el albarán es de ventas o de compras")]
		public string TIP_VC { get; set; }
		[Required(ErrorMessage = "Se debe indicar un tipo de albarán")]
		public string GGALBTIP_COD { get; set; }
		[Required(ErrorMessage = "Se debe indicar un número de albarán")]
		public int N_ALBARAN { get; set; }
		public string GPOPER_COD { get; set; }
		public string CLINOM { get; set; }
		public string DIRCOMPLETA { get; set; }
		public string GGMENVIO_DES { get; set; }
		public DateTime? FECHA_EXW { get; set; }
		public string MATRICULA { get; set; }
		public Telefono Telefono { get; set; }
		public string Firma { get; set; }
	}

	/// <summary>
	/// Phone number split into three free-text parts, none of which is validated here.
	/// </summary>
	public class Telefono
	{
		public string INT { get; set; }
		public string PAIS { get; set; }
		public string NUMERO { get; set; }
	}
}
