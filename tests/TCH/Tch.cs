using System;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Net.Http;
using System.Threading;
using System.Web.Http;
using Dalrazo.Api.Models;
using Newtonsoft.Json.Linq;

namespace Dalrazo.Tests.TCH
{
    /// <summary>
    /// Controladores de TCH tal como los une el programa, con la conexión al sustituto de Oracle y el fichero de datos de TCH.
    /// </summary>
    static class Tch
    {
        public static IDbConnection Conexion() => Bd.Conexion("TCH/tch.json");

        public static T Controlador<T>() where T : ApiController, new()
            => new T { Request = new HttpRequestMessage(), Configuration = new HttpConfiguration() };

        /// <summary>El JSON que la acción devuelve.</summary>
        public static JObject Json(IHttpActionResult p_respuesta)
            => JObject.Parse(p_respuesta.ExecuteAsync(CancellationToken.None).Result.Content.ReadAsStringAsync().Result);

        public static UsuarioPeticion Usuario => new UsuarioPeticion("ANA");

        public static Api.TCH.Empresa Empresa => new Api.TCH.Empresa { EMPGRUPO_COD = "01", EMP_COD = "01" };

        public static Opciones Opciones(params string[] p_propiedades) => new Opciones { Propiedades = p_propiedades.ToList() };

        private static readonly Lazy<string> v_servicios = new Lazy<string>(() => ArrancarServicios());

        /// <summary>
        /// Arranca (una vez) el sustituto de los servicios HTTP de TCH (stubs/ServiciosHttp) en el puerto de los ajustes
        /// de las pruebas (App.config); acaba cuando acaban las pruebas. Devuelve su carpeta de ficheros.
        /// </summary>
        public static string Servicios() => v_servicios.Value;

        private static string ArrancarServicios([CallerFilePath] string p_fuente = null)
        {
            var v_url = new Uri(ConfigurationManager.AppSettings["url_api_ficheros"]);
            var v_ficheros = Path.Combine(Path.GetTempPath(), "tch_ficheros_" + Guid.NewGuid().ToString("N"));
            var v_proceso = Process.Start(new ProcessStartInfo("python3", $"servicios_http.py {v_url.Port} lugares.json {v_ficheros} stdin")
            {
                WorkingDirectory = Path.Combine(Path.GetDirectoryName(p_fuente), "../../stubs/ServiciosHttp"),
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardError = true
            });
            v_proceso.ErrorDataReceived += (p_origen, p_linea) => { };
            v_proceso.BeginErrorReadLine();
            for (var i = 0; i < 50; i++)
            {
                try { using (new TcpClient(v_url.Host, v_url.Port)) break; }
                catch (SocketException) { System.Threading.Thread.Sleep(100); }
            }
            return v_ficheros;
        }
    }
}
