/*
 * Holds a code and description pair set only by the constructor, since both properties have
 * private setters.
 */
namespace Dalrazo.Api.TCH.Models.TCH_Organizador
{
	public class ListadoTiposSeguimiento_Response
	{
		public string COD { get; private set; }
		public string DESCRIP { get; private set; }

		public ListadoTiposSeguimiento_Response(string COD, string DESCRIP)
		{
			this.COD = COD;
			this.DESCRIP = DESCRIP;
		}
	}
}
