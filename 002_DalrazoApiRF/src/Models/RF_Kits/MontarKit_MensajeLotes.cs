namespace Dalrazo.Api.RF.Models.RF_Kits
{
    /// <summary>
    /// Kit assembly message that carries the lots available for an article, so the client can
    /// choose among them.
    /// </summary>
    public class MontarKit_MensajeLotes : IMontarKit_Mensaje
    {
        /// <summary>
        /// Código del almacén
        /// </summary>
        public string GAALMNOM_COD { get; private set; }
        /// <summary>
        /// Código del artículo
        /// </summary>
        public string GAART_COD { get; private set; }
        /// <summary>
        /// Descripción del mensaje
        /// </summary>
        public string MENSAJE { get; private set; }
        /// <summary>
        /// Lotes del artículo
        /// </summary>
        public Lote[] Lotes { get; private set; }

        /// <summary>
        /// Constructor de la clase MontarKit_MensajeLotes
        /// </summary>
        /// <param name="p_gaalmnom_cod">Código del almacén</param>
        /// <param name="p_gaart_cod">Código del artículo</param>
        /// <param name="p_mensaje">Descripción del mensaje</param>
        /// <param name="p_lotes">Lotes del artículo</param>
        public MontarKit_MensajeLotes(string p_gaalmnom_cod, string p_gaart_cod, string p_mensaje, Lote[] p_lotes)
        {
            // The lot array is stored as given, without a copy or a null check.
            GAALMNOM_COD = p_gaalmnom_cod;
            GAART_COD = p_gaart_cod;
            MENSAJE = p_mensaje;
            Lotes = p_lotes;
        }

        /// <summary>
        /// One lot and location pair with its quantities; C_UNID1 is always present.
        /// </summary>
        public class Lote
        {
            /// <summary>
            /// Código del lote
            /// </summary>
            public string LOTE { get; private set; }
            /// <summary>
            /// Código de la ubicación
            /// </summary>
            public string GAUBIC_COD { get; private set; }
            /// <summary>
            /// Cantidad 1
            /// </summary>
            public decimal C_UNID1 { get; private set; }
            /// <summary>
            /// Cantidad 2
            /// </summary>
            public decimal? C_UNID2 { get; private set; }

            /// <summary>
            /// Constructor de la clase Lote
            /// </summary>
            /// <param name="p_lote">Código del lote</param>
            /// <param name="p_gaubic_cod">Código de la ubicación</param>
            /// <param name="p_c_unid1">Cantidad 1</param>
            /// <param name="p_c_unid2">Cantidad 2</param>
            public Lote(string p_lote, string p_gaubic_cod, decimal p_c_unid1, decimal? p_c_unid2)
            {
                LOTE = p_lote;
                GAUBIC_COD = p_gaubic_cod;
                C_UNID1 = p_c_unid1;
                C_UNID2 = p_c_unid2;
            }
        }
    }
}
