/*
 * Request for the surveys of a company group. FECHA is a plain string, so no date parsing or
 * validation happens at binding.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.TCH_Encuestas
{
    public class Encuesta_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }
        public string FECHA { get; set; } = null;
        public string CSDCUE_COD { get; set; } = null;
    }
}
