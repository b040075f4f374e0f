namespace Dalrazo.Api.RF.Models.RF_Movimientos
{

  /// <summary>
  /// Respuesta del servicio de obtención de almacenes
  /// </summary>
  public class Almacenes_Respuesta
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
    /// Inicializa un almacén
    /// </summary>
    /// <param name="p_cod">Códifo</param>
    /// <param name="p_descrip">Descripción</param>
    public Almacenes_Respuesta(string p_cod, string p_descrip)
    {
      // A code/description pair describing one warehouse returned by the listing.
      this.COD = p_cod;
      this.DESCRIP = p_descrip;
    }
  }

}
