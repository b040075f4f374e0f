/*
 * Carries one Required LOTE string; null, empty or blank fails.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.RF
{
    public class Lote
    {
        [Required(ErrorMessage = "Se debe indicar un lote")]
        public string LOTE { get; set; }
    }
}
