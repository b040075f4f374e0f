/*
 * One COD and DESCRIP pair, set once by the constructor and read-only from outside.
 */
namespace Dalrazo.Api.RF.Models.RF_Inventario
{
	public class Articulos_Respuesta
	{
		public string COD { get; private set; }
		public string DESCRIP { get; private set; }

		public Articulos_Respuesta(string p_cod, string p_descrip)
		{
			COD = p_cod;
			DESCRIP = p_descrip;
		}
	}
}
