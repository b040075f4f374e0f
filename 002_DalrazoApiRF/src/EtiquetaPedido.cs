/*
 * Plain data holder with three settable properties and no logic.
 */
namespace Dalrazo.Api.RF
{

    public class EtiquetaPedido
    {
        public string GGPEDTIP_COD { get; set; }
        /// <summary>
        /// Defaults to zero when never assigned.
        /// </summary>
        public int N_PEDIDO { get; set; }
        public string LECTURAPEDIDO { get; set; }
    }
}
