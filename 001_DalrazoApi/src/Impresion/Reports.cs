using System;
using System.Text;

namespace Dalrazo.Api.Impresion
{
    /// <summary>
    /// Adónde va un documento impreso.
    /// </summary>
    public enum TipoDestino
    {
        Impresora,
        Base64,
        Descarga,
        Archivo,
        Fichero
    }

    /// <summary>
    /// Imprime con el destino del tipo indicado y deja el resultado en un <see cref="Resultado{T}"/>.
    /// </summary>
    public static class Reports
    {
        /// <summary>
        /// Impresora: se envía a la impresora p_destino y no queda documento. Los demás tipos: el documento
        /// se genera en memoria y vuelve en base64 (quien llama lo guarda o lo entrega). Un error al imprimir
        /// vuelve como resultado erróneo con su mensaje.
        /// </summary>
        public static Resultado<object> Imprimir(TipoDestino p_tipo, string p_destino, Func<IDestinoImpresion, object> p_imprimir)
        {
            try
            {
                if (p_tipo == TipoDestino.Impresora)
                {
                    p_imprimir(new DestinoImpresora(p_destino));
                    return Resultado.EsOk<object>(null, "Impreso por " + p_destino);
                }
                var v_documento = (string)p_imprimir(new DestinoPdfMemoria());
                return Resultado.EsOk<object>(Convert.ToBase64String(Encoding.Default.GetBytes(v_documento)));
            }
            catch (Exception e)
            {
                return Resultado.EsError<object>(e.Message);
            }
        }
    }
}
