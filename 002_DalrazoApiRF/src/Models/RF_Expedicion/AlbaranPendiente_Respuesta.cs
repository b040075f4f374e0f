/*
 * Read-only result for one pending albarán: header values plus a Linea array. All values are set
 * once through constructors and cannot be written from outside. Being internal, the class is
 * visible only inside its own assembly.
 */
namespace Dalrazo.Api.RF.Models.RF_Expedicion
{
	internal class AlbaranPendiente_Respuesta
	{
		/// <summary>
		/// One albarán line. C_UNI1 and C_UNI2 are nullable, so a missing quantity stays null
		/// rather than becoming zero.
		/// </summary>
		public class Linea
		{
			public string GAART_COD { get; private set; }
			public string DESCRIP { get; private set; }
			public decimal? C_UNI1 { get; private set; }
			public decimal? C_UNI2 { get; private set; }

			public Linea(string p_gaart_cod, string p_descrip, decimal? p_c_uni1, decimal? p_c_uni2)
			{
				GAART_COD = p_gaart_cod;
				DESCRIP = p_descrip;
				C_UNI1 = p_c_uni1;
				C_UNI2 = p_c_uni2;
			}
		}

		public string GGALBTIP_COD { get; private set; }
		public int N_ALBARAN { get; private set; }
		public string GGCLIPR_NOM { get; private set; }
		public string FECHA { get; private set; }
		public Linea[] Lineas { get; private set; }

		public AlbaranPendiente_Respuesta(string p_ggalbtip_cod, int p_n_albaran, string p_ggclipr_nom, string p_fecha, Linea[] p_lineas)
		{
			GGALBTIP_COD = p_ggalbtip_cod;
			N_ALBARAN = p_n_albaran;
			GGCLIPR_NOM = p_ggclipr_nom;
			FECHA = p_fecha;
			Lineas = p_lineas;
		}
	}
}
