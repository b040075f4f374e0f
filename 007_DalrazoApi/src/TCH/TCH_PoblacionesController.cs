/*
 * Serves a GET that lists towns for a country and province code. Rows come from DAME_LISTA_POBLAC
 * inside a database transaction, then are filtered, ordered and paginated in memory and mapped to
 * response objects. The table from GetConfig builds both the filter and the order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.Http;
using System.Web.Http.ModelBinding;
using Dalrazo.Api.Bd;
using static Dalrazo.Api.Bd.Poblac_tch_pkg;
using Dalrazo.Api.Documentacion;
using Dalrazo.Api.Models;
using Swashbuckle.Swagger.Annotations;

namespace Dalrazo.Api.TCH {
	[DocApp("TCH", "Touch")]
	[LicenciaDalrazo("*CSLICTCHCRM_BAS", "*CSLICTCHSAT_BAS")]
	[SwaggerResponseRemoveDefaults]
	public class TCH_PoblacionesController: ApiController {
		[HttpGet]
		[SwaggerResponse(System.Net.HttpStatusCode.OK, Type=typeof(Resultado<Api.Models.TCH_Poblaciones.Get_Respuesta[]>))]
		[Cacheado]
		public IHttpActionResult Get([ModelBinder] IDbConnection p_conexion, [ModelBinder] Opciones p_opciones, [FromUri]Api.Models.TCH_Poblaciones.Get_Peticion p_poblacion)
		{
			TablaFiltros<IDAME_LISTA_POBLAC> v_config=GetConfig();
			
			// The predicate and ordering are built before the database call, so they act on the
			// rows already returned for the given codes and are not passed to the query.
			Func <IDAME_LISTA_POBLAC, bool> v_filtro=v_config.Aplicar( p_opciones?.Filtros );
			Func<IEnumerable<IDAME_LISTA_POBLAC>, IEnumerable<IDAME_LISTA_POBLAC>> v_orden=v_config.Aplicar( p_opciones?.Orden );

			return UtilidadesBd.Ejecutar( p_conexion, (IDbTransaction p_transaccion)=>{
				return
					ResultadoActionResult.EsOk(this,
						p_opciones.Paginar(
							v_orden(
								DAME_LISTA_POBLAC( p_transaccion, p_poblacion.PAISES_COD, p_poblacion.PROVI_COD )
									.Where( v_filtro )
							),
							(IDAME_LISTA_POBLAC p_registro) => new Api.Models.TCH_Poblaciones.Get_Respuesta(
								p_registro.PAISES_COD, 
								p_registro.PROVI_COD,
								p_registro.COD, 
								p_registro.NOMBRE, 
								p_registro.COD_POSTAL
							)
						)
					);
			});
		}

		/// <summary>
		/// Maps each client-facing filter name to a record field; names can differ from the field,
		/// e.g. "COD_POST" selects COD_POSTAL.
		/// </summary>
		public static TablaFiltros<IDAME_LISTA_POBLAC> GetConfig() {
			return Opciones
				.Para<IDAME_LISTA_POBLAC>()

				.Filtrar("cod", (IDAME_LISTA_POBLAC p)=>p.COD)
				.Filtrar("nombre", (IDAME_LISTA_POBLAC p)=>p.NOMBRE)
				.Filtrar("PAISES_COD", (IDAME_LISTA_POBLAC p)=>p.PAISES_COD)
				.Filtrar("PROVI_COD", (IDAME_LISTA_POBLAC p)=>p.PROVI_COD)
				.Filtrar("COD_POST", (IDAME_LISTA_POBLAC p)=>p.COD_POSTAL);
		}
	}
}
