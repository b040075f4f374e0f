/*
 * Exposes the constructor's p_gaubic_cod argument under the name COD, read-only from outside.
 */
namespace Dalrazo.Api.RF.Models.RF_Kits
{
	public class Ubicacion_Respuesta
	{
		public string COD { get; private set; }

		public Ubicacion_Respuesta(string p_gaubic_cod)
		{
			COD = p_gaubic_cod;
		}
	}
}
