/*
 * Caches successful GET responses in memory for five minutes and replays them before the action
 * runs, while a second filter removes entries after an action succeeds. The first filter stores
 * body bytes and content type under a key built from controller, action, query and Authorization
 * header, and answers a repeat request with 200 and those bytes. Both filters share the static
 * cache and the Correcta check.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Runtime.Caching;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Http.Controllers;
using System.Web.Http.Filters;

namespace Dalrazo.Api
{
    /// <summary>
    /// Guarda la respuesta correcta de una acción GET y la vuelve a dar a la misma petición (ruta, URL y
    /// credenciales) durante unos minutos sin ejecutar la acción. La clave empieza por "Controlador/Acción".
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class CacheadoAttribute : ActionFilterAttribute
    {
        /// <summary>
        /// Shared with InvalidaCacheAttribute, which enumerates and removes its keys; being static,
        /// entries outlive any single filter instance.
        /// </summary>
        internal static readonly MemoryCache v_cache = new MemoryCache("Dalrazo.Cacheado");

        public static readonly TimeSpan c_duracion = TimeSpan.FromMinutes(5);

        private class Guardada
        {
            public byte[] Cuerpo;
            public string Tipo;
        }

        /// <summary>
        /// Example: controller Clientes, action Lista, query ?id=3 and header Bearer x give
        /// Clientes/Lista?id=3#Bearer x; with no query and no Authorization the key is
        /// Clientes/Lista#.
        /// </summary>
        private static string Clave(HttpActionContext p_contexto)
            => $"{p_contexto.ControllerContext.ControllerDescriptor.ControllerName}/{p_contexto.ActionDescriptor.ActionName}" +
               $"{p_contexto.Request.RequestUri.Query}#{p_contexto.Request.Headers.Authorization}";

        public override void OnActionExecuting(HttpActionContext p_contexto)
        {
            if (p_contexto.Request.Method != HttpMethod.Get || !(v_cache.Get(Clave(p_contexto)) is Guardada v_guardada)) return;
            var v_respuesta = p_contexto.Request.CreateResponse(HttpStatusCode.OK);
            v_respuesta.Content = new ByteArrayContent(v_guardada.Cuerpo);
            v_respuesta.Content.Headers.TryAddWithoutValidation("Content-Type", v_guardada.Tipo);
            // A response set here makes Web API skip the action, so a hit does not run it.
            p_contexto.Response = v_respuesta;
        }

        public override async Task OnActionExecutedAsync(HttpActionExecutedContext p_contexto, CancellationToken p_cancelacion)
        {
            // Only responses that pass Correcta are stored: no exception, status 200 and the
            // c_correcto request property set to true.
            if (p_contexto.Request.Method != HttpMethod.Get || p_contexto.Response?.Content == null || !InvalidaCacheAttribute.Correcta(p_contexto)) return;
            var v_guardada = new Guardada
            {
                Cuerpo = await p_contexto.Response.Content.ReadAsByteArrayAsync(),
                Tipo = p_contexto.Response.Content.Headers.ContentType?.ToString()
            };
            // Expiry is absolute: an entry lives five minutes from storage however often it is
            // read, and Set replaces any earlier entry with the same key.
            v_cache.Set(Clave(p_contexto.ActionContext), v_guardada, DateTimeOffset.Now.Add(c_duracion));
        }
    }

    /// <summary>
    /// Cuando la acción acaba bien, quita de la caché las respuestas guardadas de las rutas dadas
    /// ("Controlador" o "Controlador/Acción").
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class InvalidaCacheAttribute : ActionFilterAttribute
    {
        public string[] Rutas { get; }

        public InvalidaCacheAttribute(params string[] p_rutas)
        {
            Rutas = p_rutas;
        }

        /// <summary>
        /// La acción ha respondido un Resultado correcto.
        /// </summary>
        internal static bool Correcta(HttpActionExecutedContext p_contexto)
            => p_contexto.Exception == null && p_contexto.Response?.StatusCode == HttpStatusCode.OK &&
               p_contexto.Request.Properties.TryGetValue(ResultadoActionResult.c_correcto, out var v_ok) && v_ok is true;

        public override void OnActionExecuted(HttpActionExecutedContext p_contexto)
        {
            if (!Correcta(p_contexto)) return;
            // Keys are copied to a list before removal. A route matches only at a boundary:
            // Clientes removes Clientes/Lista#... but not ClientesBaja/..., since the next
            // character must be /, ? or #.
            foreach (var v_clave in CacheadoAttribute.v_cache.Select(p_entrada => p_entrada.Key).ToList())
                if (Rutas.Any(p_ruta => v_clave.StartsWith(p_ruta, StringComparison.OrdinalIgnoreCase) &&
                                        (v_clave.Length == p_ruta.Length || "/?#".IndexOf(v_clave[p_ruta.Length]) >= 0)))
                    CacheadoAttribute.v_cache.Remove(v_clave);
        }
    }
}
