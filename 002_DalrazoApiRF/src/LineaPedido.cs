/*
 * Request model carrying one order line number, N_LIN, for data-annotation validation.
 */
namespace Dalrazo.Api.RF
{
    using System.ComponentModel.DataAnnotations;
    public class LineaPedido
    {
        [Required(ErrorMessage = "Se debe indicar una línea de pedido")]
        public int N_LIN { get; set; }
    }
}
