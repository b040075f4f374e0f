/*
 * Town-list request narrowed by company group, company, country and province. All four codes are
 * required, so a request lacking the country or the province fails model validation.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.TCH_Poblaciones
{
    public class Get_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar un país")]
        public string PAISES_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una provincia")]
        public string PROVI_COD { get; set; }
    }
}
