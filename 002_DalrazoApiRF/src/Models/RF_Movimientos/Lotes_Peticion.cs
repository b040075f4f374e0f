using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.RF.Models.RF_Movimientos
{
    /// <summary>
    /// Request for the lots in one location. Unlike the other lookups, the location is mandatory
    /// here.
    /// </summary>
    public class Lotes_Peticion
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
        /// Código del almacén
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar un almacén")]
        public string GAALMNOM_COD { get; set; }

        /// <summary>
        /// Código de la ubicación
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar una ubicación")]
        public string GAUBIC_COD { get; set; }
    }
}
