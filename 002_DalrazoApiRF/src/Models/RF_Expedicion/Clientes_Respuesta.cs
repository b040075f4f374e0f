/*
 * One client entry, an integer code and a name, set only through the constructor; the private
 * setters keep each entry fixed once built.
 */
#region using
using System;
using System.Web;
#endregion
namespace Dalrazo.Api.RF.Models.RF_Expedicion
{
    public class Clientes_Respuesta
    {
        #region Properties
        public int GGCLIPR_COD { get; private set; }
        public string GGCLIPR_NOMBRE { get; private set; }
        #endregion Properties

        #region Constructors
        public Clientes_Respuesta(int p_ggclipr_cod, String p_ggclipr_nombre)
        {
            this.GGCLIPR_COD = p_ggclipr_cod;
            this.GGCLIPR_NOMBRE = p_ggclipr_nombre;
        }
        #endregion Constructors
    }
}
