// Stand-in for the Oracle driver (Oracle.ManagedDataAccess) and the ERP's Oracle database, which can't be had here.
// It holds no business rules: every answer comes from the JSON data file named in the connection string.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Oracle.ManagedDataAccess.Client
{
    /// <summary>
    /// Fichero de datos de una conexión y su traza. Formato:
    /// { "llamadas": [ { "nombre", "cuando", "salidas", "filas", "error" } ], "sql": [ { "contiene", "cuando", "salidas", "filas", "error" } ] }
    /// </summary>
    internal sealed class DatosSimulados
    {
        private static readonly object v_bloqueo = new object();
        private static readonly CultureInfo v_inv = CultureInfo.InvariantCulture;
        private readonly JObject v_datos;
        private readonly string v_traza;

        internal DatosSimulados(string p_fichero, string p_traza)
        {
            v_traza = p_traza;
            // Las fechas quedan como texto y los números como decimal, tal como están escritos.
            using (var v_lector = new JsonTextReader(File.OpenText(p_fichero))
                   { DateParseHandling = DateParseHandling.None, FloatParseHandling = FloatParseHandling.Decimal })
                v_datos = JObject.Load(v_lector);
        }

        /// <summary>Primera entrada de la lista que pasa el filtro y cuyo "cuando" casa con los parámetros de entrada.</summary>
        internal JObject Buscar(string p_lista, Func<JObject, bool> p_filtro, IList<OracleParameter> p_entradas) =>
            (v_datos[p_lista] as JArray)?.OfType<JObject>().FirstOrDefault(e => p_filtro(e) && Cuando(e["cuando"] as JObject, p_entradas));

        private static bool Cuando(JObject p_cuando, IList<OracleParameter> p_entradas) =>
            p_cuando == null || p_cuando.Properties().All(c =>
                Coincide(c.Value, p_entradas.FirstOrDefault(p => MismoNombre(p.ParameterName, c.Name))?.Value));

        /// <summary>JSON null casa con null/DBNull; números como decimal; fechas por día (yyyy-MM-dd) o exactas; lo demás como texto.</summary>
        private static bool Coincide(JToken p_esperado, object p_valor)
        {
            var v_esperado = Valor(p_esperado);
            if (p_valor == null || p_valor is DBNull || v_esperado == null) return (p_valor == null || p_valor is DBNull) && v_esperado == null;
            var v_texto = Convert.ToString(v_esperado, v_inv);
            if (p_valor is DateTime v_fecha)
                return DateTime.TryParse(v_texto, v_inv, DateTimeStyles.RoundtripKind, out var v_dia)
                       && (v_texto.Length <= 10 ? v_fecha.Date == v_dia : v_fecha == v_dia);
            if (p_valor is decimal || p_valor is double || p_valor is float || p_valor is int || p_valor is long || p_valor is short || p_valor is byte)
                return decimal.TryParse(v_texto, NumberStyles.Float, v_inv, out var v_numero) && Convert.ToDecimal(p_valor, v_inv) == v_numero;
            if (p_valor is bool v_logico) return bool.TryParse(v_texto, out var v_esperadoLogico) && v_logico == v_esperadoLogico;
            return Convert.ToString(p_valor, v_inv) == v_texto;
        }

        /// <summary>Valor de una salida convertido al tipo del parámetro.</summary>
        internal static object Convertir(JToken p_valor, OracleDbType p_tipo)
        {
            var v_valor = Valor(p_valor);
            if (v_valor == null) return DBNull.Value;
            switch (p_tipo)
            {
                case OracleDbType.Decimal: case OracleDbType.Int16: case OracleDbType.Int32: case OracleDbType.Int64:
                case OracleDbType.Double: case OracleDbType.Single:
                    return Convert.ToDecimal(v_valor, v_inv);
                case OracleDbType.Date: case OracleDbType.TimeStamp:
                    return v_valor is string v_texto ? DateTime.Parse(v_texto, v_inv, DateTimeStyles.RoundtripKind) : Convert.ToDateTime(v_valor, v_inv);
                case OracleDbType.Boolean:
                    return Convert.ToBoolean(v_valor, v_inv);
                case OracleDbType.Blob: case OracleDbType.Raw:
                    return Convert.FromBase64String(Convert.ToString(v_valor, v_inv));
                default:
                    return Convert.ToString(v_valor, v_inv);
            }
        }

        /// <summary>Filas JSON como DataTable; columnas en el orden en que aparecen, del tipo común de sus valores o object.</summary>
        internal static DataTable Tabla(JToken p_filas)
        {
            var v_tabla = new DataTable();
            var v_filas = (p_filas as JArray)?.OfType<JObject>().ToList() ?? new List<JObject>();
            foreach (var v_nombre in v_filas.SelectMany(f => f.Properties()).Select(p => p.Name).Distinct(StringComparer.OrdinalIgnoreCase).ToList())
            {
                var v_tipos = v_filas.Select(f => Valor(f.GetValue(v_nombre, StringComparison.OrdinalIgnoreCase))).Where(v => v != null)
                    .Select(v => v.GetType()).Distinct().ToList();
                v_tabla.Columns.Add(v_nombre, v_tipos.Count == 1 ? v_tipos[0] : typeof(object));
            }
            foreach (var v_fila in v_filas)
                v_tabla.Rows.Add(v_tabla.Columns.Cast<DataColumn>()
                    .Select(c => Valor(v_fila.GetValue(c.ColumnName, StringComparison.OrdinalIgnoreCase)) ?? DBNull.Value).ToArray());
            return v_tabla;
        }

        /// <summary>Texto -> string, número -> decimal, lógico -> bool, null -> null; objetos y listas, su JSON.</summary>
        private static object Valor(JToken p_valor)
        {
            switch (p_valor?.Type ?? JTokenType.Null)
            {
                case JTokenType.Null: case JTokenType.Undefined: return null;
                case JTokenType.String: return (string)p_valor;
                case JTokenType.Integer: case JTokenType.Float: return p_valor.Value<decimal>();
                case JTokenType.Boolean: return (bool)p_valor;
                default: return p_valor.ToString(Formatting.None);
            }
        }

        /// <summary>Añade a la traza: fecha ISO, orden (sin saltos, 200 caracteres), entradas en JSON y la nota.</summary>
        internal void Trazar(string p_orden, IEnumerable<OracleParameter> p_entradas, string p_nota)
        {
            if (v_traza == null) return;
            var v_orden = Normalizar(p_orden);
            var v_linea = $"{DateTime.Now:yyyy-MM-ddTHH:mm:ss.fff}\t{(v_orden.Length > 200 ? v_orden.Substring(0, 200) : v_orden)}";
            if (p_entradas != null)
                v_linea += "\t" + JsonConvert.SerializeObject(p_entradas.GroupBy(p => Nombre(p.ParameterName))
                    .ToDictionary(g => g.Key, g => g.First().Value is DBNull ? null : g.First().Value));
            if (p_nota != null) v_linea += "\t" + p_nota;
            lock (v_bloqueo)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(v_traza));
                // Otros dominios de aplicación del proceso escriben la misma traza sin este bloqueo.
                using (var v_escritor = new StreamWriter(new FileStream(v_traza, FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
                    v_escritor.Write(v_linea + Environment.NewLine);
            }
        }

        internal static string Normalizar(string p_texto) => Regex.Replace(p_texto ?? "", @"\s+", " ").Trim();

        internal static string Nombre(string p_nombre) => (p_nombre ?? "").TrimStart(':', '@');

        internal static bool MismoNombre(string p_uno, string p_otro) =>
            string.Equals(Nombre(p_uno), Nombre(p_otro), StringComparison.OrdinalIgnoreCase);
    }
}
