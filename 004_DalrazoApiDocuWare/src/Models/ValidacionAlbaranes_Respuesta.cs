using System;

namespace Dalrazo.Api.DocuWare.Models
{
    /// <summary>
    /// Result of a delivery note check, with a description in the same form as ALBARANES_SPY on the
    /// invoice request.
    /// </summary>
    public class ValidacionAlbaranes_Respuesta
    {

        /// <summary>
        /// Descripción de albaranes 
        /// </summary>
        public string ALBARANES_SPY { get; }

        /// <summary>
        /// ESTADO
        /// </summary>
        public String ESTADO { get; }

        /// <summary>
        /// Constructor para parámetros de respuesta
        /// </summary>
        public ValidacionAlbaranes_Respuesta(string p_albaranes_spy, string p_estado)
        {
            // Set once here; both properties are get-only.
            this.ALBARANES_SPY = p_albaranes_spy;
            this.ESTADO = p_estado;

        }

    }
}
