/*
 * Response model pairing a code with its description, settable only from inside the class.
 */
namespace Dalrazo.Api.Models.TCH_OfertasV
{
    public class Estados_Respuesta
    {
        public string COD { get; private set; }
        public string DESCRIP { get; private set; }

        /// <summary>
        /// Copies the arguments without checking or converting them.
        /// </summary>
        public Estados_Respuesta(string p_cod, string p_descrip)
        {
            COD = p_cod;
            DESCRIP = p_descrip;
        }
    }
}
