using System;

namespace Dalrazo.Api.Models.TCH_PedidosV
{
    /// <summary>
    /// One stock reservation line, keyed by order type, order number and line number, with article,
    /// warehouse, batch, location, quantity and expiry date.
    /// </summary>
    public class Get_ListadoReservas_Respuesta
    {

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

        /**********************
         * ARTICULO ANALITICA
         *************************/
        public string GAART_COD { get; set; }
        public string DESCRIP { get; set; }
        public string GAALMNOM_COD { get; set; }
        public string LOTE { get; set; }
        public string GAUBIC_COD { get; set; }
        public decimal? C_UNI1 { get; set; }
        public DateTime? F_CADUCIDAD { get; set; }

        #region Getter/Setter

        /// <summary>
        /// Values are assigned in parameter order. Several adjacent string parameters mean a
        /// swapped argument compiles without error.
        /// </summary>
        public Get_ListadoReservas_Respuesta(string p_ggpedtip_cod,
                                              int? p_n_pedido,
                                              int? p_n_lin,
                                              string p_gaart_cod,
                                              string p_descrip,
                                              string p_gaalmnom_cod,
                                              string p_lote,
                                              string p_gaubic_cod,
                                              decimal? p_c_unit1,
                                              DateTime? p_f_caducidad)
        {
            /*      CLAVE PEDIDO    */
            this.GGPEDTIP_COD = p_ggpedtip_cod;
            this.N_PEDIDO = p_n_pedido;
            this.N_LIN = p_n_lin;
            /*      ARTICULO ANALITICA    */
            this.GAART_COD = p_gaart_cod;
            this.DESCRIP = p_descrip;
            this.GAALMNOM_COD = p_gaalmnom_cod;
            this.LOTE = p_lote;
            this.GAUBIC_COD = p_gaubic_cod;
            this.C_UNI1 = p_c_unit1;
            this.F_CADUCIDAD = p_f_caducidad;
        }
        #endregion
    }
}
