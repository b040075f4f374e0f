/*
 * Holds DESCRIP and a nullable PESO, assigned once in the constructor; a missing weight stays
 * null.
 */
namespace Dalrazo.Api.RF.Models.RF_Inventario
{
	public class Caja_Respuesta
	{
		public string DESCRIP { get; private set; }
		public decimal? PESO { get; private set; }

		public Caja_Respuesta(string p_descrip, decimal? p_peso)
		{
			DESCRIP = p_descrip;
			PESO = p_peso;
		}
	}
}
