using System.Linq;

namespace Dalrazo.Api.RF
{
	/// <summary>
	/// Funciones relacionadas con los albaranes
	/// </summary>
	public static class Albaran
	{
		/// <summary>
		/// Descompone la lectura de un código de barras de albarán en sus partes de tipo y número.
		/// </summary>
		/// <param name="p_lecturaAlbaran">Lectura del código de barras.</param>
		/// <param name="v_separador">Carácter separador.</param>
		/// <returns>Tipo y número del albarán.</returns>
		public static (string v_albaranTipo, int v_albaranNumero) DescomponerLectura(string p_lecturaAlbaran, string v_separador)
		{
			// Only the first character of the separator is used, and an empty separator throws
			// before any format check. Each part is trimmed, so " A - 12 " gives "A" and 12.
			var v_partes = p_lecturaAlbaran.Split(v_separador[0]).Select(p_parte => p_parte?.Trim()).ToArray();

			// Exactly one separator is required: "A-12" passes, while "A12" and "A-12-3" throw. An
			// empty type such as "-12" is accepted.
			if (v_partes.Length != 2)
			{
				throw new System.Exception($"Formato de albarán incorrecto; se esperaba un único carácter separador pero no se ha encontrado o se ha encontrado más de uno.");
			}

			var v_albaranTipo = v_partes[0];
			var v_albaranNumero = 0;
			if (!int.TryParse(v_partes[1], out v_albaranNumero))
			{
				throw new System.Exception($"Formato de albarán incorrecto; no es un número de albarán válido.");
			}

			return (v_albaranTipo, v_albaranNumero);
		}

		/// <summary>
		/// Descompone la lectura de un código de barras de albarán en sus partes de tipo, número y línea.
		/// </summary>
		/// <param name="p_lecturaAlbaran">Lectura del código de barras.</param>
		/// <param name="v_separador">Carácter separador.</param>
		/// <returns>Tipo, número y línea del albarán.</returns>
		public static (string v_albaranTipo, int v_albaranNumero, string v_albaranLin) DescomponerLecturaLinea(string p_lecturaAlbaran, string v_separador)
		{
			var v_partes = p_lecturaAlbaran.Split(v_separador[0]).Select(p_parte => p_parte?.Trim()).ToArray();

			// Exactly two separators are required: "A-12-3" gives type "A", number 12 and line
			// "3". The line stays as text and is not validated.
			if (v_partes.Length != 3)
			{
				throw new System.Exception($"Formato de albarán incorrecto; se esperaban unicamente dos caracteres separadores.");
			}

			var v_albaranTipo = v_partes[0];
			var v_albaranNumero = 0;
			if (!int.TryParse(v_partes[1], out v_albaranNumero))
			{
				throw new System.Exception($"Formato de albarán incorrecto; no es un número de albarán válido.");
			}
			var v_albaranLin = v_partes[2];

			return (v_albaranTipo, v_albaranNumero, v_albaranLin);
		}
	}
}
