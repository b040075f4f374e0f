using System;

namespace Dalrazo.Api.DocuWare.Models
{
    /// <summary>
    /// Request to check a delivery note. Nothing is validated here. The supplier can be given by
    /// tax ID or code, and delivery note and order numbers are strings, so leading zeros and
    /// letters are kept.
    /// </summary>
    public class ValidacionAlbaranes_Peticion
    {
        /// <summary>
        /// Para identificar el proveedor buscar con el CIF
        /// </summary>
        public String RSOCIAL_COD { get; set; }

        /// <summary>
        /// RSCOEMP para seleccionar la empresa y la delegación concreta de DALRAZO
        /// </summary>
        public String RSCOEMP { get; set; }


        /// <summary>
        /// Proveedor en DALRAZO, recibiremos el PROV_COD y lo informaremos directamente en el sp
        /// </summary>
        public Nullable<int> PROV_COD { get; set; }

        /// <summary>
        /// Número de Albarán 
        /// </summary>
        public string DW_N_ALB { get; set; }

        /// <summary>
        /// Importe Albarán 
        /// </summary>
        public Nullable<decimal> DW_IMP_ALB { get; set; }

        /// <summary>
        /// Número de Pedido (N_PEDIDO) -  albaran no tiene campo n_pedido
        /// </summary>
        public string N_PEDIDO { get; set; }

        /// <summary>
        /// Fecha 
        /// </summary>
        public Nullable<DateTime> F_FACTURA { get; set; }

    }
}
