using System;

namespace Dalrazo.Api.RF.Models.RF_Recepcion
{

  /// <summary>
  /// Respuesta de obtiene los datos de un pedido para su recepción
  /// </summary>
  public class Pedido_Respuesta
  {

    /// <summary>
    /// Tipo de pedido
    /// </summary>
    public string GGPEDTIP_COD { get; private set; }


    /// <summary>
    /// Número del pedido
    /// </summary>
    public int N_PEDIDO { get; private set; }


    /// <summary>
    /// Observaciones adicionales del pedido
    /// </summary>
    public string OBSER { get; private set; }

    /// <summary>
    /// Indica si se ha de mostrar la ubicaciónd de la línea en detalle asociado de lotes (S/N)
    /// </summary>
    public string MostrarUbicDefDetLotes { get; private set; }


    /// <summary>
    /// Tipo del pedido
    /// </summary>
    public string TipoPedido { get; private set; }


    /// <summary>
    /// Albaranes activos de tipo "pedido"
    /// </summary>
    public Albaran[] Albaranes { get; private set; }


    /// <summary>
    /// Líneas del pedido
    /// </summary>
    public Linea[] Lineas { get; private set; }


    /// <summary>
    /// Parameterless constructor that leaves every property at its default value, null for the
    /// strings and arrays.
    /// </summary>
    public Pedido_Respuesta()
    {

    }

    /// <summary>
    /// Inicializa un pedido
    /// </summary>
    /// <param name="p_ggpedtip_cod">Tipo de albarán</param>
    /// <param name="p_n_pedido">Número del pedido</param>
    /// <param name="p_obser">Observaciones adicionales del pedido</param>
    /// <param name="p_mostrarUbicacionDefLotes">Indica si se ha de mostrar la ubicación por defecto de la línea de pedido</param>
    /// <param name="p_albaranes">Albaranes</param>
    /// <param name="p_lineas">Líneas del pedido</param>
    /// <param name="p_tipoPedido">Tipo del pedido</param>
    public Pedido_Respuesta(string p_ggpedtip_cod, int p_n_pedido, string p_obser, string p_mostrarUbicacionDefLotes
      , Albaran[] p_albaranes, Linea[] p_lineas, string p_tipoPedido)
    {
      // The remaining properties have private setters, so after construction the response can only
      // be filled through this constructor.
      this.GGPEDTIP_COD = p_ggpedtip_cod;
      this.N_PEDIDO = p_n_pedido;
      this.OBSER = p_obser;
      // This is an S/N flag stored as a string, not as a bool, so clients compare it against "S".
      this.MostrarUbicDefDetLotes = p_mostrarUbicacionDefLotes;
      // Albaranes and Lineas are stored by reference and may be null if the caller passes null.
      this.Albaranes = p_albaranes;
      this.Lineas = p_lineas;
      this.TipoPedido = p_tipoPedido;
    }


    /// <summary>
    /// Define un albarán
    /// </summary>
    public class Albaran
    {
      /// <summary>
      /// Tipo de albarán
      /// </summary>
      public string GGALBTIP_COD { get; private set; }


      /// <summary>
      /// Número de albarán
      /// </summary>
      public int N_ALBARAN { get; private set; }


      /// <summary>
      /// Fecha de albarán
      /// </summary>
      public DateTime F_ALBARAN { get; private set; }


      /// <summary>
      /// Estado
      /// </summary>
      public string GGESTADO_COD { get; private set; }


      /// <summary>
      /// Referencia adicional
      /// </summary>
      public string SU_REF_ALB { get; private set; }


      /// <summary>
      /// Inicializa un tipo de albarán
      /// </summary>
      /// <param name="p_ggalbtip_cod">Tipo</param>
      /// <param name="p_n_albaran">Número de albarán</param>
      /// <param name="p_f_albaran">Fecha del mismo</param>
      /// <param name="p_ggestado_cod">Estado</param>
      /// <param name="p_su_ref_alb">Referencia adicional</param>

      public Albaran(string p_ggalbtip_cod, int p_n_albaran, DateTime p_f_albaran, string p_ggestado_cod, string p_su_ref_alb)
      {
        // F_ALBARAN is not nullable, so every delivery note listed must carry a date.
        this.GGALBTIP_COD = p_ggalbtip_cod;
        this.N_ALBARAN = p_n_albaran;
        this.F_ALBARAN = p_f_albaran;
        this.GGESTADO_COD = p_ggestado_cod;
        this.SU_REF_ALB = p_su_ref_alb;
      }
    }


    /// <summary>
    /// Línea de pedido
    /// </summary>
    public class Linea
    {
      /// <summary>
      /// Número de línea
      /// </summary>
      public int N_LIN { get; private set; }
      /// <summary>
      /// Código del artículo
      /// </summary>
      public string GAART_COD { get; private set; }
      /// <summary>
      /// Descripción del artículo
      /// </summary>
      public string DESCRIP { get; private set; }
      /// <summary>
      /// Descripción del artículo en dalrazo
      /// </summary>
      public string GAART_DESCRIP { get; private set; }
      /// <summary>
      /// Almacén base de la línea
      /// </summary>
      public string GAALMNOM_COD { get; private set; }
      /// <summary>
      /// Pendiente recepcionar (unidad 1)
      /// </summary>
      public decimal C_PDTE { get; private set; }
      /// <summary>
      /// Pendiente recepcionar (unidad 2)
      /// </summary>
      public decimal? C_PDTE2 { get; private set; }
      /// <summary>
      /// Indica si el artículo de la línea controla lotes
      /// </summary>
      public string GAART_LOTES_SN { get; private set; }
      /// <summary>
      /// Indica si el artículo de la línea controla ubicaciones
      /// </summary>
      public string GAART_UBIC_SN { get; private set; }
      /// <summary>
      /// Ubicación por defecto para la recepción/almacenar
      /// </summary>
      public string GAUBIC_DEF { get; private set; }
      /// <summary>
      /// Primera de las ubicaciones programadas para el artículo de la línea de pedido
      /// </summary>
      public string RECORRIDO { get; private set; }

