using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Dalrazo.Tests
{
    /// <summary>
    /// El programa arrancado como lo arranca el README (web/ bajo el sustituto de IIS), con su
    /// fichero de datos de muestra web/App_Data/datos.json.
    /// </summary>
    public class ArranqueTests
    {
        private static string Fuente([CallerFilePath] string p_fichero = null) => p_fichero;

        [Fact]
        public void Arranca_con_las_rutas_de_cada_aplicacion_y_la_licencia_rechaza_lo_licenciado()
        {
            var v_raiz = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(Fuente()), "..", ".."));
            var v_escucha = new TcpListener(IPAddress.Loopback, 0);
            v_escucha.Start();
            var v_url = $"http://127.0.0.1:{((IPEndPoint)v_escucha.LocalEndpoint).Port}/";
            v_escucha.Stop();
            var v_inicio = new ProcessStartInfo("mono", $"stubs/ServidorWeb/bin/ServidorWeb.exe web {v_url}")
            {
                WorkingDirectory = v_raiz,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            v_inicio.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (var v_servidor = Process.Start(v_inicio))
            using (var v_cliente = new HttpClient { BaseAddress = new Uri(v_url), Timeout = TimeSpan.FromSeconds(60) })
            {
                try
                {
                    v_cliente.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes("MARCO:x")));
                    HttpResponseMessage v_menu = null;
                    for (var i = 0; i < 120 && v_menu == null; i++)
                    {
                        try { v_menu = v_cliente.GetAsync("api/Menu/Get?EMPGRUPO_COD=01&EMP_COD=01").Result; }
                        catch (AggregateException) { Thread.Sleep(500); }
                    }

                    var v_respuesta = JObject.Parse(v_menu.Content.ReadAsStringAsync().Result);
                    Assert.Equal(HttpStatusCode.OK, v_menu.StatusCode);
                    Assert.True((bool)v_respuesta["Ok"]);
                    Assert.NotEmpty(v_respuesta["Objeto"]);
                    Assert.Equal(HttpStatusCode.Forbidden, v_cliente.GetAsync("RadioFrecuencia/api/RF_Articulo/Articulos?EMPGRUPO_COD=01&EMP_COD=01").Result.StatusCode);
                    Assert.Equal(HttpStatusCode.Forbidden, v_cliente.GetAsync("Touch/api/TCH_Monedas/Get").Result.StatusCode);
                    Assert.Equal(HttpStatusCode.NotFound, v_cliente.GetAsync("api/RF_Articulo/Articulos").Result.StatusCode);
                }
                finally
                {
                    v_servidor.Kill();
                }
            }
        }
    }
}
