using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.RF.Models.RF_Movimientos
{

  /// <summary>
  /// Petición de obtención de los almacenes activos
  /// </summary>
  public class AlmacenesActivos_Peticion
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
    /// Artículo (opcional)
    /// </summary>
    /// <remarks>
    /// Si se indica se muestran los almacenes activos que tienen el artículo, si no se toman todos los activos
    /// </remarks>
    public string GAART_COD { get; set; }


    /// <summary>
    /// Opción (obligatorio)
    /// </summary>
    /// <remarks>
    /// "ORI" -> Sólo los activos que cumplen con el campo ORIGEN
    /// "DES" -> Sólo los activos que cumplen con el campo DESTINO
    /// "" -> Todos los activos
    /// "LOT" -> TODOS los activos y que además tenga lotes activos con existencias 
    /// </remarks>
    public string OPCION { get; set; }

  }

}
