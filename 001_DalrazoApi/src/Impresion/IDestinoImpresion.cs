namespace Dalrazo.Api.Impresion
{
    /// <summary>
    /// Destino al que el controlador de impresión entrega el documento generado.
    /// </summary>
    public interface IDestinoImpresion
    {
        /// <summary>
        /// Recibe el documento; devuelve lo que queda para el llamador o null si no queda nada.
        /// </summary>
        object Entregar(string p_documento);
    }
}
