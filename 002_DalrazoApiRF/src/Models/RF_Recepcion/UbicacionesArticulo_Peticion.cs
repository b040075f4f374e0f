using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.RF.Models.RF_Recepcion
{

  /// <summary>
  /// Petición de obtención de las ubicaciones de un artículo
  /// </summary>
  public class UbicacionesArticulo_Peticion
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
    /// Artículo
    /// </summary>
    [Required(ErrorMessage = "Se debe indicar un artículo")]
    public string GAART_COD { get; set; }

    /// <summary>
    /// Tipo de albarán destino que se utilizará para recepcionar (opcional en recepción no fija, obligatorio en fija)
    /// </summary>
    [Required(ErrorMessage = "Se debe indicar el tipo de albarán destino")]
    public string GGALBTIP_COD_DES { get; set; }
  }

}
