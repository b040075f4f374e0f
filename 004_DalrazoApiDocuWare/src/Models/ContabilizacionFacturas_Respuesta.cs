namespace Dalrazo.Api.DocuWare.Models
{
    /// <summary>
    /// Result of posting an invoice. All properties are get-only, so a response is immutable once
    /// built.
    /// </summary>
    public class ContabilizacionFacturas_Respuesta
    {
        /// <summary>
        /// Despliegue del estado de la factura devuelto por DALRAZO
        /// </summary>
        public string ESTADO { get; }

        /// <summary>
        /// Despliegue del error devuelto por DALRAZO
        /// </summary>
        public string MENSAJE_ERROR { get; }

        /// <summary>
        /// Despliegue del número de asiento devuelto por  DALRAZO
        /// </summary>
        public string ASIENTO { get; }


        /// <summary>
        /// Constructor para parámetros de respuesta
        /// </summary>
        public ContabilizacionFacturas_Respuesta(string p_estado, string p_mensaje_error, string p_asiento)
        {
            // The constructor is the only place values are set; arguments map in order to status,
            // error message and entry number.
            this.ESTADO = p_estado;
            this.MENSAJE_ERROR = p_mensaje_error;
            this.ASIENTO = p_asiento;
        }

    }
}
