namespace Dalrazo.Api.RF.Models.RF_Recepcion
{

  /// <summary>
  /// Respuesta de envío de recepción
  /// </summary>
  public class Recepcionar_Respuesta
  {

    /// <summary>
    /// Tipo de albarán creado
    /// </summary>
    public string GGALBTIP_COD { get; private set; }


    /// <summary>
    /// Número de albarán creado
    /// </summary>
    public int N_ALBARAN { get; private set; }


    /// <summary>
    /// Inicializa una respuesta del proceso de recepción
    /// </summary>
    /// <param name="p_ggalbtip_cod">Tipo del albarán creado</param>
    /// <param name="p_n_albaran">Número del albarán creado</param>
    public Recepcionar_Respuesta(string p_ggalbtip_cod, int p_n_albaran)
    {
      // Both values identify the delivery note created by the receipt, and the number is never
      // null here.
      this.GGALBTIP_COD = p_ggalbtip_cod;
      this.N_ALBARAN = p_n_albaran;
    }

  }

}
