/*
 * One TiposPale entry as a code and description, set through the constructor and unchangeable by
 * callers; it has the same shape as the other COD/DESCRIP responses.
 */
#region using
using System.Web;
#endregion
namespace Dalrazo.Api.RF.Models.RF_Expedicion
{
    public class TiposPale_Respuesta
    {
        #region Properties
        public string COD { get; private set; }
        public string DESCRIP { get; private set; }
        #endregion Properties

        #region Constructors
        public TiposPale_Respuesta(string p_cod, string p_descrip)
        {
            this.COD = p_cod;
            this.DESCRIP = p_descrip;
        }
        #endregion Constructors
    }
}
