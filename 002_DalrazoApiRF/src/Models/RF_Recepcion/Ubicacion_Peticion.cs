using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.RF.Models.RF_Recepcion
{

  /// <summary>
  /// Petición de obtención de datos sobre una ubicación
  /// </summary>
  public class Ubicacion_Peticion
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
    /// Código del almacén
    /// </summary>
    [Required(ErrorMessage = "Se debe indicar un almacén")]
    public string GAALMNOM_COD { get; set; }



    /// <summary>
    /// Ubicación para validar (opcional)
    /// </summary>
    [Required(ErrorMessage = "Se debe indicar una ubicación")]
    public string GAUBIC_COD { get; set; }

  }

}
