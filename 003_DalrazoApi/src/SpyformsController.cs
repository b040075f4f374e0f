/*
 * Exposes one POST action that runs Llamada.ABRIR_FORM with the request's Value through
 * UtilidadesBd.Ejecutar on the model-bound connection. It answers with an empty success result, or
 * with an error result that carries the exception message.
 */
using Dalrazo.Api.Controllers;
using Dalrazo.Api.Models.Spyweb;
using Dalrazo.Api.Models;
using Dalrazo.Api.Models.Spyforms;

using System;
using System.Net;
using System.Web.Http;
using System.Web.Http.ModelBinding;
using Swashbuckle.Swagger.Annotations;
using System.Data;

namespace Dalrazo.Api
{
    public class SpyformsController : ApiController
    {
        // POST api/<controller>
        [HttpPost]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<object[]>))]
        public System.Web.Http.IHttpActionResult Post([ModelBinder]IDbConnection p_conexion,[FromBody]Get_Llamada p_valor)
        {
            try
            {
                // Any exception raised here is caught below, so the client gets an error result
                // holding e.Message.
                UtilidadesBd.Ejecutar(p_conexion, (p_transaccion) =>
                    Llamada.ABRIR_FORM(p_transaccion, p_valor.Value));
                return ResultadoActionResult.EsOk(this, "");
            }
            catch (Exception e)
            {
                return ResultadoActionResult.EsError(this, e.Message);
            }
        }
    }
}
