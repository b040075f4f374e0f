using System.Collections.Generic;
using System.Data;

namespace Dalrazo.Api.Impresion
{
    /// <summary>
    /// Genera un report a partir de su plantilla y sus parámetros y lo entrega al destino indicado.
    /// </summary>
    public interface IControladorImpresion
    {
        /// <summary>
        /// Imprime la plantilla con los parámetros en el destino; devuelve lo que el destino deja al llamador
        /// (el documento, para un destino en memoria).
        /// </summary>
        object Imprimir(IDbTransaction p_transaccion, string p_plantilla, Dictionary<string, object> p_parametros, IDestinoImpresion p_destino);
    }
}
