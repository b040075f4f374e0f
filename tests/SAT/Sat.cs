using System.Data;
using System.IO;
using System.Linq;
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
        public static string[] Llamadas(string p_rutina)
        {
            using (var v_traza = new StreamReader(new FileStream("Datos/SAT/sat.json.log", FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                return v_traza.ReadToEnd().Split('\n').Where(p_linea => p_linea.Contains("\t" + p_rutina + "\t")).ToArray();
        }

        public static UsuarioPeticion Usuario => new UsuarioPeticion("ANA");

        public static Api.TCH.Empresa Empresa => new Api.TCH.Empresa { EMPGRUPO_COD = "01", EMP_COD = "01" };
    }
}
