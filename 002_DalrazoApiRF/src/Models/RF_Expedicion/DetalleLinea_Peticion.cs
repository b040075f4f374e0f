/*
 * Request for the detail of one order line, scoped by group and company; only those two and N_LIN
 * are required, while the order type, number and LECTURAPEDIDO carry no attribute and may be
 * missing.
 */
#region using
using System.ComponentModel.DataAnnotations;
using System.Web;
#endregion
namespace Dalrazo.Api.RF.Models.RF_Expedicion
{
    public class DetalleLinea_Peticion
    {
        #region Properties
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
        public string GGPEDTIP_COD { get; set; }
        public int N_PEDIDO { get; set; }
        public string LECTURAPEDIDO { get; set; }
        [Required(ErrorMessage = "Se debe indicar una línea de pedido")]
        public int N_LIN { get; set; }
        #endregion Properties
    }
}
