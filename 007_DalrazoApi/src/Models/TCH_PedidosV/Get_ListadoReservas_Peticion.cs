using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.TCH_PedidosV
{
    /// <summary>
    /// Filter for stock reservations. The order key fields are optional. Null values are sent as
    /// missing, never as zero.
    /// </summary>
    public class Get_ListadoReservas_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }

        /**********************
         * CLAVE PEDIDO
         *************************/

        // Tipo del pedido (TBGAPEDTIP)
        // Primary Key de la tabla de Pedidos
        // (nota: en la pantalla de Historial de Pedidos se le llama GGTIPPED_HIST_COD)
        public string GGPEDTIP_COD { get; set; }

        // Número de Pedido
        // Primary Key de la tabla de Pedidos
        public int? N_PEDIDO { get; set; }

        // Número de línea del Pedido
        public int? N_LIN { get; set; }
    }
}
