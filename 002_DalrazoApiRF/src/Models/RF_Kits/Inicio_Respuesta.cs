namespace Dalrazo.Api.RF.Models.RF_Kits
{
    /// <summary>
    /// Parameters and default lot and location for the finished-product entry on the kits screen.
    /// </summary>
    public class Inicio_Respuesta
    {
        /// <summary>
        /// Parámetros S_PERMITE_MODIF_CANT_COMP
        /// </summary>
        public bool PERMITE_MODIF_CANT_COMP { get; private set; }

        /// <summary>
        /// Parámetros S_VER_LOTEUBIC_ENTRADA
        /// </summary>
        public bool VER_LOTEUBIC_UNICO_E { get; private set; }

        /// <summary>
        /// Código del lote predeterminado en Entrada de Producto Final
        /// </summary>
        public string LOTE_ENTRADA_DEF { get; private set; }

        /// <summary>
        /// Código de la ubicación predeterminada en Entrada de Producto Final
        /// </summary>
        public string UBIC_ENTRADA_DEF { get; private set; }


        /// <summary>
        /// Constructor de la clase Inicio_Respuesta
        /// </summary>
        /// <param name="p_permite_modif_cant_comp">Parámetro S_PERMITE_MODIF_CANT_COMP</param>
        /// <param name="p_ver_loteubic_unico_e">Parámetros S_VER_LOTEUBIC_ENTRADA</param>
        /// <param name="p_lote_entrada_def">Código del lote predeterminado en Entrada de Producto Final</param>
        /// <param name="p_ubic_entrada_def">Código de la ubicación predeterminada en Entrada de Producto Final</param>
        public Inicio_Respuesta(bool p_permite_modif_cant_comp, bool p_ver_loteubic_unico_e, string p_lote_entrada_def, string p_ubic_entrada_def)
        {
            // The two flags are plain bools; the defaults may be null.
            PERMITE_MODIF_CANT_COMP = p_permite_modif_cant_comp;
            VER_LOTEUBIC_UNICO_E = p_ver_loteubic_unico_e;
            LOTE_ENTRADA_DEF = p_lote_entrada_def;
            UBIC_ENTRADA_DEF = p_ubic_entrada_def;
        }
    }
}
