namespace Dalrazo.Api.RF.Models.RF_Movimientos
{
    /// <summary>
    /// Data to initialise the location-change screen: the movement types to offer, the user's
    /// default origin and destination warehouses, and two display flags.
    /// </summary>
    public class InicioCambioUbicacion_Respuesta
    {
        /// <summary>
        /// Tipos de movimientos de almacén
        /// </summary>
        public InicioCambioUbicacion_GAMOVTIP[] GAMOVTIP { get; private set; }
        /// <summary>
        /// Almacén de origen predeterminado del usuario
        /// </summary>
        public string GAALMNOM_ORI { get; private set; }
        /// <summary>
        /// Almacén de destino predeterminado del usuario
        /// </summary>
        public string GAALMNOM_DES { get; private set; }
        /// <summary>
        /// Indica si el almacén de destino es único
        /// </summary>
        public bool GAALMNOM_DES_UNICO { get; private set; }
        /// <summary>
        /// Parámetro visualizar lote destino
        /// </summary>
        public bool MOSTRAR_LOTE_DES { get; private set; }

        /// <summary>
        /// Constructor de la clase InicioCambioUbicacion_Respuesta
        /// </summary>
        /// <param name="p_gamovtip">Tipos de movimientos de almacén</param>
        /// <param name="p_gaalmnom_ori">Almacén de origen predeterminado del usuario</param>
        /// <param name="p_gaalmnom_des">Almacén de destino predeterminado del usuario</param>
        /// <param name="p_gaalmnom_des_unico">Indica si el almacén de destino es único</param>
        /// <param name="p_mostrar_lote_des">Parámetro visualizar lote destino</param>
        public InicioCambioUbicacion_Respuesta(InicioCambioUbicacion_GAMOVTIP[] p_gamovtip, string p_gaalmnom_ori, string p_gaalmnom_des, bool p_gaalmnom_des_unico, bool p_mostrar_lote_des)
        {
            // The array reference is stored as given; a null array is kept as null. The flags are
            // plain bools and always serialise as true or false.
            GAMOVTIP = p_gamovtip;
            GAALMNOM_ORI = p_gaalmnom_ori;
            GAALMNOM_DES = p_gaalmnom_des;
            GAALMNOM_DES_UNICO = p_gaalmnom_des_unico;
            MOSTRAR_LOTE_DES = p_mostrar_lote_des;
        }
    }

    /// <summary>
    /// One movement type choice (code plus description) for the location-change screen.
    /// </summary>
    public class InicioCambioUbicacion_GAMOVTIP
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
        /// Constructor de la clase InicioCambioUbicacion_GAMOVTIP
        /// </summary>
        /// <param name="p_cod">Código del movimiento</param>
        /// <param name="p_descrip">Descripción del movimiento</param>
        public InicioCambioUbicacion_GAMOVTIP(string p_cod, string p_descrip)
        {
            COD = p_cod;
            DESCRIP = p_descrip;
        }
    }
}
