using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.RF.Models.RF_Menu
{
    /// <summary>
    /// Request for menus. AREA is optional and not validated.
    /// </summary>
    public class Get_Peticion
    {
        /// <summary>
        /// Código del grupo de empresas
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }
        /// <summary>
        /// Código de la empresa
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
        /// <summary>
        /// Código del área
        /// </summary>
        public string AREA { get; set; }
    }
}
