/*
 * Country entry with code and name; private setters mean only the constructor assigns them.
 */
namespace Dalrazo.Api.Models.TCH_Paises 
{
    public class Get_Respuesta
    {
        public string COD { get; private set; }
        public string NOMBRE { get; private set; }

        public Get_Respuesta(string p_cod, string p_nombre)
        {
            this.COD = p_cod;
            this.NOMBRE = p_nombre;
        }
    }
}
