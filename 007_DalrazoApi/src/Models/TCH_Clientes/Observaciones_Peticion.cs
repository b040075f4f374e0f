/*
 * Request model requiring EMPGRUPO_COD and EMP_COD as non-blank strings; GGCLIPR_COD is a
 * non-nullable int, so it always holds a number, 0 when unset.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.TCH_Clientes
{
    public class Observaciones_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar un código de cliente")]
        public int GGCLIPR_COD { get; set; }
    }
}
