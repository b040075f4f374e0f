/*
 * Request body for the obsolete GenerarReport action, which needs both the report path in REPORT
 * and its parameters.
 */
using Dalrazo.Api.Models;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api
{
    public class GenerarReport_Peticion : ConOpciones
    {
        [Required(ErrorMessage = "Se deben indicar los parámetros del report")]
        public object Parametros { get; set; }
        [Required(ErrorMessage = "Se debe indicar la ruta de un report")]
        public string REPORT { get; set; }
    }
}
