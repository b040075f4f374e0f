/*
 * Request identifying a component within a menu for a given company group, company and culture;
 * all five fields are required, and each carries its own Spanish error message.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace Dalrazo.Api.Models.Spyweb
{
    public class DameJsonLov_Peticion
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
    }
}
