/*
 * Parses a GS1-128 barcode label into its application identifiers and their typed values. The
 * static constructor runs once and builds two things from two tables: a single anchored regex
 * covering every identifier, and a dictionary that maps each identifier code to its converter.
 * ObtenerIdentificadores matches the whole label against that regex and checks which named groups
 * captured text. It runs each captured text through the converter for its code and wraps each
 * result in an IdentificadorAplicacion. The extension methods in UtilidadesIdentificadorAplicacion
 * then look values up by code in the returned array, which is null when the label does not match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Diagnostics;

namespace Dalrazo.Api.RF
{
    public class FormatoGS1_128
    {
        /// <summary>
        /// Every identifier's value is a named group called "IA" plus its code, so after a match
        /// the group name tells which identifier was read.
        /// </summary>
        static readonly Regex ReglasGS1_128;
        /// <summary>
        /// Keyed by the bare code (for example "11"), the same text that ObtenerIdentificadores
        /// gets by stripping "IA" from a group name. Both must come from the same tables or that
        /// lookup throws KeyNotFoundException.
        /// </summary>
        static readonly IDictionary<string, Func<string, object>> Conversores;

        /// <summary>
        /// Runs once before the type's first use. If anything here throws, such as ToDictionary on
        /// a repeated code, every later use of the type fails with TypeInitializationException.
        /// </summary>
        static FormatoGS1_128()
        {
            // Identifiers whose value has a fixed length, so the regex knows where the value ends
            // and no separator follows. Codes 11, 12, 13, 15 and 17 become DateTime through
            // ConvertirAFecha. Every other code in this table keeps its digits as a string,
            // leading zeros included.
            var v_identificadores1 = new[]
            {
                new { IA = "00", Regla = "[0-9]{18}", Conversor = new Func<string, object>(s => s) },
                new { IA = "01", Regla = "[0-9]{14}", Conversor = new Func<string, object>(s => s) },
                new { IA = "02", Regla = "[0-9]{14}", Conversor = new Func<string, object>(s => s) },
                new { IA = "11", Regla = "[0-9]{6}", Conversor = new Func<string, object>(s => ConvertirAFecha(s)) },
                new { IA = "12", Regla = "[0-9]{6}", Conversor = new Func<string, object>(s => ConvertirAFecha(s)) },
                new { IA = "13", Regla = "[0-9]{6}", Conversor = new Func<string, object>(s => ConvertirAFecha(s)) },
                new { IA = "15", Regla = "[0-9]{6}", Conversor = new Func<string, object>(s => ConvertirAFecha(s)) },
                new { IA = "17", Regla = "[0-9]{6}", Conversor = new Func<string, object>(s => ConvertirAFecha(s)) },
                new { IA = "20", Regla = "[0-9]{2}", Conversor = new Func<string, object>(s => s) },
                new { IA = "402", Regla = "[0-9]{17}", Conversor = new Func<string, object>(s => s) },
                new { IA = "410", Regla = "[0-9]{13}", Conversor = new Func<string, object>(s => s) },
                new { IA = "411", Regla = "[0-9]{13}", Conversor = new Func<string, object>(s => s) },
                new { IA = "412", Regla = "[0-9]{13}", Conversor = new Func<string, object>(s => s) },
                new { IA = "413", Regla = "[0-9]{13}", Conversor = new Func<string, object>(s => s) },
                new { IA = "414", Regla = "[0-9]{13}", Conversor = new Func<string, object>(s => s) },
                new { IA = "415", Regla = "[0-9]{13}", Conversor = new Func<string, object>(s => s) },
                new { IA = "422", Regla = "[0-9]{3}", Conversor = new Func<string, object>(s => s) },
                new { IA = "424", Regla = "[0-9]{3}", Conversor = new Func<string, object>(s => s) },
                new { IA = "425", Regla = "[0-9]{3}", Conversor = new Func<string, object>(s => s) },
                new { IA = "426", Regla = "[0-9]{3}", Conversor = new Func<string, object>(s => s) },
                new { IA = "7001", Regla = "[0-9]{13}", Conversor = new Func<string, object>(s => s) },
                new { IA = "8001", Regla = "[0-9]{14}", Conversor = new Func<string, object>(s => s) },
                new { IA = "8005", Regla = "[0-9]{6}", Conversor = new Func<string, object>(s => s) },
                new { IA = "8006", Regla = "[0-9]{14}[0-9]{2}[0-9]{2}", Conversor = new Func<string, object>(s => s) },
                new { IA = "8018", Regla = "[0-9]{18}", Conversor = new Func<string, object>(s => s) },
                new { IA = "8100", Regla = "[0-9]{1}[0-9]{5}", Conversor = new Func<string, object>(s => s) },
                new { IA = "8101", Regla = "[0-9]{1}[0-9]{5}[0-9]{4}", Conversor = new Func<string, object>(s => s) },
                new { IA = "8102", Regla = "[0-9]{1}[0-9]{1}", Conversor = new Func<string, object>(s => s) },
            };

            // Identifiers with a variable-length value: each rule gives a maximum length, and the
            // value ends at a group separator (\x1d, ASCII 29) or at the end of the label. Codes
            // 37, 3900–3909 and 3920–3929 become int via int.Parse, so a value above 2147483647
            // throws OverflowException out of ObtenerIdentificadores. The rest stay strings.
            var v_identificadores2 = new[]
            {
                new { IA = "10", Regla = ".{1,20}", Conversor = new Func<string, object>(s => s) },
                new { IA = "21", Regla = ".{1,20}", Conversor = new Func<string, object>(s => s) },
                new { IA = "22", Regla = ".{1,29}", Conversor = new Func<string, object>(s => s) },
                new { IA = "240", Regla = ".{1,30}", Conversor = new Func<string, object>(s => s) },
                new { IA = "241", Regla = ".{1,30}", Conversor = new Func<string, object>(s => s) },
                new { IA = "250", Regla = ".{1,30}", Conversor = new Func<string, object>(s => s) },
                new { IA = "251", Regla = ".{1,30}", Conversor = new Func<string, object>(s => s) },
                new { IA = "37", Regla = "[0-9]{1,8}", Conversor = new Func<string, object>(s => int.Parse(s)) },
                new { IA = "3900", Regla = "[0-9]{1,15}", Conversor = new Func<string, object>(s => int.Parse(s)) },
                new { IA = "3901", Regla = "[0-9]{1,15}", Conversor = new Func<string, object>(s => int.Parse(s)) },
                new { IA = "3902", Regla = "[0-9]{1,15}", Conversor = new Func<string, object>(s => int.Parse(s)) },
                new { IA = "3903", Regla = "[0-9]{1,15}", Conversor = new Func<string, object>(s => int.Parse(s)) },
                new { IA = "3904", Regla = "[0-9]{1,15}", Conversor = new Func<string, object>(s => int.Parse(s)) },
                new { IA = "3905", Regla = "[0-9]{1,15}", Conversor = new Func<string, object>(s => int.Parse(s)) },
                new { IA = "3906", Regla = "[0-9]{1,15}", Conversor = new Func<string, object>(s => int.Parse(s)) },
                new { IA = "3907", Regla = "[0-9]{1,15}", Conversor = new Func<string, object>(s => int.Parse(s)) },
                new { IA = "3908", Regla = "[0-9]{1,15}", Conversor = new Func<string, object>(s => int.Parse(s)) },
                new { IA = "3909", Regla = "[0-9]{1,15}", Conversor = new Func<string, object>(s => int.Parse(s)) },
                new { IA = "3910", Regla = "[0-9]{3}[0-9]{1,15}", Conversor = new Func<string, object>(s => s) },
                new { IA = "3911", Regla = "[0-9]{3}[0-9]{1,15}", Conversor = new Func<string, object>(s => s) },
                new { IA = "3912", Regla = "[0-9]{3}[0-9]{1,15}", Conversor = new Func<string, object>(s => s) },
                new { IA = "3913", Regla = "[0-9]{3}[0-9]{1,15}", Conversor = new Func<string, object>(s => s) },
                new { IA = "3914", Regla = "[0-9]{3}[0-9]{1,15}", Conversor = new Func<string, object>(s => s) },
                new { IA = "3915", Regla = "[0-9]{3}[0-9]{1,15}", Conversor = new Func<string, object>(s => s) },
                new { IA = "3916", Regla = "[0-9]{3}[0-9]{1,15}", Conversor = new Func<string, object>(s => s) },
                new { IA = "3917", Regla = "[0-9]{3}[0-9]{1,15}", Conversor = new Func<string, object>(s => s) },
                new { IA = "3918", Regla = "[0-9]{3}[0-9]{1,15}", Conversor = new Func<string, object>(s => s) },
                new { IA = "3919", Regla = "[0-9]{3}[0-9]{1,15}", Conversor = new Func<string, object>(s => s) },
                new { IA = "3920", Regla = "[0-9]{1,15}", Conversor = new Func<string, object>(s => int.Parse(s)) },
                new { IA = "3921", Regla = "[0-9]{1,15}", Conversor = new Func<string, object>(s => int.Parse(s)) },
                new { IA = "3922", Regla = "[0-9]{1,15}", Conversor = new Func<string, object>(s => int.Parse(s)) },
                new { IA = "3923", Regla = "[0-9]{1,15}", Conversor = new Func<string, object>(s => int.Parse(s)) },
                new { IA = "3924", Regla = "[0-9]{1,15}", Conversor = new Func<string, object>(s => int.Parse(s)) },
                new { IA = "3925", Regla = "[0-9]{1,15}", Conversor = new Func<string, object>(s => int.Parse(s)) },
                new { IA = "3926", Regla = "[0-9]{1,15}", Conversor = new Func<string, object>(s => int.Parse(s)) },
                new { IA = "3927", Regla = "[0-9]{1,15}", Conversor = new Func<string, object>(s => int.Parse(s)) },
                new { IA = "3928", Regla = "[0-9]{1,15}", Conversor = new Func<string, object>(s => int.Parse(s)) },
                new { IA = "3929", Regla = "[0-9]{1,15}", Conversor = new Func<string, object>(s => int.Parse(s)) },
                new { IA = "3930", Regla = "[0-9]{3}[0-9]{1,15}", Conversor = new Func<string, object>(s => s) },
                new { IA = "3931", Regla = "[0-9]{3}[0-9]{1,15}", Conversor = new Func<string, object>(s => s) },
                new { IA = "3932", Regla = "[0-9]{3}[0-9]{1,15}", Conversor = new Func<string, object>(s => s) },
                new { IA = "3933", Regla = "[0-9]{3}[0-9]{1,15}", Conversor = new Func<string, object>(s => s) },
                new { IA = "3934", Regla = "[0-9]{3}[0-9]{1,15}", Conversor = new Func<string, object>(s => s) },
                new { IA = "3935", Regla = "[0-9]{3}[0-9]{1,15}", Conversor = new Func<string, object>(s => s) },
                new { IA = "3936", Regla = "[0-9]{3}[0-9]{1,15}", Conversor = new Func<string, object>(s => s) },
                new { IA = "3937", Regla = "[0-9]{3}[0-9]{1,15}", Conversor = new Func<string, object>(s => s) },
                new { IA = "3938", Regla = "[0-9]{3}[0-9]{1,15}", Conversor = new Func<string, object>(s => s) },
                new { IA = "3939", Regla = "[0-9]{3}[0-9]{1,15}", Conversor = new Func<string, object>(s => s) },
                new { IA = "400", Regla = ".{1,30}", Conversor = new Func<string, object>(s => s) },
                new { IA = "401", Regla = ".{1,30}", Conversor = new Func<string, object>(s => s) },
                new { IA = "403", Regla = ".{1,30}", Conversor = new Func<string, object>(s => s) },
                new { IA = "420", Regla = "[0-9]{1,20}", Conversor = new Func<string, object>(s => s) },
                new { IA = "421", Regla = "[0-9]{3}.{1,9}", Conversor = new Func<string, object>(s => s) },
                new { IA = "423", Regla = "[0-9]{3}[0-9]{1,12}", Conversor = new Func<string, object>(s => s) },
                new { IA = "7002", Regla = ".{1,30}", Conversor = new Func<string, object>(s => s) },
                new { IA = "7030", Regla = "[0-9]{3}.{1,27}", Conversor = new Func<string, object>(s => s) },
                new { IA = "7031", Regla = "[0-9]{3}.{1,27}", Conversor = new Func<string, object>(s => s) },
                new { IA = "7032", Regla = "[0-9]{3}.{1,27}", Conversor = new Func<string, object>(s => s) },
                new { IA = "7033", Regla = "[0-9]{3}.{1,27}", Conversor = new Func<string, object>(s => s) },
                new { IA = "7034", Regla = "[0-9]{3}.{1,27}", Conversor = new Func<string, object>(s => s) },
                new { IA = "7035", Regla = "[0-9]{3}.{1,27}", Conversor = new Func<string, object>(s => s) },
                new { IA = "7036", Regla = "[0-9]{3}.{1,27}", Conversor = new Func<string, object>(s => s) },
                new { IA = "7037", Regla = "[0-9]{3}.{1,27}", Conversor = new Func<string, object>(s => s) },
                new { IA = "7038", Regla = "[0-9]{3}.{1,27}", Conversor = new Func<string, object>(s => s) },
                new { IA = "7039", Regla = "[0-9]{3}.{1,27}", Conversor = new Func<string, object>(s => s) },
                new { IA = "8002", Regla = "[0-9]{1,20}", Conversor = new Func<string, object>(s => s) },
                new { IA = "8003", Regla = "[0-9]{14}.{1,16}", Conversor = new Func<string, object>(s => s) },
                new { IA = "8004", Regla = ".{1,30}", Conversor = new Func<string, object>(s => s) },
                new { IA = "8007", Regla = ".{1,30}", Conversor = new Func<string, object>(s => s) },
                new { IA = "8008", Regla = "[0-9]{8}[0-9]{1,4}", Conversor = new Func<string, object>(s => s) },
                new { IA = "8020", Regla = ".{1,25}", Conversor = new Func<string, object>(s => s) },
                new { IA = "90", Regla = ".{1,30}", Conversor = new Func<string, object>(s => s) },
                new { IA = "91", Regla = ".{1,30}", Conversor = new Func<string, object>(s => s) },
                new { IA = "92", Regla = ".{1,30}", Conversor = new Func<string, object>(s => s) },
                new { IA = "93", Regla = ".{1,30}", Conversor = new Func<string, object>(s => s) },
                new { IA = "94", Regla = ".{1,30}", Conversor = new Func<string, object>(s => s) },
                new { IA = "95", Regla = ".{1,30}", Conversor = new Func<string, object>(s => s) },
                new { IA = "96", Regla = ".{1,30}", Conversor = new Func<string, object>(s => s) },
                new { IA = "97", Regla = ".{1,30}", Conversor = new Func<string, object>(s => s) },
                new { IA = "98", Regla = ".{1,30}", Conversor = new Func<string, object>(s => s) },
                new { IA = "99", Regla = ".{1,30}", Conversor = new Func<string, object>(s => s) },
            };

            // The pattern is an optional leading \x1d, then one or more alternatives, anchored by
            // ^ and $. A fixed identifier gives "(01(?<IA01>[0-9]{14}))". A variable one gives two
            // alternatives: one closed by \x1d and one without it, which lets a variable value end
            // the label. Replacing "." with "[^\x1d]" stops a value from running past a separator.
            // The regex tries alternatives in table order and backtracks until the whole string
            // fits. Both alternatives of a variable code share one group name, so either form
            // reports into the same group.
            ReglasGS1_128 = new Regex(string.Format("^\\x1d?({0})+$", v_identificadores1.Select(p_descriptor => $"({p_descriptor.IA}(?<IA{p_descriptor.IA}>{p_descriptor.Regla}))")
                .Concat(v_identificadores2.Select(p_descriptor => $"({p_descriptor.IA}(?<IA{p_descriptor.IA}>{p_descriptor.Regla.Replace(".", "[^\\x1d]")})\\x1d)"))
                .Concat(v_identificadores2.Select(p_descriptor => $"({p_descriptor.IA}(?<IA{p_descriptor.IA}>{p_descriptor.Regla.Replace(".", "[^\\x1d]")}))"))
                .Aggregate((a, b) => $"{a}|{b}")));

            // ToDictionary throws ArgumentException if a code appears twice in one table or in
            // both, so every code must be unique across the two tables.
            Conversores = v_identificadores1.Concat(v_identificadores2).ToDictionary(
                p_descriptor => p_descriptor.IA,
                p_descriptor => p_descriptor.Conversor
            );
        }

        /// <summary>
        /// Example: "0112345678901234" + "10ABC" + "\x1d" + "11250131" matches 01 (14 digits), then
        /// 10 ("ABC", closed by the separator), then 11 (six digits). The result holds "01" →
        /// "12345678901234", "10" → "ABC" and "11" → 31 January 2025. A null label makes
        /// Regex.Match throw ArgumentNullException, and converter exceptions propagate.
        /// </summary>
        public static IdentificadorAplicacion[] ObtenerIdentificadores(string p_etiqueta)
        {
            // Because the pattern is anchored at both ends, a label with any part that fits no
            // rule fails as a whole instead of matching partly.
            var v_coincidencia = ReglasGS1_128.Match(p_etiqueta);
            // A failed match has no captures, so this branch runs only when the entire label fits
            // the grammar.
            if(v_coincidencia.Captures.Count > 0)
            {
                // GetGroupNames also returns numbered groups such as "0", so only names starting
                // with "IA" are value groups. A group with no captures is an identifier absent
                // from this label. When a code appears twice, Group.Value is its last capture, so
                // only the last occurrence is kept. The array follows the regex's group order, not
                // the order in the label.
                var v_identificadores = ReglasGS1_128.GetGroupNames()
                   .Where(p_nombre => p_nombre.StartsWith("IA"))
                   .Select(p_nombre => new
                   {
                       Nombre = p_nombre.Substring(2),
                       Grupo = v_coincidencia.Groups[p_nombre]
                   })
                   .Where(p => p.Grupo.Captures.Count > 0)
                   .Select(p => new IdentificadorAplicacion(p.Nombre, Conversores[p.Nombre](p.Grupo.Value)))
                   .ToArray();

                // Aggregate would throw on an empty sequence. A successful match always has at
                // least one captured identifier group, because each repeated alternative holds
                // one.
                Trace.WriteLine($"Etiqueta: {p_etiqueta}, Identificadores: {v_identificadores.Select(p_identificador => $"{p_identificador.Clave} - {p_identificador.Valor}").Aggregate((a, b) => $"{a}, {b}")}");

                return v_identificadores;
            }

            // Callers get null rather than an empty array, so the extension methods below throw
            // ArgumentNullException if they are called on it without a check.
            return null;
        }

        /// <summary>
        /// Reads a YYMMDD value as a date in the 2000s. For example, "250131" becomes 31 January
        /// 2025. Day "00" stands for the last day of the month. Any other month or day outside the
        /// calendar makes the DateTime constructor throw, and the exception propagates out of
        /// ObtenerIdentificadores.
        /// </summary>
        private static DateTime ConvertirAFecha(string s)
        {
            // The regex has already guaranteed six digits for every code routed here, so these
            // parses cannot fail; only the range check in the DateTime constructor can.
            var v_año = 2000 + int.Parse(s.Substring(0, 2));
            var v_mes = int.Parse(s.Substring(2, 2));
            var v_dia = int.Parse(s.Substring(4, 2));
            if (v_dia == 0)
                v_dia = DateTime.DaysInMonth(v_año, v_mes);

            var v_fecha = new DateTime(v_año, v_mes, v_dia);
            return v_fecha;
        }
    }

    /// <summary>
    /// Clave is the bare code ("11", not "IA11"). Valor's runtime type depends on the converter:
    /// string, DateTime or int.
    /// </summary>
    [DebuggerDisplay("{Clave}: {Valor}")]
    public class IdentificadorAplicacion
    {
        public string Clave { get; private set; }
        public object Valor { get; private set; }

        public IdentificadorAplicacion(string p_clave, object p_valor)
        {
            Clave = p_clave;
            Valor = p_valor;
        }
    }

    /// <summary>
    /// Lookups by code over the array returned by ObtenerIdentificadores, where each code appears
    /// at most once.
    /// </summary>
    public static class UtilidadesIdentificadorAplicacion
    {
        /// <summary>
        /// SingleOrDefault returns null for an absent code. It would throw
        /// InvalidOperationException on a repeated code, which ObtenerIdentificadores cannot
        /// produce because each group name is distinct.
        /// </summary>
        public static IdentificadorAplicacion Obtener(this IdentificadorAplicacion[] p_identificadores, string p_clave)
        {
            return p_identificadores.SingleOrDefault(p_identificador => p_identificador.Clave == p_clave);
        }

        public static object ObtenerValor(this IdentificadorAplicacion[] identificadores, string clave)
        {
            // A missing code gives null, the same result as a code whose value is null.
            var v_identificador = identificadores.SingleOrDefault(p_identificador => p_identificador.Clave == clave);
            if (v_identificador == null)
                return null;
            return v_identificador.Valor;
        }

        /// <summary>
        /// A missing code yields default(T), such as 0 for int or DateTime.MinValue, which looks
        /// like a value that was read; Leido tells the two apart. Convert.ChangeType handles cases
        /// such as int to long or DateTime to string, and throws InvalidCastException or
        /// FormatException when no conversion exists.
        /// </summary>
        public static T ObtenerValor<T>(this IdentificadorAplicacion[] p_identificadores, string p_clave)
        {
            var v_identificador = p_identificadores.SingleOrDefault(p_identificador => p_identificador.Clave == p_clave);
            if (v_identificador == null)
                return default(T);
            return (T)Convert.ChangeType(v_identificador.Valor, typeof(T));
        }

        /// <summary>
        /// Uses Any, so it only tests whether the code is present and does not need the code to be
        /// unique.
        /// </summary>
        public static bool Leido(this IdentificadorAplicacion[] p_identificadores, string p_clave)
        {
            return p_identificadores.Any(p_identificador => p_identificador.Clave == p_clave);
        }
    }
}
