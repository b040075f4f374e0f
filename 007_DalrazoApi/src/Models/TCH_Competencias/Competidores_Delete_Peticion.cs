/*
 * Request body for deleting a competitor by company group, company and competitor code.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.TCH_Competencias
{
    public class Competidores_Delete_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]   
        public string EMP_COD { get; set; }

        /// <summary>
        /// As a non-nullable int, an omitted COD binds as 0, which Required accepts.
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar un código de competidor")]
        public int COD { get; set; }
    }
}
