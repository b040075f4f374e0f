namespace Dalrazo.Api.RF.Models.RF_Movimientos
{
    /// <summary>
    /// Response for one article lookup. All properties have private setters, so the values are
    /// fixed once the constructor has run and the class is only built server-side for output.
    /// </summary>
    public class Articulo_Respuesta
    {
        /// <summary>
        /// Código del artículo
        /// </summary>
        public string COD { get; private set; }
        /// <summary>
        /// Descripción del artículo
        /// </summary>
        public string DESCRIP { get; private set; }
        /// <summary>
        /// Indica si el artículo tiene ubicaciones (S/N)
        /// </summary>
        public string UBIC_SN { get; private set; }
        /// <summary>
        /// Indica si el artículo tiene lotes (S/N)
        /// </summary>
        public string LOTES_SN { get; private set; }
        /// <summary>
        /// Unidades del artículo
        /// </summary>
        public decimal? C_UNID1 { get; private set; }

        /// <summary>
        /// Existencias del artículo en el almacén seleccionado
        /// </summary>
        public decimal C_EXIST1 { get; private set; }

        /// <summary>
        /// Existencias del artículo en el grupo de almacenes
        /// </summary>
        public decimal C_EXIST1_ALMAGRU { get; private set; }

        /// <summary>
        /// Constructor de la clase Articulo_Respuesta
        /// </summary>
        /// <param name="p_cod">Código del artículo</param>
        /// <param name="p_descrip">Descripción del artículo</param>
        /// <param name="p_ubic_sn">Indica si el artículo tiene ubicaciones (S/N)</param>
        /// <param name="p_lotes_sn">Indica si el artículo tiene lotes (S/N)</param>
        /// <param name="p_c_unid1">Unidades del artículo</param>
        /// <param name="p_c_exist1">Existencias del artículo en el almacén seleccionado</param>
        /// <param name="p_c_exist1_almagru">Existencias del artículo en el grupo de almacenes</param>
        public Articulo_Respuesta(string p_cod, string p_descrip, string p_ubic_sn, string p_lotes_sn, decimal? p_c_unid1, decimal p_c_exist1, decimal p_c_exist1_almagru)
        {
            // Flags arrive as the "S"/"N" strings given by the caller and are not checked here.
            // C_UNID1 may be null, while both stock figures are plain decimals and always
            // serialise as a number, 0 included.
            COD = p_cod;
            DESCRIP = p_descrip;
            UBIC_SN = p_ubic_sn;
            LOTES_SN = p_lotes_sn;
            C_UNID1 = p_c_unid1;
            C_EXIST1 = p_c_exist1;
            C_EXIST1_ALMAGRU = p_c_exist1_almagru;
        }
    }
}
