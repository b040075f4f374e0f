using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.RF.Models.RF_Movimientos
{
    /// <summary>
    /// Request for an article's default location in a warehouse. All four fields are required.
    /// </summary>
    public class UbicDefArticul_Peticion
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
        /// Código del almacén
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar un almacén")]
        public string GAALMNOM_COD { get; set; }
    }
}
