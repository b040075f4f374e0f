using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.RF.Models.RF_Movimientos
{
    /// <summary>
    /// Request to look up a lot, optionally narrowed by location. ORI_DES left null means all
    /// locations.
    /// </summary>
    public class Lote_Peticion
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
        /// Código del lote
        /// </summary>
        public string LOTE { get; set; }

        /// <summary>
        /// Código de la ubicación
        /// </summary>
        public string GAUBIC_COD { get; set; }

        /// <summary>
        /// Indica si las ubicaciones son de origen o destino. NULL = Todas
        /// </summary>
        public string ORI_DES { get; set; }
    }
}
