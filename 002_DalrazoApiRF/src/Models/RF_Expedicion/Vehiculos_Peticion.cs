/*
 * Carries one shipping mode code, which is required and must not be null, empty or whitespace.
 */
#region using
using System.ComponentModel.DataAnnotations;
using System.Web;
#endregion
namespace Dalrazo.Api.RF.Models.RF_Expedicion
{
    public class Vehiculos_Peticion
    {
        #region Properties
        [Required(ErrorMessage = "Se debe indicar un modo de envío")]
        public string GGMENVIO_COD { get; set; }
        #endregion Properties
    }
}
