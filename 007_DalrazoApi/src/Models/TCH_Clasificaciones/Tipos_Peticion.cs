/*
 * Request model requiring EMPGRUPO_COD, EMP_COD and ENTIDAD as non-blank strings, with no other
 * fields.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.TCH_Clasificaciones
{
    public class Tipos_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar una entidad de consulta")]
        public string ENTIDAD { get; set; }
    }
}
