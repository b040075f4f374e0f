/*
 * Carries a single COD, set by the constructor and read-only from outside.
 */
namespace Dalrazo.Api.RF.Models.RF_Inventario
{
	public class Lotes_Respuesta
	{
		public string COD { get; private set; }

		public Lotes_Respuesta(string p_cod)
		{
			COD = p_cod;
		}
	}
}
