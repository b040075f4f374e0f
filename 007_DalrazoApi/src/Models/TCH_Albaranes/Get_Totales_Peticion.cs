/*
 * Request model shaped like Get_Peticion in this namespace: EMPGRUPO_COD and EMP_COD must be
 * non-blank, while RESTRIC_SN is optional and unvalidated.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.TCH_Albaranes
{

    public class Get_Totales_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar un código de empresa")]
        public string EMP_COD { get; set; }
        public string RESTRIC_SN { get; set; }
    }
}
