/*
 * Request for the predefined answers of one question, located by company group, company,
 * questionnaire and question code. Required rejects a null, empty or whitespace-only value in any
 * of the four.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.TCH_Encuestas
{
    public class RespuestasTipificadas_Peticion 
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]    
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar un cuestionario")]    
        public string CSDCUE_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar código de la pregunta")]
        public string CSDCUEPREG_COD { get; set; }
    }
}
