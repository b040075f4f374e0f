/*
 * Read-only result pairing one GAART_COD and its description with a nullable PESO, which stays
 * null when no weight is given.
 */
namespace Dalrazo.Api.RF.Models.RF_Inventario
{
	public class Peso_Get_Respuesta
	{
		public string GAART_COD { get; private set; }
		public string GAART_DESCRIP { get; private set; }
		public decimal? PESO { get; private set; }

		public Peso_Get_Respuesta(string p_gaart_cod, string p_gaart_descrip, decimal? p_peso)
		{
			GAART_COD = p_gaart_cod;
			GAART_DESCRIP = p_gaart_descrip;
			PESO = p_peso;
		}
	}
}
