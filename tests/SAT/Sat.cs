using System.Data;
using Dalrazo.Api.Models;
using Newtonsoft.Json.Linq;

namespace Dalrazo.Tests.SAT
{
    /// <summary>
    /// Controladores del SAT tal como los une el programa (detrás de la licencia), con el sustituto de Oracle y sat.json.
    /// </summary>
    static class Sat
    {
        public static IDbConnection Conexion() => Bd.Conexion("SAT/sat.json");

        /// <summary>Líneas de la traza de llamadas de sat.json que nombran la rutina.</summary>
        public static string[] Llamadas(string p_rutina) => Bd.Llamadas("SAT/sat.json", p_rutina);

        public static UsuarioPeticion Usuario => new UsuarioPeticion("ANA");

        public static Api.TCH.Empresa Empresa => new Api.TCH.Empresa { EMPGRUPO_COD = "01", EMP_COD = "01" };
    }
}
