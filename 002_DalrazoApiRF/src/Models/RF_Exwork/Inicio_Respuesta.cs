/*
 * Result holding a single flag, set once by the constructor and read-only afterwards.
 */
namespace Dalrazo.Api.RF.Models.RF_Exwork
{
	public class Inicio_Respuesta
	{
		public bool OPER_OBL { get; private set; }

		public Inicio_Respuesta(bool p_oper_obl)
		{
			OPER_OBL = p_oper_obl;
		}
	}
}
