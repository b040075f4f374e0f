/*
 * Request for a component's data within a menu. It has the same five required identifying fields
 * as DameJsonLov_Peticion, plus four optional ones.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace Dalrazo.Api.Models.Spyweb
{
    public class DameLovData_Peticion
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

        /// <summary>
        /// These four carry no Required attribute, so a request that leaves them out still
        /// validates.
        /// </summary>
        public string TIP_VC { get; set; }
        public string PADRE_1 { get; set; }
        public string PADRE_2 { get; set; }
        public string PADRE_3 { get; set; }
    }
}
