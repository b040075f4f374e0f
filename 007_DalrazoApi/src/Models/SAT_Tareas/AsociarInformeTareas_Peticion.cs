using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.SAT_Tareas
{
    /// <summary>
    /// Encapsula las peticiones a la API para Asociar un informe de tareas a una OF de la plataforma
    /// </summary>
    public class AsociarInformeTareas_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }

        /// <summary>
        /// EMAIL_SN exists both on the request and on each document, so the two levels are set
        /// separately.
        /// </summary>
        public string EMAIL_SN { get; set; }

        public string SATTIP_COD { get; set; }

        public int? N_ORDEN { get; set; }

        public int? N_TRABAJO { get; set; }

        public int? GGCLIPR_COD { get; set; }

        public string ORGANIZADOR_SN { get; set; }

        public string ENTIDAD { get; set; }

        public string FIRMANTE { get; set; }

        public string ESTADO { get; set; }

        /// <summary>
        /// F_DESDE and F_HASTA are strings rather than dates, so their format is decided wherever
        /// they are read.
        /// </summary>
        public string F_DESDE { get; set; }

        public string F_HASTA { get; set; }

        public string DETALLE { get; set; }

        public string AGRUP { get; set; }

        /// <summary>
        /// DOCUMENTOS and TAREAS may be null or empty. Nothing here requires them.
        /// </summary>
        public DocumentosInforme[] DOCUMENTOS { get; set; }
        public Tareas[] TAREAS { get; set; }

        public string USUARIO { get; set; }

        public string VERSION_APP { get; set; }

        public string SERVICIO { get; set; }

        /// <summary>
        /// Encapsula la definición los documentos y fotos asociadas al informe
        /// </summary>
        public class DocumentosInforme
        {
            /// <summary>
            /// Required on COD_DESCR applies to each document, but only when validation walks into
            /// the array items.
            /// </summary>
            [Required(ErrorMessage = "Se debe de indicar el codigo del documento")]
            public string COD_DESCR { get; set; }
            public string DESCRIP { get; set; }
            /// <summary>
            /// CONTENIDO carries the file content as a string inside the JSON body, so large files
            /// make the request large.
            /// </summary>
            public string CONTENIDO { get; set; }
            public string EXTENSION { get; set; }
            public string EMAIL_SN { get; set; }
        }

        /// <summary>
        /// Encapsula la definición de las tareas que respaldan el informe
        /// </summary>
        public class Tareas
        {
            public string SATTIP_COD { get; set; }
            public int? N_ORDEN { get; set; }
            public int? N_TRABAJO { get; set; }
        }
    }

}
