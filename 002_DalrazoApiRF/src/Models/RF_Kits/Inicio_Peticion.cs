using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.RF.Models.RF_Kits
{
    /// <summary>
    /// Opening request for the kits screen. Both codes are required.
    /// </summary>
    public class Inicio_Peticion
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
    }
}
