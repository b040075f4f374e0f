/*
 * Request parameters for listing articles of a company group and company. Required rejects a
 * missing, empty or whitespace-only value for either one.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.TCH_Competencias
{
    public class Articulos_Get_Peticion
    {

        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
    }
}
