/*
 * Request for the description of one value within a menu component. Six fields are required:
 * company group, company, culture, menu, component id and the value itself. Each has its own
 * Spanish error message.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace Dalrazo.Api.Models.Spyweb
{
    public class DameDescripValor_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar un culture-info")]
        public string CULTURE_INFO { get; set; }

        [Required(ErrorMessage = "Se debe indicar un menú")]
        public string USMENU_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar un id de componente")]
        public string COMPONENT_ID { get; set; }

        [Required(ErrorMessage = "Se debe indicar un valor")]
        public string VALOR { get; set; }

        /// <summary>
        /// The four fields from here on carry no Required attribute and may be null.
        /// </summary>
        public string TIP_VC { get; set; }
        public string PADRE_1 { get; set; }
        public string PADRE_2 { get; set; }
        public string PADRE_3 { get; set; }
    }
}
