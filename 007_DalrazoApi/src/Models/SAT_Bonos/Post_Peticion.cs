/*
 * Input for creating an entry: eight fields carry Required attributes, while DESPLAZA_SN, OBSER
 * and GPOPER_COD are optional. It has no N_SEC and no DURACION; the creation response type is the
 * one that carries an N_SEC.
 */
using System;

namespace Dalrazo.Api.Models.SAT_Bonos
{
    public class Post_Peticion
    {

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }

        /// <summary>
        /// The date and time fields are nullable so that Required can reject a missing value; with
        /// a plain DateTime an omitted value would bind as the default and pass validation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "Se debe indicar una fecha")]
        public DateTime? FECHA { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "Se debe indicar una hora de comienzo")]
        public DateTime? HORA_DES { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "Se debe indicar una hora de fin")]
        public DateTime? HORA_HAS { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "Se debe indicar un tipo de orden")]
        public string SATTIP_COD { get; set; }
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "Se debe indicar un número de orden")]
        public Int32? N_ORDEN { get; set; }
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "Se debe indicar un número de fase")]
        public Int32? N_TRABAJO { get; set; }

        public string DESPLAZA_SN { get; set; }

        public string OBSER { get; set; }

        public string GPOPER_COD { get; set; }

    }
}
