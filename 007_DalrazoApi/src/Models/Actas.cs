/*
 * Holds an empty request model and a response that pairs a code with its description.
 */
namespace Dalrazo.Api.Models
{
	public class Actas_Peticion
	{
        public Actas_Peticion()
        {
        }
    }


    public class ListadoTiposSeguimiento_Response
    {
        public string COD { get; private set; }
        public string DESCRIP { get; private set; }

        /// <summary>
        /// Both values are set only here, because the setters are private.
        /// </summary>
        public ListadoTiposSeguimiento_Response(
            string COD,
            string DESCRIP)
        {
            this.COD = COD;
            this.DESCRIP = DESCRIP;
        }
    }
}
