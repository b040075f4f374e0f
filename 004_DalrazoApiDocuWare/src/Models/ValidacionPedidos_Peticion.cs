using System;

namespace Dalrazo.Api.DocuWare.Models
{
    /// <summary>
    /// Request to check an order for a supplier. Nothing is validated; the order number is a
    /// string, so non-numeric order numbers pass through.
    /// </summary>
    public class ValidacionPedidos_Peticion
    {
        /// <summary>
        /// RSCOEMP para seleccionar la empresa y la delegación concreta de DALRAZO
        /// </summary>
        public string RSCOEMP { get; set; }

        /// <summary>
        /// Proveedor en DALRAZO, recibiremos el PROV_COD y lo informaremos directamente en el sp
        /// </summary>
        public Nullable<int> PROV_COD { get; set; }

        /// <summary>
        /// Número de Pedido 
        /// </summary>
        public string DW_N_PED { get; set; }

    }
}
