/*
 * Lists the observations of a company through Ggobser_tch_pkg.DAME_LISTADO_EMPOBSER. The call runs
 * inside UtilidadesBd.Ejecutar, and the results are mapped into a response array.
 */
using System.Linq;
using System.Net;
using System.Web.Http;
using System.Web.Http.ModelBinding;
using Newtonsoft.Json;
using Dalrazo.Api.Bd;
using Dalrazo.Api.Models;
using Dalrazo.Api.Models.SAT_Observaciones;
using Swashbuckle.Swagger.Annotations;

namespace Dalrazo.Api.Controllers
{
    /// <summary>
    /// Consultas de observaciones
    /// </summary>
    [Documentacion.DocApp("TCH", "Touch")]
    [LicenciaDalrazo("*CSLICTCHSAT_BAS")]
    [SwaggerResponseRemoveDefaults]
    public class SAT_ObservacionesController : ApiController
    {
        
        /// <summary>
        /// Lista de las observaciones de una empresa
        /// </summary>
        /// <response code="200"></response>
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, null, typeof(Resultado<Get_Respuesta[]>))]
        [Cacheado]
        public IHttpActionResult Get([ModelBinder] System.Data.IDbConnection p_conexion, [ModelBinder] Opciones p_opciones, [ModelBinder] UsuarioPeticion p_usuario, [FromUri]Get_Peticion p_peticion)
        {
            // The bound options are passed to the package as a single JSON string, so their
            // handling happens in the database call.
            var v_opciones = JsonConvert.SerializeObject(p_opciones);

            // Each record keeps only GGOBSTIP_COD, DESCRIP and IDIOMAS_COD. ToArray consumes the
            // sequence before the callback returns its result.
            return UtilidadesBd.Ejecutar(p_conexion, transaccion =>
            {
                /* obtener el resultado: listado de observaciones */
                var v_resultado = Ggobser_tch_pkg
                    .DAME_LISTADO_EMPOBSER(transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.TIP_VCA, v_opciones)
                    .Select(p_registro => new Get_Respuesta(p_registro.GGOBSTIP_COD, p_registro.DESCRIP,p_registro.IDIOMAS_COD))
                    .ToArray();
                /* devolver resultado */
                return ResultadoActionResult.EsOk(this, v_resultado);
            });
        }

        
    }
}
