/*
 * Defines the Vehiculo request, whose two codes carry no validation attributes and may be null,
 * and a reply holding a code and description fixed at construction.
 */
using System.Net.Http;
using System.Web.Http;
using Dalrazo.Api.RF.Models.RF_Etiquetas;

namespace Dalrazo.Api.RF.Models.RF_Expedicion
{
    public class Vehiculo_Peticion
    {
        public string GGMENVIO_COD { get; set; }

        public string COD { get; set; }
    }

    public class Vehiculo_Respuesta
    {
        public string COD { get; private set; }
        public string DESCRIP { get; private set; }

        public Vehiculo_Respuesta(string p_cod, string p_descrip)
        {
            COD = p_cod;
            DESCRIP = p_descrip;
        }
    }
}
