/*
 * Returns a delivery note type and number, the same pair the other delivery note requests here use
 * to name a note; both are fixed by the constructor.
 */
#region using
using System.Web;
#endregion
namespace Dalrazo.Api.RF.Models.RF_Expedicion
{
    public class NumeroAlbaran_Respuesta
    {
        #region Properties
        public string GGALBTIP_COD { get; private set; }
        public int N_ALBARAN { get; private set; }
        #endregion Properties

        #region Constructors
        public NumeroAlbaran_Respuesta(string p_ggalbtip_cod, int p_n_albaran)
        {
            this.GGALBTIP_COD = p_ggalbtip_cod;
            this.N_ALBARAN = p_n_albaran;
        }
        #endregion Constructors
    }
}
