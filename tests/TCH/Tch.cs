using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.Hosting;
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

        public static UsuarioPeticion Usuario => new UsuarioPeticion("ANA");

        public static Api.TCH.Empresa Empresa => new Api.TCH.Empresa { EMPGRUPO_COD = "01", EMP_COD = "01" };

        public static Opciones Opciones(params string[] p_propiedades) => new Opciones { Propiedades = p_propiedades.ToList() };

        /// <summary>
        /// Ejecuta p_accion dentro de una aplicación web de System.Web, como la levanta el sustituto de IIS, con
        /// HttpContext.Current y un web.config que apunta la geocodificación y la API de ficheros al sustituto
        /// de esos servicios (stubs/ServiciosHttp); devuelve lo que da.
        /// </summary>
        public static string EnAplicacionWeb(Func<string> p_accion)
        {
            var v_servicios = Servicios().Url;
            var v_carpeta = Path.Combine(Path.GetTempPath(), "tch_web_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(v_carpeta);
            File.WriteAllText(Path.Combine(v_carpeta, "Web.config"), "<configuration><appSettings>"
                + $"<add key=\"geolocalizacion_url\" value=\"{v_servicios}/geocode/json?sensor=false\" />"
                + $"<add key=\"url_api_ficheros\" value=\"{v_servicios}/api\" /></appSettings></configuration>");
            foreach (var (v_enlace, v_destino) in new[] { ("bin", AppDomain.CurrentDomain.BaseDirectory), ("Datos", Path.GetFullPath("Datos")) })
                Process.Start("ln", $"-s {v_destino} {Path.Combine(v_carpeta, v_enlace)}").WaitForExit();
            var v_anfitrion = (AnfitrionWeb)ApplicationHost.CreateApplicationHost(typeof(AnfitrionWeb), "/", v_carpeta);
            return v_anfitrion.Ejecutar(p_accion);
        }

        public class AnfitrionWeb : MarshalByRefObject
        {
            public string Ejecutar(Func<string> p_accion)
            {
                HttpContext.Current = new HttpContext(new SimpleWorkerRequest("", "", TextWriter.Null));
                return p_accion();
            }
        }

        private static readonly Lazy<(string Url, string Ficheros)> v_servicios = new Lazy<(string, string)>(() => ArrancarServicios());

        /// <summary>
        /// Arranca (una vez) el sustituto de los servicios HTTP de TCH (stubs/ServiciosHttp) en un puerto libre de este
        /// equipo; acaba cuando acaban las pruebas. Da su dirección y su carpeta de ficheros.
        /// </summary>
        public static (string Url, string Ficheros) Servicios() => v_servicios.Value;

        private static (string, string) ArrancarServicios([CallerFilePath] string p_fuente = null)
        {
            var v_escucha = new TcpListener(IPAddress.Loopback, 0);
            v_escucha.Start();
            var v_puerto = ((IPEndPoint)v_escucha.LocalEndpoint).Port;
            v_escucha.Stop();
            var v_ficheros = Path.Combine(Path.GetTempPath(), "tch_ficheros_" + v_puerto);
            var v_proceso = Process.Start(new ProcessStartInfo("python3", $"servicios_http.py {v_puerto} lugares.json {v_ficheros} stdin")
            {
                WorkingDirectory = Path.Combine(Path.GetDirectoryName(p_fuente), "../../stubs/ServiciosHttp"),
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardError = true
            });
            v_proceso.ErrorDataReceived += (p_origen, p_linea) => { };
            v_proceso.BeginErrorReadLine();
            for (var i = 0; i < 50; i++)
            {
                try { using (new TcpClient("127.0.0.1", v_puerto)) break; }
                catch (SocketException) { System.Threading.Thread.Sleep(100); }
            }
            return ($"http://127.0.0.1:{v_puerto}", v_ficheros);
        }
    }
}
