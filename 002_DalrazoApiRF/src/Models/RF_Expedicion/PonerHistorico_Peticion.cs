/*
 * Names one order by company group, company, order type and number, each marked Required; the int
 * N_PEDIDO holds 0 until set, and Required accepts that value.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.RF.Models.RF_Expedicion
{
    public class PonerHistorico_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar un tipo de pedido")]
        public string GGPEDTIP_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar un número de pedido")]
        public int N_PEDIDO { get; set; }
    }
}
