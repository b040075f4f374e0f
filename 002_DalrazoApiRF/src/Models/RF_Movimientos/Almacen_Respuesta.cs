namespace Dalrazo.Api.RF.Models.RF_Movimientos
{

  /// <summary>
  /// Respuesta de obtención de un almacén
  /// </summary>
  public class Almacen_Respuesta
  {
    /// <summary>
    /// Código del almacén
    /// </summary>
    public string COD { get; private set; }


    /// <summary>
    /// Descripción del almacén
    /// </summary>
    public string DESCRIP { get; private set; }


    /// <summary>
    /// Ubicación por defecto del usuario
    /// </summary>
    public string GAUBIC_DEF { get; private set; }


    /// <summary>
    /// Lote por defecto del usuario
    /// </summary>
    public string LOTE_DEF { get; private set; }


    /// <summary>
    /// Inicializa un almacén (destino)
    /// </summary>
    /// <param name="p_cod">Código</param>
    /// <param name="p_descrip">Descripción</param>
    public Almacen_Respuesta(string p_cod, string p_descrip)
    {
      // The destination form always leaves the user's default location and lot null, so clients
      // tell the origin and destination forms apart by those two fields.
      this.COD = p_cod;
      this.DESCRIP = p_descrip;
      this.GAUBIC_DEF = this.LOTE_DEF = null;
    }


    /// <summary>
    /// Inicializa un almacén (origen)
    /// </summary>
    /// <param name="p_cod">Código</param>
    /// <param name="p_descrip">Descripción</param>
    /// <param name="p_gaubic_def">Ubicación por defecto del usuario</param>
    /// <param name="p_lote_def">Lote por defecto del usuario</param>
    public Almacen_Respuesta(string p_cod, string p_descrip, string p_gaubic_def, string p_lote_def)
    {
      // The origin form also carries the user's default location and lot, and either may still be
      // null.
      this.COD = p_cod;
      this.DESCRIP = p_descrip;
      this.GAUBIC_DEF = p_gaubic_def;
      this.LOTE_DEF = p_lote_def;
    }

  }

}
