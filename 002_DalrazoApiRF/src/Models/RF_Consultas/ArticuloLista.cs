/*
 * Holds a code and description pair; the constructor sets both values, and the private setters
 * stop outside code from changing them.
 */
namespace Dalrazo.Api.RF.Models.RF_Consultas
{
    public class ArticuloLista
    {
        public string COD { get; private set; }
        public string DESCRIP { get; private set; }

        public ArticuloLista(string p_cod, string p_descrip)
        {
            COD = p_cod;
            DESCRIP = p_descrip;
        }
    }
}
