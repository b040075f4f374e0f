using System.Data;
using System.Net;
using System.Web.Http;
using System.Web.Http.ModelBinding;

using Swashbuckle.Swagger.Annotations;
using usrmail = Dalrazo.Api.Bd.Usrmail_tch_pkg;

using Dalrazo.Api.Models;
using Dalrazo.Api.Models.TCH_Organizador;
using Dalrazo.Api.TCH;
using Dalrazo.Api.TCH.Models.TCH_Organizador;
using Dalrazo.Api.Documentacion;

namespace Dalrazo.Api.SAT
{
	[LicenciaDalrazo("*CSLICTCHCRM_BAS", "*CSLICTCHSAT_BAS")] // SAT - Móvil y TOUCH-CRM
	/// <summary>
	/// Organizador
	/// </summary>
	[SwaggerResponseRemoveDefaults]
	public class SAT_OrganizadorController : ApiController
	{		
		/// <summary>
		/// Obtiene los últimos informes que se han utilizado.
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
		[SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Get_Actas_Respuesta[]>))]
		[Cacheado]
		public IHttpActionResult Actas(
			[ModelBinder]IDbConnection p_conexion
			, [ModelBinder]UsuarioPeticion p_usuario
			, [ModelBinder]Opciones p_opciones
			, [ModelBinder]Get_Actas_Peticion p_peticion
			, [FromUri]Empresa p_empresa
		)
		{
			// The request data are bound by the model binder and not only from the URI, unlike the
			// company; both are passed through to the shared call with "SAT".
			(bool Ok, string Msg, Get_Actas_Respuesta[] Data) v_res = TCH_OrganizadorController.Actas(p_conexion, p_usuario, p_opciones, p_peticion, p_empresa, "SAT");
			if (v_res.Ok)
			{
				return ResultadoActionResult.EsOk(this, v_res.Data, v_res.Msg);
			}
			return ResultadoActionResult.EsError(this, v_res.Msg);
		}

		/// <summary>
		/// Each ...Config method returns the table of the shared call it matches; changing one
		/// endpoint's rows without its table would break filtering.
		/// </summary>
		public static TablaFiltros<usrmail.IDAME_LISTA_ACTAS> ActasConfig()
		{
			return TCH_OrganizadorController.ActasConfig();
		}

		/// <summary>
		/// Obtiene los mensajes de seguimiento.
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
		[SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Mensaje[]>))]
		[Cacheado]
		public IHttpActionResult Seguimiento(
			[ModelBinder]IDbConnection p_conexion
			, [ModelBinder]UsuarioPeticion p_usuario
			, [ModelBinder]Opciones p_opciones
			, [FromUri]Empresa p_empresa
		)
		{
			// Follow-up messages for the user in the header, in the "SAT" context.
			(bool Ok, string Msg, Mensaje[] Data) v_res = TCH_OrganizadorController.Seguimiento(p_conexion, p_usuario, p_opciones, p_empresa, "SAT");

			if (v_res.Ok)
			{
				return ResultadoActionResult.EsOk(this, v_res.Data, v_res.Msg);
			}
			return ResultadoActionResult.EsError(this, v_res.Msg);
		}

		public static TablaFiltros<usrmail.IDAME_LISTA_SEGUIMIENTOS> SeguimientoConfig()
		{
			return TCH_OrganizadorController.SeguimientoConfig();
		}

		/// <summary>
		/// Obtiene un listado de los TIPOS ACTAS que existen en DALRAZO GPAO
		/// </summary>
		/// <param name="p_conexion" example="">Información para conectar con la BBDD. Se informará en la cabecera de la petición en campo Authorization con el formado Dalrazo Base64BBDD. Siendo BBDD la respuesta al endPoint Leer Configuración</param>
		/// <param name="p_opciones"></param>
		/// <param name="p_empresa"></param>
		/// <response code="200">status OK</response>
		/// <response code="200">status Error. Las causas pueden ser {ex.Error}</response>
		/// <response code="500">Error de ejecución en el API</response>
		/// <returns></returns>
		[HttpGet]
		[SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Organizador_TiposActas[]>))]
		public IHttpActionResult TiposActas(
			[ModelBinder]IDbConnection p_conexion
			, [ModelBinder]Opciones p_opciones
			, [FromUri]Empresa p_empresa
		)
		{
			// Report types do not depend on the user, so no user is passed; unlike the other two,
			// this list is not marked for caching.
			(bool Ok, string Msg, Organizador_TiposActas[] Data) v_res = TCH_OrganizadorController.TiposActas(p_conexion, p_opciones, p_empresa, "SAT");

			if (v_res.Ok)
			{
				return ResultadoActionResult.EsOk(this, v_res.Data, v_res.Msg);
			}
			return ResultadoActionResult.EsError(this, v_res.Msg);
		}

		/// <summary>
		/// Must match the row type that TiposActas filters.
		/// </summary>
		public static TablaFiltros<usrmail.ILISTADO_TIPOS_ACTAS> TiposActasConfig()
		{
			return TCH_OrganizadorController.TiposActasConfig();
		}

	}
}
