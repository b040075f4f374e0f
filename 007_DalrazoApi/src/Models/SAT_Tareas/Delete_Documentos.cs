/*
 * Pairs an empty response type with a deletion request in which all six fields are Required.
 * N_ORDEN and N_TRABAJO are strings here, not the int? used by the neighbouring requests, so they
 * bind as text, and an empty string fails Required because that attribute rejects empty strings by
 * default.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.SAT_Tareas
{
    public class Delete_Documentos_Respuesta
    {
    }

    /// <summary>
    /// Encapsula la eliminación de los documentos de las tareas de una OF
    /// </summary>
    public class Delete_Documentos_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar un tipo de orden de fabricación")]
        public string SATTIP_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una orden de fabiración")]
        public String N_ORDEN { get; set; }

        [Required(ErrorMessage = "Se debe indicar una fase de una orden de fabricación")]
        public String N_TRABAJO { get; set; }

        [Required(ErrorMessage = "Se debe indicar una ruta del documento")]
        public string PATH_FIC { get; set; }

    }
}
