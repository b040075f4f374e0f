using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.DocuWare.Models
{
    /// <summary>
    /// Request to list suppliers for one company; only presence is checked.
    /// </summary>
    public class Proveedores_Peticion
    {
        /// <summary>
        /// RSCOEMP para seleccionar el código de empresa y la delegación concreta de DALRAZO
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar el CIF de la empresa")]
        public string RSCOEMP { get; set; }

    }
}
