/*
 * Pairs a GGMENVIO_COD with a COD; neither is Required.
 */
namespace Dalrazo.Api.RF
{    
    public class Vehiculo
    {
        public string GGMENVIO_COD { get; set; }
        public string COD { get; set; }
    }
}
