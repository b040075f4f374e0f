/*
 * Request for one order within a group and company; only those two are required, while the order
 * type, number and LECTURAPEDIDO string are optional, with the number left at 0 when not set.
 */
#region using
using System.ComponentModel.DataAnnotations;
using System.Web;
#endregion
namespace Dalrazo.Api.RF.Models.RF_Expedicion
{
    public class Pedido_Peticion
    {
        #region Properties
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
        public string GGPEDTIP_COD { get; set; }
        public int N_PEDIDO { get; set; }
        public string LECTURAPEDIDO { get; set; }
        #endregion Properties
    }
}
