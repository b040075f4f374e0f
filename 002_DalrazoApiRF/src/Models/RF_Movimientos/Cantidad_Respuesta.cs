namespace Dalrazo.Api.RF.Models.RF_Movimientos
{
    /// <summary>
    /// Response with a nullable quantity, so "no figure" (null) stays distinct from zero stock.
    /// </summary>
    public class Cantidad_Respuesta
    {
        /// <summary>
        /// Unidades del artículo en la ubicación y lote escogido
        /// </summary>
        public decimal? C_UNID1 { get; private set; }

        /// <summary>
        /// Constructor de la clase Cantidad_Respuesta
        /// </summary>
        /// <param name="p_c_unid1">Unidades del artículo en la ubicación y lote escogido</param>
        public Cantidad_Respuesta(decimal? p_c_unid1)
        {
            // Null is passed through unchanged.
            C_UNID1 = p_c_unid1;
        }
    }
}
