/*
 * Request model requiring EMPGRUPO_COD and EMP_COD; GGPEDTIP_COD, N_PEDIDO and N_LIN are optional,
 * and the two numbers are nullable, so leaving them out leaves them null.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.TCH_Articulos
{

    public class Get_ListadoReservas_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
        public string GGPEDTIP_COD { set; get; }
        public int? N_PEDIDO { set; get; }
        public int? N_LIN { set; get; }
    }
}
