namespace Dalrazo.Api.Impresion
{
    /// <summary>
    /// Envía el documento a la impresora indicada; al llamador no le queda nada.
    /// </summary>
    public class DestinoImpresora : IDestinoImpresion
    {
        public string Impresora { get; private set; }

        public DestinoImpresora(string p_impresora)
        {
            Impresora = p_impresora;
        }

        public object Entregar(string p_documento)
        {
            Impresoras.Enviar(Impresora, p_documento);
            return null;
        }
    }
}
