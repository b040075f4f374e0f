/*
 * Carries one Required GGMENVIO_COD; null, empty or blank fails validation.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.RF
{
    public class ModoEnvio
    {
        [Required(ErrorMessage="Se debe indicar un modo de envío")]
        public string GGMENVIO_COD { get; set; }
    }
}
