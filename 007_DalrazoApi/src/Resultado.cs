/*
 * Static factories build Resultado<T>: EsOk sets Ok true with an optional message, and EsError
 * sets Ok false and requires a message. Instances of this class carry only the flag and message.
 */
using System;

namespace Dalrazo.Api {
    public class Resultado {
        public static Resultado<T> EsOk<T>(T p_objeto, string p_mensaje = null) => new Resultado<T>(true, p_mensaje, p_objeto);

        public static Resultado<T> EsError<T>(string p_mensaje, T p_objeto = default(T)) {
            // A null or empty message throws, so every failure built here has text to report.
            if (string.IsNullOrEmpty(p_mensaje)) {
                throw new ArgumentException($"{nameof(p_mensaje)} no puede ser nulo o vacío.", nameof(p_mensaje));
            }
            return new Resultado<T>(false, p_mensaje, p_objeto);
        }

        public bool Ok { get; set; }

        public string Mensaje { get; set; }

        public Resultado() { }

        public Resultado(bool p_ok, string p_mensaje) {
            Ok = p_ok;
            Mensaje = p_mensaje;
        }
    }
}
