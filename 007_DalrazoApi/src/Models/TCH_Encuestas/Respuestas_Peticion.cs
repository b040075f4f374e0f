/*
 * Request for the stored answers of a questionnaire in a company group and company. CSDCUEPREG_COD
 * is optional and stays null when omitted.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.TCH_Encuestas
{
    public class Respuestas_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar un cuestionario")]
        public string CSDCUE_COD { get; set; } = null;
        public string CSDCUEPREG_COD { get; set; } = null;
    }
}
