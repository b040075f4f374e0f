/*
 * Request model requiring EMPGRUPO_COD and EMP_COD as non-blank text; RESTRIC_SN is an optional
 * string with no validation, so it may be null.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.TCH_Albaranes
{
    public class Get_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar un código de empresa")]
        public string EMP_COD { get; set; }
        public string RESTRIC_SN { get; set; }
    }
}
