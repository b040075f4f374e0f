namespace Dalrazo.Api.RF.Models.RF_Movimientos
{

  /// <summary>
  /// Respuesta de artículo
  /// </summary>
  public class Articulos_Respuesta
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
    /// Inicializa el artículo
    /// </summary>
    /// <param name="p_cod">Código</param>
    /// <param name="p_descrip">Descripción</param>
    public Articulos_Respuesta(string p_cod, string p_descrip)
    {
      // A code/description pair for an item listed under the requested warehouse.
      this.COD = p_cod;
      this.DESCRIP = p_descrip;
    }
  }

}
