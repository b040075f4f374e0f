/*
 * Request model that names a location by three string codes: company group, warehouse and
 * location.
 */
namespace Dalrazo.Api.RF
{
    using System.ComponentModel.DataAnnotations;
    public class Ubicacion
    {
        /// <summary>
        /// Required rejects null, empty or whitespace-only strings and reports the Spanish message
        /// shown.
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar un almacén")]
        public string GAALMNOM_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar una ubicación")]
        public string GAUBIC_COD { get; set; }
    }
}
