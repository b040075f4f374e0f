/*
 * Request model requiring EMPGRUPO_COD, EMP_COD and ENTIDAD; CLATIP_COD is optional and
 * unvalidated, so it may be null or empty.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.TCH_Clasificaciones
{
    public class Valores_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar una entidad de consulta")]
        public string ENTIDAD { get; set; }
        public string CLATIP_COD { get; set; }
    }
}
