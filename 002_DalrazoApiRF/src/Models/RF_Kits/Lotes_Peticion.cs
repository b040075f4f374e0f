using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.RF.Models.RF_Kits
{
    /// <summary>
    /// Lots of an article, optionally filtered by location.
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
        /// Código del artículo
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar un artículo")]
        public string GAART_COD { get; set; }

        /// <summary>
        /// Código de la ubicación
        /// </summary>
        public string GAUBIC_COD { get; set; }
    }
}
