/*
 * Parses an OData-style $filter text into a tree of closures that, given a function reading a
 * field by name, return the filter's value. Lector first splits the text into pieces: quoted
 * strings, datetime literals, parentheses, commas and words. A recursive descent then builds the
 * closures, with precedence from weakest to strongest: or, and, not, comparison and primary.
 * Compilar rejects any leftover pieces, and Comparar, which backs the public Comparador, gives the
 * ordering that comparisons use for numbers, dates, booleans and text.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Dalrazo.Api.Models
{
    /// <summary>
    /// Filtros de las opciones en forma de expresión OData ($filter): comparaciones eq, ne, gt, ge, lt, le;
    /// and, or, not y paréntesis; contains, startswith, endswith, substringof, tolower, toupper;
    /// literales 'texto', números, true, false, null y fechas (2020-01-31 o datetime'2020-01-31').
    /// Ejemplo: <c>emp_cod eq '01' and (contains(emp_nombre,'SL') or emp_cod ne '02')</c>.
    /// </summary>
    public static class FiltroOData
    {
        /// <summary>
        /// Compara valores de campos y literales: números con números, fechas con fechas (el texto se
        /// convierte), lo demás como texto; null va primero.
        /// </summary>
        public static readonly IComparer<object> Comparador = Comparer<object>.Create(Comparar);

        /// <summary>
        /// Traduce la expresión a una función que, dado cómo leer cada campo, da su valor. Lanza
        /// FormatException si la expresión está mal o nombra un campo que p_esCampo no admite.
        /// </summary>
        public static Func<Func<string, object>, object> Compilar(string p_expresion, Func<string, bool> p_esCampo)
        {
            var v_lector = new Lector(p_expresion, p_esCampo);
            // Parsing starts at the weakest rule. If pieces remain, as in "a eq 1 b", the text
            // after the parsed part is reported.
            var v_ret = v_lector.O();
            if (v_lector.Quedan) throw new FormatException($"Filtro incorrecto cerca de '{v_lector.Resto}'");
            return v_ret;
        }

        private static int Comparar(object p_a, object p_b)
        {
            // null equals null and is smaller than any value.
            if (p_a == null || p_b == null) return p_a == null ? (p_b == null ? 0 : -1) : 1;
            // When both values are numbers they are compared as decimals, so the int 5 equals the
            // decimal 5.0.
            if (EsNumero(p_a) && EsNumero(p_b))
                return Convert.ToDecimal(p_a, CultureInfo.InvariantCulture).CompareTo(Convert.ToDecimal(p_b, CultureInfo.InvariantCulture));
            // A number against text that parses as a number compares numerically: 10 against "9"
            // gives greater, whereas ordinal text would put "10" before "9".
            if (EsNumero(p_a) && p_b is string v_textoB && decimal.TryParse(v_textoB, NumberStyles.Any, CultureInfo.InvariantCulture, out var v_numB))
                return Convert.ToDecimal(p_a, CultureInfo.InvariantCulture).CompareTo(v_numB);
            // The mirrored case swaps the arguments and negates the result.
            if (EsNumero(p_b) && p_a is string) return -Comparar(p_b, p_a);
            // A date against text parses the text with the invariant culture; text that does not
            // parse throws FormatException when the filter is evaluated.
            if (p_a is DateTime v_fechaA && (p_b is DateTime || p_b is string))
                return v_fechaA.CompareTo(p_b is DateTime v_fechaB ? v_fechaB : DateTime.Parse((string)p_b, CultureInfo.InvariantCulture));
            if (p_b is DateTime && p_a is string) return -Comparar(p_b, p_a);
            if (p_a is bool v_boolA && p_b is bool v_boolB) return v_boolA.CompareTo(v_boolB);
            // Everything else is compared as invariant text by ordinal, which is case-sensitive.
            return string.CompareOrdinal(Convert.ToString(p_a, CultureInfo.InvariantCulture), Convert.ToString(p_b, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Only these boxed types count as numbers; uint, ulong, sbyte and ushort are compared as
        /// text.
        /// </summary>
        private static bool EsNumero(object p_valor)
            => p_valor is int || p_valor is long || p_valor is short || p_valor is decimal || p_valor is double || p_valor is float || p_valor is byte;

        /// <summary>
        /// null stays null, so the string functions below can yield false or null for missing
        /// fields.
        /// </summary>
        private static string Texto(object p_valor) => p_valor == null ? null : Convert.ToString(p_valor, CultureInfo.InvariantCulture);

        /// <summary>
        /// Holds the pieces and a cursor v_pos into them; each parsing method reads at v_pos and
        /// moves it past what it consumes.
        /// </summary>
        private class Lector
        {
            private readonly List<string> v_piezas = new List<string>();
            private readonly Func<string, bool> v_esCampo;
            private int v_pos;

            public Lector(string p_texto, Func<string, bool> p_esCampo)
            {
                v_esCampo = p_esCampo;
                for (int i = 0; i < p_texto.Length;)
                {
                    char c = p_texto[i];
                    // Whitespace separates pieces and is not kept; "(", ")" and "," each form a
                    // single piece.
                    if (char.IsWhiteSpace(c)) { i++; continue; }
                    int j = i + 1;
                    if (c == '\'')
                    {
                        // Inside quotes, a doubled quote is skipped as an escaped quote, so
                        // 'O''Neil' stays one piece; reaching the end without a closing quote
                        // throws.
                        while (j < p_texto.Length && (p_texto[j] != '\'' || (j + 1 < p_texto.Length && p_texto[j + 1] == '\'')))
                            j += p_texto[j] == '\'' ? 2 : 1;
                        if (j >= p_texto.Length) throw new FormatException("Filtro incorrecto: falta cerrar una comilla");
                        j++;
                    }
                    else if (c != '(' && c != ')' && c != ',')
                    {
                        // Any other run of characters up to whitespace, a parenthesis or a comma
                        // is one word, such as eq, 12.5 or emp_cod.
                        while (j < p_texto.Length && !char.IsWhiteSpace(p_texto[j]) && "(),".IndexOf(p_texto[j]) < 0)
                            j++;
                        // datetime'2020-01-31'
                        if (j < p_texto.Length && p_texto[j] == '\'' && p_texto.Substring(i, j - i).ToLowerInvariant() == "datetime")
                        {
                            // A word datetime followed directly by a quote is joined with the text
                            // up to the next quote into one piece, such as datetime'2020-01-31'.
                            j = p_texto.IndexOf('\'', j + 1) + 1;
                            if (j == 0) throw new FormatException("Filtro incorrecto: falta cerrar una comilla");
                        }
                    }
                    v_piezas.Add(p_texto.Substring(i, j - i));
                    i = j;
                }
            }

            public bool Quedan => v_pos < v_piezas.Count;

            public string Resto => string.Join(" ", v_piezas.Skip(v_pos));

            private string Ver => Quedan ? v_piezas[v_pos] : null;

            /// <summary>
            /// Keywords match ignoring case, so AND and And behave like and.
            /// </summary>
            private bool Es(string p_pieza) => string.Equals(Ver, p_pieza, StringComparison.OrdinalIgnoreCase);

            private void Esperar(string p_pieza)
            {
                if (!Es(p_pieza)) throw new FormatException($"Filtro incorrecto: se esperaba '{p_pieza}' cerca de '{Resto}'");
                v_pos++;
            }

            public Func<Func<string, object>, object> O()
            {
                var v_izq = Y();
                // or binds weakest and groups to the left; a side counts only if it yields the
                // boolean true, so null or text counts as false, and the right side is not
                // evaluated when the left is true.
                while (Es("or"))
                {
                    v_pos++;
                    var a = v_izq; var b = Y();
                    v_izq = f => a(f) is true || b(f) is true;
                }
                return v_izq;
            }

            private Func<Func<string, object>, object> Y()
            {
                var v_izq = No();
                while (Es("and"))
                {
                    v_pos++;
                    var a = v_izq; var b = No();
                    // and works the same way but binds tighter than or, so "a or b and c" means "a
                    // or (b and c)".
                    v_izq = f => a(f) is true && b(f) is true;
                }
                return v_izq;
            }

            private Func<Func<string, object>, object> No()
            {
                // not is right-recursive, so "not not x" parses; any operand that is not true
                // (false, null or text) gives true.
                if (!Es("not")) return Comparacion();
                v_pos++;
                var a = No();
                return f => !(a(f) is true);
            }

            private Func<Func<string, object>, object> Comparacion()
            {
                var a = Primario();
                // Without a comparison operator, the primary is returned as it is, so a bare
                // field, literal or function such as contains can act as a condition.
                var v_operador = Ver?.ToLowerInvariant();
                Func<int, bool> v_prueba;
                switch (v_operador)
                {
                    case "eq": v_prueba = r => r == 0; break;
                    case "ne": v_prueba = r => r != 0; break;
                    case "gt": v_prueba = r => r > 0; break;
                    case "ge": v_prueba = r => r >= 0; break;
                    case "lt": v_prueba = r => r < 0; break;
                    case "le": v_prueba = r => r <= 0; break;
                    default: return a;
                }
                v_pos++;
                var b = Primario();
                // eq and ne call Comparar directly, so null eq null is true, and "field ne null"
                // is true for every non-null value.
                if (v_operador == "eq" || v_operador == "ne")
                    return f => v_prueba(Comparar(a(f), b(f)));
                // Como en SQL, una comparación de orden con null no se cumple.
                return f => { var x = a(f); var y = b(f); return x != null && y != null && v_prueba(Comparar(x, y)); };
            }

            private Func<Func<string, object>, object> Primario()
            {
                var v_pieza = Ver ?? throw new FormatException("Filtro incorrecto: acaba antes de tiempo");
                // One piece is consumed first. The order of the checks below matters: quoted and
                // datetime literals come first, a word followed by "(" is a function, and only a
                // word that is neither a keyword, a number nor a date is treated as a field.
                v_pos++;
                if (v_pieza == ")" || v_pieza == ",") throw new FormatException($"Filtro incorrecto: sobra '{v_pieza}'");
                if (v_pieza == "(")
                {
                    var v_dentro = O();
                    Esperar(")");
                    return v_dentro;
                }
                if (v_pieza.StartsWith("'"))
                {
                    // The quotes are stripped and doubled quotes are undone, so 'O''Neil' gives
                    // O'Neil.
                    var v_texto = v_pieza.Substring(1, v_pieza.Length - 2).Replace("''", "'");
                    return f => v_texto;
                }
                if (v_pieza.StartsWith("datetime'", StringComparison.OrdinalIgnoreCase))
                {
                    // Substring skips the 9 characters of datetime' as well as the closing quote.
                    var v_fecha = DateTime.Parse(v_pieza.Substring(9, v_pieza.Length - 10), CultureInfo.InvariantCulture);
                    return f => v_fecha;
                }
                if (Es("(")) return Funcion(v_pieza.ToLowerInvariant());
                switch (v_pieza.ToLowerInvariant())
                {
                    case "null": return f => null;
                    case "true": return f => true;
                    case "false": return f => false;
                }
                // Trailing OData suffixes m, d and L are trimmed before parsing, so 12.5m gives
                // the decimal 12.5; NumberStyles.Number allows a sign, thousands separators and a
                // decimal point.
                if (decimal.TryParse(v_pieza.TrimEnd('m', 'M', 'd', 'D', 'L', 'l'), NumberStyles.Number, CultureInfo.InvariantCulture, out var v_numero))
                    return f => v_numero;
                // Bare dates such as 2020-01-31 or 2020-01-31T10:30 become DateTime values.
                if (DateTime.TryParseExact(v_pieza, new[] { "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out var v_dia))
                    return f => v_dia;
                // Any remaining word must be accepted by p_esCampo; its value is read through f
                // each time the filter is evaluated.
                if (!v_esCampo(v_pieza)) throw new FormatException($"No se puede filtrar por '{v_pieza}'");
                return f => f(v_pieza);
            }

            private Func<Func<string, object>, object> Funcion(string p_nombre)
            {
                Esperar("(");
                // Arguments are full expressions separated by commas; tolower and toupper must
                // have no second argument, and every other name must have one.
                var v_args = new List<Func<Func<string, object>, object>> { O() };
                while (Es(",")) { v_pos++; v_args.Add(O()); }
                Esperar(")");
                var a = v_args[0];
                var b = v_args.Count > 1 ? v_args[1] : null;
                if ((b == null) != (p_nombre == "tolower" || p_nombre == "toupper"))
                    throw new FormatException($"Filtro incorrecto: número de argumentos de '{p_nombre}'");
                switch (p_nombre)
                {
                    // Matching is ordinal and thus case-sensitive; wrapping a side in tolower
                    // ignores case. A null first text gives false, and a null search text counts
                    // as empty, so contains(x,null) is true for any non-null x.
                    case "contains": return f => Texto(a(f))?.Contains(Texto(b(f)) ?? "") ?? false;
                    // substringof takes its arguments in the reverse order of contains: the text
                    // searched for comes first.
                    case "substringof": return f => Texto(b(f))?.Contains(Texto(a(f)) ?? "") ?? false;
                    case "startswith": return f => Texto(a(f))?.StartsWith(Texto(b(f)) ?? "", StringComparison.Ordinal) ?? false;
                    case "endswith": return f => Texto(a(f))?.EndsWith(Texto(b(f)) ?? "", StringComparison.Ordinal) ?? false;
                    case "tolower": return f => Texto(a(f))?.ToLowerInvariant();
                    case "toupper": return f => Texto(a(f))?.ToUpperInvariant();
                }
                // An unknown function name is reported only after its arguments have parsed and
                // passed the argument count check.
                throw new FormatException($"Filtro incorrecto: función '{p_nombre}' desconocida");
            }
        }
    }
}
