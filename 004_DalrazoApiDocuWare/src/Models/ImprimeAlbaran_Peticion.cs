using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.DocuWare.Models
{
    /// <summary>
    /// Request to print a delivery note as PDF. The five strings are Required, but the int
    /// N_ALBARAN always has a value, so Required does not detect it missing.
    /// </summary>
    public class ImprimeAlbaran_Peticion
    {
        /// <summary>
        /// Plantilla para el sp ws_impr_albaran
        /// </summary>
        [Required]
        public string PLANTILLA { get; set; }

        /// <summary>
        /// Código del grupo de empresa
        /// </summary>
        [Required]
        public string EMPGRUPO_COD { get; set; }

        /// <summary>
        /// Código de la empresa
        /// </summary>
        [Required]
        public string EMP_COD { get; set; }

        /// <summary>
        /// Tipología compras "C" o ventas "V"
        /// </summary>
        [Required]
        public string TIP_VC { get; set; }

        /// <summary>
        /// Tipología de albarán
        /// </summary>
        [Required]
        public string GGALBTIP_COD { get; set; }

        /// <summary>
        /// Número de albarán 
        /// </summary>
        [Required]
        public int N_ALBARAN { get; set; }


    }
}
