namespace Dalrazo.Api.RF.Models.RF_Movimientos
{
    /// <summary>
    /// One row per location and lot pair, with the stock held in it. C_UNID1 is non-nullable, so
    /// every row carries a figure.
    /// </summary>
    public class LotesArticuloAlmacen_Respuesta
    {
        /// <summary>
        /// Ubicación del artículo
        /// </summary>
        public string GAUBIC_COD { get; private set; }

        /// <summary>
        /// Lotes del artículo
        /// </summary>
        public string LOTE { get; private set; }

        /// <summary>
        /// Existencias del artículo en la ubicación y lote
        /// </summary>
        public decimal C_UNID1 { get; private set; }

        /// <summary>
        /// Constructor de la clase LotesArticuloAlmacen_Respuesta
        /// </summary>
        /// <param name="p_gaubic_cod">Código de la ubicación</param>
        /// <param name="p_lote">Código del lote</param>
        /// <param name="p_c_unid1">Existencias del artículo en la ubicación y lote</param>
        public LotesArticuloAlmacen_Respuesta(string p_gaubic_cod, string p_lote, decimal p_c_unid1)
        {
            // The location and the lot may each be null for articles that do not use them; both
            // are stored unchanged.
            GAUBIC_COD = p_gaubic_cod;
            LOTE = p_lote;
            C_UNID1 = p_c_unid1;
        }
    }
}
