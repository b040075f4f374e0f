namespace Dalrazo.Api.RF.Models.RF_Recepcion
{

  /// <summary>
  /// Respuesta de obtención del detalle de una línea de pedido
  /// </summary>
  public class DetalleLinea_Respuesta
  {
  }

}
