/*
 * Describes an incoming order as a request body: a header with Id and Reference, separate shipping
 * and billing addresses, an array of lines, optional discounts, a tax identifier and free text.
 * Required attributes attach a Spanish message naming each missing field for DataAnnotations
 * validation. The line and discount field names match parameter names of the CS_PRESTASHOP_PKG
 * procedures CREA_LINEAS and GENERA_DTOS_REC_PED.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.PrestaShop.Models
{
	public class Pedido_Peticion
	{
		/// <summary>
		/// Has no Required attributes, so validation places no demand on either field.
		/// </summary>
		public class Descuento
		{
			public string GGDTOTIP_COD { get; set; }

			public decimal I_DTOREXT { get; set; }
		}
		public class Linea
		{
			[Required(ErrorMessage = "Se debe indicar GAART_COD")]
			public string GAART_COD { get; set; }

			[Required(ErrorMessage = "Se debe indicar GAART_DESCRIP")]
			public string GAART_DESCRIP { get; set; }

			[Required(ErrorMessage = "Se debe indicar C_UNI1")]
			public int C_UNI1 { get; set; }
			[Required(ErrorMessage = "Se debe indicar PR_PRECIO")]
			public decimal PR_PRECIO { get; set; }
		}
		public class Direccion
		{
			[Required(ErrorMessage = "Se debe indicar Nombre")]
			public string Nombre { get; set; }

			[Required(ErrorMessage = "Se debe indicar Address")]
			public string Address { get; set; }

			/// <summary>
			/// PostCode, IdState and Phone have no Required attribute and may be left unset.
			/// </summary>
			public string PostCode { get; set; }
			[Required(ErrorMessage = "Se debe indicar IdCountry")]
			public int IdCountry { get; set; }
			public int IdState { get; set; }
			[Required(ErrorMessage = "Se debe indicar City")]
			public string City { get; set; }
			public string Phone { get; set; }

		}
		[Required(ErrorMessage = "Se debe indicar Id")]
		public int Id
		{ get; set; }
		[Required(ErrorMessage = "Se debe indicar Reference")]
		public string Reference
		{ get; set; }

		[Required(ErrorMessage = "Se debe indicar dirección de envío")]
		public Direccion DireccionEnvio
		{ get; set; }

		[Required(ErrorMessage = "Se debe indicar dirección de facturación")]
		public Direccion DireccionFacturacion
		{ get; set; }

		[Required(ErrorMessage = "Se debe indicar Lineas")]
		public Linea[] Lineas
		{ get; set; }

		public string Cif
		{ get; set; }

		public Descuento[] Descuentos
		{ get; set; }

		public string DatosComplementarios
		{ get; set; }
	}
}
