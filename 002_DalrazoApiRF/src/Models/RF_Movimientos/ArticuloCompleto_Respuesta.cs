namespace Dalrazo.Api.RF.Models.RF_Movimientos
{

  /// <summary>
  /// Respuesta de obtención de un artículo completo
  /// </summary>
  public class ArticuloCompleto_Respuesta
  {
    /// <summary>
    /// Código del artículo
    /// </summary>
    public string GAART_COD { get; private set; }


    /// <summary>
    /// Descripción del artículo
    /// </summary>
    public string DESCRIP { get; private set; }


    /// <summary>
    /// Indica si el artículo controla ubicaciones (S/N)
    /// </summary>
    public string UBIC_SN { get; private set; }


    /// <summary>
    /// Indica si el artículo controla lotes (S/N)
    /// </summary>
    public string LOTES_SN { get; private set; }


    /// <summary>
    /// Unidad de medida 1
    /// </summary>
    public string GAUNITIP_UNI1 { get; private set; }


    /// <summary>
    /// Inicializa un artículo completo
    /// </summary>
    /// <param name="p_gaart_cod">Código</param>
    /// <param name="p_descrip">Descripción</param>
    /// <param name="p_ubic_sn">Indica si el artículo controla ubicaciones (S/N)</param>
    /// <param name="p_lotes_sn">Indica si el artículo controla lotes (S/N)</param>
    /// <param name="p_gaunitip_uni1">unidad de medida 1 del artículo</param>
    public ArticuloCompleto_Respuesta(string p_gaart_cod, string p_descrip, string p_ubic_sn, string p_lotes_sn, string p_gaunitip_uni1)
    {
      // UBIC_SN and LOTES_SN are S/N strings. Like the stock query, callers treat only "S" as
      // enabled, so null or any other value means the control is not active.
      this.GAART_COD = p_gaart_cod;
      this.DESCRIP = p_descrip;
      this.UBIC_SN = p_ubic_sn;
      this.LOTES_SN = p_lotes_sn;
      this.GAUNITIP_UNI1 = p_gaunitip_uni1;
    }

  }

}
