/*
 * Response item pairing a COD with its DESCRIP, both set once through the constructor in that
 * order.
 */
namespace Dalrazo.Api.Models.TCH_Agenda
{
    public class TiposAgenda_Respuesta
    {
        public string COD { get; set; }
        public string DESCRIP { get; set; }

        public TiposAgenda_Respuesta(string cod, string descrip)
        {
            COD = cod;
            DESCRIP = descrip;
        }
    }

    
}
