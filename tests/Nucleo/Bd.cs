using System.Data;
using System.IO;
using System.Linq;
using Oracle.ManagedDataAccess.Client;

namespace Dalrazo.Tests
{
    /// <summary>
    /// Conexión al sustituto de Oracle con un fichero de datos de las pruebas (tests/Datos).
    /// </summary>
    public static class Bd
    {
        public static IDbConnection Conexion(string p_fichero)
        {
            return new OracleConnection($"Data Source=Datos/{p_fichero};Log=Datos/{p_fichero}.log");
        }

        /// <summary>Líneas de la traza de llamadas del fichero de datos que nombran la rutina.</summary>
        public static string[] Llamadas(string p_fichero, string p_rutina)
        {
            using (var v_traza = new StreamReader(new FileStream($"Datos/{p_fichero}.log", FileMode.OpenOrCreate, FileAccess.Read, FileShare.ReadWrite)))
                return v_traza.ReadToEnd().Split('\n').Where(p_linea => p_linea.Contains("\t" + p_rutina + "\t")).ToArray();
        }
    }
}
