using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.DocuWare.Models
{
    /// <summary>
    /// Request to check a supplier tax ID for one company; both fields must be present.
    /// </summary>
    public class ValidacionCif_Peticion
    {
        /// <summary>
        ///RSOCIAL_COD como NIF del proveedor
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar el CIF del proveedor")]
        public string RSOCIAL_COD { get; set; }

        /// <summary>
        /// RSCOEMP para seleccionar la empresa y la delegación concreta de DALRAZO
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar el CIF de la empresa o centro de entrega del material")]
        public string RSCOEMP { get; set; }


    }
}
