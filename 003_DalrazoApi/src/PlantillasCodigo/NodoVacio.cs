/*
 * Leaf node with no content; the parser's starting tree, emitting nothing.
 */
namespace Dalrazo.Api.PlantillasCodigo
{
    public class NodoVacio : INodo
    {
        public T Aceptar<T>(IVisitanteNodo<T> p_visitante)
        {
            return p_visitante.Visitar(this);
        }
    }
}
