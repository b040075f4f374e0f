/*
 * Request model requiring EMPGRUPO_COD, EMP_COD and GAART_COD, each rejected when null, empty or
 * whitespace; GGPEDTIP_COD is optional and may be null.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.TCH_Articulos
{
    public class Get_Lotes_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar una codigo de articulo")]
        public string GAART_COD { get; set; }
        public string GGPEDTIP_COD { get; set; }
    }

}
