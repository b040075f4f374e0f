/*
 * Carries one COD string, set by the constructor and read-only from outside.
 */
namespace Dalrazo.Api.RF.Models.RF_Inventario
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
