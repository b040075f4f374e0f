/*
 * Request model for reading the classification types of one order: model validation reports the
 * Spanish message of the company group, company, order type or order number when missing.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.SAT_Clasificaciones
{
    public class Get_ClasificacionesEpis_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar un tipo de orden de fabricación")]
        public string SATTIP_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar una orden de fabricación")]
        public int N_ORDEN { get; set; }
    }
}
