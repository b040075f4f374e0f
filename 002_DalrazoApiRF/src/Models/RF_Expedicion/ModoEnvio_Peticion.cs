/*
 * Carries a single required shipping mode code; a null, empty or whitespace value is rejected.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.RF.Models.RF_Expedicion
{
    public class ModoEnvio_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un modo de envío")]
        public string GGMENVIO_COD { get; set; }
    }
}
