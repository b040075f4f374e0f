/*
 * Tree node holding the raw source between '<%' and '%>', emitted verbatim as a JavaScript
 * statement rather than appended.
 */
namespace Dalrazo.Api.PlantillasCodigo
{
    public class NodoSentencia : INodo
    {
        public string Sentencia { get; private set; }

        public NodoSentencia(string p_sentencia)
        {
            Sentencia = p_sentencia;
        }

        public T Aceptar<T>(IVisitanteNodo<T> p_visitante)
        {
            return p_visitante.Visitar(this);
        }
    }
}
