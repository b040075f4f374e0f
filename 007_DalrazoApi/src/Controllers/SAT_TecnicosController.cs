using System;
using System.Data;
using System.Linq;
using System.Net;
using System.Web.Http;
using System.Web.Http.ModelBinding;

using Swashbuckle.Swagger.Annotations;

using Newtonsoft.Json;

using Dalrazo.Api.Bd;
using Dalrazo.Api.Models;
using Dalrazo.Api.Models.SAT_Tecnicos;
using gpoper = Dalrazo.Api.Bd.Gpoper_sat_tch_pkg;
using Dalrazo.Api.Documentacion;

namespace Dalrazo.Api.Controllers
{
	[DocApp("TCH", "Touch")]
	[LicenciaDalrazo("*CSLICTCHSAT_BAS")]
	/// <summary>
	/// Servicios del SAT Móvil
	/// </summary>
	[SwaggerResponseRemoveDefaults]
	public class SAT_TecnicosController : ApiController
	{
		/// <summary>
		/// Obtiene un listado de TÉCNICOS
		/// </summary>
		/// <param name="p_conexion" example="">Información para conectar con la BBDD. Se informará en la cabecera de la petición en campo Authorization con el formado Dalrazo Base64BBDD. Siendo BBDD la respuesta al endPoint Leer Configuración</param>
		/// <param name="p_opciones"></param>
		/// <param name="usuario" example="USUARIO|">Se informará en la cabecera de la petición en el campo Dalrazo-Usuario. Ejemplos USUARIO| o COMERCIAL|123</param>
		/// <param name="p_peticion"></param>
		/// <response code="200">status OK</response>
		/// <response code="200">status Error. Las causas pueden ser {ex.Error}</response>
		/// <response code="500">Error de ejecución en el API</response>
		/// <returns></returns>
		[HttpGet]
		[SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Get_Respuesta[]>))]
		[Cacheado]
		public IHttpActionResult Get(
			[ModelBinder]IDbConnection p_conexion
			, [ModelBinder]Opciones p_opciones
			, [ModelBinder]UsuarioPeticion usuario
			, [FromUri]Get_Peticion p_peticion
		)
		{
			// The options are serialized as sent so the database procedure can apply the same
			// filtering, sorting and paging itself.
			string v_opciones = JsonConvert.SerializeObject(p_opciones);

			// Null unless the client switched on the "visitas" option; that null both sends "N" to
			// the procedure and leaves the visit summary of each technician empty.
			var v_visitas = p_opciones.Activable<gpoper.IDAME_LISTADO_GPOPER, Get_Respuesta.VisitasTecnico>("visitas", ObtenerVisitas);

			return UtilidadesBd.Ejecutar(p_conexion, (p_transaccion) =>
			{
				// The "S"/"N" flag must follow v_visitas: asking for "N" while still mapping
				// visits would build summaries from columns the procedure was told not to fill.
				return ResultadoActionResult.EsOk(this,
					gpoper.DAME_LISTADO_GPOPER(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, v_visitas != null ? "S" : "N", usuario.USRNOM_COD, v_opciones)
					.Select(p_registro => new Get_Respuesta(p_registro.COD, p_registro.NOMBRE, p_registro.USRNOM_COD, v_visitas?.Invoke(p_registro)))
					.ToArray()
				);
			}
			);
		}

		/// <summary>
		/// Filter table for this endpoint; the visitas_* filters read columns that are only filled
		/// when the "visitas" option is on.
		/// </summary>
		public static TablaFiltros<gpoper.IDAME_LISTADO_GPOPER> GetConfig()
		{
			return Opciones.Para<gpoper.IDAME_LISTADO_GPOPER>()
				.Filtrar("cod", (p_tecnico) => p_tecnico.COD)
				.Filtrar("nombre", (p_tecnico) => p_tecnico.NOMBRE)
				.Filtrar("visitas_n_visi_total", (p_tecnico) => p_tecnico.VISITAS_N_VISI_TOTAL, "Válido únicamente con la opción 'visitas'")
				.Filtrar("visitas_f_visi_ult", (p_tecnico) => p_tecnico.VISITAS_F_VISI_ULT, "Válido únicamente con la opción 'visitas'")
				.Filtrar("visitas_n_informe_visi_ult", (p_tecnico) => p_tecnico.VISITAS_N_INFORME_VISI_ULT, "Válido únicamente con la opción 'visitas'")
				.Filtrar("visitas_usrnom_visi_ult", (p_tecnico) => p_tecnico.VISITAS_USRNOM_VISI_ULT, "Válido únicamente con la opción 'visitas'")
				.Filtrar("visitas_descriptor_visi_ult", (p_tecnico) => p_tecnico.VISITAS_DESCRIPTOR_VISI_ULT, "Válido únicamente con la opción 'visitas'")
				.Filtrar("usrnom_cod", (p_tecnico) => p_tecnico.USRNOM_COD)
				.Activable("visitas", "Resumen de visitas")
				;
		}

		/// <summary>
		/// Obtiene el resumen de las visitas del técnico, con la última visita realizada, 
		/// la cantidad de visitas realizadas en total, 
		/// y la fecha del último informe colgado en Dalrazo GPAO
		/// </summary>
		/// <param name="p_tecnico"></param>
		/// <returns></returns>
		private static Get_Respuesta.VisitasTecnico ObtenerVisitas(gpoper.IDAME_LISTADO_GPOPER p_tecnico)
		{
			// A missing visit count becomes 0, so a technician with no visits still gets a summary
			// instead of a null total.
			return new Get_Respuesta.VisitasTecnico(
					p_tecnico.VISITAS_N_VISI_TOTAL ?? 0,
					p_tecnico.VISITAS_F_VISI_ULT,
					p_tecnico.VISITAS_N_INFORME_VISI_ULT,
					p_tecnico.VISITAS_USRNOM_VISI_ULT,
					p_tecnico.VISITAS_DESCRIPTOR_VISI_ULT
				);
		}

	}
}
