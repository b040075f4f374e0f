using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.RF.Models.RF_Movimientos
{

  /// <summary>
  /// Petición de obtención de un almacén
  /// </summary>
  public class Almacen_Peticion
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
    /// Código de almacén
    /// </summary>
    [Required(ErrorMessage = "Se debe indicar un almacén")]
    public string GAALMNOM_COD { get; set; }


    /// <summary>
    /// Destino (opcional)
    /// </summary>
    public string ORI_DES { get; set; }
  }

}
