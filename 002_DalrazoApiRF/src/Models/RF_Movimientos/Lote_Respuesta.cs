namespace Dalrazo.Api.RF.Models.RF_Movimientos
{
    /// <summary>
    /// Lot lookup result. Only LOTE must be supplied; article and units default to null, so a bare
    /// lot code can be returned.
    /// </summary>
    public class Lote_Respuesta
    {
        /// <summary>
        /// Código del lote
        /// </summary>
        public string LOTE { get; private set; }
        /// <summary>
        /// Código del artículo
        /// </summary>
        public string GAART_COD { get; private set; }
        /// <summary>
        /// Unidades del artículo
        /// </summary>
        public decimal? C_UNID1 { get; private set; }

        /// <summary>
        /// Constructor de la clase Lote_Respuesta
        /// </summary>
        /// <param name="p_lote">Código del lote</param>
        /// <param name="p_gaart_cod">Código del artículo</param>
        /// <param name="p_c_unid1">Unidades del artículo</param>
        public Lote_Respuesta(string p_lote, string p_gaart_cod = null, decimal? p_c_unid1 = null)
        {
            // Omitted optional arguments leave GAART_COD and C_UNID1 null rather than empty or
            // zero.
            LOTE = p_lote;
            GAART_COD = p_gaart_cod;
            C_UNID1 = p_c_unid1;
        }
    }
}
