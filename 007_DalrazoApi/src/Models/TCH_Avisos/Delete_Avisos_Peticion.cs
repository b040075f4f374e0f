/*
 * Delete request in which all four fields are required. FECHA and N_SEC use nullable types, which
 * lets the required check reject a request that omits them instead of accepting a default value.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.TCH_Avisos
{
    public class Delete_Avisos_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar la fecha")]
        public DateTime? FECHA { get; set; }
        [Required(ErrorMessage = "Se debe indicar el numero de secuencia del mensaje")]
        public long? N_SEC { get; set; }
    }
}
