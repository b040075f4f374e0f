/*
 * Holds the request and response types for creating a survey. The request names the company group,
 * company and questionnaire plus optional context, and the response carries a date and a user
 * code.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.TCH_Encuestas
{
   
    public class Post_Peticion 
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar un cuestionario")]
        public string CSDCUE_COD { get; set; }
        /// <summary>
        /// The optional context fields default to null, so an omitted one can be told apart from 0
        /// or an empty string.
        /// </summary>
        public DateTime? FECHA { get; set; } = null;
        public string TIP_VC { get; set; } = null;
        public int? GGCLIPR_COD { get; set; } = null;
        public string RSOCIAL_COD { get; set; } = null;
        public string GGESTCAMPA_COD { get; set; } = null;
        public string SATTIP_COD { get; set; } = null;
        public int? SAT_N_ORDEN { get; set; } = null;
        public int? N_TRABAJO { get; set; } = null;
    }


    public class Post_Respuesta
    {
        /// <summary>
        /// FECHA is non-nullable here, so every response carries a concrete date.
        /// </summary>
        public Post_Respuesta(DateTime p_fecha, string p_usrnom_cod)
        {
            FECHA = p_fecha;
            USRNOM_COD = p_usrnom_cod;
        }
        public DateTime FECHA { get; private set; }
        public string USRNOM_COD { get; private set; }
    }
}
