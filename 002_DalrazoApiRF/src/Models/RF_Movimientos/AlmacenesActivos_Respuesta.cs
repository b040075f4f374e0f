namespace Dalrazo.Api.RF.Models.RF_Movimientos
{

  /// <summary>
  ///  Define la repsuesta de obtención de los almacenes activos
  /// </summary>
  public class AlmacenesActivos_Respuesta
  {
    /// <summary>
    /// Código
    /// </summary>
    public string COD { get; private set; }


    /// <summary>
    /// Descripción
    /// </summary>
    public string DESCRIP { get; private set; }


    /// <summary>
    /// Inicializa un almacén
    /// </summary>
    /// <param name="p_cod">código</param>
    /// <param name="p_descrip">Descripción</param>
    public AlmacenesActivos_Respuesta(string p_cod, string p_descrip)
    {
      // A code/description pair describing one active warehouse for the client's list.
      this.COD = p_cod;
      this.DESCRIP = p_descrip;
    }
  }

}
