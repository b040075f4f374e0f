using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.RF.Models.RF_Recepcion
{

  /// <summary>
  /// Petición de confirmación de un albarán de tránsito
  /// </summary>
  public class ConfirmarAlbaranTransito_Peticion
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
    /// Tipo de albarán
    /// </summary>
    [Required(ErrorMessage = "Se debe indicar un tipo de albarán")]
    public string GGALBTIP_COD { get; set; }


    /// <summary>
    /// Número de albarán
    /// </summary>
    [Required(ErrorMessage = "Se debe indicar un número de albaran")]
    public int N_ALBARAN { get; set; }



    /// <summary>
    /// Tipo de albarán destino que se utilizará para confirmar (opcionalmente informado en la petición de obtención del detalle)
    /// </summary>
    [Required(ErrorMessage = "Se debe indicar un tipo de albarán destino")]
    public string GGALBTIP_FIJO_DES { get; set; }


    /// <summary>
    /// Parámetros de la petición
    /// </summary>
    [Required(ErrorMessage = "Se debe indicar unos parámetros")]
    public Dictionary<string, object> Parametros { get; set; }



    /// <summary>
    /// Líneas del albarán para confirmar
    /// </summary>
    public Linea[] Lineas { get; set; }


    /// <summary>
    /// Define una línea de albarán a confirmar
    /// </summary>
    public class Linea
    {

      /// <summary>
      /// Número de línea
      /// </summary>
      [Required(ErrorMessage = "Se debe indicar un número de línea")]
      public string N_LIN { get; set; }



      /// <summary>
      /// Cantidad del albarán a recepcionar
      /// </summary>
      [Required(ErrorMessage = "Se debe indicar la cantidad pedida")]
      public decimal CANT_ALB_ORI { get; set; }


      /// <summary>
      /// Cantidad pedida del albarán a recepcionar
      /// </summary>
      [Required(ErrorMessage = "Se debe indicar la cantidad recibida")]
      public decimal CANT_ALB_DES { get; set; }


      /// <summary>
      /// Ubicaciones para la recepción
      /// </summary>
      public Lote[] Lotes { get; set; }
    

      /// <summary>
      /// Define una ubicación a utilizar en la recepción
      /// </summary>
      public class Lote
      {
        /// <summary>
        /// Ubicación
        /// </summary>
        public string GAUBIC_COD { get; set; }


        /// <summary>
        /// Cantidad recepcionada
        /// </summary>
        public decimal C_UNID1 { get; set; }
      }
    }
  }
}
