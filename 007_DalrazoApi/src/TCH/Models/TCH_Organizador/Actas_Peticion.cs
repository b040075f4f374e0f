/*
 * Defines an empty class whose only member is a parameterless constructor.
 */
namespace Dalrazo.Api.TCH.Models.TCH_Organizador
{
	public class Actas_Peticion
	{
		public Actas_Peticion() { }
	}
}
