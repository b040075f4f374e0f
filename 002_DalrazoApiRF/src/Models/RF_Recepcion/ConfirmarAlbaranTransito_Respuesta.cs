using System.Collections.Generic;

namespace Dalrazo.Api.RF.Models.RF_Recepcion
{

  /// <summary>
  /// Respuesta de la confirmación de un albarán de tránsito
  /// </summary>
  public class ConfirmarAlbaranTransito_Respuesta
  {
    /// <summary>
    /// Tipo de albarán creado
    /// </summary>
    public string GGALBTIP_COD_DES { get; private set; }


    /// <summary>
    /// Número de albaran creado
    /// </summary>
    public int? N_ALBARAN_DES { get; private set; }


    /// <summary>
    /// Parámetros enviados en la respuesta
    /// </summary>
    public Dictionary<string, object> Parametros { get; private set; }


    /// <summary>
    /// Inicializa una respuesta
    /// </summary>
    /// <param name="p_ggalbtip_cod_des">Albarán creado</param>
    /// <param name="p_n_albaran_des">Número de albaran creado</param>
    /// <param name="p_parametros">Parámetros de la respuesta</param>
    public ConfirmarAlbaranTransito_Respuesta(string p_ggalbtip_cod_des, int? p_n_albaran_des, Dictionary<string, object> p_parametros)
    {
      // N_ALBARAN_DES is nullable, so a response may carry a type with no number for the created
      // note.
      this.GGALBTIP_COD_DES = p_ggalbtip_cod_des;
      this.N_ALBARAN_DES = p_n_albaran_des;
      this.Parametros = p_parametros;
    }
  }

}
