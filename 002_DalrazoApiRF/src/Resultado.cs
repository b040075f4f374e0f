/*
 * Represents an operation's outcome as a success flag and a message; the generic form also carries
 * a payload, and the non-generic class supplies the factories that build it.
 */
using System;

namespace Dalrazo.Api.RF
{
    public class Resultado
    {
        /// <summary>
        /// Mensaje stays null unless a message is given.
        /// </summary>
        public static Resultado<T> EsOk<T>(T p_objeto, string p_mensaje = null)
        {
            return new Resultado<T>(true, p_mensaje, p_objeto);
        }

        /// <summary>
        /// A null or empty message throws, so errors built here always carry an explanation; the
        /// payload defaults to default(T).
        /// </summary>
        public static Resultado<T> EsError<T>(string p_mensaje, T p_objeto = default(T))
        {
            if (String.IsNullOrEmpty(p_mensaje)) {
                throw new ArgumentException("p_mensaje no puede ser nulo o vac\u00edo.", nameof(p_mensaje));
            }
            return new Resultado<T>(false, p_mensaje, p_objeto);
        }

        public bool Ok { get; set; }

        public string Mensaje { get; set; }

        public Resultado() { }

        public Resultado(bool p_ok, string p_mensaje)
        {
            Ok = p_ok;
            Mensaje = p_mensaje;
        }
    }

    /// <summary>
    /// This class stands apart from Resultado and does not derive from it.
    /// </summary>
    public class Resultado<T>
    {
        public bool Ok { get; set; }

        public string Mensaje { get; set; }

        public T Objeto { get; set; }

        public Resultado() { }

        public Resultado(bool p_ok, string p_mensaje, T p_objeto)
        {
            Ok = p_ok;
            Mensaje = p_mensaje;
            Objeto = p_objeto;
        }
    }
}
