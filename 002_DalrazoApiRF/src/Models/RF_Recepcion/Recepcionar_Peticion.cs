using System;

namespace Dalrazo.Api.RF.Models.RF_Recepcion
{
  /// <summary>
  /// Petición de envío de una recepcion
  /// </summary>
  public class Recepcionar_Peticion
  {

    /// <summary>
    /// Grupo de empresas (obligatorio)
    /// </summary>
    public string EMPGRUPO_COD { get; set; }


    /// <summary>
    /// Empresa (obligatorio)
    /// </summary>
    public string EMP_COD { get; set; }


    /// <summary>
    /// Tipo del pedido a recepcionar
    /// </summary>
    public string GGPEDTIP_COD { get; set; }


    /// <summary>
    /// Número del pedido a recepcionar
    /// </summary>
    public int N_PEDIDO { get; set; }


    /// <summary>
    /// Tipo de albarán a utilizar en la recepción (en recepciones pedido-albarán, si no se indica se intenta con el"Por defecto" del pedido)
    /// </summary>
    public string GGALBTIP_COD { get; set; }


    /// <summary>
    /// Número de albarán a utilizar en la recepción (opcional, solo tiene significado cuando el albarán de recepción se ha 
    /// seleccionado un tránsito y se indica el número del albarán de recepción que se ha de emplear
    /// </summary>
    public int? N_ALBARAN { get; set; }


    /// <summary>
    /// Fecha de recepción (obligatoria cuando se informa el GGALBTIP_COD)
    /// </summary>
    public DateTime? F_ALBARAN { get; set; }


    /// <summary>
    /// Referencia adicional de recepción
    /// </summary>
    public string SU_REF_ALB { get; set; }


    /// <summary>
    /// Líneas a recepcionar
    /// </summary>
    public Linea[] Lineas { get; set; }




    /// <summary>
    /// Definición de la linea de pedido indicada en la petición
    /// </summary>
    public class Linea
    {

      /// <summary>
      /// Número de la línea
      /// </summary>
      public int N_LIN { get; set; }


      /// <summary>
      /// Cantidad (unidad 1)
      /// </summary>
      public decimal C_UNI1 { get; set; }


      /// <summary>
      /// Cantidad (unidad 2)
      /// </summary>
      public decimal? C_UNI2 { get; set; }


      /// <summary>
      /// Detalle de las ubicaciones/lotes en los que se recepciona el artículo
      /// </summary>
      public DetalleLinea[] Detalles { get; set; }

    }


    /// <summary>
    /// Definición de una ubicación/lote indicada en la línea del pedido de la petición
    /// </summary>
    public class DetalleLinea
    {

      /// <summary>
      /// Ubicación
      /// </summary>
      public string GAUBIC_COD { get; set; }


      /// <summary>
      /// Lote
      /// </summary>
      public string LOTE { get; set; }


      /// <summary>
      /// Cantidad (unidad 1)
      /// </summary>
      public decimal C_UNI1 { get; set; }


      /// <summary>
      /// Cantidad (unidad 2)
      /// </summary>
      public decimal? C_UNI2 { get; set; }




      /// <summary>
      /// Ubicación (destino) donde se almacena el artículo recepcionado
      /// </summary>
      public string GAUBIC_DES { get; set; }


      /// <summary>
      /// Lote (destino) donde se ubica el artículo recepcionado
      /// </summary>
      public string LOTE_DES { get; set; }

    }
  }
}
