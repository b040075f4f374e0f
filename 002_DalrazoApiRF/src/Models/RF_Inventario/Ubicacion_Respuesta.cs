/*
 * Read-only result holding one GAUBIC_COD, LOTE and nullable C_UNID1, each stored unchanged by the
 * constructor.
 */
namespace Dalrazo.Api.RF.Models.RF_Inventario
{
	public class Ubicacion_Respuesta
	{
		public string GAUBIC_COD { get; private set; }
		public string LOTE { get; private set; }
		public decimal? C_UNID1 { get; private set; }

		public Ubicacion_Respuesta(string p_gaubic_cod, string p_lote, decimal? p_c_unid1)
		{
			GAUBIC_COD = p_gaubic_cod;
			LOTE = p_lote;
			C_UNID1 = p_c_unid1;
		}
	}
}
