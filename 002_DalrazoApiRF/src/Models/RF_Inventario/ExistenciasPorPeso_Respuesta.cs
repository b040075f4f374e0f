/*
 * Wraps one nullable C_EXIST1, set only by the constructor.
 */
namespace Dalrazo.Api.RF.Models.RF_Inventario
{
	public class ExistenciasPorPeso_Respuesta
	{
		public decimal? C_EXIST1 { get; private set; }

		public ExistenciasPorPeso_Respuesta(decimal? p_c_exist1)
		{
			C_EXIST1 = p_c_exist1;
		}
	}
}
