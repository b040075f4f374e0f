using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.RF.Models.RF_Recepcion
{

  /// <summary>
  /// Petición de validación de una ubicación
  /// </summary>
  public class ValidaUbicacion_Peticion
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
    /// Ubicación para validar (opcional)
    /// </summary>
    [Required(ErrorMessage = "Se debe indicar una ubicación")]
    public string GAUBIC_COD { get; set; }


    /// <summary>
    /// Tipo de albarán destino
    /// </summary>
    [Required(ErrorMessage = "Se debe indicar el tipo de albarán destino")]
    public string GGALBTIP_COD_DES { get; set; }

  }

}
