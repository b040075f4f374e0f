using System.Collections.Generic;

namespace Dalrazo.Api.RF.Models.RF_Recepcion
{

  /// <summary>
  /// Respuesta del detalle de un albarán en tránsito
  /// </summary>
  internal class AlbaranTransito_Respuesta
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
    /// Proveedor
    /// </summary>
    public int? GGCLIPR_COD { get; private set; }


    /// <summary>
    /// Nombre del mismo
    /// </summary>
    public string GGCLIPR_NOMBRE { get; private set; }


    /// <summary>
    /// Código del tipo de albarán destino que se debe utilizar en el proceso de recepción (es el indicado en la petición)
    /// </summary>
    public string GGALBTIP_COD_DES { get; private set; }


    /// <summary>
    /// Tipos de albarán fijos donde se puede recepcionar el de tránsito
    /// </summary>
    public TipoAlbaran[] TiposAlbaran { get; private set; }


    /// <summary>
    /// Líneas del albarán
    /// </summary>
    public Linea[] Lineas { get; private set; }


    /// <summary>
    /// Parámetros de la respuesta
    /// </summary>
    public Dictionary<string, object> Parametros { get; private set; }


    /// <summary>
    /// Inicializa una respuesta 
    /// </summary>
    /// <param name="p_ggalbtip_cod">Tipo albarán (origen)</param>
    /// <param name="p_n_albaran">Número de albarán</param>
    /// <param name="p_ggclipr_cod">Proveedor</param>
    /// <param name="p_ggclipr_nombre">Nombre del proveedor</param>
    /// <param name="p_ggalbtip_cod_des">Tipo de albarán destino indicado en la petición</param>
    /// <param name="p_ggalbtip">Tipos de albarán fijos donde se puede recepcionar el de tránsito</param>
    /// <param name="p_lineas">Líneas del albarán</param>
    /// <param name="p_parametros">Parámetros de la respuesta</param> 
    public AlbaranTransito_Respuesta(string p_ggalbtip_cod, int p_n_albaran, int? p_ggclipr_cod, string p_ggclipr_nombre
      , string p_ggalbtip_cod_des, TipoAlbaran[] p_ggalbtip, Linea[] p_lineas, Dictionary<string, object> p_parametros)
    {
      // Stores the source delivery note's type. GGALBTIP_COD_DES below holds the destination type
      // taken from the request.
      this.GGALBTIP_COD = p_ggalbtip_cod;
      this.N_ALBARAN = p_n_albaran;
      this.GGCLIPR_COD = p_ggclipr_cod;
      this.GGCLIPR_NOMBRE = p_ggclipr_nombre;
      this.GGALBTIP_COD_DES = p_ggalbtip_cod_des;
      // The arrays and the dictionary are kept as references and are not copied.
      this.TiposAlbaran = p_ggalbtip;
      this.Lineas = p_lineas;
      this.Parametros = p_parametros;
    }

    /// <summary>
    /// Define un tipo de albarán destino 
    /// </summary>
    public class TipoAlbaran
    {
      /// <summary>
      /// Código
      /// </summary>
      public string COD { get; private set; }
      /// <summary>
      /// Descripción
      /// </summary>
      public string DESCRIP { get; private set; }

      /// <summary>
      /// Inicializa el tipo de albarán destino
      /// </summary>
      /// <param name="p_gaart_cod">Código</param>
      /// <param name="p_descrip">Descripción</param>
      public TipoAlbaran(string p_gaart_cod, string p_descrip)
      {
        // The first argument is stored as the destination delivery-note type code, even though its
        // name is p_gaart_cod.
        this.COD = p_gaart_cod;
        this.DESCRIP = p_descrip;
      }
    }


    /// <summary>
    /// Línea de albarán
    /// </summary>
    public class Linea
    {
      /// <summary>
      /// Número de línea
      /// </summary>
      public string N_LIN { get; private set; }
      /// <summary>
      /// Código del artículo
      /// </summary>
      public string GAART_COD { get; private set; }
      /// <summary>
      /// Descripción personalizada de la línea
      /// </summary>
      public string DESCRIP { get; private set; }
      /// <summary>
      /// Cantidad
      /// </summary>
      public decimal? C_UNI1 { get; private set; }
      /// <summary>
      /// Unidad de medida de la cantidad
      /// </summary>
      public string GAUNITIP_UNI1 { get; private set; }



      /// <summary>
      /// Inicializa una nueva línea de albarán
      /// </summary>
      /// <param name="p_n_lin">Número de línea</param>
      /// <param name="p_gaart_cod">Código del artículo</param>
      /// <param name="p_descrip">Descripción de la línea</param>
      /// <param name="p_c_uni1">Cantidas</param>
      /// <param name="p_gaunitip_uni1">Unidad de medida</param>
      public Linea(string p_n_lin, string p_gaart_cod, string p_descrip, decimal? p_c_uni1, string p_gaunitip_uni1)
      {
        // N_LIN is a string here, while the order line uses an int.
        this.N_LIN = p_n_lin;
        this.GAART_COD = p_gaart_cod;
        this.DESCRIP = p_descrip;
        // C_UNI1 may be null, so clients must allow for a line with no quantity.
        this.C_UNI1 = p_c_uni1;
        this.GAUNITIP_UNI1 = p_gaunitip_uni1;
      }
    }

  }

}