      /// <summary>
      /// Existencias del artículo en la ubicación por defecto de la recepción
      /// </summary>
      public Existencias[] Existencias { get; private set; }


      /// <summary>
      /// Parameterless constructor that leaves every property of the line unset.
      /// </summary>
      public Linea()
      {

      }

      /// <summary>
      /// Inicializa una línea de pedido
      /// </summary>
      /// <param name="p_n_lin">Número de orden de la línea de pedido dentro del pedido</param>
      /// <param name="p_gaart_cod">Código del artículo</param>
      /// <param name="p_gaart_descrip">Descripción del artículo dada en el maestro de artículos</param>
      /// <param name="p_descrip">Descripción del artículo especificada en la línea de pedido</param>
      /// <param name="p_gaalmnom_cod">Almacén base de la línea (almacén asociado a la ubicación de la línea, en caso de que no tenga ninguna ubicación será el almacén por defecto del usuario)</param>
      /// <param name="p_c_pdte">Unidades pendientes de recepcionar del artículo</param>
      /// <param name="p_c_pdte2">Unidades pendientes de recepcionar del artículo (unidad 2)</param>
      /// <param name="p_gaart_ubic_sn">Indica si el artículo controla ubicación. Posibles valores: S=Si; N = No</param>
      /// <param name="p_gaart_lotes_sn">Indica si el artículo controla lotes. Posibles valores: S=Si; N = No</param>
      /// <param name="p_existencias">Existencias del artículo</param>
      /// <param name="p_gaubic_def">Ubicación por defecto de la línea de pedido</param>
      /// <param name="p_recorrido">Primera ubicación programada para el artículo de la línea de pedido</param>
      public Linea(int p_n_lin, string p_gaart_cod, string p_gaart_descrip, string p_descrip, string p_gaalmnom_cod, decimal p_c_pdte, decimal? p_c_pdte2
        , string p_gaart_ubic_sn, string p_gaart_lotes_sn, Existencias[] p_existencias
        , string p_gaubic_def, string p_recorrido)
      {
        // The parameter order differs from the property order: GAART_DESCRIP comes before DESCRIP,
        // and the lot flag before the location flag. Swapping arguments at a call site compiles
        // without error.
        this.N_LIN = p_n_lin;
        this.GAART_COD = p_gaart_cod;
        this.GAART_DESCRIP = p_gaart_descrip;
        this.DESCRIP = p_descrip;
        this.GAALMNOM_COD = p_gaalmnom_cod;
        // C_PDTE is always set, while C_PDTE2 is null when the item has no second unit.
        this.C_PDTE = p_c_pdte;
        this.C_PDTE2 = p_c_pdte2;
        this.GAART_LOTES_SN = p_gaart_lotes_sn;
        this.GAART_UBIC_SN = p_gaart_ubic_sn;
        // This holds stock for the default location, and may be null or empty.
        this.Existencias = p_existencias;
        this.GAUBIC_DEF = p_gaubic_def;
        this.RECORRIDO = p_recorrido;
      }

    }

    /// <summary>
    /// Existencias de un artículo en una ubicación
    /// </summary>
    public class Existencias
    {
      /// <summary>
      /// Ubicación
      /// </summary>
      public string GAUBIC_COD { get; private set; }


      /// <summary>
      /// Lote
      /// </summary>
      public string LOTE { get; private set; }


      /// <summary>
      /// Cantidad
      /// </summary>
      public decimal C_UNI1 { get; private set; }


      /// <summary>
      /// Cantidad 2
      /// </summary>
      public decimal? C_UNI2 { get; private set; }

      /// <summary>
      /// Fecha de caducidad del artículo en el lote
      /// </summary>
      public DateTime? F_CADUCIDAD { get; private set; }

      /// <summary>
      /// Precio del lote
      /// </summary>
      public decimal? PR_PRECIO { get; private set; }


      /// <summary>
      /// Parameterless constructor that leaves every property of the stock entry unset.
      /// </summary>
      public Existencias()
      {

      }

      /// <summary>
      /// Inicializa una existencia
      /// </summary>
      /// <param name="p_gaubic_cod">Ubicación</param>
      /// <param name="p_lote">Lote</param>
      /// <param name="p_c_uni1">Cantidad</param>
      /// <param name="p_c_uni2">Cantidad 2</param>
      /// <param name="p_pr_precio">Precio</param>
      public Existencias(string p_gaubic_cod, string p_lote, decimal p_c_uni1, decimal? p_c_uni2, DateTime? p_f_caducidad = null, decimal? p_pr_precio = null)
      {
        // Expiry date and price are optional and default to null, so callers that only pass
        // location, lot and quantities get null for both.
        this.GAUBIC_COD = p_gaubic_cod;
        this.LOTE = p_lote;
        this.C_UNI1 = p_c_uni1;
        this.C_UNI2 = p_c_uni2;
        this.F_CADUCIDAD = p_f_caducidad;
        this.PR_PRECIO = p_pr_precio;
      }
    }

  }

}
