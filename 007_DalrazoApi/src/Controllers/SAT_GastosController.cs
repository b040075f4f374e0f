/*
 * Exposes HTTP endpoints that list, insert, edit and delete expense rows, and list expense
 * articles, each through one database package procedure. Every action gets its connection and
 * requesting user from model binders, runs the procedure inside UtilidadesBd.Ejecutar with the
 * transaction it supplies, and wraps the result with ResultadoActionResult. The two listing
 * actions serialize the bound Opciones to JSON and hand that string to the procedure. Get is
 * marked as cached, while Post, Put and Delete invalidate the "SAT_Gastos" cache. GetConfig and
 * ListadoArticulosConfig declare which lowercase filter keys map to which row fields for each
 * listing.
 */
using Dalrazo.Api.Bd;
using Dalrazo.Api.Models;
using Dalrazo.Api.Models.SAT_Gastos;
using System;
using System.Data;
using System.Linq;
using System.Net;
using System.Web.Http;
using System.Web.Http.ModelBinding;
using Swashbuckle.Swagger.Annotations;
using Dalrazo.Api.Documentacion;
using Json = Newtonsoft.Json.JsonConvert;
using Dalrazo.Api.TCH;

namespace Dalrazo.Api.Controllers
{
    /// <summary>
    /// The user code passed to every procedure always comes from the bound UsuarioPeticion, never
    /// from the request body or query, so a caller cannot act under another user code through the
    /// payload.
    /// </summary>
    [DocApp("TCH", "Touch")]
    [LicenciaDalrazo("*CSLICTCHSAT_BAS")]
    [SwaggerResponseRemoveDefaults]
    public class SAT_GastosController : ApiController
    {
        /// <summary>
		/// Obtiene GPOFGTOS
		/// </summary>
		/// <param name="p_conexion" example="">Base de datos</param>
		/// <param name="p_peticion" example="">Parámetros de consulta</param>
        /// <response code="200">Listado de registros</response>
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Get_Respuesta[]>))]
        [Cacheado]
        public IHttpActionResult Get([ModelBinder]IDbConnection p_conexion, [ModelBinder] UsuarioPeticion usuario, [ModelBinder]Opciones p_opciones, [FromUri] Get_Peticion p_peticion  )
        {
            // The whole options object goes to the procedure as one JSON string, so any filtering
            // or ordering it describes is applied on the database side, not in this method.
            string v_opciones = Newtonsoft.Json.JsonConvert.SerializeObject(p_opciones);
            // Ejecutar runs the lambda with a transaction and returns whatever the lambda returns.
            // Here that is the finished action result.
            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
            {
                // Each row is copied positionally into Get_Respuesta, so the argument order must
                // match that constructor's parameter order. ToArray forces the Select to run
                // inside the lambda while p_transaccion is still in use, rather than after
                // Ejecutar has returned.
                return ResultadoActionResult.EsOk(this, Gpofgtos_sat_tch_pkg.DAME_LISTADO_GPOFGTOS(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, usuario.USRNOM_COD, p_peticion.RESTRIC_SN, v_opciones)
                    .Select(p_registro => new Get_Respuesta(
                        p_registro.SATTIP_COD,
                        p_registro.N_ORDEN,
                        p_registro.N_TRABAJO,
                        p_registro.SERVICIO,
                        p_registro.TAREA,
                        p_registro.GPOF_DESCRIP,
                        p_registro.GPOPER_COD,
                        p_registro.OPERARIO,
                        p_registro.FECHA,
                        p_registro.FECHA_INF,
                        p_registro.GAART_COD,
                        p_registro.DESCRIP,
                        p_registro.CANTIDAD,
                        p_registro.PRECIO,
                        p_registro.IMPORTE,
                        p_registro.C_UNITIP,
                        p_registro.OBSER,
                        p_registro.GGCLIPR_COD,
                        p_registro.GGCLIPR_NOMBRE,
                        p_registro.GGESTCAMPA_COD,
                        p_registro.GGESTCAMPA_DESCRIP,
                        p_registro.N_SEC
                    )).ToArray());
            });
        }
        /// <summary>
        /// Maps filter keys to row fields for the GPOFGTOS listing. "gpoper_nombre" reads OPERARIO,
        /// not GPOPER_COD. "usrnom_cod" is accepted as a key but yields null for every row. PRECIO,
        /// GAART_COD, GPOPER_COD and C_UNITIP have no key here.
        /// </summary>
        public static TablaFiltros<Bd.Gpofgtos_sat_tch_pkg.IDAME_LISTADO_GPOFGTOS> GetConfig() {
            return Opciones.Para<Bd.Gpofgtos_sat_tch_pkg.IDAME_LISTADO_GPOFGTOS>()
            .Filtrar("sattip_cod", p_tarea => p_tarea.SATTIP_COD)
            .Filtrar("n_orden", p_tarea => p_tarea.N_ORDEN)
            .Filtrar("n_trabajo", p_tarea => p_tarea.N_TRABAJO)
            .Filtrar("servicio", p_tarea => p_tarea.SERVICIO)
            .Filtrar("tarea", p_tarea => p_tarea.TAREA)
            .Filtrar("gpof_descrip", p_tarea => p_tarea.GPOF_DESCRIP)
            .Filtrar("gpoper_nombre", p_tarea => p_tarea.OPERARIO)
            .Filtrar("fecha", p_tarea => p_tarea.FECHA)
            .Filtrar("fecha_inf", p_tarea => p_tarea.FECHA_INF)
            .Filtrar("descrip", p_tarea => p_tarea.DESCRIP)
            .Filtrar("cantidad", p_tarea => p_tarea.CANTIDAD)
            .Filtrar("importe", p_tarea => p_tarea.IMPORTE)
            .Filtrar("obser", p_tarea => p_tarea.OBSER)
            .Filtrar("ggclipr_cod", p_tarea => p_tarea.GGCLIPR_COD)
            .Filtrar("ggclipr_nombre", p_tarea => p_tarea .GGCLIPR_NOMBRE)
            .Filtrar("ggestcampa_cod", p_tarea => p_tarea.GGESTCAMPA_COD)
            .Filtrar("ggestcampa_descrip", p_tarea => p_tarea.GGESTCAMPA_DESCRIP)
            .Filtrar("n_sec", p_tarea => p_tarea.N_SEC)
            .Filtrar("usrnom_cod", p_tarea => null)
                ;
        }
        /// <summary>
        /// Guardar
        /// </summary>
        /// <param name="p_conexion" example="">Base de datos</param>
        /// <param name="p_peticion" example="">Información para guardar</param>
        [HttpPost]
        [SwaggerResponse(HttpStatusCode.Created, Type = typeof(Resultado<Post_Respuesta>))]
        [InvalidaCache("SAT_Gastos")]
        public IHttpActionResult Post([ModelBinder]IDbConnection p_conexion, [ModelBinder] UsuarioPeticion usuario, [FromBody] Post_Peticion p_peticion)
        {

            // INSERTAR_GPOFGTOS runs in its own transaction. A non-empty error output v_ERROR is
            // raised as an exception; otherwise the response is built from v_n_sec.
            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
            {
                // The amount fields P_C_GTO, P_PR_GTO and P_I_GTO are passed exactly as received,
                // with no checks in this method. v_n_sec is nullable and reaches the response
                // unchanged.
                Gpofgtos_sat_tch_pkg.INSERTAR_GPOFGTOS(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.FECHA, p_peticion.SATTIP_COD
                    , p_peticion.N_ORDEN, p_peticion.N_TRABAJO, p_peticion.GAART_COD, p_peticion.P_C_GTO, p_peticion.P_PR_GTO, p_peticion.P_I_GTO, p_peticion.OBSER
                    , usuario.USRNOM_COD
                    , p_peticion.GPOPER_COD, out int? v_n_sec, out String v_ERROR);
                // Both null and "" count as success.
                if (!string.IsNullOrEmpty(v_ERROR))
                {
                    throw new DalrazoException(v_ERROR, "GPOFGTOS_SAT_TCH_PKG.INSERTAR_GPOFGTOS");
                }

                return ResultadoActionResult.EsOk(this, new Post_Respuesta(v_n_sec));
            });
        }
        /// <summary>
        /// Editar
        /// </summary>
        /// <param name="p_conexion" example="">Base de datos</param>
        /// <param name="p_peticion" example="">Información para editar</param>
        /// <response code="200">Concepto editado</response>
        [HttpPut]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Put_Respuesta>))]
        [InvalidaCache("SAT_Gastos")]
        public IHttpActionResult Put([ModelBinder]IDbConnection p_conexion, [ModelBinder] UsuarioPeticion usuario, [FromBody] Put_Peticion p_peticion)
        {
            // Only EdicionException is caught here. The DalrazoException raised for an unreadable
            // v_antes, and any database failure, are left to propagate.
            try
            {
                // Ejecutar returns the lambda's string, and that string becomes the response
                // payload.
                string response = UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
                {
                    // For each editable field the procedure receives three values: the new value,
                    // the value the client originally read, and "S" or "N" for whether the client
                    // marked the field as specified. For example, if only OBSER is marked, OBSER
                    // gets "S" and the other seven flags get "N". This happens even when a new
                    // value equals the old one.
                    Gpofgtos_sat_tch_pkg.MODIFICAR_GPOFGTOS(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.FECHA  
                        , p_peticion.N_SEC, p_peticion.GPOPER_COD,  p_peticion.OPERARIO
                        , p_peticion.data_updated.SATTIP_COD          //nuevo
                        , p_peticion.data_orig.SATTIP_COD             //anterior
                        , p_peticion.data_updated.SATTIP_COD_specified ? "S" : "N"
                        , p_peticion.data_updated.N_ORDEN           //nuevo
                        , p_peticion.data_orig.N_ORDEN              //anterior
                        , p_peticion.data_updated.N_ORDEN_specified ? "S" : "N"
                        , p_peticion.data_updated.N_TRABAJO         //nuevo
                        , p_peticion.data_orig.N_TRABAJO            //anterior
                        , p_peticion.data_updated.N_TRABAJO_specified ? "S" : "N"
                        , p_peticion.data_updated.GAART_COD          //nuevo
                        , p_peticion.data_orig.GAART_COD             //anterior
                        , p_peticion.data_updated.GAART_COD_specified ? "S" : "N"
                        , p_peticion.data_updated.P_C_GTO        //nuevo
                        , p_peticion.data_orig.P_C_GTO           //anterior
                        , p_peticion.data_updated.P_C_GTO_specified ? "S" : "N"
                        , p_peticion.data_updated.P_PR_GTO        //nuevo
                        , p_peticion.data_orig.P_PR_GTO           //anterior
                        , p_peticion.data_updated.P_PR_GTO_specified ? "S" : "N"
                        , p_peticion.data_updated.P_I_GTO      //nuevo
                        , p_peticion.data_orig.P_I_GTO         //anterior
                        , p_peticion.data_updated.P_I_GTO_specified ? "S" : "N"
                        , p_peticion.data_updated.OBSER      //nuevo
                        , p_peticion.data_orig.OBSER         //anterior
                        , p_peticion.data_updated.OBSER_specified ? "S" : "N"

                        , usuario.USRNOM_COD
                        , out string v_antes, out string retorno);
                    // A non-empty retorno means the procedure refused the edit. In that case
                    // v_antes is expected to hold JSON describing the stored row.
                    if (!string.IsNullOrEmpty(retorno))
                    {
                        // antes stays null only if deserialization throws, and in that case the
                        // catch below throws before antes is used.
                        object antes = null;
                        try
                        {
                            // If v_antes is not valid JSON, the concurrency details cannot be
                            // returned. The failure is then raised as a general DalrazoException
                            // carrying the procedure name, not as an edit conflict.
                            antes = Newtonsoft.Json.JsonConvert.DeserializeObject(v_antes);
                        }
                        catch
                        {
                            // The empty catch also traps a null v_antes, which Json.NET rejects,
                            // so that case ends here too.
                            throw new DalrazoException(retorno,"GPOFGTOS_SAT_TCH_PKG.MODIFICAR_GPOFGTOS");
                        }
                        // Thrown out of the lambda and caught below, so the client gets an error
                        // result carrying the parsed row instead of an unhandled failure.
                        throw new EdicionException(retorno, antes);
                    }
                   
                    // On success the raw v_antes string is returned unparsed, so the client
                    // receives it as a JSON string value, not as an object.
                    return v_antes;
                } );
                return ResultadoActionResult.EsOk(this, response);
            }
            catch (EdicionException e)
            {
                // Turns the refused edit into an error result whose extra info is the deserialized
                // JSON object taken from v_antes.
                return ResultadoActionResult.EsError(this, e.Message, e.Info);
            }
        }
        /// <summary>
        /// Borrar
        /// </summary>
        /// <param name="p_conexion" example="">Base de datos</param>
        /// <param name="p_peticion" example="">Información para borrar</param>
        [HttpDelete]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<object>))]
        [InvalidaCache("SAT_Gastos")]
        public IHttpActionResult Delete([ModelBinder]IDbConnection p_conexion, [ModelBinder] UsuarioPeticion usuario, [FromBody] Delete_Peticion p_peticion)
        {
            // Delete has no error output, so a refusal from BORRAR_GPOFGTOS can surface only as an
            // exception from the call. Whatever v_antes holds, including null, is returned as the
            // payload.
            string response = UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
            {
                // Besides the row keys FECHA and N_SEC, the operator code and name are sent, and
                // the user code comes from the bound user.
                Gpofgtos_sat_tch_pkg.BORRAR_GPOFGTOS(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.FECHA
                    , p_peticion.N_SEC, usuario.USRNOM_COD, p_peticion.GPOPER_COD, p_peticion.OPERARIO, out string v_antes);
                return v_antes;
            });
            return ResultadoActionResult.EsOk(this, response);
        }
        /// <summary>
		/// Obtiene el listado de artículos de gasto
		/// </summary>
		/// <param name="p_conexion" example="">Base de datos</param>
		/// <param name="p_peticion" example="">Parámetros de consulta</param>
        /// <response code="200">Listado de registros</response>
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<ListadoArticulos_Respuesta>[]))]
        [InvalidaCache("SAT_Bonos")]
        public IHttpActionResult ListadoArticulos([ModelBinder]IDbConnection p_conexion, [ModelBinder]Opciones p_opciones
                                                , [ModelBinder] UsuarioPeticion usuario, [FromUri] Empresa p_peticion)
        {
            // As in Get, the options reach the procedure as a single JSON string.
            string v_opciones = Newtonsoft.Json.JsonConvert.SerializeObject(p_opciones);
            // Unlike Get, EsOk is called outside Ejecutar, on the array the lambda returns.
            // ToArray still runs inside the lambda, so rows are read during the transaction.
            return ResultadoActionResult.EsOk(this,
                UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
                {
                    // Article rows come from a different package than the expense rows. The four
                    // constructor arguments follow ListadoArticulos_Respuesta's parameter order.
                    return Gphofdia_sat_tch_pkg.DAME_LISTADO_GAARTGTO(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, usuario.USRNOM_COD,  v_opciones)
                    .Select(p_registro => new ListadoArticulos_Respuesta(
                        p_registro.COD,
                        p_registro.DESCRIP,
                        p_registro.PRECIO,
                        p_registro.PRECIO_SN
                    )).ToArray();
                })
                );
        }

        /// <summary>
        /// Only COD, DESCRIP and PRECIO can be filtered. PRECIO_SN has no key.
        /// </summary>
        public static TablaFiltros<Bd.Gphofdia_sat_tch_pkg.IDAME_LISTADO_GAARTGTO> ListadoArticulosConfig() {
            return Opciones.Para<Bd.Gphofdia_sat_tch_pkg.IDAME_LISTADO_GAARTGTO>()
            .Filtrar("cod", p_registro => p_registro.COD)
            .Filtrar("descrip", p_registro => p_registro.DESCRIP)
            .Filtrar("precio", p_registro => p_registro.PRECIO)
                ;
             
            }

    }


}
