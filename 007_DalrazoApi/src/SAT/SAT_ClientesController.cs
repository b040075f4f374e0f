using System.Data;
using System.Net;
using System.Web.Http;
using System.Web.Http.ModelBinding;

using Swashbuckle.Swagger.Annotations;

using Dalrazo.Api.Models;
using clipr = Dalrazo.Api.Bd.Ggclipr_tch_pkg;

using Dalrazo.Api.TCH;
using Dalrazo.Api.Models.TCH_Clientes;
using Dalrazo.Api.Documentacion;

namespace Dalrazo.Api.SAT
{
	[LicenciaDalrazo("*CSLICTCHCRM_BAS", "*CSLICTCHSAT_BAS")] // SAT - Móvil y TOUCH-CRM
	/// <summary>
	/// CLIENTES
	/// </summary>
	[SwaggerResponseRemoveDefaults]
	public class SAT_ClientesController : ApiController
	{	
		/// <summary>
		/// Obtiene un listado de CLIENTES
		/// </summary>
		/// <param name="p_conexion" example="">Información para conectar con la BBDD. Se informará en la cabecera de la petición en campo Authorization con el formado Dalrazo Base64BBDD. Siendo BBDD la respuesta al endPoint Leer Configuración</param>
		/// <param name="p_usuario" example="USUARIO|">Se informará en la cabecera de la petición en el campo Dalrazo-Usuario. Ejemplos USUARIO| o COMERCIAL|123</param>
		/// <param name="p_opciones"></param>
		/// <param name="p_empresa"></param>
		/// <response code="200">status OK</response>
		/// <response code="200">status Error. Las causas pueden ser {ex.Error}</response>
		/// <response code="500">Error de ejecución en el API</response>
		/// <returns></returns>
		[HttpGet]
		[SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Get_Respuesta[]>))]
		[Cacheado]
		public IHttpActionResult Get(
			[ModelBinder]IDbConnection p_conexion
			, [ModelBinder]UsuarioPeticion p_usuario
			, [ModelBinder]Opciones p_opciones
			, [FromUri]Empresa p_empresa
		)
		{
			// The shared client list is reused with "SAT" as the calling context, so the client
			// list here is the same query as the TOUCH one.
			var v_res = TCH_ClientesController.Clientes(p_conexion, p_usuario, p_opciones, p_empresa, "SAT");
			// The shared result is unpacked and rewrapped so that the message also reaches the
			// client on success.
			if (v_res.Ok)
			{
				return ResultadoActionResult.EsOk(this, v_res.Data, v_res.Msg);
			}
			return ResultadoActionResult.EsError(this, v_res.Msg);
		}

		/// <summary>
		/// Uses the same filter table as the shared call, so filters and sorting stay in line with
		/// the query that is actually run.
		/// </summary>
		public static TablaFiltros<clipr.IDAME_LISTA_CLIENTES> GetConfig()
		{
			return TCH_ClientesController.GetConfig();
		}
	}
}
