using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.RF.Models.RF_Movimientos
{
    /// <summary>
    /// Opening request for the entries screen. Only group and company are required.
    /// </summary>
    public class InicioEntradas_Peticion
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
