/*
 * Request body for deleting an entry, keyed by user code, optional date and questionnaire code.
 * Clients send the lower-case p_ property names.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.TCH_Encuestas
{
    public class Delete_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un código de cliente")]
        public string p_usrnom_cod { get; set; }
        public DateTime? p_fecha { get; set; }
        [Required(ErrorMessage = "Se debe indicar un cuestionario")]
        public string p_csdcue_cod { get; set; }
    }
}
