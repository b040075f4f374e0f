/*
 * Holds one contact type in the listing, with only its code, set by the constructor.
 */
using System.Web;

namespace Dalrazo.Api.Models.TCH_Contactos
{
    public class Get_TiposContacto_Respuesta
    {
        public string COD { get; set; }
        public Get_TiposContacto_Respuesta(string p_cod)
        {
            COD = p_cod;
        }
    }
}
