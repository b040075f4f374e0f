/*
 * Holds one questionnaire in a listing: assignment type, code and description. The constructor
 * sets them once, and the private setters keep them read-only from outside.
 */
namespace Dalrazo.Api.Models.TCH_Encuestas
{
    public class Cuestionarios_Respuesta
    {
        public Cuestionarios_Respuesta(string p_tipo_asignacion
                                    , string p_cod
                                    , string p_descrip)
        {
            TIPO_ASIGNACION = p_tipo_asignacion;
            COD = p_cod;
            DESCRIP = p_descrip;
        }
        public string TIPO_ASIGNACION { get; private set;  }
        public string COD { get; private set; }
        public string DESCRIP { get; private set; }
    }
}
