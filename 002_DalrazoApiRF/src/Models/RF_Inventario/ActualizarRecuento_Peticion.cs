/*
 * Request body for a recount update that requires a warehouse and an article besides the company
 * group and company. Location, lot and C_UNID2 stay optional.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.RF.Models.RF_Inventario
{
	public class ActualizarRecuento_Peticion
	{
		[Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
		public string EMPGRUPO_COD { get; set; }
		[Required(ErrorMessage = "Se debe indicar una empresa")]
		public string EMP_COD { get; set; }
		[Required(ErrorMessage = "Se debe indicar un almacén")]
		public string GAALMNOM_COD { get; set; }
		[Required(ErrorMessage = "Se debe indicar un artículo")]
		public string GAART_COD { get; set; }
		public string GAUBIC_COD { get; set; }
		public string LOTE { get; set; }
		/// <summary>
		/// Nullable yet Required: a null C_UNID1 fails validation, while 0 is accepted.
		/// </summary>
		[Required(ErrorMessage = "Se debe indicar una cantidad")]
		public decimal? C_UNID1 { get; set; }
		public decimal? C_UNID2 { get; set; }

		/// <summary>
		/// Keeps a public parameterless constructor, which the class would otherwise lose once the
		/// parameterized one is declared.
		/// </summary>
		public ActualizarRecuento_Peticion()
		{

		}

		/// <summary>
		/// Builds the same request in code. Values are stored exactly as given, and the Required
		/// rules are not checked here.
		/// </summary>
		public ActualizarRecuento_Peticion(string p_empgrupo_cod, string p_emp_cod, string p_gaalmnom_cod, string p_gaart_cod, string p_gaubic_cod, string p_lote, decimal? p_c_unid1, decimal? p_c_unid2)
		{
			EMPGRUPO_COD = p_empgrupo_cod;
			EMP_COD = p_emp_cod;
			GAALMNOM_COD = p_gaalmnom_cod;
			GAART_COD = p_gaart_cod;
			GAUBIC_COD = p_gaubic_cod;
			LOTE = p_lote;
			C_UNID1 = p_c_unid1;
			C_UNID2 = p_c_unid2;
		}
	}
}
