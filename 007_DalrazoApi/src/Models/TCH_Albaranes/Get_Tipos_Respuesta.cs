/*
 * Internal response pair of COD and DESCRIP, set positionally by the constructor; it is visible
 * only within its own assembly.
 */
namespace Dalrazo.Api.Models.TCH_Albaranes
{
    internal class Get_Tipos_Respuesta
    {
        public string COD { get; set; }
        public string DESCRIP { get; set; }
        public Get_Tipos_Respuesta(string p_cod, string p_descrip)
        {
            COD = p_cod;
            DESCRIP = p_descrip;
        }
    }
}
