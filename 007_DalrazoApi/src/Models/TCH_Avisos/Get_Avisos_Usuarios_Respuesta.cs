/*
 * Response pair of USRNOM_COD and NOMBRE, assigned by the constructor in that argument order.
 */
namespace Dalrazo.Api.Models.TCH_Avisos
{
    public class Get_Avisos_Usuarios_Respuesta
    {
        public string USRNOM_COD { get; set; }
        public string NOMBRE { get; set; }

        public Get_Avisos_Usuarios_Respuesta(string usrnom_cod, string nombre)
        {
            USRNOM_COD = usrnom_cod;
            NOMBRE = nombre;
        }
    }
}
