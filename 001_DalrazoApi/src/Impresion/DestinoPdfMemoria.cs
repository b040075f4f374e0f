namespace Dalrazo.Api.Impresion
{
    /// <summary>
    /// Guarda el documento en memoria y lo devuelve al llamador.
    /// </summary>
    public class DestinoPdfMemoria : IDestinoImpresion
    {
        public object Entregar(string p_documento)
        {
            return p_documento;
        }
    }
}
