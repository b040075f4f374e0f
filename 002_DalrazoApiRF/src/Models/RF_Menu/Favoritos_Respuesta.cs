namespace Dalrazo.Api.RF.Models.RF_Menu
{
    /// <summary>
    /// One favourite. Its properties are get-only, so the constructor is the only way to set them.
    /// </summary>
    public class Favoritos_Respuesta
    {
        /// <summary>
        /// Número de secuencia en la tabla SYUSMENU
        /// </summary>
        public int? N_SEC { get; }
        /// <summary>
        /// Código único de un favorito
        /// </summary>
        public string USMENU_COD { get; }
        /// <summary>
        /// Icono que se mostrará
        /// </summary>
        public string ICONO { get; }
        /// <summary>
        /// Texto del favorito (descripción)
        /// </summary>
        public string TEXTO { get; }
        /// <summary>
        /// Acción del favorito
        /// </summary>
        public string ACCION { get; }
        /// <summary>
        /// Formato
        /// </summary>
        public string FORMATO => ACCION;

        /// <summary>
        /// Constructor de la clase Favoritos_Respuesta
        /// </summary>
        /// <param name="p_n_sec">Número de secuencia en la tabla SYUSMENU</param>
        /// <param name="p_usmenu_cod">Código único de un favorito</param>
        /// <param name="p_icono">Icono que se mostrará</param>
        /// <param name="p_etiqueta">Texto del favorito (descripción)</param>
        /// <param name="p_accion">Acción del favorito</param>
        public Favoritos_Respuesta(int? p_n_sec, string p_usmenu_cod, string p_icono, string p_etiqueta, string p_accion)
        {
            // N_SEC is nullable, so a favourite may have no sequence number.
            N_SEC = p_n_sec;
            USMENU_COD = p_usmenu_cod;
            ICONO = p_icono;
            // The p_etiqueta parameter fills TEXTO.
            TEXTO = p_etiqueta;
            ACCION = p_accion;
        }
    }
}
