using System.Data;
using System.Net;
using System.Web.Http;
using System.Web.Http.ModelBinding;

using Swashbuckle.Swagger.Annotations;

using Dalrazo.Api.Models;

using Dalrazo.Api.TCH;
using gaart = Dalrazo.Api.Bd.Gaart_tch_pkg;
using Dalrazo.Api.Documentacion;

namespace Dalrazo.Api.SAT
{		
	[LicenciaDalrazo("*CSLICTCHCRM_BAS", "*CSLICTCHSAT_BAS")] // SAT - Móvil y TOUCH-CRM
	/// <summary>
	/// Artículos
	/// </summary>
	[SwaggerResponseRemoveDefaults]
	public class SAT_ArticulosController : ApiController
	{				
		/// <summary>
		/// Obtiene un listado de Articulos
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
		[SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<TCH_ArticulosController.Articulos_GetResult[]>))]
		[Cacheado]
		public IHttpActionResult Get(
			[ModelBinder]IDbConnection p_conexion
			, [ModelBinder]UsuarioPeticion p_usuario
			, [ModelBinder]Opciones p_opciones
			, [FromUri]Empresa p_empresa
			, [FromUri]TCH_ArticulosController.Articulos_Get p_cliente
		)
		{
			// The same shared listing, with "SAT" as context and the client passed through to
			// select the articles.
			var v_res = TCH_ArticulosController.Articulos(p_conexion, p_usuario, p_opciones, p_empresa, p_cliente, "SAT");
			if (v_res.Ok)
			{
				return ResultadoActionResult.EsOk(this, v_res.Data, v_res.Msg);
			}
			return ResultadoActionResult.EsError(this, v_res.Msg);
		}

		/// <summary>
		/// Shared with the TOUCH endpoint so that filter names match the rows Articulos really
		/// returns.
		/// </summary>
		public static TablaFiltros<gaart.IDAME_LISTA_ARTICULOS> GetConfig()
		{
			return TCH_ArticulosController.GetConfig();
		}
	}
}
