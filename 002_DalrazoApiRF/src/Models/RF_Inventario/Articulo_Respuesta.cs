/*
 * Read-only result describing one article, with every value fixed by the constructor.
 */
namespace Dalrazo.Api.RF.Models.RF_Inventario
{
	public class Articulo_Respuesta
	{
		public string COD { get; private set; }
		public string DESCRIP { get; private set; }
		public string UBIC_SN { get; private set; }
		public string LOTES_SN { get; private set; }
		/// <summary>
		/// C_EXIST1 is a non-nullable decimal, unlike C_EXIST2, so the first quantity can never be
		/// null while the second can.
		/// </summary>
		public decimal C_EXIST1 { get; private set; }
		public decimal? C_EXIST2 { get; private set; }

		public Articulo_Respuesta(string p_cod, string p_descrip, string p_ubic_sn, string p_lotes_sn, decimal p_c_exist1, decimal? p_c_exist2)
		{
			COD = p_cod;
			DESCRIP = p_descrip;
			UBIC_SN = p_ubic_sn;
			LOTES_SN = p_lotes_sn;
			C_EXIST1 = p_c_exist1;
			C_EXIST2 = p_c_exist2;
		}
	}
}
