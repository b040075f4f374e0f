/*
 * Create request in which USRNOM_ASIG and MENSAJE are optional and the other five fields are
 * required. GGCLIPR_COD is a nullable int, so the required check catches an omitted value rather
 * than accepting a default 0.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.TCH_Avisos
{
    public class Post_Avisos_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
        public string USRNOM_ASIG { get; set; }
        [Required(ErrorMessage = "Se debe indicar la descripcion")]
        public string DESCRIP { get; set; }
        public string MENSAJE { get; set; }
        [Required(ErrorMessage = "Se debe indicar el cliente")]
        public int? GGCLIPR_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar el valor de la clasificacion")]
        public string GGCLASIF_COD { get; set; }
    }
}
