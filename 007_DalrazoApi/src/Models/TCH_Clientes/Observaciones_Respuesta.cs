/*
 * Response row of three strings with private setters, assigned only by the constructor in the
 * order GGOBSTIP_COD, GGOBSTIP_DESCRIP, COMENTARIO.
 */
namespace Dalrazo.Api.Models.TCH_Clientes
{
    public class Observaciones_Respuesta
    {
        public string GGOBSTIP_COD { get; private set;}
        public string GGOBSTIP_DESCRIP { get; private set;}
        public string COMENTARIO { get; private set;}

        public Observaciones_Respuesta(string p_ggobstip_cod, string p_ggobstip_descrip, string p_comentario)
        {
            GGOBSTIP_COD = p_ggobstip_cod;
            GGOBSTIP_DESCRIP = p_ggobstip_descrip;
            COMENTARIO = p_comentario;
        }
    }
}
