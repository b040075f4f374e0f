/*
 * Returns a parameter dictionary to the caller; the constructor stores the instance it is given,
 * not a copy, and the private setter keeps it from being replaced.
 */
#region using
using System.Collections.Generic;
using System.Web;
#endregion
namespace Dalrazo.Api.RF.Models.RF_Expedicion
{
    public class CambiarEstadoAlbaran_Respuesta
    {
        #region Properties
        public Dictionary<string,object> Parametros { get; private set; }
        #endregion

        #region Constructors
        public CambiarEstadoAlbaran_Respuesta(Dictionary<string,object> p_parametros)
        {
            this.Parametros = p_parametros;
        }
        #endregion
    }
}
