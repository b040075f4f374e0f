using System;

namespace Dalrazo.Api.DocuWare.Models
{
    /// <summary>
    /// Result of an order check: the order amount and a status. The amount is nullable, so it may
    /// come back empty.
    /// </summary>
    public class ValidacionPedidos_Respuesta
    {
        
        /// <summary>
        /// Importe Pedido 
        /// </summary>
        public Nullable<decimal> IMPORTE_PED { get; }

        /// <summary>
        /// ESTADO
        /// </summary>
        public String ESTADO { get; }

        /// <summary>
        /// Constructor para parámetros de respuesta
        /// </summary>
        public ValidacionPedidos_Respuesta(Nullable<decimal> p_importe_ped, string p_estado)
        {
            // Set once; both properties are get-only.
            this.IMPORTE_PED = p_importe_ped;
            this.ESTADO = p_estado;
        }
    }
}
