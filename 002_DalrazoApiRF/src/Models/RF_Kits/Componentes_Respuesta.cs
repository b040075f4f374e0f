namespace Dalrazo.Api.RF.Models.RF_Kits
{
    /// <summary>
    /// One component needed for the kit: the quantities to use, its units, price, current stock and
    /// an EXIST_SUF indicator.
    /// </summary>
    public class Componentes_Respuesta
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
        /// Código del almacén
        /// </summary>
        public string GAALMNOM_COD { get; private set; }
        /// <summary>
        /// Cantidad a montar del artículo
        /// </summary>
        public decimal C_UNID1 { get; private set; }
        /// <summary>
        /// Cantidad 2 a montar del artículo
        /// </summary>
        public decimal? C_UNID2 { get; private set; }
        /// <summary>
        /// Unidades 1
        /// </summary>
        public string GAUNITIP_COD1 { get; private set; }
        /// <summary>
        /// Unidades 2
        /// </summary>
        public string GAUNITIP_COD2 { get; private set; }
        /// <summary>
        /// Precio del artículo
        /// </summary>
        public decimal? PRECIO { get; private set; }
        /// <summary>
        /// Existencias actuales del componente
        /// </summary>
        public decimal? C_EXIST1 { get; private set; }
        /// <summary>
        /// Indica si el componente está suficiente en stock
        /// </summary>
        public string EXIST_SUF { get; private set; }
        /// <summary>
        /// Indica si el artículo tiene lotes (S/N)
        /// </summary>
        public string LOTES_SN { get; private set; }
        /// <summary>
        /// Indica si el artículo tiene ubicaciones (S/N)
        /// </summary>
        public string UBIC_SN { get; private set; }

        /// <summary>
        /// Constructor de la clase Componentes_Respuesta
        /// </summary>
        /// <param name="p_gaart_cod">Código del artículo</param>
        /// <param name="p_gaart_descrip">Descripción del artículo</param>
        /// <param name="p_gaalmnom_cod">Código del almacén</param>
        /// <param name="p_c_unid1">Cantidad a montar del artículo</param>
        /// <param name="p_c_unid2">Cantidad 2 a montar del artículo</param>
        /// <param name="p_gaunitip_cod1">Unidades 1</param>
        /// <param name="p_gaunitip_cod2">Unidades 2</param>
        /// <param name="p_precio">Precio del artículo</param>
        /// <param name="p_c_exist1">Existencias actuales del componente</param>
        /// <param name="p_exist_suf">Indica si el componente está suficiente en stock</param>
        /// <param name="p_lotes_sn">Indica si el artículo tiene lotes (S/N)</param>
        /// <param name="p_ubic_sn">Indica si el artículo tiene ubicaciones (S/N)</param>
        public Componentes_Respuesta(string p_gaart_cod, string p_gaart_descrip, string p_gaalmnom_cod, decimal p_c_unid1, decimal? p_c_unid2, string p_gaunitip_cod1, string p_gaunitip_cod2, decimal? p_precio, decimal? p_c_exist1, string p_exist_suf, string p_lotes_sn, string p_ubic_sn)
        {
            // C_UNID1 is non-nullable, so each component always reports a quantity; C_UNID2, price
            // and stock may be null.
            GAART_COD = p_gaart_cod;
            GAART_DESCRIP = p_gaart_descrip;
            GAALMNOM_COD = p_gaalmnom_cod;
            C_UNID1 = p_c_unid1;
            C_UNID2 = p_c_unid2;
            GAUNITIP_COD1 = p_gaunitip_cod1;
            GAUNITIP_COD2 = p_gaunitip_cod2;
            PRECIO = p_precio;
            C_EXIST1 = p_c_exist1;
            EXIST_SUF = p_exist_suf;
            LOTES_SN = p_lotes_sn;
            UBIC_SN = p_ubic_sn;
        }
    }
}
