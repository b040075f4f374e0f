using System;
using System.ComponentModel.DataAnnotations;


namespace Dalrazo.Api.Models.TCH_Encuestas
{
    /// <summary>
    /// Photo upload for a campaign task inside a survey. No field has Required, so validation lets
    /// everything through as null.
    /// </summary>
    public class Post_Fotos_Peticion
    {
        /// <summary>CLAVE DE LA ENCUESTA</summary>
        public string EMPGRUPO_COD { get; set; }

        /// <summary> Empresa </summary>
        public string EMP_COD { get; set; }

        /// <summary> Tipo de campaña </summary>
        public string GGESTCAMPA_COD { get; set; }

        /// <summary> Tipo de satisfacción </summary>
        public string SATTIP_COD { get; set; }

        /// <summary>Número de orden de la encuesta que contiene la gestión de campaña</summary>
        public int? N_ORDEN { get; set; }

        /// <summary>Número de trabajo</summary>
        public int? N_TRABAJO { get; set; }

        /// <summary> Código del cliente que gestionó la encuesta </summary>
        public string CSDCUE_COD { get; set; }

        /*
         *  DATOS DEL FICHERO DE LA IMAGEN
         * */
        public DateTime? FECHA { get; set; }
        public string COD_DESCR { get; set; }
        public string DESCRIP { get; set; }
        /// <summary>
        /// A Base64 payload grows about 4/3 over the raw bytes. For example, a 3 MB image arrives
        /// as about 4 MB of text.
        /// </summary>
        public string CONTENIDO { get; set; }                       // Contenido del fichero en formato BASE 64
        public string EXTENSION { get; set; }
    }
}
