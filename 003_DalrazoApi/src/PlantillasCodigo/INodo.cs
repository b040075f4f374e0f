/*
 * Visitor contract for template nodes: Aceptar passes a node to a visitor, whose per-type Visitar
 * overloads return T.
 */
namespace Dalrazo.Api.PlantillasCodigo
{
    public interface INodo
    {
        T Aceptar<T>(IVisitanteNodo<T> visitante);
    }

    public interface IVisitanteNodo<T>
    {
        /// <summary>
        /// Adding an overload here forces every implementing visitor to handle it.
        /// </summary>
        T Visitar(NodoVacio nodo);
        T Visitar(NodoTexto nodo);
        T Visitar(NodoConcatena nodo);
        T Visitar(NodoExpresion nodo);
        T Visitar(NodoSentencia nodo);
    }
}
