using System.Data;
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
    }
}
