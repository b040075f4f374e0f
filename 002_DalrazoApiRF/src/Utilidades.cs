/*
 * Static helpers for the rest of the library: guards that turn null or empty values into an
 * Exception carrying the caller's message, and wrappers that run a Func<T> with retries and pauses
 * or under a Stopwatch, handing back its result.
 */
using System;
using System.Diagnostics;
using System.Threading;

namespace Dalrazo.Api.RF
{
	internal static class Utilidades
	{
		/// <summary>
		/// Rejects null and "" but lets whitespace-only strings through.
		/// </summary>
		public static string NoVacio(string p_valor, string p_mensaje)
		{
			if (string.IsNullOrEmpty(p_valor))
				throw new Exception(p_mensaje);
			return p_valor;
		}

		/// <summary>
		/// string.Format sobre la cadena de formato.
		/// </summary>
		public static string Fmt(this string p_formato, params object[] p_valores) => string.Format(p_formato, p_valores);

		/// <summary>
		/// En desarrollo se ejecuta con el depurador enganchado.
		/// </summary>
		public static bool EnDesarrollo() => Debugger.IsAttached;

		public static T NoNulo<T>(T p_valor, string p_mensaje)
			where T : class
		{
			if (p_valor == null)
				throw new Exception(p_mensaje);
			return p_valor;
		}

		/// <summary>
		/// p_intentos counts all attempts, the first included. With 3 attempts and 500 ms, a call
		/// that keeps failing runs, waits 500 ms, runs, waits, runs again, and the third exception
		/// is rethrown with its stack intact. A value of 1 or less rethrows the first failure. An
		/// interval of 0 retries without pausing, and every exception type is retried.
		/// </summary>
		public static T Intenta<T>(int p_intentos, int p_milisegundosIntervalo, Func<T> p_func)
		{
			var v_numeroIntento = 0;
			T v_resultado = default(T);
			while (true)
			{
				try
				{
					v_resultado = p_func();
					return v_resultado;
				}
				catch
				{
					v_numeroIntento++;
					Trace.WriteLine($"Intento {v_numeroIntento}/{p_intentos} fallido");
					if (v_numeroIntento >= p_intentos)
						throw;
					if (p_milisegundosIntervalo != 0)
						Thread.Sleep(p_milisegundosIntervalo);
				}
			}
		}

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

		/// <summary>
		/// If p_func throws, the exception propagates and no elapsed time is reported.
		/// </summary>
		public static ResultadoCronometra<T> Cronometra<T>(Func<T> p_func)
		{
			var v_cronometro = new Stopwatch();
			v_cronometro.Start();
			var v_resultado = p_func();
			v_cronometro.Stop();
			return new ResultadoCronometra<T>(v_cronometro.Elapsed, v_resultado);
		}
	}
}
