namespace Dalrazo.Api.RF.Models.RF_Movimientos
{
    /// <summary>
    /// Data to initialise the exits screen. Only an origin warehouse is provided, since an exit has
    /// no destination.
    /// </summary>
    public class InicioSalidas_Respuesta
    {
        /// <summary>
        /// Tipos de movimientos de almacén
        /// </summary>
        public InicioSalidas_GAMOVTIP[] GAMOVTIP { get; private set; }
        /// <summary>
        /// Almacén de origen predeterminado del usuario
        /// </summary>
        public string GAALMNOM_ORI { get; private set; }

        /// <summary>
        /// Constructor de la clase InicioSalidas_Respuesta
        /// </summary>
        /// <param name="p_gamovtip">Tipos de movimientos de almacén</param>
        /// <param name="p_gaalmnom_ori">Almacén de origen predeterminado del usuario</param>
        public InicioSalidas_Respuesta(InicioSalidas_GAMOVTIP[] p_gamovtip, string p_gaalmnom_ori)
        {
            // The array is stored as given and is not copied or checked for null.
            GAMOVTIP = p_gamovtip;
            GAALMNOM_ORI = p_gaalmnom_ori;
        }
    }

    /// <summary>
    /// One movement type choice (code plus description) for the exits screen.
    /// </summary>
    public class InicioSalidas_GAMOVTIP
    {
        /// <summary>
        /// Código del movimiento
        /// </summary>
        public string COD { get; private set; }
        /// <summary>
        /// Descripción del movimiento
        /// </summary>
        public string DESCRIP { get; private set; }

        /// <summary>
        /// Constructor de la clase InicioSalidas_GAMOVTIP
        /// </summary>
        /// <param name="p_cod">Código del movimiento</param>
        /// <param name="p_descrip">Descripción del movimiento</param>
        public InicioSalidas_GAMOVTIP(string p_cod, string p_descrip)
        {
            COD = p_cod;
            DESCRIP = p_descrip;
        }
    }
}
