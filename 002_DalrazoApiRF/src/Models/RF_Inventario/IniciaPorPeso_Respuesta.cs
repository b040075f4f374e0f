/*
 * Read-only result holding a GAALMNOM_COD with its description and the OPERARIO_SN string. It also
 * holds a GVPALLETIP_DEF code with its description, nullable weight and the GVPALLETIP_MOSTRAR_SN
 * string.
 */
namespace Dalrazo.Api.RF.Models.RF_Inventario
{
	public class IniciaPorPeso_Respuesta
	{
		public string GAALMNOM_COD { get; private set; }
		public string GAALMNOM_DESCRIP { get; private set; }
		public string OPERARIO_SN { get; private set; }
		/// <summary>
		/// GVPALLETIP_DEF_DESCRIP and GVPALLETIP_DEF_PESO are stored beside GVPALLETIP_DEF exactly
		/// as given; the constructor checks no link between the three.
		/// </summary>
		public string GVPALLETIP_DEF { get; private set; }
		public string GVPALLETIP_DEF_DESCRIP { get; private set; }
		public decimal? GVPALLETIP_DEF_PESO { get; private set; }
		public string GVPALLETIP_MOSTRAR_SN { get; private set; }

		public IniciaPorPeso_Respuesta(string p_gaalmnom_cod, string p_gaalmnom_descrip, string p_operario_sn, string p_gvpalletip_def, string p_gvpalletip_def_descrip, decimal? p_gvpalletip_def_peso, string p_gvpalletip_mostrar_sn)
		{
			GAALMNOM_COD = p_gaalmnom_cod;
			GAALMNOM_DESCRIP = p_gaalmnom_descrip;
			OPERARIO_SN = p_operario_sn;
			GVPALLETIP_DEF = p_gvpalletip_def;
			GVPALLETIP_DEF_DESCRIP = p_gvpalletip_def_descrip;
			GVPALLETIP_DEF_PESO = p_gvpalletip_def_peso;
			GVPALLETIP_MOSTRAR_SN = p_gvpalletip_mostrar_sn;
		}
	}
}
