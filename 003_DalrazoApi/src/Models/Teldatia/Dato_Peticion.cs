/*
 * Request naming a company group, a company, a menu point and a data item, each marked Required
 * with a Spanish message, plus a dictionary of parameters.
 */
using System.Collections.Generic;
using System.Web;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Dalrazo.Api.Models.Teldatia
{
    public class Dato_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD {  get; set; }
        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar un punto de menú")]
        public string USMENU_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar un dato a obtener")]
        public string NOMBRE_DATO { get; set; }
        /// <summary>
        /// Not marked Required, so a request may leave it out; its values are untyped objects.
        /// </summary>
        public Dictionary<string, object> PARAMETROS { get; set; }
    }
}
