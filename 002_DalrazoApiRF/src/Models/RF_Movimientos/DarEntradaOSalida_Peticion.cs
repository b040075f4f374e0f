using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.RF.Models.RF_Movimientos
{
    /// <summary>
    /// Request for a single stock entry or exit. The movement type decides the direction. Location,
    /// lot and the second quantity are optional.
    /// </summary>
    public class DarEntradaOSalida_Peticion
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
        /// Código del almacén
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar un almacén")]
        public string GAALMNOM_COD { get; set; }

        /// <summary>
        /// Código de la ubicación
        /// </summary>
        public string GAUBIC_COD { get; set; }

        /// <summary>
        /// Código del lote
        /// </summary>
        public string LOTE { get; set; }

        /// <summary>
        /// Cantidad a entrada/salida de ubicación
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar una cantidad")]
        public decimal? C_UNID1 { get; set; }

        /// <summary>
        /// Cantidad 2 a entrada/salida de ubicación
        /// </summary>
        public decimal? C_UNID2 { get; set; }
    }
}
