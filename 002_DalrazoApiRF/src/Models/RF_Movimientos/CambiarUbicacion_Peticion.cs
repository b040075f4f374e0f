using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.RF.Models.RF_Movimientos
{
    /// <summary>
    /// Request to move a quantity of an article from an origin to a destination warehouse. Location
    /// and lot are optional on both sides, so articles without locations or lots can omit them.
    /// </summary>
    public class CambiarUbicacion_Peticion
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
        /// Código del tipo de movimiento
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar un tipo de movimiento")]
        public string GAMOVTIP_COD { get; set; }

        /// <summary>
        /// Código del artículo
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar un artículo")]
        public string GAART_COD { get; set; }

        /// <summary>
        /// Código del almacén de origen
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar un almacén de origen")]
        public string GAALMNOM_ORI { get; set; }

        /// <summary>
        /// Código de la ubicación de origen
        /// </summary>
        public string GAUBIC_ORI { get; set; }

        /// <summary>
        /// Código del lote de origen
        /// </summary>
        public string LOTE_ORI { get; set; }

        /// <summary>
        /// Código del almacén de destino
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar un almacén de destino")]
        public string GAALMNOM_DES { get; set; }

        /// <summary>
        /// Código de la ubicación de destino
        /// </summary>
        public string GAUBIC_DES { get; set; }

        /// <summary>
        /// Código del lote de destino
        /// </summary>
        public string LOTE_DES { get; set; }        

        /// <summary>
        /// Cantidad a cambiar de ubicación
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar una cantidad")]
        public decimal? C_UNID1 { get; set; }

        /// <summary>
        /// Cantidad 2 a cambiar de ubicación
        /// </summary>
        public decimal? C_UNID2 { get; set; }
    }
}
