/*
 * Carries a single GGCLIPR_COD, declared as an int marked Required.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.RF
{
    public class Cliente
    {
        [Required(ErrorMessage="Se debe indicar un código de cliente")]
        public int GGCLIPR_COD { get; set; }
    }
}
