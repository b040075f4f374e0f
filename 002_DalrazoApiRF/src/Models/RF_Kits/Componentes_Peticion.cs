using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.RF.Models.RF_Kits
{
    /// <summary>
    /// Request for the components needed to assemble C_UNID1 units of a kit article.
    /// </summary>
    public class Componentes_Peticion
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
        /// Cantidad a montar
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar una cantidad a montar")]
        public decimal C_UNID1 { get; set; }
    }
}
