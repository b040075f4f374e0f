/*
 * Tree node holding literal template text outside any '<%' block, copied to the output unchanged.
 */
namespace Dalrazo.Api.PlantillasCodigo
{
    public class NodoTexto : INodo
    {
        public string Texto { get; private set; }

        public NodoTexto(string p_texto)
        {
            Texto = p_texto;
        }

        public T Aceptar<T>(IVisitanteNodo<T> p_visitante)
        {
            return p_visitante.Visitar(this);
        }
    }
}
