using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Web.Http;
using System.Web.Http.Routing;
using Dalrazo.Api.Documentacion;

namespace Dalrazo.Api
{
    /// <summary>
    /// Una aplicación web del sitio (RF, TCH…), declarada con <see cref="DocAppAttribute"/>. Cada aplicación
    /// con ruta tiene la suya, <c>{ruta}/api/{controlador}/{acción}</c>, en la que solo se atienden sus
    /// controladores; los demás controladores van por la ruta general "DalrazoApi", <c>api/{controlador}/{acción}</c>.
    /// </summary>
    public abstract class AplicacionWeb
    {
        public const string c_rutaGeneral = "DalrazoApi";

        /// <summary>
        /// Se lanza cuando una aplicación ha obtenido su configuración.
        /// </summary>
        public static event Action ConfiguracionObtenida;

        public static void OnObtenerConfiguracion() => ConfiguracionObtenida?.Invoke();

        /// <summary>
        /// La ruta de la aplicación de un controlador, o null si es de la API general.
        /// </summary>
        public static string Ruta(Type p_controlador)
            => p_controlador.GetCustomAttribute<DocAppAttribute>(true)?.Ruta;

        /// <summary>
        /// Registra la ruta general y la de cada aplicación de los controladores y aplicaciones del programa.
        /// </summary>
        public static void RegistrarRutas(HttpConfiguration p_config)
        {
            var v_controladores = p_config.Services.GetHttpControllerTypeResolver()
                .GetControllerTypes(p_config.Services.GetAssembliesResolver())
                .ToLookup(Ruta, p_tipo => p_tipo.Name.Substring(0, p_tipo.Name.Length - "Controller".Length));
            var v_rutas = typeof(AplicacionWeb).Assembly.GetTypes()
                .Where(p_tipo => typeof(AplicacionWeb).IsAssignableFrom(p_tipo))
                .Select(Ruta)
                .Concat(v_controladores.Select(p_grupo => p_grupo.Key))
                .Where(p_ruta => p_ruta != null)
                .Distinct(StringComparer.OrdinalIgnoreCase);

            p_config.Routes.MapHttpRoute(c_rutaGeneral, "api/{controller}/{action}",
                null, new { controller = new DeLaAplicacion(v_controladores[null]) });
            foreach (var v_ruta in v_rutas)
                p_config.Routes.MapHttpRoute(v_ruta, v_ruta + "/api/{controller}/{action}",
                    null, new { controller = new DeLaAplicacion(v_controladores[v_ruta]) });
        }

        /// <summary>
        /// Solo deja pasar los controladores de una aplicación.
        /// </summary>
        private class DeLaAplicacion : IHttpRouteConstraint
        {
            private readonly HashSet<string> v_nombres;

            public DeLaAplicacion(IEnumerable<string> p_nombres)
            {
                v_nombres = new HashSet<string>(p_nombres, StringComparer.OrdinalIgnoreCase);
            }

            public bool Match(HttpRequestMessage p_peticion, IHttpRoute p_ruta, string p_parametro, IDictionary<string, object> p_valores, HttpRouteDirection p_direccion)
                => p_valores.TryGetValue(p_parametro, out var v_valor) && v_nombres.Contains(Convert.ToString(v_valor));
        }
    }
}
