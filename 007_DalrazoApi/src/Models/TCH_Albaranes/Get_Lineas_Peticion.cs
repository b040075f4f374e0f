/*
 * Only EMPGRUPO_COD and EMP_COD are validated as required; GGALBTIP_COD, N_ALBARAN and EMP_ALB are
 * optional. N_ALBARAN is nullable, so an omitted number stays null rather than 0.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.TCH_Albaranes
{
    public class Get_Lineas_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
        public string GGALBTIP_COD { get; set; }
        public int? N_ALBARAN { get; set; }
        public string EMP_ALB { get; set; }
    }

}
