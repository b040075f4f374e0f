/*
 * Tree node joining two subtrees in order; the parser adds one per token, so the left side grows
 * into a left-leaning chain.
 */
namespace Dalrazo.Api.PlantillasCodigo
{
    public class NodoConcatena : INodo
    {
        public INodo Primero { get; private set; }
        public INodo Segundo { get; private set; }

        public NodoConcatena(INodo p_primero, INodo p_segundo)
        {
            this.Primero = p_primero;
            this.Segundo = p_segundo;
        }

        public T Aceptar<T>(IVisitanteNodo<T> p_visitante)
        {
            return p_visitante.Visitar(this);
        }
    }
}
