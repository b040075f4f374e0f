namespace Dalrazo.Api.RF.Models.RF_Kits
{
    /// <summary>
    /// A single lot code in a kit lot list.
    /// </summary>
    public class Lotes_Respuesta
    {
        /// <summary>
        /// Código del lote
        /// </summary>
        public string COD { get; private set; }

        /// <summary>
        /// Constructor de la clase Lotes_Respuesta
        /// </summary>
        /// <param name="p_cod">Código del lote</param>
        public Lotes_Respuesta(string p_cod)
        {
            // Stored unchanged.
            COD = p_cod;
        }
    }
}
