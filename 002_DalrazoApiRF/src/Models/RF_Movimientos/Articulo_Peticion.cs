using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.RF.Models.RF_Movimientos
{

  /// <summary>
  /// Petición de obtención de un artículo
  /// </summary>
  public class Articulo_Peticion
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
    /// Almacén (obligatorio)
    /// </summary>
    [Required(ErrorMessage = "Se debe indicar un almacén")]
    public string GAALMNOM_COD { get; set; }


    /// <summary>
    /// Ubicación (opcional)
    /// </summary>
    public string GAUBIC_COD { get; set; }


    /// <summary>
    /// Lote (optional)
    /// </summary>
    public string LOTE { get; set; }



    /// <summary>
    /// Artículo
    /// </summary>
    [Required(ErrorMessage = "Se debe indicar un artículo")]
    public string LECTURAARTICULO { get; set; }

  }

}
