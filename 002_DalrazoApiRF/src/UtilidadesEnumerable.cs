/*
 * Lazily yields a sequence without its last n items, holding n items in a queue and releasing each
 * one only after n more have been read.
 */
using System.Collections.Generic;

namespace Dalrazo.Api.RF
{
	public static class UtilidadesEnumerable
	{
		/// <summary>
		/// For example, [1,2,3,4] with n = 2 yields 1 and 2. A source of n or fewer items yields
		/// nothing.
		/// </summary>
		public static IEnumerable<T> AllButLast<T>(this IEnumerable<T> enumerable, int n = 1)
		{
			using (var enumerator = enumerable.GetEnumerator())
			{
				var queue = new Queue<T>(n);
				for (int i = 0; i < n && enumerator.MoveNext(); i++)
					queue.Enqueue(enumerator.Current);
				while (enumerator.MoveNext())
				{
					queue.Enqueue(enumerator.Current);
					yield return queue.Dequeue();
				}
			}
		}
	}
}
