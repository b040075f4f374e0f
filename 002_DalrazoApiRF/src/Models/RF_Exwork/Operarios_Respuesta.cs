/*
 * One COD and NOMBRE pair, set once through the constructor and read-only outside the class.
 */
namespace Dalrazo.Api.RF.Models.RF_Exwork
{
	public class Operarios_Respuesta
	{
		public string COD { get; private set; }
		public string NOMBRE { get; private set; }

		public Operarios_Respuesta(string p_cod, string p_nombre)
		{
			COD = p_cod;
			NOMBRE = p_nombre;
		}
	}
}
