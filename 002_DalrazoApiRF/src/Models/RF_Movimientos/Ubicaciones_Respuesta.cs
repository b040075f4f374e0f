namespace Dalrazo.Api.RF.Models.RF_Movimientos
{
    /// <summary>
    /// A single location code in a location list.
    /// </summary>
    public class Ubicaciones_Respuesta
    {
        /// <summary>
        /// Código de la ubicación
        /// </summary>
        public string COD { get; private set; }

        /// <summary>
        /// Constructor de la clase Ubicaciones_Respuesta
        /// </summary>
        /// <param name="p_cod">Código de la ubicación</param>
        public Ubicaciones_Respuesta(string p_cod)
        {
            // Stored unchanged.
            COD = p_cod;
        }
    }
}
