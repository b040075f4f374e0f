/*
 * Serves three record sets over HTTP: competitors, their articles, and a third set whose rows
 * reference a competitor, one of its articles, a GGCLIPR code and two GACLA codes. Each set has a
 * GET listing plus POST, PUT and DELETE actions, and each action calls one matching
 * Tchcompet_tch_pkg procedure inside UtilidadesBd.Ejecutar. Listings pass the caller's USRNOM_COD
 * and the bound Opciones as JSON text, then map every row into a response object. The static
 * ...Config methods pair lowercase filter keys with row fields. Updates send the new value, the
 * original value and an S/N flag for each field, and turn a reported concurrency conflict into an
 * EdicionException.
 */
using Dalrazo.Api.Bd;
using Dalrazo.Api.Models;
using Dalrazo.Api.Models.TCH_Competencias;
using Swashbuckle.Swagger.Annotations;
using System;
using System.Data;
using System.Linq;
using System.Web.Http;
using System.Web.Http.ModelBinding;

namespace Dalrazo.Api.TCH
{
    /// <summary>
    /// SwaggerResponseRemoveDefaults drops Swashbuckle's default 200 response, so each action's own
    /// SwaggerResponse attribute is what documents its result type.
    /// </summary>
    [SwaggerResponseRemoveDefaults]
    [LicenciaDalrazo("*CSLICTCHCRM_BAS")]
    public class TCH_CompetenciasController : ApiController
    {
        /// <summary>
        /// GET listing of competitor rows. The four Competidores overloads share one name and are
        /// told apart by their HTTP verb attribute. Each row's COD is read with .Value, so a row
        /// with a null COD throws InvalidOperationException instead of being skipped.
        /// </summary>
        [HttpGet]
        [Cacheado]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Resultado<Competidores_Get_Respuesta[]>))]
        public IHttpActionResult Competidores(
            [ModelBinder] IDbConnection p_conexion,
            [ModelBinder] UsuarioPeticion p_usuario,
            [ModelBinder] Opciones p_opciones,
            [FromUri] Competidores_Get_Peticion p_peticion)
        {
            // Opciones is serialized to a JSON string before the lambda runs and is handed to the
            // procedure as its last argument, so the listing receives the options as text rather
            // than as an object.
            string v_opciones = Newtonsoft.Json.JsonConvert.SerializeObject(p_opciones);
            var r_resultado = UtilidadesBd.Ejecutar(p_conexion, (IDbTransaction p_transaccion) =>
            {
                // ToArray materializes the mapped rows inside the lambda, while the transaction
                // passed in is in use, instead of handing back a deferred Select.
                return Tchcompet_tch_pkg.DAME_LISTADO_TCHCOMPET(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_usuario.USRNOM_COD, v_opciones).Select(p_registro => new Competidores_Get_Respuesta(p_registro.COD.Value, p_registro.NOMBRE, p_registro.RSOCIAL_COD, p_registro.RSOCIAL_NOMBRE, p_registro.ID_ORI)).ToArray();
            });

            // The array is the data of the OK result, and no info message is sent.
            return ResultadoActionResult.EsOk(this, r_resultado, null);
        }

        /// <summary>
        /// Filter table for the competitor listing. Each Filtrar call pairs a lowercase key with
        /// the row property it reads; for example, key "rsocial_nombre" reads RSOCIAL_NOMBRE.
        /// ID_ORI has no key, so it cannot be filtered through this table even though the GET
        /// returns it.
        /// </summary>
        public static TablaFiltros<Tchcompet_tch_pkg.IDAME_LISTADO_TCHCOMPET> CompetidoresConfig()
        {
            return Opciones.Para<Tchcompet_tch_pkg.IDAME_LISTADO_TCHCOMPET>()
            .Filtrar("cod", p_competidor => p_competidor.COD)
            .Filtrar("nombre", p_competidor => p_competidor.NOMBRE)
            .Filtrar("rsocial_cod", p_competidor => p_competidor.RSOCIAL_COD)
            .Filtrar("rsocial_nombre", p_competidor => p_competidor.RSOCIAL_NOMBRE); ;
        }

        /// <summary>
        /// Creates a competitor. The InvalidaCache path names the same resource as the cached GET
        /// Competidores listing.
        /// </summary>
        [HttpPost]
        [InvalidaCache("TCH_Competencias/Competidores")]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Resultado<object>))]
        public IHttpActionResult Competidores(
            [ModelBinder] IDbConnection p_conexion,
            [FromBody] Competidores_Post_Peticion p_peticion)
        {
            try
            {
                var r_resultado = UtilidadesBd.Ejecutar(p_conexion, (IDbTransaction p_transaccion) =>
                {
                    // The procedure hands back the new code and an info message through out
                    // parameters. The lambda can return only one value, so both are wrapped in an
                    // anonymous object.
                    Tchcompet_tch_pkg.INSERTAR_TCHCOMPET(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.NOMBRE, p_peticion.RSOCIAL_COD, p_peticion.ID_ORI, out int? pout_cod, out string pout_mensaje_info);

                    return new { COD = pout_cod, MENSAJE_INFO = pout_mensaje_info };
                });

                // The new code goes back as the result data, and the procedure's message goes back
                // as the info text.
                return ResultadoActionResult.EsOk(this, r_resultado.COD, r_resultado.MENSAJE_INFO);
            }
            catch (Exception ex)
            {
                // Any exception caught here becomes an error result carrying the exception's
                // message and its Source.
                return ResultadoActionResult.EsError(this, ex.Message, ex.Source);
            }
        }

        /// <summary>
        /// Updates a competitor field by field. For each field the procedure gets the new value,
        /// the value the client originally read and an "S"/"N" flag taken from the matching
        /// *_specified property. For example, a body that sets only NOMBRE sends "S" for NOMBRE and
        /// "N" for RSOCIAL_COD, and both RSOCIAL_COD values are still passed.
        /// </summary>
        [HttpPut]
        [InvalidaCache("TCH_Competencias/Competidores")]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Resultado<object>))]
        public IHttpActionResult Competidores(
            [ModelBinder] IDbConnection p_conexion,
            [FromBody] Competidores_Put_Peticion p_peticion)
        {
            try
            {
                var r_resultado = UtilidadesBd.Ejecutar(p_conexion, (IDbTransaction p_transaccion) =>
                {
                    Tchcompet_tch_pkg.MODIFICAR_TCHCOMPET(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.COD, p_peticion.data_updated.NOMBRE, p_peticion.data_orig.NOMBRE, p_peticion.data_updated.NOMBRE_specified ? "S" : "N", p_peticion.data_updated.RSOCIAL_COD, p_peticion.data_orig.RSOCIAL_COD, p_peticion.data_updated.RSOCIAL_COD_specified ? "S" : "N", out string pout_data_updated_token, out string pout_concurrencia_mensaje);

                    // A non-empty concurrency message means the procedure reported a conflict. In
                    // that case the token out value is parsed as JSON and reported together with
                    // the message.
                    if (!string.IsNullOrEmpty(pout_concurrencia_mensaje))
                    {
                        object r_data_campos_concurrentes;

                        try
                        {
                            // DeserializeObject without a type yields a generic JSON value, which
                            // is carried unchanged as the exception's info.
                            r_data_campos_concurrentes = Newtonsoft.Json.JsonConvert.DeserializeObject(pout_data_updated_token);
                        }
                        catch
                        {
                            // If the token is null or not valid JSON, the conflict is reported
                            // instead as a DalrazoException naming the procedure. The catch below
                            // handles only EdicionException, so this exception is not turned into
                            // an error result by this action.
                            throw new DalrazoException(pout_concurrencia_mensaje, "TCHCOMPET_TCH_PKG.MODIFICAR_TCHCOMPET");
                        }

                        // Info on this exception carries the parsed conflicting fields, which the
                        // catch below returns to the client.
                        throw new EdicionException(pout_concurrencia_mensaje, r_data_campos_concurrentes);
                    }

                    // With no conflict, the token is the lambda's result and is sent as the info
                    // text of the OK response, with null data.
                    return pout_data_updated_token;
                });

                return ResultadoActionResult.EsOk(this, null, r_resultado);
            }
            catch (EdicionException ex)
            {
                return ResultadoActionResult.EsError(this, ex.Message, ex.Info);
            }
        }

        /// <summary>
        /// Deletes a competitor by group, company and COD. Unlike POST, the only value sent back is
        /// the procedure's info message.
        /// </summary>
        [HttpDelete]
        [InvalidaCache("TCH_Competencias/Competidores")]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Resultado<object>))]
        public IHttpActionResult Competidores(
            [ModelBinder] IDbConnection p_conexion,
            [FromBody] Competidores_Delete_Peticion p_peticion)
        {
            try
            {
                var r_resultado = UtilidadesBd.Ejecutar(p_conexion, (IDbTransaction p_transaccion) =>
                {
                    Tchcompet_tch_pkg.BORRAR_TCHCOMPET(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.COD, out string pout_mensaje_info);

                    return pout_mensaje_info;
                });

                return ResultadoActionResult.EsOk(this, null, r_resultado);
            }
            catch (Exception ex)
            {
                return ResultadoActionResult.EsError(this, ex.Message, ex.Source);
            }
        }

        /// <summary>
        /// GET listing of articles, built the same way as the competitor listing. TCHCOMPET_COD is
        /// read with .Value as well as COD, so a row where either is null throws.
        /// </summary>
        [HttpGet]
        [Cacheado]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Resultado<Articulos_Get_Respuesta[]>))]
        public IHttpActionResult Articulos(
            [ModelBinder] IDbConnection p_conexion,
            [ModelBinder] UsuarioPeticion p_usuario,
            [ModelBinder] Opciones p_opciones,
            [FromUri] Articulos_Get_Peticion p_peticion)
        {
            string v_opciones = Newtonsoft.Json.JsonConvert.SerializeObject(p_opciones);
            var r_resultado = UtilidadesBd.Ejecutar(p_conexion, (IDbTransaction p_transaccion) =>
            {
                return Tchcompet_tch_pkg.DAME_LISTADO_TCHCOMPETART(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_usuario.USRNOM_COD, v_opciones).Select(p_registro => new Articulos_Get_Respuesta(p_registro.COD.Value, p_registro.DESCRIP, p_registro.TCHCOMPET_COD.Value, p_registro.TCHCOMPET_NOMBRE, p_registro.ID_ORI)).ToArray();
            });

            return ResultadoActionResult.EsOk(this, r_resultado, null);
        }

        /// <summary>
        /// Filter keys for the article listing, one for each returned property except ID_ORI.
        /// </summary>
        public static TablaFiltros<Tchcompet_tch_pkg.IDAME_LISTADO_TCHCOMPETART> ArticulosConfig()
        {
            return Opciones.Para<Tchcompet_tch_pkg.IDAME_LISTADO_TCHCOMPETART>()
            .Filtrar("cod", p_articulo => p_articulo.COD)
            .Filtrar("descrip", p_articulo => p_articulo.DESCRIP)
            .Filtrar("tchcompet_cod", p_articulo => p_articulo.TCHCOMPET_COD)
            .Filtrar("tchcompet_nombre", p_articulo => p_articulo.TCHCOMPET_NOMBRE); ;
        }

        /// <summary>
        /// Creates an article under the competitor given by TCHCOMPET_COD. The out values and
        /// errors are handled as in the competitor POST.
        /// </summary>
        [HttpPost]
        [InvalidaCache("TCH_Competencias/Articulos")]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Resultado<object>))]
        public IHttpActionResult Articulos(
            [ModelBinder] IDbConnection p_conexion,
            [FromBody] Articulos_Post_Peticion p_peticion)
        {
            try
            {
                var r_resultado = UtilidadesBd.Ejecutar(p_conexion, (IDbTransaction p_transaccion) =>
                {
                    Tchcompet_tch_pkg.INSERTAR_TCHCOMPETART(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.DESCRIP, p_peticion.TCHCOMPET_COD, p_peticion.ID_ORI, out int? pout_cod, out string pout_mensaje_info);

                    return new { COD = pout_cod, MENSAJE_INFO = pout_mensaje_info };
                });

                return ResultadoActionResult.EsOk(this, r_resultado.COD, r_resultado.MENSAJE_INFO);
            }
            catch (Exception ex)
            {
                return ResultadoActionResult.EsError(this, ex.Message, ex.Source);
            }
        }

        /// <summary>
        /// Same update and conflict flow as the competitor PUT, with DESCRIP and TCHCOMPET_COD as
        /// the two updatable fields.
        /// </summary>
        [HttpPut]
        [InvalidaCache("TCH_Competencias/Articulos")]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Resultado<object>))]
        public IHttpActionResult Articulos(
            [ModelBinder] IDbConnection p_conexion,
            [FromBody] Articulos_Put_Peticion p_peticion)
        {
            try
            {
                var r_resultado = UtilidadesBd.Ejecutar(p_conexion, (IDbTransaction p_transaccion) =>
                {
                    Tchcompet_tch_pkg.MODIFICAR_TCHCOMPETART(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.COD, p_peticion.data_updated.DESCRIP, p_peticion.data_orig.DESCRIP, p_peticion.data_updated.DESCRIP_specified ? "S" : "N", p_peticion.data_updated.TCHCOMPET_COD, p_peticion.data_orig.TCHCOMPET_COD, p_peticion.data_updated.TCHCOMPET_COD_specified ? "S" : "N", out string pout_data_updated_token, out string pout_concurrencia_mensaje);

                    if (!string.IsNullOrEmpty(pout_concurrencia_mensaje))
                    {
                        object r_data_campos_concurrentes;

                        try
                        {
                            r_data_campos_concurrentes = Newtonsoft.Json.JsonConvert.DeserializeObject(pout_data_updated_token);
                        }
                        catch
                        {
                            // Fallback used when the token cannot be parsed; the second argument
                            // names the article update procedure.
                            throw new DalrazoException(pout_concurrencia_mensaje, "TCHCOMPET_TCH_PKG.MODIFICAR_TCHCOMPETART");
                        }

                        throw new EdicionException(pout_concurrencia_mensaje, r_data_campos_concurrentes);
                    }

                    return pout_data_updated_token;
                });

                return ResultadoActionResult.EsOk(this, null, r_resultado);
            }
            catch (EdicionException ex)
            {
                return ResultadoActionResult.EsError(this, ex.Message, ex.Info);
            }
        }

        [HttpDelete]
        [InvalidaCache("TCH_Competencias/Articulos")]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Resultado<object>))]
        public IHttpActionResult Articulos(
            [ModelBinder] IDbConnection p_conexion,
            [FromBody] Articulos_Delete_Peticion p_peticion)
        {
            try
            {
                var r_resultado = UtilidadesBd.Ejecutar(p_conexion, (IDbTransaction p_transaccion) =>
                {
                    // Unlike the competitor delete, the article delete also passes TCHCOMPET_COD
                    // alongside COD.
                    Tchcompet_tch_pkg.BORRAR_TCHCOMPETART(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.COD, p_peticion.TCHCOMPET_COD, out string pout_mensaje_info);

                    return pout_mensaje_info;
                });

                return ResultadoActionResult.EsOk(this, null, r_resultado);
            }
            catch (Exception ex)
            {
                return ResultadoActionResult.EsError(this, ex.Message, ex.Source);
            }
        }

        /// <summary>
        /// GET listing for the third record set. TCHCOMPET_COD, TCHCOMPETART_COD, GGCLIPR_COD and
        /// COD are read with .Value, so a null in any of them throws, while the GACLA codes,
        /// descriptions and OBSER are passed through without .Value.
        /// </summary>
        [HttpGet]
        [Cacheado]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Resultado<Get_Respuesta[]>))]
        public IHttpActionResult Get(
            [ModelBinder] IDbConnection p_conexion,
            [ModelBinder] UsuarioPeticion p_usuario,
            [ModelBinder] Opciones p_opciones,
            [FromUri] Get_Peticion p_peticion)
        {
            string v_opciones = Newtonsoft.Json.JsonConvert.SerializeObject(p_opciones);
            var r_resultado = UtilidadesBd.Ejecutar(p_conexion, (IDbTransaction p_transaccion) =>
            {
                return Tchcompet_tch_pkg.DAME_LISTADO_TCHCLICOMPET(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_usuario.USRNOM_COD, v_opciones).Select(p_registro => new Get_Respuesta(p_registro.TCHCOMPET_COD.Value, p_registro.TCHCOMPET_NOMBRE, p_registro.TCHCOMPETART_COD.Value, p_registro.TCHCOMPETART_NOMBRE, p_registro.GGCLIPR_COD.Value, p_registro.GGCLIPR_NOMBRE, p_registro.COD.Value, p_registro.GACLATIP_COD, p_registro.GACLATIP_DESCRIP, p_registro.GACLASIF_COD, p_registro.GACLASIF_DESCRIP, p_registro.OBSER)).ToArray();
            });

            return ResultadoActionResult.EsOk(this, r_resultado, null);
        }

        /// <summary>
        /// Filter table for the third listing. Every returned field has a key here except COD
        /// itself.
        /// </summary>
        public static TablaFiltros<Tchcompet_tch_pkg.IDAME_LISTADO_TCHCLICOMPET> GetConfig()
        {
            return Opciones.Para<Tchcompet_tch_pkg.IDAME_LISTADO_TCHCLICOMPET>()
            .Filtrar("tchcompet_cod", p => p.TCHCOMPET_COD)
            .Filtrar("tchcompet_nombre", p => p.TCHCOMPET_NOMBRE)
            .Filtrar("tchcompetart_cod", p => p.TCHCOMPETART_COD)
            .Filtrar("tchcompetart_nombre", p => p.TCHCOMPETART_NOMBRE)
            .Filtrar("ggclipr_cod", p => p.GGCLIPR_COD)
            .Filtrar("ggclipr_nombre", p => p.GGCLIPR_NOMBRE)
            .Filtrar("gaclatip_cod", p => p.GACLATIP_COD)
            .Filtrar("gaclatip_descrip", p => p.GACLATIP_DESCRIP)
            .Filtrar("gaclasif_cod", p => p.GACLASIF_COD)
            .Filtrar("gaclasif_descrip", p => p.GACLASIF_DESCRIP)
            .Filtrar("obser", p => p.OBSER); ;
        }

        /// <summary>
        /// InvalidaCache here names the controller path alone, matching the unnamed Get action
        /// rather than the Competidores or Articulos paths.
        /// </summary>
        [HttpPost]
        [InvalidaCache("TCH_Competencias")]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Resultado<object>))]
        public IHttpActionResult Post(
            [ModelBinder] IDbConnection p_conexion,
            [FromBody] Post_Peticion p_peticion)
        {
            try
            {
                var r_resultado = UtilidadesBd.Ejecutar(p_conexion, (IDbTransaction p_transaccion) =>
                {
                    // Creates a row from five codes and OBSER. The procedure returns the new COD
                    // and an info message, as in the other inserts.
                    Tchcompet_tch_pkg.INSERTAR_TCHCLICOMPET(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.TCHCOMPET_COD, p_peticion.TCHCOMPETART_COD, p_peticion.GGCLIPR_COD, p_peticion.GACLATIP_COD, p_peticion.GACLASIF_COD, p_peticion.OBSER, out int? pout_cod, out string pout_mensaje_info);

                    return new { COD = pout_cod, MENSAJE_INFO = pout_mensaje_info };
                });

                return ResultadoActionResult.EsOk(this, r_resultado.COD, r_resultado.MENSAJE_INFO);
            }
            catch (Exception ex)
            {
                return ResultadoActionResult.EsError(this, ex.Message, ex.Source);
            }
        }

        [HttpPut]
        [InvalidaCache("TCH_Competencias")]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Resultado<object>))]
        public IHttpActionResult Put(
            [ModelBinder] IDbConnection p_conexion,
            [FromBody] Put_Peticion p_peticion)
        {
            try
            {
                var r_resultado = UtilidadesBd.Ejecutar(p_conexion, (IDbTransaction p_transaccion) =>
                {
                    // Six updatable fields are passed, each as updated value, original value and
                    // S/N flag, in the order the procedure's parameters take them. A field left
                    // out of the body still sends its values, with flag "N".
                    Tchcompet_tch_pkg.MODIFICAR_TCHCLICOMPET(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.COD, p_peticion.data_updated.TCHCOMPET_COD, p_peticion.data_orig.TCHCOMPET_COD, p_peticion.data_updated.TCHCOMPET_COD_specified ? "S" : "N", p_peticion.data_updated.TCHCOMPETART_COD, p_peticion.data_orig.TCHCOMPETART_COD, p_peticion.data_updated.TCHCOMPETART_COD_specified ? "S" : "N", p_peticion.data_updated.GGCLIPR_COD, p_peticion.data_orig.GGCLIPR_COD, p_peticion.data_updated.GGCLIPR_COD_specified ? "S" : "N", p_peticion.data_updated.GACLATIP_COD, p_peticion.data_orig.GACLATIP_COD, p_peticion.data_updated.GACLATIP_COD_specified ? "S" : "N", p_peticion.data_updated.GACLASIF_COD, p_peticion.data_orig.GACLASIF_COD, p_peticion.data_updated.GACLASIF_COD_specified ? "S" : "N", p_peticion.data_updated.OBSER, p_peticion.data_orig.OBSER, p_peticion.data_updated.OBSER_specified ? "S" : "N", out string pout_data_updated_token, out string pout_concurrencia_mensaje);

                    if (!string.IsNullOrEmpty(pout_concurrencia_mensaje))
                    {
                        object r_data_campos_concurrentes;

                        try
                        {
                            r_data_campos_concurrentes = Newtonsoft.Json.JsonConvert.DeserializeObject(pout_data_updated_token);
                        }
                        catch
                        {
                            throw new DalrazoException(pout_concurrencia_mensaje, "TCHCOMPET_TCH_PKG.MODIFICAR_TCHCLICOMPETART");
                        }

                        throw new EdicionException(pout_concurrencia_mensaje, r_data_campos_concurrentes);
                    }

                    return pout_data_updated_token;
                });

                return ResultadoActionResult.EsOk(this, null, r_resultado);
            }
            catch (EdicionException ex)
            {
                // Only EdicionException is mapped to an error result here, with Info holding the
                // conflicting fields. Other exceptions are not caught by this action.
                return ResultadoActionResult.EsError(this, ex.Message, ex.Info);
            }
        }

        [HttpDelete]
        [InvalidaCache("TCH_Competencias")]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Resultado<object>))]
        public IHttpActionResult Delete(
            [ModelBinder] IDbConnection p_conexion,
            [FromBody] Delete_Peticion p_peticion)
        {
            try
            {
                var r_resultado = UtilidadesBd.Ejecutar(p_conexion, (IDbTransaction p_transaccion) =>
                {
                    // The delete identifies the row by COD together with its competitor and
                    // article codes.
                    Tchcompet_tch_pkg.BORRAR_TCHCLICOMPET(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.COD, p_peticion.TCHCOMPET_COD, p_peticion.TCHCOMPETART_COD, out string pout_mensaje_info);

                    return pout_mensaje_info;
                });

                return ResultadoActionResult.EsOk(this, null, r_resultado);
            }
            catch (Exception ex)
            {
                // Same catch-all error mapping as the other deletes: the exception message plus
                // its Source.
                return ResultadoActionResult.EsError(this, ex.Message, ex.Source);
            }
        }
    }
}
