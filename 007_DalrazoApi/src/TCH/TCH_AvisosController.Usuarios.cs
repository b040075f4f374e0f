/*
 * Serves a GET that lists users for a selection combo by calling DAME_USUARIOS inside a
 * UtilidadesBd.Ejecutar transaction. It passes an optional user code and the serialized options,
 * then reduces each row to a code and a name. UsuariosConfig declares the two filter keys,
 * usrnom_cod and nombre, together with the row properties they read.
 */
using Dalrazo.Api.Bd;
using Dalrazo.Api.Models.TCH_Avisos;
using Newtonsoft.Json;
using Swashbuckle.Swagger.Annotations;
using System.Data;
using System.Linq;
using System.Web.Http;
using System.Web.Http.ModelBinding;
using static Dalrazo.Api.Bd.Tcavisos_tch_pkg;


namespace Dalrazo.Api.TCH
{
    partial class TCH_AvisosController : ApiController
    {
        #region GET
        /// <summary>
        /// Obtiene los usuarios para combo
        /// </summary>
        [HttpGet]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Get_Avisos_Respuesta))]
        public IHttpActionResult Usuarios(
            [ModelBinder] IDbConnection p_conexion,
            [ModelBinder] Get_Avisos_Usuarios_Peticion p_peticion,
            [ModelBinder] Api.Models.Opciones p_opciones)
        {
            // The options travel as JSON so the procedure applies the filters declared in
            // UsuariosConfig.
            string v_opciones = JsonConvert.SerializeObject(p_opciones);

            var v_resultado = UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
            {
                // A null USRNOM_COD is passed on as null. ToArray runs the projection inside the
                // lambda, so the rows are read before Ejecutar returns.
                return DAME_USUARIOS(p_transaccion, p_peticion.USRNOM_COD != null? p_peticion.USRNOM_COD : null, v_opciones).Select(p_registro =>
                    new Get_Avisos_Usuarios_Respuesta(p_registro.USRNOM_COD, p_registro.NOMBRE)).ToArray();
            });
            // No try/catch surrounds this action, so any exception from Ejecutar propagates out of
            // it.
            return ResultadoActionResult.EsOk(this, v_resultado);
        }
        /// <summary>
        /// Obtiene la configuración
        /// </summary>
        public static Api.Models.TablaFiltros<IDAME_USUARIOS> UsuariosConfig()
        {
            // Each Filtrar call links a lower-case key to the IDAME_USUARIOS property it selects,
            // and the calls chain on the builder returned by Opciones.Para.
            Api.Models.TablaFiltros<IDAME_USUARIOS> v_configuracion = Api.Models.Opciones.Para<IDAME_USUARIOS>()
                .Filtrar("usrnom_cod", p_usuario => p_usuario.USRNOM_COD)
                .Filtrar("nombre", p_usuario => p_usuario.NOMBRE);
            return v_configuracion;
        }
        #endregion
    }
}
