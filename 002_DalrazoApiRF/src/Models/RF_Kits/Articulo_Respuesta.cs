namespace Dalrazo.Api.RF.Models.RF_Kits
{
    /// <summary>
    /// Kit article with its stock in two units, for the selected warehouse and for its warehouse
    /// group. Every stock figure is nullable.
    /// </summary>
    public class Articulo_Respuesta
    {
        /// <summary>
        /// Código del artículo
        /// </summary>
        public string GAART_COD { get; private set; }
        /// <summary>
        /// Descripción del artículo
        /// </summary>
        public string GAART_DESCRIP { get; private set; }
        /// <summary>
        /// Unidades 1 del almacén
        /// </summary>
        public decimal? C_EXIST1 { get; private set; }
        /// <summary>
        /// Unidades 2 del almacén
        /// </summary>
        public decimal? C_EXIST2 { get; private set; }
        /// <summary>
        /// Unidades 1 en el grupo del almacén
        /// </summary>
        public decimal? C_EXIST1_ALMAGRU { get; private set; }
        /// <summary>
        /// Unidades 2 en el grupo del almacén
        /// </summary>
        public decimal? C_EXIST2_ALMAGRU { get; private set; }
        /// <summary>
        /// Indica si el artículo tiene lotes (S/N)
        /// </summary>
        public string LOTES_SN { get; private set; }
        /// <summary>
        /// Indica si el artículo tiene ubicaciones (S/N)
        /// </summary>
        public string UBIC_SN { get; private set; }

        /// <summary>
        /// Constructor de la clase Articulo_Respuesta
        /// </summary>
        /// <param name="p_gaart_cod">Código del artículo</param>
        /// <param name="p_gaart_descrip">Descripción del artículo</param>
        /// <param name="p_c_exist1">Unidades 1 del almacén</param>
        /// <param name="p_c_exist2">Unidades 2 del almacén</param>
        /// <param name="p_c_exist1_almagru">Unidades 1 en el grupo del almacén</param>
        /// <param name="p_c_exist2_almagru">Unidades 2 en el grupo del almacén</param>
        /// <param name="p_lotes_sn">Indica si el artículo tiene lotes (S/N)</param>
        /// <param name="p_ubic_sn">Indica si el artículo tiene ubicaciones (S/N)</param>
        public Articulo_Respuesta(string p_gaart_cod, string p_gaart_descrip, decimal? p_c_exist1, decimal? p_c_exist2, decimal? p_c_exist1_almagru, decimal? p_c_exist2_almagru, string p_lotes_sn, string p_ubic_sn)
        {
            // All values, nulls included, are stored unchanged. The flag strings are not checked
            // as "S"/"N".
            GAART_COD = p_gaart_cod;
            GAART_DESCRIP = p_gaart_descrip;
            C_EXIST1 = p_c_exist1;
            C_EXIST2 = p_c_exist2;
            C_EXIST1_ALMAGRU = p_c_exist1_almagru;
            C_EXIST2_ALMAGRU = p_c_exist2_almagru;
            LOTES_SN = p_lotes_sn;
            UBIC_SN = p_ubic_sn;
        }
    }
}
