/*
 * Read-only result grouping the _ART figures with one GAUBIC_COD and LOTE pair and its _LOT
 * quantities. The constructor stores all eleven values unchanged.
 */
namespace Dalrazo.Api.RF.Models.RF_Inventario
{
	public class ArticuloPorPeso_Respuesta
	{
		public string GAART_COD { get; private set; }
		public string GAART_DESCRIP { get; private set; }
		/// <summary>
		/// Every numeric value here is nullable, so any missing figure stays null instead of being
		/// read as zero.
		/// </summary>
		public decimal? PESO { get; private set; }
		public decimal? C_EXIST1_ART { get; private set; }
		public decimal? C_EXIST2_ART { get; private set; }
		/// <summary>
		/// UBIC_SN and LOTES_SN are plain strings, not bools, so callers compare their text rather
		/// than test a flag.
		/// </summary>
		public string UBIC_SN { get; private set; }
		public string LOTES_SN { get; private set; }
		public string GAUBIC_COD { get; private set; }
		public string LOTE { get; private set; }
		public decimal? C_UNID1_LOT { get; private set; }
		public decimal? C_UNID2_LOT { get; private set; }

		public ArticuloPorPeso_Respuesta(string p_gaart_cod, string p_gaart_descrip, decimal? p_peso, decimal? p_c_exist1_art, decimal? p_c_exist2_art, string p_ubic_sn, string p_lotes_sn, string p_gaubic_cod, string p_lote, decimal? p_c_unid1_lot, decimal? p_c_unid2_lot)
		{
			GAART_COD = p_gaart_cod;
			GAART_DESCRIP = p_gaart_descrip;
			PESO = p_peso;
			C_EXIST1_ART = p_c_exist1_art;
			C_EXIST2_ART = p_c_exist2_art;
			UBIC_SN = p_ubic_sn;
			LOTES_SN = p_lotes_sn;
			GAUBIC_COD = p_gaubic_cod;
			LOTE = p_lote;
			C_UNID1_LOT = p_c_unid1_lot;
			C_UNID2_LOT = p_c_unid2_lot;
		}
	}
}
