/*
 * Holds EMPGRUPO_COD and GAALMNOM_COD; both are Required, so a null, empty or blank string fails
 * validation.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.RF
{
    public class Almacen
    {
        [Required(ErrorMessage="Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }
        [Required(ErrorMessage="Se debe indicar un almacén")]
        public string GAALMNOM_COD { get; set; }
    }
}
