/*
 * Read-only result describing one albarán when an exwork operation starts; the constructor assigns
 * each value unchanged.
 */
namespace Dalrazo.Api.RF.Models.RF_Exwork
{
	public class Inicia_Respuesta
	{
		public string TIP_VC { get; private set; }
		public string GGALBTIP_COD { get; private set; }
		public int N_ALBARAN { get; private set; }
		public string NOMCLI { get; private set; }
		public string DIR { get; private set; }
		public long? BULTOS { get; private set; }
		public decimal? PESO { get; private set; }
		public string GGMENVIO_DES { get; private set; }

		/// <summary>
		/// BULTOS and PESO are nullable, so a missing count or weight reaches the client as null
		/// rather than zero.
		/// </summary>
		public Inicia_Respuesta(string p_tip_vc, string p_ggalbtip_cod, int p_n_albaran, string p_nomcli, string p_dir, long? p_bultos, decimal? p_peso, string p_ggmenvio_des)
		{
			TIP_VC = p_tip_vc;
			GGALBTIP_COD = p_ggalbtip_cod;
			N_ALBARAN = p_n_albaran;
			NOMCLI = p_nomcli;
			DIR = p_dir;
			BULTOS = p_bultos;
			PESO = p_peso;
			GGMENVIO_DES = p_ggmenvio_des;
		}
	}
}
