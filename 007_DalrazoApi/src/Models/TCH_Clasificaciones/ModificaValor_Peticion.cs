/*
 * Holds the ModificaValor request and an empty response type that, having no access modifier, is
 * internal. Only EMPGRUPO_COD, EMP_COD and ENTIDAD are validated. ENTIDAD_ID is a string-keyed
 * dictionary of untyped values, so this model fixes neither its keys nor its value types.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.TCH_Clasificaciones
{
    public class ModificaValor_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar una entidad de consulta")]
        public string ENTIDAD { get; set; }
        public Dictionary<string, object> ENTIDAD_ID { get; set; }
        public string CLATIP_COD { get; set; }
        public string CLASIF_COD { get; set; }
        public string VALUE { get; set; }
    }

    class ModificaValor_Respuesta
    {
    }

}
