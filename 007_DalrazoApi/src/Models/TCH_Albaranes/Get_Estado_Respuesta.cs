/*
 * Holds a code and a description that are set once through the constructor and are read-only from
 * outside.
 */
namespace Dalrazo.Api.Models.TCH_Albaranes
{
    public class Get_Estado_Respuesta
    {
        public string COD { get; private set; }

        public string DESCRIP { get; private set; }

        /// <summary>
        /// Stores both arguments exactly as given.
        /// </summary>
        public Get_Estado_Respuesta(string p_cod, string p_descrip)
        {
            COD = p_cod;
            DESCRIP = p_descrip;
        }
    }
}
