using System;
using System.Diagnostics;
using System.Threading;

namespace Dalrazo.Api
{
    internal static class Utilidades
    {
        public static string NoVacio(string p_valor, string p_mensaje)
        {
            // Both null and the empty string are rejected with the caller's message.
            if (String.IsNullOrEmpty(p_valor))
            {
                throw new Exception(p_mensaje);
            }

            return p_valor;
        }

        public static T NoNulo<T>(T p_valor, string p_mensaje)
              where T : class
        {
            // Only null is rejected; T is restricted to reference types so the comparison is
            // meaningful.
            if (p_valor == null)
            {
                throw new Exception(p_mensaje);
            }

            return p_valor;
        }

        /// <summary>
        /// Ejecuta la función tantas veces como se indique.
        /// 
        /// Se dejará de ejecutar en caso de 
        /// que la función no lance excepción.
        /// 
        /// En caso de excepción, se intentará durante el número de intentos y el tiempo de intervalo
        /// entre intentos indicado. Si nunca se logra que la función no lance excepción,
        /// salta la excepción de la última vez que se ejecutó.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="p_intentos"></param>
        /// <param name="p_milisegundosIntervalo"></param>
        /// <param name="p_func"></param>
        /// <returns></returns>
        public static T Intenta<T>(int p_intentos, int p_milisegundosIntervalo, Func<T> p_func)
        {
            int l_intentos = 0;
            T l_retorno = default(T);

            while (true)
            {
                try
                {
                    l_retorno = p_func();
                    // On success the loop ends right away, so p_func runs exactly as many times as
                    // there were failures plus one.
                    break;
                }
                #pragma warning disable 0168
                catch
                {
                    l_intentos++;
                    Trace.WriteLine(String.Format("Intento {0}/{1} fallido", l_intentos, p_intentos));

                    // With p_intentos of 0 or 1 the first failure is rethrown at once; the
                    // function always runs at least once.
                    if (l_intentos >= p_intentos)
                    {
                        // A bare throw keeps the original stack trace of the last failure.
                        throw;
                    }

                    // An interval of 0 retries immediately with no pause; every failure except the
                    // last blocks the calling thread for the full interval.
                    if (p_milisegundosIntervalo != 0)
                    {
                        Thread.Sleep(p_milisegundosIntervalo);
                    }
                }
                #pragma warning restore 0168
            }

            return l_retorno;
        }

        public static ResultadoCronometra<T> Cronometra<T>(Func<T> p_func)
        {
            Stopwatch l_sw = new Stopwatch();
            l_sw.Start();

            // If p_func throws, the exception propagates and no elapsed time is reported.
            T l_resultado = p_func();

            l_sw.Stop();

            return new ResultadoCronometra<T>(l_sw.Elapsed, l_resultado);
        }

        /// <summary>
        /// Immutable pair of elapsed time and result, built only by Cronometra.
        /// </summary>
        public class ResultadoCronometra<T>
        {
            public TimeSpan Transcurrido { get; private set; }
            public T Resultado { get; private set; }

            internal ResultadoCronometra(TimeSpan p_transcurrido, T p_resultado)
            {
                Transcurrido = p_transcurrido;
                Resultado = p_resultado;
            }
        }
    }
}
