/*
 * Carries one NOMBRE string, fixed by the constructor and read-only from outside.
 */
namespace Dalrazo.Api.RF.Models.RF_Inventario
{
	public class Operario_Respuesta
	{
		public string NOMBRE { get; private set; }

		public Operario_Respuesta(string p_nombre)
		{
			NOMBRE = p_nombre;
		}
	}
}
