using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using Newtonsoft.Json.Linq;
using Oracle.ManagedDataAccess.Client;

namespace Dalrazo.Tests.Integ
{
    /// <summary>
    /// Controladores de DocuWare (004) y PrestaShop (006) tal como los une el programa, con el fichero de datos de tests/Datos/Integ.
    /// </summary>
    static class Integ
    {
        /// <summary>Conexión al sustituto de Oracle; cada clase de pruebas con su traza, pues las clases corren a la vez.</summary>
        public static IDbConnection Conexion(string p_traza) => new OracleConnection($"Data Source=Datos/Integ/integ.json;Log={Traza(p_traza)}");

        static string Traza(string p_traza) => $"Datos/Integ/{p_traza}.log";

        /// <summary>El texto del documento que vuelve en base64.</summary>
        public static string Documento(JToken p_base64) => Encoding.Default.GetString(System.Convert.FromBase64String((string)p_base64));

        public static int LineasTraza(string p_traza) => File.Exists(Traza(p_traza)) ? File.ReadAllLines(Traza(p_traza)).Length : 0;

        /// <summary>Rutinas llamadas (y COMMIT/ROLLBACK), con sus entradas, desde la línea p_desde de la traza.</summary>
        public static List<(string Rutina, JObject Entradas)> Llamadas(string p_traza, int p_desde)
            => File.ReadAllLines(Traza(p_traza)).Skip(p_desde).Select(p_linea => p_linea.Split('\t'))
                .Select(p_campos => (p_campos[1], p_campos.Length > 2 ? JObject.Parse(p_campos[2]) : null)).ToList();
    }
}
