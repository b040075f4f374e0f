/*
 * Serves the currency list as a web API endpoint. The caller's filter and sort options become
 * predicates over the package's currency rows, and the list is fetched inside a database execution
 * call. The rows are then filtered, ordered and paged, and each is reduced to its code and
 * description.
 */
using Dalrazo.Api.Bd;
using Dalrazo.Api.Documentacion;
using Dalrazo.Api.Models;
using Swashbuckle.Swagger.Annotations;
using System;
using System.Data;
using System.Linq;
using System.Net;
using System.Web.Http;
using System.Web.Http.ModelBinding;
using static Dalrazo.Api.TCH.TCH_MonedasController;

namespace Dalrazo.Api.TCH
{
	[DocApp("TCH", "Touch")]
	[LicenciaDalrazo("*CSLICTCHCRM_BAS", "*CSLICTCHSAT_BAS")]
	[SwaggerResponseRemoveDefaults]

	public class TCH_MonedasController : ApiController
	{
		[HttpGet]
		[SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Monedas_Get[]>))]
		public IHttpActionResult Get
					(
					[ModelBinder] IDbConnection p_conexion,
					[ModelBinder] Opciones p_opciones,
					[FromUri] Empresa p_empresa
					)
		{
			// The filter and the order are both built from this config before the query runs.
			var v_config = GetConfig();
			var v_filtro = v_config.Aplicar(p_opciones?.Filtros);
			var v_orden = v_config.Aplicar(p_opciones?.Orden);
			return UtilidadesBd.Ejecutar
				(
				p_conexion,
				(transaccion) =>
				{
					// Filtering and ordering act on the rows already returned by the package call,
					// before paging.
					return ResultadoActionResult.EsOk
						(
						this,
						p_opciones.Paginar
						(
						v_orden
							(
							Monedas_tch_pkg.DAME_LISTA_MONEDAS(transaccion)
							.Where(v_filtro)
							),
						p_registro => new Monedas_Get
						(
						  p_registro.COD,
						  p_registro.DESCRIP
						)
						)
						);
				}
				);
		}

		/// <summary>
		/// Response item whose properties are set once, through the constructor.
		/// </summary>
		public class Monedas_Get
		{
			public string COD { get; private set; }
			public string DESCRIP { get; private set; }
			public Monedas_Get(string cod, string descrip)
			{
				COD = cod;
				DESCRIP = descrip;
			}
		}
		/// <summary>
		/// Maps the option names "cod" and "descrip" to the row's COD and DESCRIP columns.
		/// </summary>
		public static TablaFiltros<Monedas_tch_pkg.IDAME_LISTA_MONEDAS> GetConfig()
						{
			return Opciones.Para<Monedas_tch_pkg.IDAME_LISTA_MONEDAS>()
				.Filtrar("cod", p_clasi => p_clasi.COD)
				.Filtrar("descrip", p_clasi => p_clasi.DESCRIP);
		}
	}
}
