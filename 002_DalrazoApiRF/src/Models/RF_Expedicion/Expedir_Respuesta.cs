/*
 * Result of a shipping request: the delivery note's type and number plus the PREGUNTA_HIST string,
 * all three set once in the constructor and read-only to callers afterwards.
 */
#region using
using System.Web;
#endregion
namespace Dalrazo.Api.RF.Models.RF_Expedicion
{
    public class Expedir_Respuesta
    {
        #region Properties
        public string GGALBTIP_COD { get; private set; }
        public int N_ALBARAN { get; private set; }
        public string PREGUNTA_HIST { get; private set; }
        #endregion Properties

        #region Constructors
        public Expedir_Respuesta(string p_ggalbtip_cod, int p_n_albaran, string p_pregunta_hist)
        {
            this.GGALBTIP_COD = p_ggalbtip_cod;
            this.N_ALBARAN = p_n_albaran;
            this.PREGUNTA_HIST = p_pregunta_hist;
        }
        #endregion Constructors
    }
}
