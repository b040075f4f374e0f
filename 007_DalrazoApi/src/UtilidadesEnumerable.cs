using System.Collections.Generic;
using System.Linq;

namespace Dalrazo.Api
{
    public static class UtilidadesEnumerable
    {
        /// <summary>
        /// Devuelve todos los elementos del enumerado salvo los últimos indicados, los cuales serán suprimidos.
        /// </summary>
        /// <example>
        /// Si tenemos la lista [1, 2, 3, 4, 5, 6], y llamamos a la función indicando 4 elementos a suprimir,
        /// el resultado de la función es: [1, 2].
        /// </example>
        /// <typeparam name="T">Tipo de elementos de la lista</typeparam>
        /// <param name="enumerable">Enumerable que contiene los elementos a suprimir</param>
        /// <param name="n">Número de elementos a suprimir del final. Si no se indica, se suprimirá el último</param>
        /// <returns>Enumerable donde la lista se ha reducido en el número de elementos a suprimir del final indicado</returns>
        public static IEnumerable<T> AllButLast<T>(this IEnumerable<T> enumerable, int n = 1)
        {
            // Nothing runs until the result is enumerated, so a null source only fails on the
            // first MoveNext of the result, not at the call.
            using (var enumerator = enumerable.GetEnumerator())
            {
                // The queue holds the last n elements read; each element is released only once n
                // newer ones follow it, so the final n are never yielded.
                var queue = new Queue<T>(n);
                // Priming stops early on a short source: with 3 elements and n = 5 the while loop
                // never runs and nothing is returned.
                for (int i = 0; i < n && enumerator.MoveNext(); i++)
                {
                    queue.Enqueue(enumerator.Current);
                }
                // Example: [1, 2, 3, 4, 5, 6] with n = 4 primes 1–4, then reading 5 yields 1 and
                // reading 6 yields 2, giving [1, 2].
                while (enumerator.MoveNext())
                {
                    queue.Enqueue(enumerator.Current);
                    yield return queue.Dequeue();
                }
            }
        }
    }
}
