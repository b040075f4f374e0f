using System;

namespace Dalrazo.Api.DocuWare.Models
{
    /// <summary>
    /// Request to post an invoice. It has no validation attributes, so any field may arrive null;
    /// the invoice number is nullable, so an omitted value stays null rather than 0.
    /// </summary>
    public class ContabilizacionFacturas_Peticion
    {
        /// <summary>
        /// RSCOEMP para seleccionar la empresa y la delegación concreta de DALRAZO
        /// </summary>
        public string RSCOEMP { get; set; }

        /// <summary>
        /// Código del libro de iva
        /// </summary>
        public string CFIVALIBRO_COD { get; set; }

        /// <summary>
        /// Código de tipología de factura
        /// </summary>
        public string FACTUTIPO_COD { get; set; }

        /// <summary>
        /// Número de factura que contabilizamos
        /// </summary>
        public Nullable<int> N_FACTURA { get; set; }

    }
}
