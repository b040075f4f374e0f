/*
 * Filter for observation types: group and company codes are required by data-annotation
 * validation, while TIP_VCA is optional and may be null.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.SAT_Observaciones
{
    public class Get_Peticion
    {
        // Comun
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }

        public string TIP_VCA { get; set; }
    }
}
