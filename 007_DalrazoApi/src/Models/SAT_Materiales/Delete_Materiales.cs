/*
 * Request body for deleting one material line: data-annotation validation returns the Spanish
 * message of each missing required field, while the work number and the date may stay null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.SAT_Materiales
{
    public class Delete_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage= "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar el código de la tarea")]
        public string SATTIP_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar el número de orden")]
        public int N_ORDEN { get; set; }
        public int? N_TRABAJO { get; set; }
        public DateTime? FECHA { get; set; }

        [Required(ErrorMessage = "Se debe indicar el código de artículo")]
        public string GAART_COD { get; set; }

        /// <summary>
        /// Nullable so that [Required] fails when the position is omitted, instead of binding a
        /// default of zero.
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar la posición")]
        public int? N_POSIC { get; set; }
    }

    public class Delete_Respuesta
    {

    }
}
