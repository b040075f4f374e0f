/*
 * Request for a client's orders within a company group and company; GGCLIPR_COD is an int, so its
 * Required check never fails and an unset code stays 0.
 */
#region using
using System.Web;
using System.ComponentModel.DataAnnotations;
#endregion
namespace Dalrazo.Api.RF.Models.RF_Expedicion
{
    public class PedidosCliente_Peticion
    {
        #region Properties
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar un código de cliente")]
        public int GGCLIPR_COD { get; set; }
        #endregion Properties
    }
}
