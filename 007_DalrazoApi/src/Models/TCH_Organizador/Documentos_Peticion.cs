using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.TCH_Organizador
{
    /// <summary>
    /// Identifies one message by type, number and sequence. The numbers are nullable so that
    /// Required can detect a missing value.
    /// </summary>
    public class Documentos_Peticion
    {
        // Tipo de mensaje
        [Required(ErrorMessage = "Se debe indicar un tipo de mensaje")]
        public string USRTMENSA_COD { get; set; }
        
        // Número de mensaje (y número de orden del mensaje)
        [Required(ErrorMessage = "Se debe indicar un número de mensaje")]
        public int? N_INFORME { get; set; }


        // Número de secuencia del mensaje
        [Required(ErrorMessage = "Se debe indicar un número de secuencia de mensaje")]
        public int? N_SEQ { get; set; }

    }
}
