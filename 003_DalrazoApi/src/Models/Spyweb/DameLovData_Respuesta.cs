/*
 * One code and description pair; the constructor sets both, and public setters allow later change.
 */
using System.Web;

namespace Dalrazo.Api.Models.Spyweb
{
    public class DameLovData_Respuesta
    {
        public DameLovData_Respuesta(string p_cod, string p_descrip)
        {
            COD = p_cod;
            DESCRIP = p_descrip;
        }

        public string COD { get; set; }
        public string DESCRIP { get; set; }
    }
}
