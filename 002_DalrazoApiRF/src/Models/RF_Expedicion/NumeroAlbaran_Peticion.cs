/*
 * Carries a delivery note reading, the string LECTURA_ALBARAN, within a company group and company;
 * all three are required, so an empty or whitespace reading is rejected.
 */
#region using
using System.ComponentModel.DataAnnotations;
using System.Web;
#endregion
namespace Dalrazo.Api.RF.Models.RF_Expedicion
{
    public class NumeroAlbaran_Peticion
    {
        #region Properties
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar un albarán")]
        public string LECTURA_ALBARAN { get; set; }
        #endregion Properties
    }
}
