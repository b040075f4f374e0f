/*
 * Request body for submitting answers to a questionnaire. It carries the survey header fields,
 * optional documents and photos sent inline as string content, and an array of answers keyed by
 * question sequence number. Only the group, company, questionnaire, date, user and each answer's
 * N_SEC carry Required; all other fields default to null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.TCH_Encuestas
{
    public class Responder_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar un cuestionario")]
        public string CSDCUE_COD { get; set; } = null;
        public string CSDCUE_DESCRIP { get; set; } = null;
        /// <summary>
        /// Required cannot reject an omitted non-nullable DateTime, so a missing date arrives as
        /// DateTime.MinValue, the initializer value.
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar fecha de la encuesta")]
        public System.DateTime FECHA { get; set; } = System.DateTime.MinValue;
        public DateTime? F_CONF { get; set; } = null;
        [Required(ErrorMessage = "Se debe indicar usuario responsable de la encuesta")]
        public string USRNOM_COD { get; set; } = null;
        public string EMAIL_SN { get; set; } = null;
        public string GENERA_PDF_SN { get; set; } = null;
        public string SATTIP_COD { get; set; } = null;
        public int? N_ORDEN { get; set; } = null;
        public int? N_TRABAJO { get; set; } = null;
        public string GGESTCAMPA_COD { get; set; } = null;
        public int? GGCLIPR_COD { get; set; } = null;
        public string RSOCIAL_COD { get; set; } = null;
        public string ORGANIZADOR_SN { get; set; } = null;
        public string ENTIDAD { get; set; } = null;
        public string FIRMANTE { get; set; } = null;
        public DocumentosEncuesta[] DOCUMENTOS { get; set; } = null;
        public FotosEncuesta[] FOTOS { get; set; } = null;

        public Respuesta[] Respuestas { get; set; }
        /// <summary>
        /// Each document has its own EMAIL_SN, separate from the request-level one.
        /// </summary>
        public class DocumentosEncuesta
        {
            public string COD_DESCR { get; set; } = null;
            public string DESCRIP { get; set; } = null;
            public string CONTENIDO { get; set; } = null;
            public string EXTENSION { get; set; } = null;
            public string EMAIL_SN { get; set; } = null;
        }
        public class FotosEncuesta
        {
            public string COD_DESCR { get; set; } = null;
            public string DESCRIP { get; set; } = null;
            /// <summary>
            /// The file content travels as a string together with its extension.
            /// </summary>
            public string CONTENIDO { get; set; } = null;
            public string EXTENSION { get; set; } = null;
        }
        public class Respuesta
        {
            /// <summary>
            /// N_SEC is a plain int, so an omitted number binds as 0 and passes Required. Valor
            /// holds every answer as a string, whatever the question type.
            /// </summary>
            [Required(ErrorMessage = "Se debe indicar un número de pregunta")]
            public int N_SEC { get; set; }
            public string Valor { get; set; }
        }
    }
}
