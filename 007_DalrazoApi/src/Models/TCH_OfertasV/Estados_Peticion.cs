/*
 * Request model with two string fields, both marked required, so data-annotation validation
 * rejects a missing value with the attached message.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.TCH_OfertasV
{
    public class Estados_Peticion
    {
        /// <summary>
        /// By default, Required also rejects empty or whitespace-only strings.
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
    }
}
