/*
 * Provides menu JSON, Lov window templates, Lov data, value descriptions and a generic action
 * call. Every action except DameJsonLov runs its Spyweb_api_pkg call through
 * UtilidadesBd.Ejecutar. Ejecutar hands a p_transaccion from the model-bound connection to a
 * callback and returns that callback's result. Text rows from the package are joined with newlines
 * and then parsed as JSON, so one JSON document may span several rows. Each result is wrapped by
 * ResultadoActionResult.EsOk or EsError.
 */
using Dalrazo.Api.Bd;
using Dalrazo.Api.Controllers;
using Dalrazo.Api.Models.Spyweb;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Web.Http;
using System.Web.Http.ModelBinding;
using Swashbuckle.Swagger.Annotations;
using Newtonsoft.Json;
using System.Data;

namespace Dalrazo.Api
{
    public class SpywebController : ApiController
    {
        // GET api/spyweb/DameJsonMenuItem?USMENU_COD={USMENU_COD}&CULTURE_INFO={CULTURE_INFO}&EMPGRUPO_COD={EMPGRUPO_COD}&EMP_COD={EMP_COD} 
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<object[]>))]
        [Cacheado]
        public System.Web.Http.IHttpActionResult DameJsonMenuItem([ModelBinder]IDbConnection p_conexion, [FromUri]DameJsonMenuItem_Peticion p_peticion)
        {
            // Each row's TEXTO is joined with newlines before parsing; rows "[1," and "2]" give
            // "[1,\n2]", which parses as a two-element array. DefaultIfEmpty supplies one empty
            // string when no rows come back, because Aggregate without a seed throws on an empty
            // sequence.
            var v_datos_json = JsonConvert.DeserializeObject(UtilidadesBd.Ejecutar(p_conexion, (p_transaccion) =>
                (from p_registro in Spyweb_api_pkg.DAME_JSON_MENU_ITEM(
                    p_transaccion, p_peticion.USMENU_COD, p_peticion.CULTURE_INFO, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD)
                 select p_registro.TEXTO)
                    .DefaultIfEmpty("")
                    .Aggregate((a, b) => a + "\n" + b)));

            return ResultadoActionResult.EsOk(this, v_datos_json);
        }

        // GET spyweb/DameJsonLov?USMENU_COD={USMENU_COD}&CULTURE_INFO={CULTURE_INFO}&EMPGRUPO_COD={EMPGRUPO_COD}&EMP_COD={EMP_COD}&COMPONENT_ID={COMPONENT_ID}
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Component[]>))]
        [Cacheado]
        public System.Web.Http.IHttpActionResult DameJsonLov([ModelBinder]IDbConnection p_conexion, [FromUri]DameJsonLov_Peticion p_peticion)
        {
            // The response is built entirely in code, and neither p_conexion nor p_peticion is
            // read. The window's components field is an array of arrays holding a header, a
            // content block with a two-column grid (COD 20%, DESCRIP 80%), and a footer. The
            // footer's single inner array holds the Aceptar and Cancelar buttons.
            Component v_plantilla_lov_nivel_2 = new Component
            {
                component = "SpyWindow",
                width = "100%",
                id = "SpyWindow",

                attributes = new Component.SpyWindowAttributes { label = "Título Modal" },

                components = new Component[][]
                {
                    new Component[] { new Component { component = "SpyWindowHeader", width= "100%", id="SpyWindowHeader" } },
                    new Component[] { new Component
                    {
                        component = "SpyWindowContent",
                        id = "SpyWindowContent",
                        width = "100%",

                        components =  new Component[][] { new Component[] { new Component { component = "SpyGridComponent", attributes = new Component.SpyGridAttributes
                        {
                            data = new Component.SpyGridAttributes.Data { menu = "095006", spconsdin_n_sec = "76" },
                            columns = new Component.SpyGridAttributes.Column[]
                            {
                                new Component.SpyGridAttributes.Column{ colid="COD", datatype="char", nature="normal", display="Código",width="20%" },
                                new Component.SpyGridAttributes.Column{ colid="DESCRIP", datatype="char", nature="normal", display="Descripción",width="80%" }
                            }
                        } } } }
                    } },
                    new Component[] { new Component { component = "SpyWindowFooter", width = "100%", id = "SpyWindowFooter", components =  new Component[][] {
                        new Component[] {
                            new Component { component="SpyButton", attributes = new Component.SpyButtonAttributes { label = "Aceptar" } },
                            new Component { component="SpyButton", attributes = new Component.SpyButtonAttributes { label = "Cancelar" } }
                        }
                    } } }
                }
            };

            return ResultadoActionResult.EsOk(this, v_plantilla_lov_nivel_2, null);
        }

        // GET api/spyweb/DameLovData?COMPONENT_ID={COMPONENT_ID}&CULTURE_INFO={CULTURE_INFO}&EMPGRUPO_COD={EMPGRUPO_COD}&EMP_COD={EMP_COD}&TIP_VC={TIP_VC}&PADRE_1={PADRE_1}&PADRE_2={PADRE_2}&PADRE_3={PADRE_3}
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<DameLovData_Respuesta[]>))]
        [Cacheado]
        public System.Web.Http.IHttpActionResult DameLovData([ModelBinder]IDbConnection p_conexion, [FromUri]DameLovData_Peticion p_peticion)
        {
            // Each row becomes a DameLovData_Respuesta built from its COD and DESCRIP, and no rows
            // yields an empty array. ToArray forces the rows to be read inside the callback, while
            // p_transaccion is still in use, rather than after Ejecutar returns.
            DameLovData_Respuesta[] v_idame_lov_data_respueta = UtilidadesBd.Ejecutar(p_conexion, (p_transaccion) =>
                (from x in Spyweb_api_pkg.DAME_LOV_DATA(
                    p_transaccion, p_peticion.USMENU_COD, p_peticion.COMPONENT_ID, p_peticion.CULTURE_INFO, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD,
                    p_peticion.TIP_VC, p_peticion.PADRE_1, p_peticion.PADRE_2, p_peticion.PADRE_3)
                 select new DameLovData_Respuesta(x.COD, x.DESCRIP)).ToArray());

            return ResultadoActionResult.EsOk(this, v_idame_lov_data_respueta);
        }

        // GET api/spyweb/DameDescripValor?COMPONENT_ID={COMPONENT_ID}&CULTURE_INFO={CULTURE_INFO}&EMPGRUPO_COD={EMPGRUPO_COD}&EMP_COD={EMP_COD}&VALOR={VALOR}&TIP_VC={TIP_VC}&PADRE_1={PADRE_1}&PADRE_2={PADRE_2}&PADRE_3={PADRE_3}
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(string))]
        [Cacheado]
        public System.Web.Http.IHttpActionResult DameDescripValor([ModelBinder]IDbConnection p_conexion, [FromUri]DameDescripValor_Peticion p_peticion)
        {
            // The whole IHttpActionResult is built inside the callback, so Ejecutar's return value
            // is the response itself. There is no try/catch, so exceptions leave the action.
            return UtilidadesBd.Ejecutar(p_conexion, (p_transaccion) =>
            {
                string v_p_descrip;
                // DAME_DESCRIP_VALOR returns a nullable status and writes either the description
                // or an error text to v_p_descrip. GetValueOrDefault turns a null status into 0,
                // so null counts as success. Any non-zero status, such as 1 or -1, sends
                // v_p_descrip back as the error message.
                if (Spyweb_api_pkg.DAME_DESCRIP_VALOR(p_transaccion, p_peticion.VALOR,
                        p_peticion.USMENU_COD, p_peticion.COMPONENT_ID, p_peticion.CULTURE_INFO,
                        p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.TIP_VC, p_peticion.PADRE_1,
                        p_peticion.PADRE_2, p_peticion.PADRE_3, out v_p_descrip).GetValueOrDefault()
                    != 0)
                {
                    return ResultadoActionResult.EsError(this, v_p_descrip);
                }
                else
                {
                    return ResultadoActionResult.EsOk(this, v_p_descrip, null);
                }
            });
        }

        // POST spyweb/AccionBase
        [HttpPost]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<object>))]
        [Cacheado]
        public System.Web.Http.IHttpActionResult AccionBase([ModelBinder]IDbConnection p_conexion, [FromBody]AccionBase_Peticion p_peticion)
        {
            // The caller's PARAMETROS object reaches the package as one JSON string.
            string v_parametros = JsonConvert.SerializeObject(p_peticion.PARAMETROS);

            // These output parameters are created before the call and handed to
            // ListaParametros.Ejecutar. Their Valor is read after the call, both in the callback
            // and in the paths below.
            ParamCar v_mensaje_info = ParamCar.Out("P_MENSAJE_INFO");
            ParamCar v_mensaje_error = ParamCar.Out("P_MENSAJE_ERROR");

            string v_ret;
            try
            {
                v_ret = UtilidadesBd.Ejecutar(p_conexion, (p_transaccion) =>
                {
                    string v_r = ListaParametros.Ejecutar<string>(
                        p_transaccion, (p_lisparam) => (
                        from p_registro in Spyweb_api_pkg.ACCION_BASE(
                            p_transaccion, v_parametros, p_lisparam)
                        select p_registro.TEXTO)
                            .DefaultIfEmpty("")
                            .Aggregate((a, b) => a + "\n" + b)
                        , v_mensaje_info, v_mensaje_error);
                    // A non-empty P_MENSAJE_ERROR is turned into an exception so that it leaves
                    // Ejecutar through the catch, and the package's text is discarded.
                    if (!string.IsNullOrEmpty(v_mensaje_error.Valor))
                    {
                        throw new Exception(v_mensaje_error.Valor);
                    }
                    return v_r;
                });
            }
            catch (Exception )
            {
                // For every caught exception, the response carries v_mensaje_error.Valor, not the
                // exception's own Message.
                return ResultadoActionResult.EsError(this, v_mensaje_error.Valor);
            }

            // v_ret is the newline-joined TEXTO rows, or an empty string when no rows came back.
            var v_datos_json = JsonConvert.DeserializeObject(v_ret);

            // P_MENSAJE_INFO goes along with the data as EsOk's third argument.
            return ResultadoActionResult.EsOk(this, v_datos_json, v_mensaje_info.Valor);
        }
    }
}
