namespace Dalrazo.Api.RF.Models.RF_Recepcion
{

  /// <summary>
  /// Respuesta de obtención de datos sobre una ubicación
  /// </summary>
  public class Ubicacion_Respuesta
  {
  }

}
