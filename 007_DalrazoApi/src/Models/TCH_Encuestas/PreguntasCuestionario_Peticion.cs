/*
 * Defines the request for a questionnaire's questions: data-annotation validation requires the
 * group and company codes, while the assignment type is optional.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.TCH_Encuestas
{
    public class PreguntasCuestionario_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
        public string TIPO_ASIGNACION { get; set; }

        public PreguntasCuestionario_Peticion()
        {
            // A caller that never sets the assignment type sends "VENTAS", because it is not
            // required and starts with this value.
            this.TIPO_ASIGNACION = "VENTAS";
        }
    }
}
