/*
 * Query parameters for listing the contacts of a company group and company. RESTRIC_SN and VIENE
 * are optional and stay null when not sent.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.TCH_Contactos
{
    public class Get_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }

        public string RESTRIC_SN { get; set; }
        public string VIENE { get; set; }
    }
}
