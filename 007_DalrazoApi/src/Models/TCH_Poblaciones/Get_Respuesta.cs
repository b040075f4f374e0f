/*
 * One town entry with its country and province codes, its own code, name and postal code.
 */
namespace Dalrazo.Api.Models.TCH_Poblaciones
{
    public class Get_Respuesta
    {
        public string PAISES_COD { get; private set; }
        public string PROVI_COD { get; private set; }
        public string COD { get; private set; }
        public string NOMBRE { get; private set; }
        /// <summary>
        /// COD_POSTAL alone has a public setter, so it can change after construction while the
        /// other four stay fixed.
        /// </summary>
        public string COD_POSTAL { get; set; }

        public Get_Respuesta(string paises_cod, string provi_cod, string cod, string nombre, string cod_postal)
        {
            this.PAISES_COD = paises_cod;
            this.PROVI_COD = provi_cod;
            this.COD = cod;
            this.NOMBRE = nombre;
            this.COD_POSTAL = cod_postal;
        }
    }
}
