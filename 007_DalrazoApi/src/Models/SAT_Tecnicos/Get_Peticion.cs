/*
 * Request model that fails validation unless EMPGRUPO_COD and EMP_COD both hold text other than
 * whitespace.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.SAT_Tecnicos
{
    public class Get_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
    }

}
