/*
 * Carries one COD string, set once by the constructor.
 */
namespace Dalrazo.Api.RF.Models.RF_Kits
{
	public class Ubicaciones_Respuesta
	{
		public string COD { get; private set; }

		public Ubicaciones_Respuesta(string p_cod)
		{
			COD = p_cod;
		}
	}
}
