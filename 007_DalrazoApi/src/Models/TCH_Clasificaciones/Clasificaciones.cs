/*
 * Holds two types: an empty response, and a request whose VALORES array of COD and VALOR string
 * pairs stays null when omitted.
 */
namespace Dalrazo.Api.Models.TCH_Clasificaciones
{
    public class VerificaClasificaciones_Respuesta
    {
    }

    public class VerificaClasificaciones_Peticion
    {
        public Valores[] VALORES { get; set; }

        public class Valores
        {
            public string COD { get; set; }
            public string VALOR { get; set; }
        }
    }
}
