/*
 * Request model requiring EMPGRUPO_COD, EMP_COD and RSOCIAL_COD; validation fails if any of them
 * is null, empty or whitespace.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.TCH_Clasificaciones
{
    public class DameValoresRSocial_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar un código de razon social")]
        public string RSOCIAL_COD { get; set; }
    }
}
