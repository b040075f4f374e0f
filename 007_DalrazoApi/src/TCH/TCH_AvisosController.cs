/*
 * Serves the GET that lists avisos for a group and company by calling DAME_AVISOS inside a
 * UtilidadesBd.Ejecutar transaction. Options are serialized to JSON and passed to the procedure as
 * a single string. Each returned row is copied into a Get_Avisos_Respuesta. GetConfig declares
 * which lower-case filter keys map to which row properties.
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
        /// Obtiene los avisos
        /// </summary>
        [HttpGet]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Get_Avisos_Respuesta))]
        public IHttpActionResult Get([ModelBinder] IDbConnection p_conexion, [FromUri] Get_Avisos_Peticion p_peticion, [ModelBinder] Api.Models.Opciones p_opciones)
        {
            // DAME_AVISOS takes the options as one string argument, so they are serialized here
            // before the transaction starts.
            string v_opciones = JsonConvert.SerializeObject(p_opciones);

            var v_resultado = UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
            {
                // The group and company codes come from the query string. Each row maps to a
                // Get_Avisos_Respuesta with fourteen values in constructor order, and ToArray
                // materializes them inside the transaction.
                return DAME_AVISOS(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, v_opciones).Select(p_registro =>
                    new Get_Avisos_Respuesta(p_registro.N_SEC, p_registro.EMPGRUPO_COD, p_registro.EMP_COD, p_registro.USRNOM_ASIG, p_registro.HIST_SN, p_registro.DESCRIP, p_registro.MENSAJE, p_registro.GGCLIPR_COD, p_registro.GGCLIPR_NOMBRE, p_registro.FECHA, p_registro.GGCLASIF_COD, p_registro.GGCLASIF_DESC, p_registro.POBLACION, p_registro.LAT_LON)).ToArray();
            });
            // No try/catch surrounds this action, so database exceptions propagate out of it.
            return ResultadoActionResult.EsOk(this, v_resultado);
        }
        /// <summary>
        /// Obtiene la configuración
        /// </summary>
        public static Api.Models.TablaFiltros<IDAME_AVISOS> GetConfig()
        {
            // Eight keys are mapped here. N_SEC, EMPGRUPO_COD, EMP_COD, POBLACION and LAT_LON are
            // returned by Get but have no filter key in this table.
            Api.Models.TablaFiltros<IDAME_AVISOS> v_configuracion = Api.Models.Opciones.Para<IDAME_AVISOS>()
                .Filtrar("usrnom_asig", p_aviso => p_aviso.USRNOM_ASIG)
                .Filtrar("hist_sn", p_aviso => p_aviso.HIST_SN)
                .Filtrar("descrip", p_aviso => p_aviso.DESCRIP)
                .Filtrar("ggclipr_cod", p_aviso => p_aviso.GGCLIPR_COD)
                .Filtrar("ggclipr_nombre", p_aviso => p_aviso.GGCLIPR_NOMBRE)
                .Filtrar("fecha", p_aviso => p_aviso.FECHA)
                .Filtrar("ggclasif_cod", p_aviso => p_aviso.GGCLASIF_COD)
                .Filtrar("ggclasif_desc", p_aviso => p_aviso.GGCLASIF_DESC);

            return v_configuracion;
        }
        #endregion
    }
}
