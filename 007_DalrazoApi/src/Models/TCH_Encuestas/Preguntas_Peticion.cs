/*
 * Request for the questions of a questionnaire in a company group and company, with an optional
 * date and user code.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.TCH_Encuestas
{
    public class Preguntas_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar un cuestionario")]
        public string CSDCUE_COD { get; set; } = null;

        public DateTime? FECHA { get; set; }
        public string USRNOM_COD { get; set; }
        /// <summary>
        /// Has no public setter and starts as null.
        /// </summary>
        public string CSDCUEPREG_COD { get; private set; } = null;
    }
}
