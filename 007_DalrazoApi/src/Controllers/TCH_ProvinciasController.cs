using System.Data;
using System.Linq;
using System.Net;
using System.Web.Http;
using System.Web.Http.ModelBinding;

using Swashbuckle.Swagger.Annotations;

using prv = Dalrazo.Api.Bd.Provi_tch_pkg;

using Dalrazo.Api.Models;
using Dalrazo.Api.Models.TCH_Provincias;
using Dalrazo.Api.Bd;
using Dalrazo.Api.Documentacion;

namespace Dalrazo.Api.Controllers
{	
	/// <summary>
	/// Provincias
	/// </summary>
	[DocApp("TCH", "Touch")]
	[LicenciaDalrazo("*CSLICTCHCRM_BAS", "*CSLICTCHSAT_BAS")] // SAT - Móvil y TOUCH-CRM
	[SwaggerResponseRemoveDefaults]
	public class TCH_ProvinciasController : ApiController
	{
		/// <summary>
		/// Obtiene un listado de PROVINCIAS
		/// </summary>
		/// <param name="p_conexion" example="">Información para conectar con la BBDD. Se informará en la cabecera de la petición en campo Authorization con el formado Dalrazo Base64BBDD. Siendo BBDD la respuesta al endPoint Leer Configuración</param>
		/// <param name="p_opciones"></param>
		/// <param name="p_peticion"></param>
		/// <returns>Devolverá un listado de PROVINCIAS o los errores que haya</returns>
		[HttpGet]
		[SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Get_Respuesta[]>))]
		[Cacheado]
		public IHttpActionResult Get(
			[ModelBinder]IDbConnection p_conexion
			, [ModelBinder]Opciones p_opciones
			, [FromUri]Get_Peticion p_peticion)
		{

			// The filter table is built again on every request.
			var v_aplicarConfig = GetConfig();

			// Filters and order come from the same table, so a field the client may filter on is
			// also one it may sort on; null options give a filter and order built from nothing.
			var v_filtro = v_aplicarConfig.Aplicar(p_opciones?.Filtros);
			var v_orden = v_aplicarConfig.Aplicar(p_opciones?.Orden);

			return UtilidadesBd.Ejecutar(p_conexion, (p_transaccion) =>
			{
				// Unlike the technician list, filtering, sorting and paging happen here in memory
				// over the whole province list returned for the country.
				return ResultadoActionResult.EsOk(this,
					p_opciones.Paginar(v_orden(prv.DAME_LISTA_PROVI(p_transaccion, p_peticion.PAISES_COD).Where(v_filtro))
					, (p_registro) => new Get_Respuesta(p_registro.PAISES_COD, p_registro.COD, p_registro.NOMBRE))
				);
			}
			);
		}

		/// <summary>
		/// Only code and name can be filtered or sorted; the country comes from the request itself.
		/// </summary>
		public static TablaFiltros<prv.IDAME_LISTA_PROVI> GetConfig()
		{
			return Opciones.Para<prv.IDAME_LISTA_PROVI>()
				.Filtrar("cod", (p) => p.COD)
				.Filtrar("nombre", (p) => p.NOMBRE)
				;
		}

	}
}
