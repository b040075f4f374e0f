using System.Net;
using System.Net.Http;
using System.Text;
using System.Web.Http;
using System.Web.Http.Results;
using Newtonsoft.Json;

namespace Dalrazo.Api
{
    /// <summary>
    /// Respuesta de una acción: el JSON de un <see cref="Resultado{T}"/> (Ok, Mensaje, Objeto). Un error
    /// también sale con 200; lo dice Ok = false. El JSON se escribe al crear la respuesta, aún dentro de la
    /// transacción, porque los registros que lleva pueden leerse de la base de datos al recorrerlos.
    /// </summary>
    public static class ResultadoActionResult
    {
        /// <summary>
        /// Propiedad de la petición que dice si su respuesta es un Resultado correcto.
        /// </summary>
        public const string c_correcto = "Dalrazo.Resultado.Ok";

        /// <summary>
        /// Responde con el resultado dado; si no es un Resultado, lo envuelve como correcto.
        /// </summary>
        public static IHttpActionResult Crear(this ApiController p_controlador, object p_resultado)
        {
            if (p_resultado == null || !EsResultado(p_resultado))
                p_resultado = Resultado.EsOk(p_resultado);
            var v_ajustes = p_controlador.Configuration?.Formatters.JsonFormatter.SerializerSettings ?? new JsonSerializerSettings();
            var v_respuesta = p_controlador.Request.CreateResponse(HttpStatusCode.OK);
            v_respuesta.Content = new StringContent(JsonConvert.SerializeObject(p_resultado, v_ajustes), Encoding.UTF8, "application/json");
            p_controlador.Request.Properties[c_correcto] = EsCorrecto(p_resultado);
            return new ResponseMessageResult(v_respuesta);
        }

        /// <summary>
        /// Responde correcto con el objeto dado; si ya es una respuesta de acción o un Resultado, responde con él.
        /// </summary>
        public static IHttpActionResult EsOk(this ApiController p_controlador, object p_objeto = null, string p_mensaje = null)
            => p_objeto as IHttpActionResult ?? Crear(p_controlador, EsResultado(p_objeto) ? p_objeto : Resultado.EsOk(p_objeto, p_mensaje));

        public static IHttpActionResult EsError(this ApiController p_controlador, string p_mensaje, object p_objeto = null)
            => Crear(p_controlador, Resultado.EsError(p_mensaje, p_objeto));

        /// <summary>
        /// Dice si el valor es un Resultado o un Resultado&lt;T&gt;.
        /// </summary>
        public static bool EsResultado(object p_valor)
        {
            var v_tipo = p_valor?.GetType();
            return v_tipo == typeof(Resultado) || (v_tipo != null && v_tipo.IsGenericType && v_tipo.GetGenericTypeDefinition() == typeof(Resultado<>));
        }

        /// <summary>
        /// Dice si el valor es un Resultado con Ok = true.
        /// </summary>
        public static bool EsCorrecto(object p_valor)
            => EsResultado(p_valor) && (bool)p_valor.GetType().GetProperty(nameof(Resultado.Ok)).GetValue(p_valor);
    }
}
