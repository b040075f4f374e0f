using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.RF.Models.RF_Recepcion
{

  /// <summary>
  /// Petición de obtención del detalle de un albarán en tránsito
  /// </summary>
  public class AlbaranTransito_Peticion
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
    /// Albaran en tránsito
    /// </summary>
    [Required(ErrorMessage = "Se debe indicar un albaran")]
    public string LECTURAALBARAN { get; set; }


    /// <summary>
    /// Parámetros de la petición
    /// </summary>
    [Required(ErrorMessage = "Se debe indicar unos parámetros")]
    public Dictionary<string, object> Parametros { get; set; }



    /// <summary>
    /// Código del tipo de albarán destino que se debe utilizar en el proceso de recepción (opcional)
    /// </summary>
    /// <remarks>
    /// Aunque la recepción bebería hacerse contra el albarán de transito (origen), en Dalrazo se hace contra sus líneas pero generando un albarán 
    /// del tipo indicado en el albarán (destino) y este será el utilizado para confirmar
    /// </remarks>
    public string GGALBTIP_COD_DES { get; set; }

  }

}
