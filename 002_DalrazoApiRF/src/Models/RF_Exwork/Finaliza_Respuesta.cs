/*
 * Result type with no properties; its parameterless constructor does nothing.
 */
namespace Dalrazo.Api.RF.Models.RF_Exwork
{
	public class Finaliza_Respuesta
	{
		public Finaliza_Respuesta()
		{
		}
	}
}
