/*
 * One COD, DESCRIP and nullable PESO triple, set only in the constructor and read-only from
 * outside.
 */
namespace Dalrazo.Api.RF.Models.RF_Inventario
{
	public class Cajas_Respuesta
	{
		public string COD { get; private set; }
		public string DESCRIP { get; private set; }
		public decimal? PESO { get; private set; }

		public Cajas_Respuesta(string p_cod, string p_descrip, decimal? p_peso)
		{
			COD = p_cod;
			DESCRIP = p_descrip;
			PESO = p_peso;
		}
	}
}
