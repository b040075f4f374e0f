namespace Dalrazo.Api.RF.Models.RF_Recepcion
{

  /// <summary>
  /// Respuesta de las ubicaciones de un artículo
  /// </summary>
  public class UbicacionesArticulo_Respuesta
  {
    /// <summary>
    /// Ubicación
    /// </summary>
    public string GAUBIC_COD { get; private set; }



    /// <summary>
    /// Cantidad total pendiente de recepcionar del artículo
    /// </summary>
    public decimal C_UNI1 { get; private set; }


    /// <summary>
    /// Cantidad total pendiente de recepcionar del artículo (unidad 2)
    /// </summary>
    public decimal? C_UNI2 { get; private set; }


    /// <summary>
    /// Inicializa la respuesta
    /// </summary>
    /// <param name="p_gaubic_cod">Ubicación</param>
    /// <param name="p_c_uni1">Cantidad a recepcionar (unidad 1)</param>
    /// <param name="p_c_uni2">Cantidad a recepcionar (unidad 2)</param>
    public UbicacionesArticulo_Respuesta(string p_gaubic_cod, decimal p_c_uni1, decimal? p_c_uni2)
    {
      // C_UNI1 is always present, while the unit-2 quantity may be null when the item has no
      // second unit.
      this.GAUBIC_COD = p_gaubic_cod;
      this.C_UNI1 = p_c_uni1;
      this.C_UNI2 = p_c_uni2;
    }
  }

}
