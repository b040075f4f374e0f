namespace Dalrazo.Api.RF.Models.RF_Recepcion
{

  /// <summary>
  /// Define la respuesta de validación de una ubicación
  /// </summary>
  public class ValidaUbicacion_Respuesta
  {
  }

}
