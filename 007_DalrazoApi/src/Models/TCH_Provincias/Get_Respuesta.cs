/*
 * One province entry carrying its country code, code and name, set by the constructor and publicly
 * settable afterwards.
 */
namespace Dalrazo.Api.Models.TCH_Provincias 
{
    public class Get_Respuesta
    {
        public string PAISES_COD { get; set; }
        public string COD { get; set; }
        public string NOMBRE { get; set; }

        public Get_Respuesta(string paises_cod, string cod, string nombre)
        {
            this.PAISES_COD = paises_cod;
            this.COD = cod;
            this.NOMBRE = nombre;
        }
    }
}
