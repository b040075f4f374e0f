/*
 * Exposes material records through HTTP list, insert, update and delete actions, plus an article
 * listing, each backed by a procedure in Gpmatofpre_sat_tch_pkg. Every action calls
 * UtilidadesBd.Ejecutar with the bound connection and a lambda that receives p_transaccion, passes
 * it first to the package procedure, and returns the lambda's result. The GET actions are marked
 * Cacheado and pass the bound Opciones to the package as one JSON string. POST, PUT and DELETE
 * carry InvalidaCache("SAT_Materiales"). The static GetConfig and ListadoArticulosConfig map
 * lowercase filter names to fields of the package's row interfaces.
 */
using System;
using System.Web.Http;
using System.Web.Http.ModelBinding;
using Dalrazo.Api.Bd;
using Dalrazo.Api.Models;
using Swashbuckle.Swagger.Annotations;
using Newtonsoft.Json;
using System.Net;
using System.Linq;
using Dalrazo.Api.TCH;

namespace Dalrazo.Api.Controllers
{
	/// <summary>
	/// The attributes place the controller in the TCH documentation group, attach a licence code
	/// and drop Swagger's default responses, so only the declared SwaggerResponse types are
	/// documented.
	/// </summary>
	[Documentacion.DocApp("TCH", "Touch"), LicenciaDalrazo("*CSLICTCHSAT_BAS")]
	[SwaggerResponseRemoveDefaults]
	public class SAT_MaterialesController : ApiController
	{
		// --- Metodos ---
		// DAME_LISTADO_GPMATOFPRE
		[HttpGet, Cacheado, SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Models.SAT_Materiales.Get_Respuesta[]>))]
		public IHttpActionResult Get([ModelBinder] System.Data.IDbConnection p_conexion, [ModelBinder] Opciones p_opciones, [ModelBinder] UsuarioPeticion usuario, [FromUri] Models.SAT_Materiales.Get_Peticion p_peticion)
		{
			// The options bound from the request are serialized whole, so the package receives
			// them as a single text argument.
			string v_opciones = JsonConvert.SerializeObject(p_opciones);

			// Ejecutar hands back what the lambda returns, which here is the finished
			// IHttpActionResult.
			return UtilidadesBd.Ejecutar(
				p_conexion,
				p_transaccion =>
				{
					// ToArray runs the query inside the lambda, so rows are read during the
					// Ejecutar call; a deferred query would be enumerated only after Ejecutar had
					// returned.
					return ResultadoActionResult.EsOk(
						this,
						(from v_registro in Gpmatofpre_sat_tch_pkg.DAME_LISTADO_GPMATOFPRE(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, usuario.USRNOM_COD, v_opciones)
						select new Models.SAT_Materiales.Get_Respuesta(v_registro.SATTIP_COD, v_registro.N_ORDEN, v_registro.N_POSIC, v_registro.N_TRABAJO, v_registro.SERVICIO, v_registro.TAREA, v_registro.GPOF_DESCRIP, v_registro.GAART_COD, v_registro.C_UNITIP, v_registro.DESCRIP, v_registro.FECHA, v_registro.FECHA_INF, v_registro.CANTIDAD, v_registro.PRECIO, v_registro.TOTAL, v_registro.OBSER, v_registro.GGESTCAMPA_COD, v_registro.GGESTCAMPA_DESCRIP, v_registro.GPOPER_COD, v_registro.OPERARIO)).ToArray()
					);
				}
			);
		}

		/// <summary>
		/// Each name maps to the matching field of a listing row; usrnom_cod is accepted as a name
		/// but maps to null, and GPOPER_COD and OPERARIO, though returned by Get, have no filter.
		/// </summary>
		public static Models.TablaFiltros<Gpmatofpre_sat_tch_pkg.IDAME_LISTADO_GPMATOFPRE> GetConfig()
		{
			return Opciones.Para<Gpmatofpre_sat_tch_pkg.IDAME_LISTADO_GPMATOFPRE>()
				.Filtrar("sattip_cod", p_tarea => p_tarea.SATTIP_COD)
				.Filtrar("n_orden", p_tarea => p_tarea.N_ORDEN)
				.Filtrar("n_posic", p_tarea => p_tarea.N_POSIC)
				.Filtrar("n_trabajo", p_tarea => p_tarea.N_TRABAJO)
				.Filtrar("servicio", p_tarea => p_tarea.SERVICIO)
				.Filtrar("tarea", p_tarea => p_tarea.TAREA)
				.Filtrar("gpof_descrip", p_tarea => p_tarea.GPOF_DESCRIP)
				.Filtrar("gaart_cod", p_tarea => p_tarea.GAART_COD)
				.Filtrar("c_unitip", p_tarea => p_tarea.C_UNITIP)
				.Filtrar("descrip", p_tarea => p_tarea.DESCRIP)
				.Filtrar("fecha", p_tarea => p_tarea.FECHA)
				.Filtrar("fecha_inf", p_tarea => p_tarea.FECHA_INF)
				.Filtrar("cantidad", p_tarea => p_tarea.CANTIDAD)
				.Filtrar("precio", p_tarea => p_tarea.PRECIO)
				.Filtrar("total", p_tarea => p_tarea.TOTAL)
				.Filtrar("obser", p_tarea => p_tarea.OBSER)
				.Filtrar("ggestcampa_cod", p_tarea => p_tarea.GGESTCAMPA_COD)
				.Filtrar("ggestcampa_descrip", p_tarea => p_tarea.GGESTCAMPA_DESCRIP)
				.Filtrar("usrnom_cod", p_tarea => null)
				;
		}
		// INSERTAR_GPMATOFPRE
		[HttpPost, InvalidaCache("SAT_Materiales"), SwaggerResponse(HttpStatusCode.Created, Type = typeof(Resultado<Models.SAT_Materiales.Post_Respuesta>))]
		public IHttpActionResult Post([ModelBinder] System.Data.IDbConnection p_conexion, [FromBody] Models.SAT_Materiales.Post_Peticion p_peticion)
		{
			return UtilidadesBd.Ejecutar(
				p_conexion,
				p_transaccion =>
				{
					// INSERTAR_GPMATOFPRE
					int? p_gpmatofpre_pk;
					string p_pregunta_ajustar_orden;
					// The package fills the nullable new key through an out argument, and the
					// response carries only that key.
					Gpmatofpre_sat_tch_pkg.INSERTAR_GPMATOFPRE(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.SATTIP_COD, p_peticion.N_ORDEN, p_peticion.N_TRABAJO, p_peticion.FECHA, p_peticion.GAART_COD, p_peticion.CANTIDAD, p_peticion.GAALMNOM_COD, p_peticion.PRECIO, p_peticion.OBSER, out	p_gpmatofpre_pk, out p_pregunta_ajustar_orden);

					return ResultadoActionResult.EsOk(
						this, 
						new Models.SAT_Materiales.Post_Respuesta(p_gpmatofpre_pk)
					);
				}
			);
		}
		// MODIFICAR_GPMATOFPRE
		[HttpPut, InvalidaCache("SAT_Materiales"), SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Models.SAT_Materiales.Put_Respuesta>))]
		public IHttpActionResult Put([ModelBinder] System.Data.IDbConnection p_conexion, [FromBody] Models.SAT_Materiales.Put_Peticion p_peticion)
		{
			// Only EdicionException raised inside the lambda is turned into an error response;
			// other exceptions leave Put.
			try
			{
				string v_respuesta = UtilidadesBd.Ejecutar(
					p_conexion,
					p_transaccion =>
					{
						// MODIFICAR_GPMATOFPRE
						string p_data_new;
						string p_info_falta;
						// Each editable field is sent three times: the new value, the original
						// value and an "S" or "N" flag from its _specified property, so the
						// package can tell a field left out of the request from one sent empty.
						// For example, if a request sends only CANTIDAD, its flag is "S" and the
						// other five flags are "N".
						Gpmatofpre_sat_tch_pkg.MODIFICAR_GPMATOFPRE(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.P_SATTIP_COD, p_peticion.N_ORDEN, p_peticion.N_POSIC, p_peticion.data_updated.FECHA, p_peticion.data_orig.FECHA, p_peticion.data_updated.FECHA_specified ? "S" : "N", p_peticion.data_updated.GAART_COD, p_peticion.data_orig.GAART_COD, p_peticion.data_updated.GAART_COD_specified ? "S" : "N", p_peticion.data_updated.CANTIDAD, p_peticion.data_orig.CANTIDAD, p_peticion.data_updated.CANTIDAD_specified ? "S" : "N", p_peticion.data_updated.GAALMNOM_COD, p_peticion.data_orig.GAALMNOM_COD, p_peticion.data_updated.GAALMNOM_COD_specified ? "S" : "N", p_peticion.data_updated.PRECIO, p_peticion.data_orig.PRECIO, p_peticion.data_updated.PRECIO_specified ? "S" : "N", p_peticion.data_updated.OBSER, p_peticion.data_orig.OBSER, p_peticion.data_updated.OBSER_specified ? "S" : "N", out p_data_new, out p_info_falta);
						// An empty or null p_info_falta means success; otherwise it holds the
						// message and p_data_new holds detail expected to be JSON.
						if (!string.IsNullOrEmpty(p_info_falta))
						{
							object v_info;
							// If p_data_new is not valid JSON, a DalrazoException is raised
							// instead. The catch below handles only EdicionException, so this one
							// propagates out of Put.
							try { v_info = JsonConvert.DeserializeObject(p_data_new); }
							catch { throw new DalrazoException(p_info_falta, "GPMATOFPRE_SAT_TCH_PKG.MODIFICAR_GPMATOFPRE"); }

							// The parsed detail travels with the message to the catch below, which
							// returns it to the client.
							throw new EdicionException(p_info_falta, v_info);
						}
						// On success the package output is returned as the raw string, not parsed,
						// so the client receives it as a string value.
						return p_data_new;
					}
				);

                return ResultadoActionResult.EsOk(this, v_respuesta);
            }
            catch (EdicionException ex)
            {
                // The error response carries the package message and the parsed detail object.
                return ResultadoActionResult.EsError(this, ex.Message, ex.Info);
            }
        }
		// BORRAR_GPMATOFPRE
		[HttpDelete, InvalidaCache("SAT_Materiales"), SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<object>))]
		public IHttpActionResult Delete([ModelBinder] System.Data.IDbConnection p_conexion, [FromBody] Models.SAT_Materiales.Delete_Peticion p_peticion)
		{
			// The procedure's out text is the only value Delete returns to the client.
			string v_respuesta = UtilidadesBd.Ejecutar(
				p_conexion,
				p_transaccion =>
				{
					// BORRAR_GPMATOFPRE
					string p_pregunta_ajustar_orden;
					Gpmatofpre_sat_tch_pkg.BORRAR_GPMATOFPRE(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.SATTIP_COD, p_peticion.N_ORDEN, p_peticion.N_TRABAJO, p_peticion.N_POSIC, p_peticion.FECHA, p_peticion.GAART_COD, out p_pregunta_ajustar_orden);

					return p_pregunta_ajustar_orden;
				}
			);

			return ResultadoActionResult.EsOk(
				this, 
				v_respuesta
			);
		}

		// Gpmatofpre_sat_tch_pkg.DAME_LISTADO_GAARTMAT
		[HttpGet, Cacheado, SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Models.SAT_Materiales.ListadoArticulos_Respuesta[]>))]
		public IHttpActionResult ListadoArticulos([ModelBinder] System.Data.IDbConnection p_conexion, [ModelBinder] UsuarioPeticion usuario, [ModelBinder] Opciones p_opciones, [FromUri] Empresa empresa, [FromUri] Models.SAT_Materiales.ListadoArticulos_Peticion p_peticion)
		{
			// As in Get, the bound options reach the package as a single JSON string.
			string v_opciones = JsonConvert.SerializeObject(p_opciones);

			// Company codes come from the Empresa bound from the URI rather than from the request
			// model, and GGCLIPR_COD comes from the request model.
			return UtilidadesBd.Ejecutar(
				p_conexion,
				p_transaccion =>
				{
					// Gpmatofpre_sat_tch_pkg.DAME_LISTADO_GAARTMAT
					
					return ResultadoActionResult.EsOk(
						this,
						(from v_registro in Gpmatofpre_sat_tch_pkg.DAME_LISTADO_GAARTMAT(p_transaccion, empresa.EMPGRUPO_COD, empresa.EMP_COD, usuario.USRNOM_COD, p_peticion.GGCLIPR_COD, v_opciones)
						select new Models.SAT_Materiales.ListadoArticulos_Respuesta(v_registro.COD, v_registro.COD_EQUIV, v_registro.DESCRIP, v_registro.PRECIO, v_registro.PRECIO_SN)).ToArray()
					);
				}
			);
		}

		/// <summary>
		/// Only four fields can be filtered; PRECIO_SN is returned by ListadoArticulos but has no
		/// filter name.
		/// </summary>
		public static Models.TablaFiltros<Gpmatofpre_sat_tch_pkg.IDAME_LISTADO_GAARTMAT> ListadoArticulosConfig()
		{
			return Opciones.Para<Gpmatofpre_sat_tch_pkg.IDAME_LISTADO_GAARTMAT>()
				.Filtrar("cod", p_registro => p_registro.COD)
				.Filtrar("cod_equiv", p_registro => p_registro.COD_EQUIV)
				.Filtrar("descrip", p_registro => p_registro.DESCRIP)
				.Filtrar("precio", p_registro => p_registro.PRECIO)
				;
		}
	}
}
