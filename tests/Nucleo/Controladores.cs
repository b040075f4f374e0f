using System;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.Filters;
using System.Web.Http.Metadata.Providers;
using System.Web.Http.ModelBinding;
using Dalrazo.Api.Impresion;
using Newtonsoft.Json.Linq;

namespace Dalrazo.Tests
{
    /// <summary>
    /// Controladores tal como los une el programa: con su petición, y con lo que sus enlazadores dan a las acciones.
    /// </summary>
    public static class Controladores
    {
        public static T Controlador<T>() where T : ApiController, new()
            => new T { Request = new HttpRequestMessage(), Configuration = new HttpConfiguration() };

        /// <summary>El JSON que la acción devuelve.</summary>
        public static JObject Json(IHttpActionResult p_respuesta)
            => JObject.Parse(p_respuesta.ExecuteAsync(CancellationToken.None).Result.Content.ReadAsStringAsync().Result);

        /// <summary>El contexto que la tubería de Web API da a los filtros de la acción del controlador.</summary>
        public static HttpActionContext Contexto(ApiController p_controlador, string p_accion)
        {
            var v_tipo = p_controlador.GetType();
            var v_descriptor = new HttpControllerDescriptor(p_controlador.Configuration, v_tipo.Name.Substring(0, v_tipo.Name.Length - "Controller".Length), v_tipo);
            return new HttpActionContext(new HttpControllerContext { ControllerDescriptor = v_descriptor, Controller = p_controlador, Request = p_controlador.Request },
                new ReflectedHttpActionDescriptor(v_descriptor, v_tipo.GetMethod(p_accion)));
        }

        /// <summary>
        /// La acción con sus filtros de acción ([Cacheado], [InvalidaCache]) encadenados como en la tubería de Web API,
        /// detrás de la licencia (la del controlador no se comprueba); da la respuesta HTTP.
        /// </summary>
        public static HttpResponseMessage ConFiltros<T>(HttpMethod p_metodo, string p_accion, Func<T, IHttpActionResult> p_llamada) where T : ApiController, new()
        {
            var v_controlador = Controlador<T>();
            v_controlador.Request = new HttpRequestMessage(p_metodo, "http://localhost/api/" + p_accion);
            var v_contexto = Contexto(v_controlador, p_accion);
            Func<Task<HttpResponseMessage>> v_cadena = () => p_llamada(v_controlador).ExecuteAsync(CancellationToken.None);
            foreach (var v_filtro in v_contexto.ActionDescriptor.GetFilters().OfType<IActionFilter>().Reverse())
            {
                var v_siguiente = v_cadena;
                v_cadena = () => v_filtro.ExecuteActionFilterAsync(v_contexto, CancellationToken.None, v_siguiente);
            }
            return v_cadena().Result;
        }

        /// <summary>El controlador de impresión que ModelBinderImpresion da a las acciones.</summary>
        public static IControladorImpresion Impresion()
        {
            var v_enlace = new ModelBindingContext { ModelMetadata = new EmptyModelMetadataProvider().GetMetadataForType(null, typeof(IControladorImpresion)) };
            new ModelBinderImpresion().BindModel(null, v_enlace);
            return (IControladorImpresion)v_enlace.Model;
        }
    }
}
