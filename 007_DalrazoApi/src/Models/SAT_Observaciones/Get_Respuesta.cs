/*
 * Observation-type row holding a code, a description and a language code, set by the constructor
 * in that order and still reassignable through public setters.
 */
using Dalrazo.Api.Models.SAT_Materiales;

namespace Dalrazo.Api.Models.SAT_Observaciones
{
    public class Get_Respuesta
    {
        public string GGOBSTIP_COD { get; set; }
        public string DESCRIP { get; set; }
        public string IDIOMAS_COD { get; set; }

        public Get_Respuesta(string p_ggobstip_cod, string p_descrip, string p_idiomas_cod)
        {
            GGOBSTIP_COD = p_ggobstip_cod;
            DESCRIP = p_descrip;
            IDIOMAS_COD = p_idiomas_cod;
        }
    }
}
