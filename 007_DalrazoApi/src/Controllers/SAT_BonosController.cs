/*
 * Exposes list, insert, update and delete endpoints for GPHOFDIA records, each running one call to
 * the Gphofdia_sat_tch_pkg database package inside UtilidadesBd.Ejecutar with the connection, user
 * and request that model binding supplies. Get is marked Cacheado, while Post, Put and Delete
 * carry InvalidaCache with the "SAT_Bonos" key. GetConfig builds the table of filter names for the
 * record type that Get's package call returns. Put is the only action that inspects the package's
 * error output and turns it into an error response.
 */
using System.Linq;
using System.Net;
using System.Web.Http;
using System.Web.Http.ModelBinding;
using System.Web.Http.Results;
using Dalrazo.Api.Bd;
using Newtonsoft.Json;
using Dalrazo.Api.Models;
using Dalrazo.Api.Models.SAT_Bonos;
using Swashbuckle.Swagger.Annotations;

namespace Dalrazo.Api.Controllers
{
    /// <summary>
    /// Consultas de bonos.
    /// </summary>
    [Documentacion.DocApp("TCH", "Touch")]
    [LicenciaDalrazo("*CSLICTCHSAT_BAS")]
    [SwaggerResponseRemoveDefaults]
    public class SAT_BonosController : ApiController
    {        
        /// <summary>
        /// Listar las bonplanes
        /// </summary>
        /// <response code="200"></response>
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, null , typeof(Resultado<Get_Respuesta[]>))]
        [Cacheado]
        public IHttpActionResult Get([ModelBinder] System.Data.IDbConnection p_conexion, [ModelBinder]UsuarioPeticion usuario, [ModelBinder] Opciones p_opciones, [FromUri]Get_Peticion p_peticion)
        {
            // The bound options travel to the package as one JSON string, so any filtering or
            // paging they describe is applied by the database call and not here.
            var v_opciones = JsonConvert.SerializeObject(p_opciones);

            // The whole query and the mapping run inside the callback given to Ejecutar, which
            // receives the transaction that the package call needs.
            return UtilidadesBd.Ejecutar(p_conexion, transaccion =>
            {
                /* obtener el resultado: listado de tareas */
                var v_resultado = Gphofdia_sat_tch_pkg
                    .DAME_LISTADO_GPHOFDIA(transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, usuario.USRNOM_COD, p_peticion.RESTRIC_SN, v_opciones)
                    .Select(p_registro => new Get_Respuesta(p_registro.SATTIP_COD, p_registro.N_ORDEN, p_registro.N_TRABAJO, 
                    p_registro.SERVICIO, p_registro.TAREA, p_registro.GPOF_DESCRIP, p_registro.GPOPER_COD, p_registro.OPERARIO, 
                    p_registro.FECHA, p_registro.FECHA_INF, p_registro.HORA_DES, p_registro.HORA_HAS, p_registro.DURACION, p_registro.OBSER, 
                    p_registro.DESPLAZA, p_registro.GGCLIPR_COD, p_registro.GGCLIPR_NOMBRE, p_registro.GGESTCAMPA_COD, 
                    p_registro.GGESTCAMPA_DESCRIP, p_registro.N_SEC))
                    .ToArray();
                /* devolver resultado */
                return ResultadoActionResult.EsOk(this, v_resultado);
            });
        }

        /// <summary>
        /// Configuración de filtros que se le aplican a GET.
        /// </summary>
        /// <returns></returns>
        public static TablaFiltros<Gphofdia_sat_tch_pkg.IDAME_LISTADO_GPHOFDIA> GetConfig()
        {
            // Each entry pairs a lowercase filter name with a selector over the listing record. Of
            // the fields Get returns, GPOPER_COD and OPERARIO have no entry here. The last entry,
            // "usrnom_cod", has a selector that yields null for every record, so the name is
            // accepted without reading any record field.
            return Opciones.Para<Gphofdia_sat_tch_pkg.IDAME_LISTADO_GPHOFDIA>()

            .Filtrar("sattip_cod", p_tarea => p_tarea.SATTIP_COD )

            .Filtrar("n_orden", p_tarea => p_tarea.N_ORDEN)

            .Filtrar("n_trabajo", p_tarea => p_tarea.N_TRABAJO)

            .Filtrar("servicio", p_tarea => p_tarea.SERVICIO)

            .Filtrar("tarea", p_tarea => p_tarea.TAREA)

            .Filtrar("gpof_descrip", p_tarea => p_tarea.GPOF_DESCRIP)

            .Filtrar("fecha", p_tarea => p_tarea.FECHA)

            .Filtrar("fecha_inf", p_tarea => p_tarea.FECHA_INF)

            .Filtrar("hora_des", p_tarea => p_tarea.HORA_DES)

            .Filtrar("hora_has", p_tarea => p_tarea.HORA_HAS)

            .Filtrar("duracion", p_tarea => p_tarea.DURACION)

            .Filtrar("obser", p_tarea => p_tarea.OBSER)

            .Filtrar("desplaza", p_tarea => p_tarea.DESPLAZA)

            .Filtrar("ggclipr_cod", p_tarea => p_tarea.GGCLIPR_COD)

            .Filtrar("ggclipr_nombre", p_tarea => p_tarea.GGCLIPR_NOMBRE )

            .Filtrar("ggestcampa_cod", p_tarea => p_tarea.GGESTCAMPA_COD)

            .Filtrar("ggestcampa_descrip", p_tarea => p_tarea.GGESTCAMPA_DESCRIP)

            .Filtrar("n_sec", p_tarea => p_tarea.N_SEC)

            .Filtrar("usrnom_cod", p_tarea => (string)null);
        }

        /// <summary>
        /// Insertar una bonplan
        /// </summary>
        /// <response code="201"></response>        
        [HttpPost]
        [SwaggerResponse(HttpStatusCode.Created, null, typeof(Resultado<Post_Respuesta>))]
        [InvalidaCache("SAT_Bonos")]
        public IHttpActionResult Post([ModelBinder] System.Data.IDbConnection p_conexion, [ModelBinder] UsuarioPeticion usuario, [FromBody]Post_Peticion p_peticion)
        {                        
            // The insert runs inside Ejecutar using the same transaction callback pattern as the
            // other actions.
            return UtilidadesBd.Ejecutar(p_conexion, transaccion =>
            {                                                
                // The package reports the new sequence number through v_n_sec, which becomes the
                // whole response body. The second out value is discarded.
                Gphofdia_sat_tch_pkg.INSERTAR_GPHOFDIA(transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD
                                                        , p_peticion.FECHA, p_peticion.SATTIP_COD, p_peticion.N_ORDEN, p_peticion.N_TRABAJO
                                                        , p_peticion.HORA_DES, p_peticion.HORA_HAS, p_peticion.DESPLAZA_SN, p_peticion.OBSER
                                                        , usuario.USRNOM_COD, p_peticion.GPOPER_COD, out var v_n_sec, out _);

                /* respuesta HTTP */
                return ResultadoActionResult.EsOk(this, new Post_Respuesta(v_n_sec));

            });
        }

        /// <summary>
        /// Modificar una o varias bonplan.
        /// </summary>
        /// <response code="200"></response>        
        [HttpPut]
        [SwaggerResponse(HttpStatusCode.OK, null, typeof(Resultado<Put_Respuesta>))]
        [InvalidaCache("SAT_Bonos")]
        public IHttpActionResult Put([ModelBinder] System.Data.IDbConnection p_conexion, [ModelBinder] UsuarioPeticion usuario, [FromBody]Put_Peticion p_peticion)
        {
            // Only EdicionException is caught, so any other exception raised inside Ejecutar
            // leaves the action unhandled.
            try
            {
                // The callback returns the package's raw output string, and that string becomes
                // the success payload.
                var v_resultado = UtilidadesBd.Ejecutar(p_conexion, transaccion =>
                {                    
                    // Both data_orig and data_updated must be present in the body, or these member
                    // accesses throw. Each editable field is sent as a triple: new value, original
                    // value, and "S" or "N" from its _specified flag. For example, a body that
                    // sets only OBSER_specified to true sends "S" for OBSER and "N" for the other
                    // six fields, each still with its new and original values.
                    Gphofdia_sat_tch_pkg.MODIFICAR_GPHOFDIA(transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD
                                                        ,p_peticion.FECHA, p_peticion.N_SEC
                                                        ,p_peticion.GPOPER_COD, p_peticion.OPERARIO
                                                        ,p_peticion.data_updated.SATTIP_COD, p_peticion.data_orig.SATTIP_COD, p_peticion.data_updated.SATTIP_COD_specified?"S":"N"
                                                        ,p_peticion.data_updated.N_ORDEN, p_peticion.data_orig.N_ORDEN, p_peticion.data_updated.N_ORDEN_specified ? "S" : "N"
                                                        ,p_peticion.data_updated.N_TRABAJO, p_peticion.data_orig.N_TRABAJO, p_peticion.data_updated.N_TRABAJO_specified ? "S" : "N"
                                                        ,p_peticion.data_updated.HORA_DES, p_peticion.data_orig.HORA_DES, p_peticion.data_updated.HORA_DES_specified ? "S" : "N"
                                                        ,p_peticion.data_updated.HORA_HAS, p_peticion.data_orig.HORA_HAS, p_peticion.data_updated.HORA_HAS_specified ? "S" : "N"
                                                        ,p_peticion.data_updated.DESPLAZA_SN, p_peticion.data_orig.DESPLAZA_SN, p_peticion.data_updated.DESPLAZA_SN_specified ? "S" : "N"
                                                        ,p_peticion.data_updated.OBSER, p_peticion.data_orig.OBSER, p_peticion.data_updated.OBSER_specified ? "S" : "N"
                                                        , usuario.USRNOM_COD, out string v_output, out string v_errores);

                    // An empty or null error string counts as success, whatever v_output holds.
                    if (!string.IsNullOrEmpty(v_errores))
                    {
                        // The parsed output is declared dynamic so it can be carried as
                        // EdicionException's payload.
                        dynamic _salida;
                        // If the output is not valid JSON the error is raised as a plain
                        // DalrazoException, which the catch below does not handle.
                        try
                        {
                            // v_output is parsed as JSON only when the package has reported
                            // errors.
                            _salida = JsonConvert.DeserializeObject(v_output);
                        }
                        catch
                        {
                            throw new DalrazoException(v_errores, "GPHOFDIA_SAT_TCH_PKG.MODIFICAR_GPHOFDIA");
                        }

                        // The exception leaves the callback before any return value is produced,
                        // and the outer catch turns it into the error response.
                        throw new EdicionException(v_errores, _salida); /*El tipo dinámico permite que salgan todas las propiedades en el JSON */
                    }

                    return v_output;
                });

                // Reached only when no errors were reported; the output string is wrapped as the
                // OK result.
                return ResultadoActionResult.EsOk(this, v_resultado);

            }
            catch (EdicionException e)
            {
                // The error response carries the package's error text as the message and the
                // parsed JSON output as extra information.
                return ResultadoActionResult.EsError(this, e.Message, e.Info);
            }
        }

        /// <summary>
        /// Eliminar una bonplan.
        /// </summary>
        /// <response code="200"></response>
        [HttpDelete]
        [SwaggerResponse(HttpStatusCode.OK, null, typeof(Resultado<object>))]
        [InvalidaCache("SAT_Bonos")]
        public IHttpActionResult Delete([ModelBinder] System.Data.IDbConnection p_conexion, [ModelBinder]UsuarioPeticion p_usuario, [FromBody]Delete_Peticion p_peticion)
        {            
            // Unlike Put, the delete does not check for an error output; whatever the package
            // returns is passed through as the result.
            var v_resultado = UtilidadesBd.Ejecutar(p_conexion, transaccion =>
            {
                // The record is identified by company group, company, date and N_SEC, and the user
                // code plus GPOPER_COD and OPERARIO are passed along with it.
                Gphofdia_sat_tch_pkg.BORRAR_GPHOFDIA(transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.FECHA, p_peticion.N_SEC, p_usuario.USRNOM_COD, p_peticion.GPOPER_COD, p_peticion.OPERARIO, out var v_output);
                return v_output;
            });
            // The package's output string is sent back unchanged inside an OK result.
            return ResultadoActionResult.EsOk(this, v_resultado);
        }


    }
}
