using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.RF.Models.RF_Recepcion
{
  /// <summary>
  /// Petición de obtención de un detalle de línea de pedido
  /// </summary>
  public class DetalleLinea_Peticion
  {
    /// <summary>
    /// Grupo de empresas (obligatorio)
    /// </summary>
    [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
    public string EMPGRUPO_COD { get; set; }


    /// <summary>
    /// Empresa (obligatoria)
    /// </summary>
    [Required(ErrorMessage = "Se debe indicar una empresa")]
    public string EMP_COD { get; set; }


    /// <summary>
    /// Tipo de pedido
    /// </summary>
    public string GGPEDTIP_COD { get; set; }


    /// <summary>
    /// Número de pedido
    /// </summary>
    public int N_PEDIDO { get; set; }


    /// <summary>
    /// Referencia leida por lector del pedido
    ///  Nota:  en caso de que esté relleno la referencia leida por lector (LECTURAPEDIDO) tiene prioridad sobre las GGPEDTIP_COD y N_PEDIDO
    /// </summary>
    public string LECTURAPEDIDO { get; set; }


    /// <summary>
    /// Número de línea
    /// </summary>
    [Required(ErrorMessage = "Se debe indicar una línea de pedido")]
    public int N_LIN { get; set; }

  }

}
