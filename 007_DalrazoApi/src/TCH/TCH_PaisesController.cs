/*
 * Serves a GET endpoint that lists countries. It reads rows from a database package, keeps those
 * matching the client's filters, sorts them, pages them and maps each row to a code and name pair.
 * Filtering and ordering both come from the field table built by GetConfig.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using System.Web.Http.ModelBinding;
using Newtonsoft.Json;
using System.Data;
using System.Dynamic;
using Dalrazo.Api.Documentacion;
using Swashbuckle.Swagger.Annotations;
using CoreApi = Dalrazo.Api;
using Dalrazo.Api.Models;
using Dalrazo.Api.Bd;

namespace Dalrazo.Api.TCH
{
    [DocApp("TCH", "Touch")]
    [LicenciaDalrazo("*CSLICTCHCRM_BAS", "*CSLICTCHSAT_BAS")]
    [SwaggerResponseRemoveDefaults]
    public class TCH_PaisesController : ApiController
    {
        [HttpGet]  
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(CoreApi.Resultado<Api.Models.TCH_Paises.Get_Respuesta[]>))]
        [Cacheado]
        public IHttpActionResult Get([ModelBinder] IDbConnection p_conexion, [ModelBinder] Opciones p_opciones, [FromUri] Api.Models.TCH_Paises.Get_Peticion p_peticion)
        {
            var v_tabla_filtros = GetConfig();
            // Aplicar turns the requested filters into a row predicate, and the requested order
            // into a function that sorts a sequence.
            var v_filtro = v_tabla_filtros.Aplicar(p_opciones?.Filtros);
            var v_orden = v_tabla_filtros.Aplicar(p_opciones?.Orden);

            // Ejecutar passes a transaction into the lambda, and the package query runs on it.
            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
                {
                    // Rows are filtered first, then ordered, then paged; only the paged rows are
                    // projected.
                    return ResultadoActionResult.EsOk(this,
                        p_opciones.Paginar(
                            v_orden(
                                Bd.Paises_tch_pkg.DAME_LISTA_PAISES(p_transaccion)
                                .Where(v_filtro))
                            ,
                            p_registro => new Api.Models.TCH_Paises.Get_Respuesta(
                                p_registro.COD,
                                p_registro.NOMBRE)
                        )
                    );
                });


        }

        /// <summary>
        /// Clients may filter only on "cod" and "nombre", which map to the COD and NOMBRE columns.
        /// </summary>
        public static TablaFiltros<Bd.Paises_tch_pkg.IDAME_LISTA_PAISES> GetConfig() => Opciones.Para<Bd.Paises_tch_pkg.IDAME_LISTA_PAISES>()
            .Filtrar<string>("cod", p => p.COD)
            .Filtrar<string>("nombre", p => p.NOMBRE)
        ;
    }
}
