/*
 * Request for the offer states of one company group and company; both codes are required and a
 * missing one fails with the given message.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.TCH_OfertasV
{
    public class Get_Estados_Peticion
    {

        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
    }
}
