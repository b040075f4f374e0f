using System;
using System.Net.Http;
using System.Web.Http;
using Dalrazo.Api;
using Xunit;

namespace Dalrazo.Tests
{
    /// <summary>
    /// [Cacheado] e [InvalidaCache] en la tubería de Web API con las rutas del programa.
    /// </summary>
    public class CacheTests
    {
        public class PruebaCacheController : ApiController
        {
            /// <summary>
            /// This is static because Web API makes a new controller for each request. Each real
            /// run of Leer returns the next count, so a repeated body means the reply came from the
            /// cache.
            /// </summary>
            private static int s_lecturas;

            [HttpGet, Cacheado]
            public IHttpActionResult Leer() => this.EsOk(++s_lecturas);

            [HttpPut, InvalidaCache("PruebaCache/Leer")]
            public IHttpActionResult Cambiar() => this.EsOk();

            [HttpPut, InvalidaCache("PruebaCache/Leer")]
            public IHttpActionResult Fallar() => this.EsError("No se ha cambiado");
        }

        [Fact]
        public void Lo_cacheado_se_da_otra_vez_hasta_que_una_accion_correcta_lo_invalida()
        {
            var v_config = new HttpConfiguration();
            AplicacionWeb.RegistrarRutas(v_config);
            using (var v_cliente = new HttpClient(new HttpServer(v_config)) { BaseAddress = new Uri("http://localhost/") })
            {
                string Leer() => v_cliente.GetStringAsync("api/PruebaCache/Leer").Result;
                var v_primera = Leer();

                Assert.Equal(v_primera, Leer());
                // The test needs Fallar's error reply to carry a success status. The read still
                // matches afterwards, so a failed action invalidates nothing.
                v_cliente.PutAsync("api/PruebaCache/Fallar", null).Result.EnsureSuccessStatusCode();
                Assert.Equal(v_primera, Leer());
                v_cliente.PutAsync("api/PruebaCache/Cambiar", null).Result.EnsureSuccessStatusCode();
                Assert.NotEqual(v_primera, Leer());
            }
        }
    }
}
