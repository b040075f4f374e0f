using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Web.Http;
using System.Web.Http.ModelBinding;

using Swashbuckle.Swagger.Annotations;
using Newtonsoft.Json;

using Dalrazo.Api.Bd;
using Dalrazo.Api.Models;
using Dalrazo.Api.Models.SAT_Clasificaciones;
using gpoper = Dalrazo.Api.Bd.Ggxxxclasi_tch_pkg;
using Dalrazo.Api.Documentacion;

namespace Dalrazo.Api.SAT
{
	[LicenciaDalrazo("*CSLICTCHSAT_BAS")]
	/// <summary>
	/// Servicios del SAT Móvil
	/// </summary>
	[SwaggerResponseRemoveDefaults]
	public class SAT_ClasificacionesController : ApiController
	{
		/// <summary>
		/// Obtiene el listado de las clasificaciones de los Epis con el detalle y el valor asignado 
		/// </summary>
		/// <param name="p_conexion" example="">Información para conectar con la BBDD. Se informará en la cabecera de la petición en campo Authorization con el formado Dalrazo Base64BBDD. Siendo BBDD la respuesta al endPoint Leer Configuración</param>
		/// <param name="p_opciones"></param>
		/// <param name="p_peticion"></param>
		/// <response code="200">status OK</response>
		/// <response code="200">status Error. Las causas pueden ser {ex.Error}</response>
		/// <response code="500">Error de ejecución en el API</response>
		/// <returns></returns>
		[HttpGet]
		[SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Get_ClasificacionesEpis_Respuesta[]>))]
		public IHttpActionResult ClasificacionesEpis(
			[ModelBinder]IDbConnection p_conexion
			, [ModelBinder]Opciones p_opciones
			, [FromUri]Get_ClasificacionesEpis_Peticion p_peticion
		)
		{
			// As with the technician list, the procedure receives the options as JSON and applies
			// them itself.
			string v_opciones = JsonConvert.SerializeObject(p_opciones);

			return UtilidadesBd.Ejecutar(p_conexion, (p_transaccion) =>
			{
				return ResultadoActionResult.EsOk(this,
					gpoper.LISTA_GGCLATIP_EPI(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.SATTIP_COD, p_peticion.N_ORDEN, v_opciones)
					.Select(p_registro => new Get_ClasificacionesEpis_Respuesta(p_registro.COD
							, p_registro.DESCRIP
							, p_registro.NUM_SN
							, p_registro.N_DIGITOS
							, p_registro.N_DECIM
							, p_registro.CODLIBRE_SN
							, p_registro.MODIF_SN
						)
					)
					.ToArray()
				);
			}
			);
		}

		/// <summary>
		/// Actualiza el valor del epi
		/// En el campoclasificacion se informara si es el campo VALOR, CAMPO_CAD o CAMPO_MEM del GGxxx…
		/// </summary>
		/// <param name="p_conexion" example="">Información para conectar con la BBDD. Se informará en la cabecera de la petición en campo Authorization con el formado Dalrazo Base64BBDD. Siendo BBDD la respuesta al endPoint Leer Configuración</param>
		/// <param name="p_usuario" example="USUARIO|">Se informará en la cabecera de la petición en el campo Dalrazo-Usuario. Ejemplos USUARIO| o COMERCIAL|123</param>
		/// <param name="p_peticion"></param>
		/// <response code="200">status OK</response>
		/// <response code="200">status Error. Las causas pueden ser {ex.Error}</response>
		/// <response code="500">Error de ejecución en el API</response>
		/// <returns></returns>
		[HttpPut]
		[SwaggerResponse(HttpStatusCode.Created, Type = typeof(Resultado<Put_ClasificacionesEpis_Respuesta>))]
		public IHttpActionResult ClasificacionesEpis(
			[ModelBinder]IDbConnection p_conexion
			, [ModelBinder]UsuarioPeticion p_usuario
			, [FromBody]Put_ClasificacionesEpis_Peticion p_peticion
		)
		{
			// Every ENTIDAD_ID pair becomes one typed parameter with the key as its name, and the
			// set is passed on as a whole to identify the record to update.
			var parametros = p_peticion.ENTIDAD_ID.SelectMany((element, i) => new IParam[] { AddParameter(element.Key, element.Value) }).ToArray();

			return UtilidadesBd.Ejecutar(p_conexion, (p_transaccion) =>
				{
					// The parameters are stored first and the callback receives the id that refers
					// to them, which is then passed to every update.
					return ListaParametros.Ejecutar(p_transaccion, (id) =>
					{
						try
						{
							// All classifications are written in the same transaction, so an
							// exception on any one of them stops the loop before the rest.
							foreach (var i in p_peticion.CLASIFICACIONES)
							{
								gpoper.ACTUALIZA_VALOR_ENTIDAD(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.ENTIDAD, id, i.CLATIP_COD, i.CLASIF_COD, i.VALUE);
							}
							// The result is only built after every value has been written.
							return ResultadoActionResult.EsOk(this);
						}
						catch (Exception ex)
						{
							Trace.Write("Error en Fotos!");
							Trace.Write(ex);
							// The full exception text, stack trace included, is sent back as an
							// error result instead of propagating.
							return ResultadoActionResult.EsError(this, ex.ToString());
						}
					}, parametros);
				}
			);
		}

		/// <summary>
		/// int, long and decimal become numeric parameters; every other type, string included, is
		/// sent as text through ToString(), e.g. 3.5 as a double arrives as the text "3.5".
		/// </summary>
		private IParam AddParameter(string key, object element)
		{
			// Exact type comparison: short, double or a boxed subclass do not match and end up as
			// text; a null value throws here.
			if (element.GetType() == typeof(int) || element.GetType() == typeof(decimal) || element.GetType() == typeof(Int64))
			{
				return ParamNum.In(key, Convert.ToDecimal(element));
			}
			else if (element.GetType() == typeof(string))
			{
				return ParamCar.In(key, element.ToString());
			}

			return ParamCar.In(key, element.ToString());
		}

	}
}
