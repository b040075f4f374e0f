using System;

namespace Dalrazo.Api.TCH.Models.TCH_Organizador
{
    /// <summary>
    /// Organizador_ModificarActa
    /// </summary>
    public class Organizador_ModificarActa
    {
        /// <summary>
		/// Número de informe
		/// </summary>
		public int N_INFORME { get; set; }

		/// <summary>
		/// Número de secuencia
		/// </summary>
		public int N_SEQ { get; set; }

        /// <summary>
        /// data_orig
        /// </summary>
        public Original data_orig { get; set; }

        /// <summary>
        /// data_updated
        /// </summary>
        public Actualizado data_updated { get; set; }

        /// <summary>
        /// DOCUMENTOS
        /// </summary>
        public DocumentoActa[] DOCUMENTOS { get; set; }

        /// <summary>
        /// Original
        /// </summary>
        public class Original
        {
            /// <summary>
            /// Código del tipo de mensaje
            /// </summary>
            public string USRTMENSA_COD { get; set; }

            /// <summary>
            /// Fecha del acta.
            /// </summary>
            public DateTime? FECHA { get; set; }

            /// <summary>
            /// Descripción
            /// </summary>
            public string DESCRIPTOR { get; set; }

            /// <summary>
            /// Descripcion larga
            /// </summary> 
            public string DESCRIP { get; set; }

            /// <summary>
            /// Código del registro social.
            /// </summary>          
            public string RSOCIAL_COD { get; set; }

            /// <summary>
            /// Código de empresa global.
            /// </summary> 
            public string EMPGRUPO_COD { get; set; }

            /// <summary>
            /// Código del tipo de visita.
            /// </summary>
            public string TIP_VC { get; set; }

            /// <summary>
            /// Código de gestion de clientes potenciales.
            /// </summary>
            public int? GGCLIPR_COD { get; set; }

            /// <summary>
            /// Hora inicio "HH:mm".
            /// </summary>
            public string HORA_INI { get; set; }

            /// <summary>
            /// Duración (DURACION).
            /// </summary>
            public decimal? DURACION { get; set; }
        }

        /// <summary>
        /// Actualizado
        /// </summary>
        public class Actualizado : Original
        {
            /// <summary>
            /// Indica si se ha especificado USRTMENSA_COD (S/N).
            /// </summary>
            public bool USRTMENSA_COD_specified { get; set; }

            /// <summary>
            /// Indica si se ha especificado FECHA (S/N).
            /// </summary>
            public bool FECHA_specified { get; set; }

            /// <summary>
            /// Indica si se ha especificado DESCRIPTOR (S/N).
            /// </summary>
            public bool DESCRIPTOR_specified { get; set; }

            /// <summary>
            /// Indica si se ha especificado DESCRIP (S/N).
            /// </summary>
            public bool DESCRIP_specified { get; set; }

            /// <summary>
            /// Indica si se ha especificado RSOCIAL_COD (S/N).
            /// </summary>
            public bool RSOCIAL_COD_specified { get; set; }

            /// <summary>
            /// Indica si se ha especificado EMPGRUPO_COD (S/N).
            /// </summary>
            public bool EMPGRUPO_COD_specified { get; set; }

            /// <summary>
            /// Indica si se ha especificado TIP_VC (S/N).
            /// </summary>
            public bool TIP_VC_specified { get; set; }

            /// <summary>
            /// Indica si se ha especificado GGCLIPR_COD (S/N).
            /// </summary>
            public bool GGCLIPR_COD_specified { get; set; }

            /// <summary>
            /// Indica si se ha especificado HORA_INI (S/N).
            /// </summary>
            public bool HORA_INI_specified { get; set; }

            /// <summary>
            /// Indica si se ha especificado DURACION (S/N).
            /// </summary>
            public bool DURACION_specified { get; set; }
        }
    }
}
