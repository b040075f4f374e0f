/*
 * Request model requiring EMPGRUPO_COD, EMP_COD and GAART_COD; any of them being null, empty or
 * whitespace-only fails model validation.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.TCH_Clasificaciones
{
    public class DameValoresArticulo_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar un código de Articulo")]
        public string GAART_COD { get; set; }
    }

    
}
