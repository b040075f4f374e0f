/*
 * Request model with one optional USRNOM_COD string and no validation.
 */
namespace Dalrazo.Api.Models.TCH_Avisos
{
    public class Get_Avisos_Usuarios_Peticion
    {
        public string USRNOM_COD { get; set; }
    }
}
