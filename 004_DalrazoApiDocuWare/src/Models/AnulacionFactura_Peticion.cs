using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.DocuWare.Models
{
    /// <summary>
    /// Request to cancel one invoice, identified by company, VAT book, invoice type and invoice
    /// number. As N_FACTURA is a plain int, Required cannot catch its absence; an omitted number
    /// arrives as 0.
    /// </summary>
    public class AnulacionFactura_Peticion
    {
        /// <summary>
        /// RSCOEMP para seleccionar la empresa y la delegación concreta de DALRAZO
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar el CIF de la empresa o centro de entrega del material")]
        public string RSCOEMP { get; set; }

        /// <summary>
        /// CFIVALIBRO_COD como código del libro de IVA
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar el libro de IVA de la factura")]
        public string CFIVALIBRO_COD { get; set; }

        /// <summary>
        /// FACTUTIPO_COD como código del tipo de factura
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar el tipo de factura")]
        public string FACTUTIPO_COD { get; set; }

        /// <summary>
        /// N_FACTURA como número de factura 
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar el número de factura")]
        public int N_FACTURA { get; set; }

    }
}
