/*
 * Tree node holding the raw source between '<%=' and '%>', whose value is appended to the output.
 */
namespace Dalrazo.Api.PlantillasCodigo
{
    public class NodoExpresion : INodo
    {
        public string Expresion { get; private set; }

        public NodoExpresion(string p_expresion)
        {
            this.Expresion = p_expresion;
        }

        public T Aceptar<T>(IVisitanteNodo<T> p_visitante)
        {
            return p_visitante.Visitar(this);
        }
    }
}
