/*
 * One vehicle entry that repeats its shipping mode code and description next to the vehicle's own
 * code and description, so each entry stands alone without the request; all four are set in the
 * constructor and private afterwards.
 */
#region using
using System.Web;
#endregion
namespace Dalrazo.Api.RF.Models.RF_Expedicion
{
    public class Vehiculos_Respuesta
    {
        #region Properties
        public string GGMENVIO_COD { get; private set; }
        public string GGMENVIO_DESCRIP { get; private set; }
        public string COD { get; private set; }
        public string DESCRIP { get; private set; }
        #endregion Properties

        #region Constructors
        public Vehiculos_Respuesta(string p_ggmenvio_cod, string p_ggmenvio_descrip, string p_cod, string p_descrip)
        {
            this.GGMENVIO_COD = p_ggmenvio_cod;
            this.GGMENVIO_DESCRIP = p_ggmenvio_descrip;
            this.COD = p_cod;
            this.DESCRIP = p_descrip;
        }
        #endregion Constructors
    }
}
