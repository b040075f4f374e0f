/*
 * Names a location by company group and location codes, with no warehouse code.
 */
namespace Dalrazo.Api.RF
{
    using System.ComponentModel.DataAnnotations;
    public class UbicacionAlmacenPistola
    {
        /// <summary>
        /// A null, empty or whitespace-only value fails validation with this message.
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar una ubicación")]
        public string GAUBIC_COD { get; set; }
    }
}
