/*
 * One COD and DESCRIP pair, assigned once in the constructor and read-only from outside.
 */
namespace Dalrazo.Api.RF.Models.RF_Inventario
{
	public class Almacenes_Respuesta
	{
		public string COD { get; private set; }
		public string DESCRIP { get; private set; }

		public Almacenes_Respuesta(string p_cod, string p_descrip)
		{
			COD = p_cod;
			DESCRIP = p_descrip;
		}
	}
}
