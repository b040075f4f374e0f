using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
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
    /// El programa arrancado como lo arranca el README (web/ bajo el sustituto de IIS), con su fichero de
    /// datos de muestra web/App_Data/datos.json; acaba con las pruebas de la clase.
    /// </summary>
    public sealed class Programa : IDisposable
    {
        /// <summary>
        /// Two folders up from this source file's compile-time path (tests/Arranque) is the
        /// repository root; it becomes the server's working directory, which is why the relative
        /// paths stubs/... and web resolve.
        /// </summary>
        public string Raiz { get; } = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(Fuente()), "..", ".."));

        public HttpClient Cliente { get; }

        private readonly Process v_servidor;

        private static string Fuente([CallerFilePath] string p_fichero = null) => p_fichero;

        public Programa()
        {
            var v_escucha = new TcpListener(IPAddress.Loopback, 0);
            v_escucha.Start();
            var v_url = $"http://127.0.0.1:{((IPEndPoint)v_escucha.LocalEndpoint).Port}/";
            v_escucha.Stop();
            var v_inicio = new ProcessStartInfo("mono", $"stubs/ServidorWeb/bin/ServidorWeb.exe web {v_url}")
            {
                WorkingDirectory = Raiz,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            // MONO_IOMAP=all makes Mono resolve file paths case-insensitively and accept
            // backslashes as separators.
            v_inicio.EnvironmentVariables["MONO_IOMAP"] = "all";
            v_servidor = Process.Start(v_inicio);
            Cliente = new HttpClient { BaseAddress = new Uri(v_url), Timeout = TimeSpan.FromSeconds(60) };
            // Every request the tests send carries Basic credentials for the account MARCO with
            // the password x.
            Cliente.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes("MARCO:x")));
            // Waits up to 120 × 0.5 s = 60 s. GetAsync throws (wrapped in an AggregateException by
            // Wait) only when no reply arrives, so any reply ends the wait, even a 404 for
            // api/Nada/Get; after 120 failures the loop just ends without raising anything.
            for (var i = 0; i < 120; i++)
            {
                try { Cliente.GetAsync("api/Nada/Get").Wait(); break; }
                catch (AggregateException) { Thread.Sleep(500); }
            }
        }

        /// <summary>
        /// Blocks until the reply arrives. Json is parsed only when the body starts with '{', so an
        /// error page or an empty body gives null, and tests that only check the status use Estado.
        /// </summary>
        public (HttpStatusCode Estado, JObject Json) Get(string p_url)
        {
            var v_respuesta = Cliente.GetAsync(p_url).Result;
            var v_texto = v_respuesta.Content.ReadAsStringAsync().Result;
            return (v_respuesta.StatusCode, v_texto.StartsWith("{") ? JObject.Parse(v_texto) : null);
        }

        /// <summary>Líneas de la traza de llamadas del sustituto de Oracle que nombran la rutina.</summary>
        public int Llamadas(string p_rutina)
        {
            var v_traza = Path.Combine(Raiz, "web", "App_Data", "llamadas.log");
            if (!File.Exists(v_traza)) return 0;
            // Counts matching lines in the whole log rather than new ones, so callers compare a
            // count taken before a request with one taken after it. FileShare.ReadWrite lets the
            // file open while the server process still holds it open for writing.
            using (var v_lector = new StreamReader(new FileStream(v_traza, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                return v_lector.ReadToEnd().Split('\n').Count(p_linea => p_linea.Contains(p_rutina));
        }

        public void Dispose()
        {
            Cliente.Dispose();
            // Kill ends the mono process at once; the web application inside it gets no orderly
            // shutdown.
            v_servidor.Kill();
        }
    }

    public class ArranqueTests : IClassFixture<Programa>
    {
        private readonly Programa v_programa;

        public ArranqueTests(Programa p_programa) { v_programa = p_programa; }

        [Fact]
        public void Arranca_con_las_rutas_de_cada_aplicacion_y_la_licencia_rechaza_lo_licenciado()
        {
            var (v_estado, v_menu) = v_programa.Get("api/Menu/Get?EMPGRUPO_COD=01&EMP_COD=01");

            Assert.Equal(HttpStatusCode.OK, v_estado);
            Assert.True((bool)v_menu["Ok"]);
            Assert.NotEmpty(v_menu["Objeto"]);
            Assert.Equal(HttpStatusCode.Forbidden, v_programa.Get("RadioFrecuencia/api/RF_Articulo/Articulos?EMPGRUPO_COD=01&EMP_COD=01").Estado);
            Assert.Equal(HttpStatusCode.Forbidden, v_programa.Get("Touch/api/TCH_Monedas/Get").Estado);
            Assert.Equal(HttpStatusCode.NotFound, v_programa.Get("api/RF_Articulo/Articulos").Estado);
        }

        [Fact]
        public void Las_opciones_filtran_ordenan_y_paginan_y_las_que_no_estan_en_la_tabla_se_rechazan()
        {
            // $filter keeps group 01, $orderby sorts names descending and $top=1 keeps the first,
            // so with the sample datos.json the only name left is Dalrazo Sur. An unknown option
            // (opciones) or an order on a column not in the table (otro) gives 400.
            var (v_estado, v_empresas) = v_programa.Get("api/Usuarios/Empresas?$filter=empgrupo_cod eq '01'&$orderby=emp_nombre desc&$top=1");

            Assert.Equal(HttpStatusCode.OK, v_estado);
            Assert.Equal(new[] { "Dalrazo Sur" }, v_empresas["Objeto"].Select(p_empresa => (string)p_empresa["EMP_NOMBRE"]));
            Assert.Equal(HttpStatusCode.BadRequest, v_programa.Get("api/Usuarios/Empresas?opciones=arbol").Estado);
            Assert.Equal(HttpStatusCode.BadRequest, v_programa.Get("api/Usuarios/Empresas?$orderby=otro").Estado);
        }

        [Fact]
        public void Una_respuesta_cacheada_se_da_otra_vez_sin_llamar_a_la_base_de_datos()
        {
            // PADRE=01 makes this URL differ from the menu request of the first test, which may
            // run earlier on the same server. The first call must add DAME_USMENU lines to the
            // trace, the second must add none, and both bodies must match.
            var v_antes = v_programa.Llamadas("USMENU_API_PKG.DAME_USMENU");
            var v_primera = v_programa.Get("api/Menu/Get?EMPGRUPO_COD=01&EMP_COD=01&PADRE=01");
            var v_despues = v_programa.Llamadas("USMENU_API_PKG.DAME_USMENU");
            var v_segunda = v_programa.Get("api/Menu/Get?EMPGRUPO_COD=01&EMP_COD=01&PADRE=01");

            Assert.True(v_despues > v_antes);
            Assert.Equal(v_despues, v_programa.Llamadas("USMENU_API_PKG.DAME_USMENU"));
            Assert.Equal(v_primera.Json.ToString(), v_segunda.Json.ToString());
        }
    }
}
