/*
 * Holds the order reference (company group, company, order type, number and line) and the article
 * code for an article request; each property is marked Required, which rejects only null or empty
 * strings, so the two int fields always pass that check.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.RF.Models.RF_Expedicion
{
    public class Articulo_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar un tipo de pedido")]
        public string GGPEDTIP_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar un número de pedido")]
        public int N_PEDIDO { get; set; }
        [Required(ErrorMessage = "Se debe indicar un número de línea")]
        public int N_LINEA { get; set; }
        [Required(ErrorMessage = "Se debe indicar un artículo")]
        public string GAART_COD { get; set; }
    }
}
