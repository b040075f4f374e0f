namespace Dalrazo.Api.RF.Models.RF_Kits
{
    /// <summary>
    /// Kit assembly message that reports a problem for an article in a warehouse.
    /// </summary>
    public class MontarKit_MensajeError : IMontarKit_Mensaje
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
        /// Constructor de la clase MontarKit_MensajeError
        /// </summary>
        /// <param name="p_gaalmnom_cod">Código del almacén</param>
        /// <param name="p_gaart_cod">Código del artículo</param>
        /// <param name="p_mensaje">Descripción del mensaje</param>
        public MontarKit_MensajeError(string p_gaalmnom_cod, string p_gaart_cod, string p_mensaje)
        {
            // Stored unchanged.
            GAALMNOM_COD = p_gaalmnom_cod;
            GAART_COD = p_gaart_cod;
            MENSAJE = p_mensaje;
        }
    }
}
