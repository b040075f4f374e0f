namespace Dalrazo.Api.RF.Models.RF_Movimientos
{
    /// <summary>
    /// Response holding the default location; it may be null when none is set.
    /// </summary>
    public class UbicDefArticul_Respuesta
    {
        /// <summary>
        /// Código de la ubicación
        /// </summary>
        public string GAUBIC_DEF { get; private set; }

        /// <summary>
        /// Constructor de la clase UbicDefArticul_Respuesta
        /// </summary>
        /// <param name="p_gaubic_def">Código de la ubicación</param>
        public UbicDefArticul_Respuesta(string p_gaubic_def)
        {
            // Stored unchanged.
            GAUBIC_DEF = p_gaubic_def;
        }
    }
}
