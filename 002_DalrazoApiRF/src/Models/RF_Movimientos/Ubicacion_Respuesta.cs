namespace Dalrazo.Api.RF.Models.RF_Movimientos
{
    /// <summary>
    /// Location lookup result. Only the code must be supplied; article and units default to null.
    /// </summary>
    public class Ubicacion_Respuesta
    {
        /// <summary>
        /// Código de la ubicación
        /// </summary>
        public string COD { get; private set; }
        /// <summary>
        /// Código del artículo
        /// </summary>
        public string GAART_COD { get; private set; }
        /// <summary>
        /// Unidades del artículo
        /// </summary>
        public decimal? C_UNID1 { get; private set; }

        /// <summary>
        /// Constructor de la clase Ubicacion_Respuesta
        /// </summary>
        /// <param name="p_gaubic_cod">Código de la ubicación</param>
        /// <param name="p_gaart_cod">Código del artículo</param>
        /// <param name="p_c_unid1">Unidades del artículo</param>
        public Ubicacion_Respuesta(string p_gaubic_cod, string p_gaart_cod = null, decimal? p_c_unid1 = null)
        {
            // The parameter is named p_gaubic_cod but fills COD.
            COD = p_gaubic_cod;
            GAART_COD = p_gaart_cod;
            C_UNID1 = p_c_unid1;
        }
    }
}
