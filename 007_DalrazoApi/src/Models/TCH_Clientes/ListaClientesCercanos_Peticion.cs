/*
 * Request model with five required fields, three of which use the default validation message.
 * GGCLIPR_COD and KM are nullable, so omitting them fails the required check instead of defaulting
 * to zero.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.TCH_Clientes
{
    public class ListaClientesCercanos_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }
        [Required]
        public string TIP_VC { get; set; }
        [Required(ErrorMessage = "Se debe indicar un código de cliente")]
        public int? GGCLIPR_COD { get; set; }
        [Required]
        public string TIPO_DIR { get; set; }
        [Required]
        public decimal? KM { get; set; }
    }
}
