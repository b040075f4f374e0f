/*
 * Request model requiring EMPGRUPO_COD, EMP_COD and ENTIDAD; ENTIDAD_ID is an optional dictionary
 * from string keys to untyped values and may be null.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.TCH_Clasificaciones
{
    public class ValoresEntidad_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar una entidad de consulta")]
        public string ENTIDAD { get; set; }
        public Dictionary<string, object> ENTIDAD_ID { get; set; }
    }
}
