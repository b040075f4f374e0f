using System;

namespace Dalrazo.Api.DocuWare.Models
{
    /// <summary>
    /// Result of loading an invoice. The three key fields identify the invoice created in the ERP
    /// for later checks, and the same book, type and number are what posting and cancellation
    /// requests take.
    /// </summary>
    public class IntegracionFacturas_Respuesta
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
        /// Código de libro de iva de la factura creada en DALRAZO (para comprobaciones)
        /// </summary>
        public string CFIVALIBRO_COD { get; }

        /// <summary>
        /// Código de la tipología de factura de la factura creada en DALRAZO (para comprobaciones)
        /// </summary>
        public string FACTUTIPO_COD { get; }

        /// <summary>
        /// Número de factura de la factura creada en DALRAZO (para comprobaciones)
        /// </summary>
        public Nullable<int> N_FACTURA { get; }

        /// <summary>
        /// Constructor para asignar valores a los parámetros de respuesta.
        /// </summary>
        public IntegracionFacturas_Respuesta(string p_estado, string p_mensaje_error,string p_cfivalibro_cod, string p_factutipo_cod, Nullable<int> p_n_factura)
        {
            // Values are set only here. N_FACTURA stays nullable, so callers must be ready for
            // null, for example when no invoice was created.
            this.ESTADO = p_estado;
            this.MENSAJE_ERROR = p_mensaje_error;
            this.CFIVALIBRO_COD = p_cfivalibro_cod;
            this.FACTUTIPO_COD = p_factutipo_cod;
            this.N_FACTURA = p_n_factura;
        }
    }
}
