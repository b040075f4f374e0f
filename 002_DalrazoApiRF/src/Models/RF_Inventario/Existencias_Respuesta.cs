/*
 * Two nullable quantities, C_EXIST1 and C_EXIST2, assigned once in the constructor; either may be
 * null.
 */
namespace Dalrazo.Api.RF.Models.RF_Inventario
{
	public class Existencias_Respuesta
	{
		public decimal? C_EXIST1 { get; private set; }
		public decimal? C_EXIST2 { get; private set; }

		public Existencias_Respuesta(decimal? p_c_exist1, decimal? p_c_exist2)
		{
			C_EXIST1 = p_c_exist1;
			C_EXIST2 = p_c_exist2;
		}
	}
}
