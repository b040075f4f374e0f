/*
 * Holds an operation's outcome as a success flag, a message and a typed payload.
 */
namespace Dalrazo.Api {
    public class Resultado<T> {
        public bool Ok { get; set; }

        public string Mensaje { get; set; }

        public T Objeto { get; set; }

        public Resultado() { }

        public Resultado(bool p_ok, string p_mensaje, T p_objeto) {
            Ok = p_ok;
            Mensaje = p_mensaje;
            Objeto = p_objeto;
        }
    }
}
