/*
 * Request for the client list, scoped by company group and company; both codes are required, and a
 * null, empty or whitespace-only value fails that check.
 */
#region using
using System.ComponentModel.DataAnnotations;
using System.Web;
#endregion
namespace Dalrazo.Api.RF.Models.RF_Expedicion
{
    public class Clientes_Peticion
    {
        #region Properties
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
        #endregion Properties
    }
}
