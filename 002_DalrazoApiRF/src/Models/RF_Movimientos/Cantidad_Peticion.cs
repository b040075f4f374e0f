using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.RF.Models.RF_Movimientos
{
    /// <summary>
    /// Request for the stock of one article in one warehouse. Location and lot are optional
    /// filters; only group, company, article and warehouse are validated as required.
    /// </summary>
    public class Cantidad_Peticion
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
        [Required(ErrorMessage = "Se debe indicar un almacén de origen")]
        public string GAALMNOM_COD { get; set; }

        /// <summary>
        /// Código de la ubicación
        /// </summary>
        public string GAUBIC_COD { get; set; }

        /// <summary>
        /// Código del lote
        /// </summary>
        public string LOTE { get; set; }
    }
}
