using System.Net.Http;
using System.Threading;
using System.Web.Http;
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

        /// <summary>El controlador de impresión que ModelBinderImpresion da a las acciones.</summary>
        public static IControladorImpresion Impresion()
        {
            var v_enlace = new ModelBindingContext { ModelMetadata = new EmptyModelMetadataProvider().GetMetadataForType(null, typeof(IControladorImpresion)) };
            new ModelBinderImpresion().BindModel(null, v_enlace);
            return (IControladorImpresion)v_enlace.Model;
        }
    }
}
