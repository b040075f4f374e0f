namespace Dalrazo.Api.RF.Models.RF_Movimientos
{
    /// <summary>
    /// Data to initialise the entries screen. Only a destination warehouse is provided, since an
    /// entry has no origin.
    /// </summary>
    public class InicioEntradas_Respuesta
    {
        /// <summary>
        /// Tipos de movimientos de almacén
        /// </summary>
        public InicioEntradas_GAMOVTIP[] GAMOVTIP { get; private set; }
        /// <summary>
        /// Almacén de destino predeterminado del usuario
        /// </summary>
        public string GAALMNOM_DES { get; private set; }

        /// <summary>
        /// Constructor de la clase InicioEntradas_Respuesta
        /// </summary>
        /// <param name="p_gamovtip">Tipos de movimientos de almacén</param>
        /// <param name="p_gaalmnom_des">Almacén de destino predeterminado del usuario</param>
        public InicioEntradas_Respuesta(InicioEntradas_GAMOVTIP[] p_gamovtip, string p_gaalmnom_des)
        {
            // The array is stored as given and is not copied or checked for null.
            GAMOVTIP = p_gamovtip;
            GAALMNOM_DES = p_gaalmnom_des;
        }
    }

    /// <summary>
    /// One movement type choice (code plus description) for the entries screen.
    /// </summary>
    public class InicioEntradas_GAMOVTIP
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
        /// Constructor de la clase InicioEntradas_GAMOVTIP
        /// </summary>
        /// <param name="p_cod">Código del movimiento</param>
        /// <param name="p_descrip">Descripción del movimiento</param>
        public InicioEntradas_GAMOVTIP(string p_cod, string p_descrip)
        {
            COD = p_cod;
            DESCRIP = p_descrip;
        }
    }
}
