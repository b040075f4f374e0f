/*
 * Request parameters for listing questionnaires of a company group and company, filtered by POR.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.TCH_Encuestas
{
    public class Cuestionarios_Peticion
    {
        /// <summary>
        /// The constructor runs before the request is bound, so TIPO_ASIGNACION is "VENTAS" unless
        /// the request supplies another value.
        /// </summary>
        public Cuestionarios_Peticion()
        {
            this.TIPO_ASIGNACION = "VENTAS";
        }
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
        public string TIPO_ASIGNACION { get; set; }
        [Required(ErrorMessage = "Se debe indicar si es por cliente, razón social o tarea")]
        public string POR { get; set; }
    }
}
