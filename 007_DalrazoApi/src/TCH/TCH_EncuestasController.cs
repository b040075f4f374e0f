/*
 * Exposes an HTTP API for questionnaires and the surveys filled in from them: listing and reading
 * surveys, their questions, answers, typified answers and attached documents, plus creating,
 * answering, deleting and attaching photos. Each action runs its stored-package calls inside a
 * `UtilidadesBd.Ejecutar` lambda on the bound connection and wraps the outcome with
 * `ResultadoActionResult`. Read actions serialize the bound `Opciones` to JSON for the package
 * call, and each has a static `...Config` method that declares which option keys map to which row
 * columns. `Responder` is the longest path: it stores answers, may save a signature image, may
 * render the survey to a PDF through the print controller, and may email it. The private helpers
 * at the end check paths, build images and attachments, and render the report.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Web.Http;
using System.Web.Http.ModelBinding;
using Swashbuckle.Swagger.Annotations;
using Dalrazo.Api.Bd;
using Dalrazo.Api.Email;
using Dalrazo.Api.Impresion;
using Dalrazo.Api.Models;
using Dalrazo.Api.Models.TCH_Encuestas;
using Newtonsoft.Json;
using static Dalrazo.Api.Models.TCH_Encuestas.Get_Respuesta;
using static Dalrazo.Api.Models.TCH_Encuestas.Get_Respuesta.Documentos_Respuesta;
using static Dalrazo.Api.Models.TCH_Encuestas.Responder_Peticion;
using static Dalrazo.Api.Models.TCH_Encuestas.Get_Fotos_Respuesta;
using static Dalrazo.Api.Models.TCH_Encuestas.Preguntas_Respuesta;

namespace Dalrazo.Api.TCH
{
	/// <summary>Api TCH Encuestas</summary>
	[LicenciaDalrazo("*CSLICTCHCRM_BAS", "*CSLICTCHSAT_BAS")]
	[SwaggerResponseRemoveDefaults]
	public class TCH_EncuestasController : ApiController
	{
		/// <summary>Lista de cuestionarios asignables.</summary>
		[HttpGet]
		[SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Cuestionarios_Respuesta[]>))]
		[Cacheado]
		public IHttpActionResult Cuestionarios([ModelBinder]IDbConnection p_conexion, [ModelBinder]Opciones p_opciones, [FromUri]Cuestionarios_Peticion p_peticion)
		{
			// The request options travel to the package as a JSON string rather than as typed
			// arguments.
			var v_opciones = JsonConvert.SerializeObject(p_opciones);
			var cuestionarios = UtilidadesBd.Ejecutar(p_conexion, p_transaccion => 
			{
				// Each package row is projected to a response holding only assignment type, code
				// and description; `ToArray` forces the query while the transaction is still open.
				return Cscue_tch_pkg.DAME_CSDCUE(p_transaccion, p_peticion.TIPO_ASIGNACION, p_peticion.POR, v_opciones).Select(p_registro => new Cuestionarios_Respuesta(p_registro.TIPO_ASIGNACION, p_registro.COD, p_registro.DESCRIP)).ToArray();
			});
			return ResultadoActionResult.EsOk(this, cuestionarios);
		}

		/// <summary>Configura las opciones de <see cref="Cuestionarios"/></summary>
		public static TablaFiltros<Cscue_tch_pkg.IDAME_CSDCUE> CuestionariosConfig()
		{
			// Maps the client-facing option keys to `IDAME_CSDCUE` columns so `Opciones` can
			// filter the rows `Cuestionarios` returns.
			return Opciones.Para<Cscue_tch_pkg.IDAME_CSDCUE>()
				.Filtrar("tipo_asignacion", p_cuestionario => p_cuestionario.TIPO_ASIGNACION)
				.Filtrar("cod", p_cuestionario => p_cuestionario.COD)
				.Filtrar("descrip", p_cuestionario => p_cuestionario.DESCRIP);
		}

		/// <summary>Obtiene una encuesta.</summary>
		[HttpGet]
		[SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Get_Respuesta[]>))]
		[Cacheado]
		public IHttpActionResult Encuesta([ModelBinder]IDbConnection p_conexion, [ModelBinder]Opciones p_opciones, [FromUri]Encuesta_Peticion p_peticion)
		{
			var v_opciones = JsonConvert.SerializeObject(p_opciones);
			// `v_fichero` can be null; the `?.Invoke` calls below then yield null content, so file
			// bodies are read as base64 only when the `fichero` option is active.
			var v_fichero = p_opciones.Activable<string, string, string>("fichero", Ficheros.Obtener, "base64");

			var registros = UtilidadesBd.Ejecutar(p_conexion, p_transaccion => 
			{
				// The survey query gets an empty JSON object rather than the request options. For
				// every survey row, a second package call in the same transaction lists its
				// documents.
				return Cscue_tch_pkg.DAME_UNA_CSXCUE(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.FECHA, p_peticion.CSDCUE_COD, "{}")
					.Select(p_registro => new Get_Respuesta(
						p_registro.CSDCUE_COD, p_registro.CSDCUE_DESCRIP, p_registro.FECHA,
						p_registro.USRNOM_COD, p_registro.USRNOM_NOMBRE, p_registro.OBSER,
						p_registro.RSOCIAL_COD, p_registro.RSOCIAL_NOMBRE, p_registro.TIP_VC,
						p_registro.GGCLIPR_COD, p_registro.GGCLIPR_NOMBRE, p_registro.F_CONF,
						p_registro.GGESTCAMPA_COD, p_registro.GGESTCAMPA_DESCRIP,
						p_registro.SATTIP_COD, p_registro.N_ORDEN, p_registro.N_TRABAJO, p_registro.MAILENV_SN,
						Cscue_tch_pkg.DAME_LISTA_CSXCUEFIR_DOCUM(p_transaccion, p_registro.USRNOM_COD, p_registro.FECHA, p_registro.CSDCUE_COD, "{}")
						.Select(p_registro2 => {
							// The extension keeps its dot, so it is stripped below:
							// `C:\x\firma.png` gives `.png` and then `png`, while a path with no
							// extension, or a null path, gives null.
							var v_extension = Path.GetExtension(p_registro2.PATH_FIC);
							return new Documentos_Respuesta(
								p_registro2.COD_DESCR, p_registro2.DESCRIP, v_fichero?.Invoke(p_registro2.PATH_FIC), string.IsNullOrEmpty(v_extension) ? null : v_extension.Substring(1)
							);
						}).ToArray()
					)).ToArray();
			});
			return ResultadoActionResult.EsOk(this, registros);
		}
		
		/// <summary>Configura las opciones de <see cref="Encuesta"/>.</summary>
		public static TablaFiltros<Cscue_tch_pkg.IDAME_UNA_CSXCUE> EncuestaConfig()
		{
			// Only the `fichero` toggle is declared here, with no column filters.
			return Opciones.Para<Cscue_tch_pkg.IDAME_UNA_CSXCUE>()
				.Activable("fichero", "fichero");
        }
		
		/// <summary>Lista de encuestas.</summary>
		[HttpGet]
		[SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Get_Respuesta[]>))]
		[Cacheado]
		public IHttpActionResult Get([ModelBinder]IDbConnection p_conexion, [ModelBinder]Opciones p_opciones, [FromUri]Get_Peticion p_peticion)
		{
			var v_opciones = JsonConvert.SerializeObject(p_opciones);
			var v_fichero = p_opciones.Activable<string, string, string>("fichero", Ficheros.Obtener, "base64");
			var registros = UtilidadesBd.Ejecutar(p_conexion, p_transaccion => 
			{
				// Unlike `Encuesta`, this passes the serialized options to the package and selects
				// by group and assignment type rather than by date and questionnaire; the per-row
				// document mapping is the same.
				return Cscue_tch_pkg.DAME_CSXCUE(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.TIPO_ASIGNACION, v_opciones)
					.Select(p_registro => new Get_Respuesta(
						p_registro.CSDCUE_COD, p_registro.CSDCUE_DESCRIP, p_registro.FECHA,
						p_registro.USRNOM_COD, p_registro.USRNOM_NOMBRE, p_registro.OBSER,
						p_registro.RSOCIAL_COD, p_registro.RSOCIAL_NOMBRE, p_registro.TIP_VC,
						p_registro.GGCLIPR_COD, p_registro.GGCLIPR_NOMBRE, p_registro.F_CONF,
						p_registro.GGESTCAMPA_COD, p_registro.GGESTCAMPA_DESCRIP,
						p_registro.SATTIP_COD, p_registro.N_ORDEN, p_registro.N_TRABAJO, p_registro.MAILENV_SN,
						Cscue_tch_pkg.DAME_LISTA_CSXCUEFIR_DOCUM(p_transaccion, p_registro.USRNOM_COD, p_registro.FECHA, p_registro.CSDCUE_COD, "{}")
						.Select(p_registro2 => {
							var v_extension = Path.GetExtension(p_registro2.PATH_FIC);
							return new Documentos_Respuesta(
								p_registro2.COD_DESCR, p_registro2.DESCRIP, v_fichero?.Invoke(p_registro2.PATH_FIC), string.IsNullOrEmpty(v_extension) ? null : v_extension.Substring(1)
							);
						}).ToArray()
					)).ToArray();

			});
			return ResultadoActionResult.EsOk(this, registros);
		}
		
		/// <summary>Configura las opciones de <see cref="Get"/>.</summary>
		public static TablaFiltros<Cscue_tch_pkg.IDAME_CSXCUE> GetConfig()
		{
			// Every key except `fichero` maps to a column of `IDAME_CSXCUE`; `fichero` is the
			// switch that `Get` reads for loading document contents.
			return Opciones.Para<Cscue_tch_pkg.IDAME_CSXCUE>()
				.Filtrar("fecha", p_encuesta => p_encuesta.FECHA)
				.Filtrar("usrnom_cod", p_encuesta => p_encuesta.USRNOM_COD)
				.Filtrar("usrnom_nombre", p_encuesta => p_encuesta.USRNOM_NOMBRE)
				.Filtrar("obser", p_encuesta => p_encuesta.OBSER)
				.Filtrar("rsocial_cod", p_encuesta => p_encuesta.RSOCIAL_COD)
				.Filtrar("rsocial_nombre", p_encuesta => p_encuesta.RSOCIAL_NOMBRE)
				.Filtrar("tip_vc", p_encuesta => p_encuesta.TIP_VC)
				.Filtrar("ggclipr_cod", p_encuesta => p_encuesta.GGCLIPR_COD)
				.Filtrar("ggclipr_nombre", p_encuesta => p_encuesta.GGCLIPR_NOMBRE)
				.Filtrar("f_conf", p_encuesta => p_encuesta.F_CONF)
				.Filtrar("ggestcampa_cod", p_encuesta => p_encuesta.GGESTCAMPA_COD)
				.Filtrar("ggestcampa_descrip", p_encuesta => p_encuesta.GGESTCAMPA_DESCRIP)
				.Filtrar("sattip_cod", p_encuesta => p_encuesta.SATTIP_COD)
				.Filtrar("n_orden", p_encuesta => p_encuesta.N_ORDEN)
				.Filtrar("n_trabajo", p_encuesta => p_encuesta.N_TRABAJO)
				.Activable("fichero", "fichero");
        }
		
		/// <summary>Borra una encuesta.</summary>
		[HttpDelete]
		[SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<object>))]
		public IHttpActionResult Delete([ModelBinder]IDbConnection p_conexion, [FromBody]Delete_Peticion p_peticion)
		{
			var resultado = UtilidadesBd.Ejecutar(p_conexion, p_transaccion => 
			{
				// The package reports its outcome through an out string, and that string becomes
				// the response payload.
				Cscue_tch_pkg.BORRAR_CSCUE(p_transaccion, p_peticion.p_usrnom_cod, p_peticion.p_fecha, p_peticion.p_csdcue_cod, out string v_resultado);
				return v_resultado;
			});
			return ResultadoActionResult.EsOk(this, resultado);
		}
		
		/// <summary>Respuestas dadas a una pregunta de un cuestionario.</summary>
		[HttpGet]
		[SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Respuestas_Respuesta[]>))]
		[Cacheado]
		public IHttpActionResult Respuestas([ModelBinder]IDbConnection p_conexion, [ModelBinder]Opciones p_opciones, [FromUri]Respuestas_Peticion p_peticion)
		{
			var v_opciones = JsonConvert.SerializeObject(p_opciones);
			var encuesta = UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
			{
				// Only the questionnaire and question codes narrow the query here; date, user and
				// type are passed as null.
				return Cscue_tch_pkg.DAME_CSXCUEDET(
					p_transaccion, p_peticion.CSDCUE_COD, null, null, p_peticion.CSDCUEPREG_COD, null, v_opciones
				).Select(p_registro => {
					// The placeholder markers `<detallar...>` and `<indicar...>` are removed from
					// the answer text, so "Otro <detallar...>" becomes "Otro ". The
					// null-conditionals keep a null answer null.
					var respuesta = (p_registro.RESPUESTA)?.Replace("<detallar...>", "")?.Replace("<indicar...>", "");
					return new Respuestas_Respuesta.Respuesta(
						p_peticion.CSDCUE_COD, p_registro.FECHA, p_registro.USRNOM_COD, p_registro.TIP_VC,
						p_registro.GGCLIPR_COD, p_registro.GGCLIPR_NOMBRE, p_registro.RSOCIAL_COD, p_registro.RSOCIAL_NOMBRE, 
						p_registro.GGESTCAMPA_COD, p_registro.GGESTCAMPA_DESCRIP, p_registro.SATTIP_COD, p_registro.SAT_N_ORDEN,
						p_registro.N_TRABAJO, p_registro.CSDCUEPREG_COD, p_registro.CSDCUEPREG_DESCRIP, respuesta
					);
				}).ToArray();
			});
			return ResultadoActionResult.EsOk(this, encuesta);
		}
		
		/// <summary>Configura las opciones de <see cref="Respuestas"/>.</summary>
		public static TablaFiltros<Cscue_tch_pkg.IDAME_CSXCUEDET> RespuestasConfig()
		{
			return Opciones.Para<Cscue_tch_pkg.IDAME_CSXCUEDET>()
				.Filtrar("fecha", p_respuesta => p_respuesta.FECHA)
				.Filtrar("usrnom_cod", p_respuesta => p_respuesta.USRNOM_COD)
				.Filtrar("n_sec", p_respuesta => p_respuesta.N_SEC)
				.Filtrar("csdcuepreg_cod", p_respuesta => p_respuesta.CSDCUEPREG_COD)
				.Filtrar("n_orden", p_respuesta => p_respuesta.N_ORDEN)
				.Filtrar("tipo", p_respuesta => p_respuesta.TIPO)
				.Filtrar("tip_vc", p_respuesta => p_respuesta.TIP_VC)
				.Filtrar("ggclipr_cod", p_respuesta => p_respuesta.GGCLIPR_COD)
				.Filtrar("ggclipr_nombre", p_respuesta => p_respuesta.GGCLIPR_NOMBRE)
				.Filtrar("rsocial_cod", p_respuesta => p_respuesta.RSOCIAL_COD)
				.Filtrar("rsocial_nombre", p_respuesta => p_respuesta.RSOCIAL_NOMBRE)
				.Filtrar("ggestcampa_cod", p_respuesta => p_respuesta.GGESTCAMPA_COD)
				.Filtrar("ggestcampa_descrip", p_respuesta => p_respuesta.GGESTCAMPA_DESCRIP);
        }
		
		/// <summary>Preguntas de una encuesta.</summary>
		[HttpGet]
		[SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Preguntas_Respuesta[]>))]
		[Cacheado]
		public IHttpActionResult Preguntas([ModelBinder]IDbConnection p_conexion, [ModelBinder]Opciones p_opciones, [FromUri]Preguntas_Peticion p_peticion)
		{
			// The typified-answer lookup is on unless the `respuestas` option switches it off, in
			// which case `v_respuestasTipificadas` is null and each question gets no list.
			var v_respuestasTipificadas = p_opciones.Desactivable("respuestas", ObtenerRespuestasTipificadas);
			// When the `cuestionario` option is on, the literal "CUESTIONARIO" is passed as the
			// type argument; otherwise an empty string is passed.
			var v_cuestionario = p_opciones.Activable("cuestionario");
			var v_opciones = JsonConvert.SerializeObject(p_opciones);
			var encuesta = UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
			{
				// The date is sent as text in `dd/MM/yyyy HH:mm:ss`, or as null when absent. Each
				// returned question may trigger a further `DAME_CSDCUERESP` query on the same
				// transaction. A `PFIJ` question returns an object with the chosen answer code and
				// cleaned text, while any other type returns only the cleaned text.
				return Cscue_tch_pkg.DAME_CSXCUEDET(p_transaccion, p_peticion.CSDCUE_COD, p_peticion.FECHA?.ToString("dd/MM/yyyy HH:mm:ss"), p_peticion.USRNOM_COD, p_peticion.CSDCUEPREG_COD, v_cuestionario ? "CUESTIONARIO" : "", v_opciones).Select(p_registro => new Preguntas_Respuesta(
					p_registro.FECHA, p_registro.USRNOM_COD, p_registro.N_SEC, p_registro.CSDCUEPREG_COD, p_registro.CSDCUEPREG_DESCRIP, p_registro.N_ORDEN, p_registro.TIPO,
					v_respuestasTipificadas?.Invoke(p_transaccion, p_peticion.CSDCUE_COD, p_registro.CSDCUEPREG_COD),
					(p_registro.TIPO == "PFIJ") ? new { COD = p_registro.CSDCUERESP_COD, DESCRIP = p_registro.RESPUESTA?.Replace("<detallar...>", "")?.Replace("<indicar...>", "") } : (object)p_registro.RESPUESTA?.Replace("<detallar...>", "")?.Replace("<indicar...>", "")
				)).ToArray();
			});
			return ResultadoActionResult.EsOk(this, encuesta);
		}
		
		/// <summary>Configura las opciones de <see cref="Preguntas"/>.</summary>
		public static TablaFiltros<Cscue_tch_pkg.IDAME_CSXCUEDET> PreguntasConfig()
		{
			// `respuestas` and `cuestionario` are declared as switches whose defaults are off-able
			// and on-able respectively. The other keys filter `IDAME_CSXCUEDET` columns.
			return Opciones.Para<Cscue_tch_pkg.IDAME_CSXCUEDET>()
				.Filtrar("ggestcampa_cod", p_pregunta => p_pregunta.GGESTCAMPA_COD)
				.Filtrar("ggestcampa_descrip", p_pregunta => p_pregunta.GGESTCAMPA_DESCRIP)
				.Filtrar("sattip_cod", p_pregunta => p_pregunta.SATTIP_COD)
				.Filtrar("sat_n_orden", p_pregunta => p_pregunta.SAT_N_ORDEN)
				.Filtrar("n_trabajo", p_pregunta => p_pregunta.N_TRABAJO)
				.Filtrar("csdcuepreg_cod", p_pregunta => p_pregunta.CSDCUEPREG_COD)
				.Filtrar("csdcuepreg_descrip", p_pregunta => p_pregunta.CSDCUEPREG_DESCRIP)
				.Filtrar("n_orden", p_pregunta => p_pregunta.N_ORDEN)
				.Filtrar("tipo", p_pregunta => p_pregunta.TIPO)
				.Desactivable("respuestas", "Respuestas tipificadas")
				.Activable("cuestionario", "Preguntas de cuestionario");
        }

		/// <summary>Obtiene las respuestas tipificadas de una pregunta.</summary>
		private static RespuestaTipificada[] ObtenerRespuestasTipificadas(IDbTransaction p_transaccion, string p_csdcue_cod, string p_csdcuepreg_cod)
		{
			// This serves as the callback for the `respuestas` switch in `Preguntas`. It passes
			// null options, so every typified answer of the question is returned.
			return Cscue_tch_pkg.DAME_CSDCUERESP(p_transaccion, p_csdcue_cod, p_csdcuepreg_cod, null).Select(p_registro => new RespuestaTipificada(
				p_registro.COD, p_registro.DESCRIP, p_registro.N_ORDEN, p_registro.COLOR_ASOCIADO, p_registro.ESTADO
			)).ToArray();
		}

		/// <summary>Respuestas tipificadas de una pregunta.</summary>
		[HttpGet]
		[SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<RespuestasTipificadas_Respuesta[]>))]
		[Cacheado]
		public IHttpActionResult RespuestasTipificadas([ModelBinder]IDbConnection p_conexion, [ModelBinder]Opciones p_opciones, [FromUri]RespuestasTipificadas_Peticion p_peticion)
		{
			var v_opciones = JsonConvert.SerializeObject(p_opciones);
			var encuesta = UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
			{
				return Cscue_tch_pkg.DAME_CSDCUERESP(p_transaccion, p_peticion.CSDCUE_COD, p_peticion.CSDCUEPREG_COD, v_opciones).Select(p_registro => new RespuestasTipificadas_Respuesta(
					p_registro.COD, p_registro.DESCRIP, p_registro.N_ORDEN, p_registro.COLOR_ASOCIADO, p_registro.ESTADO
				)).ToArray();
			});
			return ResultadoActionResult.EsOk(this, encuesta);
		}

		/// <summary>Configura las opciones de <see cref="RespuestasTipificadas"/>.</summary>
		public static TablaFiltros<Cscue_tch_pkg.IDAME_CSDCUEPREG> RespuestasTipificadasConfig()
		{
			// The keys `csdcuepreg_cod` and `csdcuepreg_descrip` map to the row's plain `COD` and
			// `DESCRIP` columns.
			return Opciones.Para<Cscue_tch_pkg.IDAME_CSDCUEPREG>()
				.Filtrar("tipo_asignacion", p_pregunta => p_pregunta.TIPO_ASIGNACION)
				.Filtrar("csdcue_cod", p_pregunta => p_pregunta.CSDCUE_COD)
				.Filtrar("csdcue_descrip", p_pregunta => p_pregunta.CSDCUE_DESCRIP)
				.Filtrar("csdcuepreg_cod", p_pregunta => p_pregunta.COD)
				.Filtrar("csdcuepreg_descrip", p_pregunta => p_pregunta.DESCRIP)
				.Filtrar("n_orden", p_pregunta => p_pregunta.N_ORDEN)
				.Filtrar("tipo", p_pregunta => p_pregunta.TIPO)
				.Filtrar("csdcueresp_def", p_pregunta => p_pregunta.CSDCUERESP_DEF)
				.Filtrar("estado", p_pregunta => p_pregunta.ESTADO)
				.Filtrar("obli_sno", p_pregunta => p_pregunta.OBLI_SNO);
		}
		
		/// <summary>Crea una encuesta.</summary>
		[HttpPost]
		[SwaggerResponse(HttpStatusCode.Created, Type = typeof(Resultado<Post_Respuesta>))]
		public IHttpActionResult Post([ModelBinder]IDbConnection p_conexion, [ModelBinder]UsuarioPeticion p_usuario, [FromBody]Post_Peticion p_peticion)
		{
			// The action result is built inside the lambda and returned through `Ejecutar`, so the
			// package calls and the response come from the same unit.
			return UtilidadesBd.Ejecutar(p_conexion, p_transaccion => {
				// The requesting user is set on the transaction before the creation call, in the
				// same way as in `Responder`.
				Csprax2k_pkg.PON_CSUSER(p_transaccion, p_usuario.USRNOM_COD);
				Cscue_tch_pkg.CREA_ENCUESTA(
					p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.CSDCUE_COD, p_peticion.TIP_VC,
					p_peticion.GGCLIPR_COD, p_peticion.RSOCIAL_COD, p_peticion.FECHA, p_usuario.USRNOM_COD, p_peticion.GGESTCAMPA_COD,
					p_peticion.SATTIP_COD, p_peticion.SAT_N_ORDEN, p_peticion.N_TRABAJO, out var v_fecha, out var v_csdcue_cod, out var v_resultado
				);
				// The package's out values are the response: the survey date and questionnaire
				// code that identify the new survey, with the package's result text as the
				// message.
				return ResultadoActionResult.EsOk(this, new Post_Respuesta(v_fecha.Value, v_csdcue_cod), v_resultado);
			});
		}
		
		/// <summary>Responde una encuesta.</summary>
		[HttpPost]
		[SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<object>))]
		public IHttpActionResult Responder(
			[ModelBinder]IControladorImpresion p_controlador,
			[ModelBinder]IDbConnection p_conexion, [ModelBinder]UsuarioPeticion p_usuario,
			[FromBody]Responder_Peticion p_peticion, [FromUri]Opciones p_opciones
		)
		{
			// Any exception from either database unit, from file writing or from report rendering
			// ends in the catch below as a generic error response.
			try {
				// The first unit writes the answers and the optional confirmation. Its returned
				// result is discarded, and files, PDF and mail are handled in a separate
				// `Ejecutar` call afterwards.
				UtilidadesBd.Ejecutar(p_conexion, p_transaccion => {
					Csprax2k_pkg.PON_CSUSER(p_transaccion, p_usuario.USRNOM_COD);
					// Each answer is stored by its sequence number `N_SEC` under the survey
					// identified by user, date and questionnaire code.
					foreach (Respuesta respuesta in p_peticion.Respuestas)
					{
						Cscue_tch_pkg.RESPONDE_PREGUNTA(p_transaccion, p_peticion.USRNOM_COD, p_peticion.FECHA, p_peticion.CSDCUE_COD, respuesta.N_SEC, respuesta.Valor);
					}
					// Confirmation happens here only when a confirmation date is sent and email is
					// not requested (`EMAIL_SN` is "N"). With "S" this call is skipped.
					if (p_peticion.F_CONF.HasValue && p_peticion.EMAIL_SN == "N")
					{
						Cscue_tch_pkg.CONFIRMA_ENCUESTA(p_transaccion, p_peticion.USRNOM_COD, p_peticion.FECHA, p_peticion.CSDCUE_COD, p_peticion.F_CONF);
					}
					return ResultadoActionResult.EsOk(this);
				});
				var resultado = UtilidadesBd.Ejecutar(p_conexion, p_transaccion => {
					//--------------------Ruta imagen firma cuestionario------------------------
					var v_ruta_base = Param_pkg.DAME_PARAM(p_transaccion, "TCH_SAT_FIRMA_CUE_PATH");
					// This stays empty when no document is sent. The PDF name suffix and the
					// report's `P_FIRMA` parameter depend on that.
					var v_ruta_imagen = "";

					// Later it holds at most one attachment: the generated PDF.
					Adjunto[] v_archivos;
					//-------------------FOTO CONFIRMACION EN CUESTIONARIO---------------
					if (p_peticion.DOCUMENTOS.Length > 0)
					{
						// Only the first entry of `DOCUMENTOS` is saved, as the confirmation or
						// signature image.
						var documento = p_peticion.DOCUMENTOS[0];
						// The name is client, campaign, user, timestamp, questionnaire and
						// extension. For example, client 42, campaign "A/B", user "jdoe" and
						// questionnaire "Q1" with extension "png" give
						// `42_AB_jdoe_<yyyyMMdd_HHmmss>_Q1.png`. The social-reason code is used
						// when there is no client code.
						v_ruta_imagen = Path.Combine(v_ruta_base, string.Format(
							"{0}_{1}_{2}_{3:yyyyMMdd_HHmmss}_{4}.{5}",
							(p_peticion.GGCLIPR_COD != null) ? p_peticion.GGCLIPR_COD.ToString() : p_peticion.RSOCIAL_COD,
							(p_peticion.GGESTCAMPA_COD == null) ? "" : p_peticion.GGESTCAMPA_COD.Replace("/", ""),
							p_usuario.USRNOM_COD, DateTime.Now,
							p_peticion.CSDCUE_COD,
							documento.EXTENSION
						));
						// The combined path must resolve under the configured base folder.
						// Otherwise the request fails before anything is written.
						if (!EstaDentroDe(v_ruta_base, v_ruta_imagen))
						{
							throw new ArgumentException("Ruta de fichero no válida.");
						}
						// The file is written before `ASOCIAR_DOCUMENTO_CUE` records its path
						// against the survey.
						AjustarImagenAsociarYGuardar(documento.CONTENIDO, v_ruta_imagen);
						Cscue_tch_pkg.ASOCIAR_DOCUMENTO_CUE(
							p_transaccion, p_peticion.USRNOM_COD, p_peticion.FECHA, p_peticion.CSDCUE_COD,
							documento.COD_DESCR, v_ruta_imagen, documento.DESCRIP,
							out var v_usrnom_cod2, out var v_fecha2
						);
					}

					// The single null slot is filled only when a PDF is generated. The mail step
					// filters out nulls, so without a PDF the mail has no attachments.
					v_archivos = new Adjunto[1] { null };
					//--------------------------Generar documento-------------------------------------
					if (p_peticion.GENERA_PDF_SN == "S")
					{
						// The PDF path uses the same naming pattern as the image, with a fixed
						// `pdf` extension.
						var v_ruta_pdf = Path.Combine(v_ruta_base, string.Format(
							"{0}_{1}_{2}_{3:yyyyMMdd_HHmmss}_{4}.{5}",
							(p_peticion.GGCLIPR_COD != null) ? p_peticion.GGCLIPR_COD.ToString() : p_peticion.RSOCIAL_COD,
							(p_peticion.GGESTCAMPA_COD == null) ? "" : p_peticion.GGESTCAMPA_COD.Replace("/", ""),
							p_usuario.USRNOM_COD, DateTime.Now,
							p_peticion.CSDCUE_COD,
							"pdf"
						));
						if (!EstaDentroDe(v_ruta_base, v_ruta_pdf))
						{
							throw new ArgumentException("Ruta de fichero no válida.");
						}
						// Here the extension keeps its dot, unlike the other document mappings, so
						// the filter compares against ".pdf". The comparison is case-sensitive.
						var v_lista_documentos = Cscue_tch_pkg.DAME_LISTA_CSXCUEFIR_DOCUM(p_transaccion,
							p_usuario.USRNOM_COD, p_peticion.FECHA, p_peticion.CSDCUE_COD, "{}"
						).Select(p_registro => new Documentos_Respuesta(
							p_registro.COD_DESCR, p_registro.DESCRIP, p_registro.PATH_FIC, Path.GetExtension(p_registro.PATH_FIC)
						)).Where(p_registro => p_registro.EXTENSION == ".pdf").ToArray();
						// This is the number used when the survey has no PDF yet.
						var numero_secuencia = 1;

						if(v_lista_documentos.Length>0)
						{
							List<int> numeros_existentes = new List<int>();

							foreach (var documento in v_lista_documentos)
							{
								// Only the first character of each existing PDF code is parsed. A
								// code starting "12" therefore counts as 1, and a non-digit start
								// is ignored.
								var v_aux = documento.COD_DESCR.Substring(0, 1);
								int aux;
								if (int.TryParse(v_aux, out aux))
								{
									numeros_existentes.Add(aux);
								}
							}
							// For existing codes starting "1-TCHE" and "2-TCHEF", the next number
							// is 3. If no code starts with a digit, `DefaultIfEmpty(0)` gives 1.
							numero_secuencia = numeros_existentes.DefaultIfEmpty(0).Max() + 1;
						}
						// The code is the sequence number, then "-TCHEF" when a signature image
						// was saved or "-TCHE" otherwise, then the current time as
						// `yyyyMMdd_HHmmss`.
						var v_pdf = string.Format("{0}{1}", 
							(v_ruta_imagen!="") ? (numero_secuencia).ToString() + "-TCHEF" : (numero_secuencia).ToString()  + "-TCHE", 
							DateTime.Now.ToString("yyyyMMdd_HHmmss")
						);
						// The report is rendered as base64. The saved image path, or an empty
						// string, is passed as the signature parameter.
						var v_base64_imagen = ImprimeCustionarioEnBase64(p_controlador, p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.CSDCUE_COD,
							p_peticion.FECHA, p_peticion.GGESTCAMPA_COD, p_peticion.GGCLIPR_COD, p_peticion.RSOCIAL_COD, p_usuario.USRNOM_COD, v_ruta_imagen, p_peticion.FIRMANTE

						);

						// `GuardaImagen` receives base64 text here, which it also receives for
						// images, so the PDF bytes are decoded and written at the checked path.
						Ficheros.GuardaImagen(v_ruta_pdf, v_base64_imagen);

						// The PDF is registered with the generated code as its code and no
						// description.
						Cscue_tch_pkg.ASOCIAR_DOCUMENTO_CUE(p_transaccion, 
							p_peticion.USRNOM_COD, p_peticion.FECHA, p_peticion.CSDCUE_COD, v_pdf, v_ruta_pdf, 
							null, out var v_usrnom_cod3, out var v_fecha3
						);
						// The attachment is built from the PDF path after the file has been
						// written.
						v_archivos[0] = ObtenerAdjunto(v_ruta_pdf);
					}
					//----------------------------Fin Generar documento-------------------------------
					//--------------------------Enviar el mail--------------------------------------------
					if (p_peticion.EMAIL_SN == "S")
					{
						// Sender, credentials, recipient lists, subject, body and SMTP settings
						// all come back from the package as out values.
						Usrmail_tch_pkg.DAME_DATOS_MAIL(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_usuario.USRNOM_COD,
							p_peticion.SATTIP_COD, p_peticion.N_ORDEN, p_peticion.GGCLIPR_COD, p_peticion.CSDCUE_COD,
							p_peticion.CSDCUE_DESCRIP, p_peticion.ORGANIZADOR_SN, p_peticion.ENTIDAD,
							out var v_origen, out var v_pass, out var v_destinatarios, out var v_destinatarios_copia, out var v_destinatarios_copia_oculta, out var v_asunto, out var v_cuerpo,
							out var v_smtp, out var v_puerto, out var v_ssl, out var v_rsocial_cod, out var v_rsocial_nombre
						);
						// With no recipients, the response is still OK but carries a message
						// saying no mail was sent.
						if (!String.IsNullOrEmpty(v_destinatarios))
						{	
							Mensaje v_mail;
							// A non-numeric port returns OK with an explanatory message before any
							// mail is built. A port of 465 is replaced by 587, and any other
							// number is used as given. SSL is on only for "S".
							if (int.TryParse(v_puerto, out var port))
							{
								v_mail = new Mensaje(
									v_origen, v_pass, v_smtp, (port == 465) ? 587 : port, v_ssl == "S"
								);
							}else{
								return ResultadoActionResult.EsOk(this, "No pudo enviarse el mail de confirmación. El puerto no es un valor numérico válido.");
							}
							v_mail.Remitente = v_origen;
							// Recipient lists are comma-separated. Empty copy and blind-copy lists
							// become empty arrays rather than null.
							v_mail.Destinatarios = v_destinatarios.Split(',');
							v_mail.DestinatariosCopia = string.IsNullOrEmpty(v_destinatarios_copia) ? new string[0] : v_destinatarios_copia.Split(',');
							v_mail.DestinatariosOcultos = string.IsNullOrEmpty(v_destinatarios_copia_oculta) ? new string[0] : v_destinatarios_copia_oculta.Split(',');
								// The plain-text body becomes HTML: "Hola\nGracias" turns into
								// `<p>Hola<br />Gracias</p>`, and each tab becomes five
								// non-breaking-space entities.
								v_cuerpo = "<p>" + v_cuerpo;
								v_cuerpo = v_cuerpo.Replace("\n", "<br />");
								v_cuerpo = v_cuerpo.Replace("\t", "&nbsp&nbsp&nbsp&nbsp&nbsp");
								v_cuerpo += "</p>";
							v_mail.Asunto = v_asunto;
							v_mail.Texto = v_cuerpo;
							// Removing the null slot means a mail without a generated PDF is sent
							// with no attachments.
							v_mail.Adjuntos = v_archivos.Where(p_adjunto => p_adjunto != null).ToArray();
							try {
								v_mail.Enviar();
							}catch(Exception e)
							{
								// A sending failure is traced with its type, message and full
								// exception, and the action still answers OK, with a message that
								// the e-mail was not sent.
								System.Diagnostics.Trace.WriteLine("Error al enviar el e-mail: [" + e.GetType().Name + "] " + e.Message);
								System.Diagnostics.Trace.WriteLine($"{e}");
								return ResultadoActionResult.EsOk(this, "No se ha enviado el e-mail");
							}
						}else
						{
							return ResultadoActionResult.EsOk(this, "No se ha enviado mail por falta de destinatarios");
						}
					}
					//--------------------------Fin de enviar el mail--------------------------------------------
					return ResultadoActionResult.EsOk(this);
				});
				// This is whatever the second unit produced: plain OK, or OK with a mail-related
				// message.
				return resultado;
			}
			catch (Exception e)
			{
				// The full exception goes to the trace only. The client receives a fixed error
				// text.
				System.Diagnostics.Trace.WriteLine($"{e}");
				return ResultadoActionResult.EsError(this, "Error al responder la encuesta");
			}
		}

		/// <summary>Get_Documentos.</summary>
		[HttpGet]
		[SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Dalrazo.Api.Models.TCH_Encuestas.Get_Documentos_Respuesta[]>))]
		public IHttpActionResult Documentos([ModelBinder]IDbConnection p_conexion, [ModelBinder]UsuarioPeticion p_usuario,
			[FromUri] Opciones p_opciones, [FromUri]Get_Documentos_Peticion p_peticion)
		{
			var v_opciones=JsonConvert.SerializeObject(p_opciones);
			return UtilidadesBd.Ejecutar(p_conexion, p_transaccion => {
				// File contents are always read as base64 here, with no switch. The list is sorted
				// by `COD_DESCR` in descending string order, so "9-..." comes before "10-...".
				var v_registros = Cscue_tch_pkg.DAME_LISTA_CSXCUEFIR_DOCUM(p_transaccion,
					p_usuario.USRNOM_COD, p_peticion.FECHA, p_peticion.CSDCUE_COD, v_opciones
				).Select(p_registro => {
					var v_extension = Path.GetExtension(p_registro.PATH_FIC);
					return new Get_Respuesta.Documentos_Respuesta(
						p_registro.COD_DESCR, p_registro.DESCRIP, Ficheros.Obtener("base64", p_registro.PATH_FIC), 
						string.IsNullOrEmpty(v_extension) ? null : v_extension.Substring(1)
					);
				}).OrderByDescending(doc => doc.COD_DESCR).ToArray();
				return ResultadoActionResult.EsOk(this, v_registros);
			});
		}

		/// <summary>Configura las opciones de <see cref="Documentos"/>.</summary>
		public static TablaFiltros<Cscue_tch_pkg.IDAME_LISTA_CSXCUEFIR_DOCUM> DocumentosConfig()
		{
			// Clients filter the document code through the key `cod_descrip`.
			return Opciones.Para<Cscue_tch_pkg.IDAME_LISTA_CSXCUEFIR_DOCUM>()
				.Filtrar("cod_descrip", p_encuesta => p_encuesta.COD_DESCR)
				.Filtrar("descrip", p_encuesta => p_encuesta.DESCRIP)
				.Filtrar("path_fic", p_documento => p_documento.PATH_FIC);
		}
		
		/// <summary>Get_Fotos.</summary>
		[HttpGet]
		[SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Dalrazo.Api.Models.TCH_Encuestas.Get_Fotos_Respuesta[]>))]
		public IHttpActionResult Fotos([ModelBinder]IDbConnection p_conexion, [ModelBinder]UsuarioPeticion p_usuario,
			[FromUri] Opciones p_opciones, [FromUri]Get_Fotos_Peticion p_peticion)
		{
			var v_opciones=JsonConvert.SerializeObject(p_opciones);
			return UtilidadesBd.Ejecutar(p_conexion, p_transaccion => {
				var v_registros = Cscue_tch_pkg.DAME_LISTA_CSXCUEFIR_DOCUM(p_transaccion,
					p_usuario.USRNOM_COD, p_peticion.FECHA, p_peticion.CSDCUE_COD, v_opciones
				).Select(p_registro => {
					var v_extension = Path.GetExtension(p_registro.PATH_FIC);
					// Unlike `Documentos`, each photo also carries its stored path, which the
					// delete action requires back.
					return new Get_Fotos_Respuesta(
						p_registro.COD_DESCR, p_registro.DESCRIP, p_registro.PATH_FIC, Ficheros.Obtener("base64", p_registro.PATH_FIC), 
						string.IsNullOrEmpty(v_extension) ? null : v_extension.Substring(1)
					);
				}).OrderByDescending(p_registro => p_registro.COD_DESCR).ToArray();
				return ResultadoActionResult.EsOk(this, v_registros);
			});
		}
		
		/// <summary>Configura las opciones de <see cref="Fotos"/>.</summary>
		public static TablaFiltros<Cscue_tch_pkg.IDAME_LISTA_CSXCUEFIR_DOCUM> FotosConfig()
		{
			return Opciones.Para<Cscue_tch_pkg.IDAME_LISTA_CSXCUEFIR_DOCUM>()
				.Filtrar("cod_descr", p_documento => p_documento.COD_DESCR)
				.Filtrar("descrip", p_documento => p_documento.DESCRIP)
				.Filtrar("path_fic", p_documento => p_documento.PATH_FIC);
		}
		
		
		/// <summary>Post_Fotos</summary>
		[HttpPost]
		[SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Dalrazo.Api.Models.TCH_Encuestas.Post_Fotos_Respuesta[]>))]
		public IHttpActionResult Fotos([ModelBinder]IDbConnection p_conexion, 
			[ModelBinder]UsuarioPeticion p_usuario, [FromBody]Post_Fotos_Peticion[] p_peticion)
		{
			return UtilidadesBd.Ejecutar(p_conexion, p_transaccion => {
				
				// Photos are stored under their own configured base folder, separate from the
				// signature folder used by `Responder`.
				var v_ruta_base = Param_pkg.DAME_PARAM(p_transaccion, "TCH_SAT_FOTOS_CUE_PATH");
				// Without this parameter no path can be built, so the request is rejected before
				// any file is written.
				if(v_ruta_base == null)
				{
					return ResultadoActionResult.EsError(this, "El parametro de Dalrazo TCH_SAT_FOTOS_CUE_PATH no puede ser nulo.");
				}

				try {
					foreach (var documento in p_peticion)
					{
						// The folder is base, then `Fotos_Cuestionarios_Tarea`, then task type,
						// order number, job number, questionnaire code and date. The date's text
						// form has slashes, spaces and colons removed, so a value shown as
						// `dd/MM/yyyy HH:mm:ss` becomes `ddMMyyyyHHmmss`.
						var v_ruta_completa = Path.Combine(v_ruta_base, "Fotos_Cuestionarios_Tarea", documento.SATTIP_COD, documento.N_ORDEN.ToString(), documento.N_TRABAJO.ToString(), documento.CSDCUE_COD, documento.FECHA.ToString().Replace("/", "").Replace(" ", "").Replace(":", ""));
						// Each path part comes from the request, so the combined folder must still
						// resolve under the base. An early return leaves photos already processed
						// in this loop saved and registered.
						if (!EstaDentroDe(v_ruta_base, v_ruta_completa))
						{
							return ResultadoActionResult.EsError(this, "Ruta de fichero no válida.");
						}
						// The whole folder chain is created on demand.
						if(!Directory.Exists(v_ruta_completa))
						{
							Directory.CreateDirectory(v_ruta_completa);
						}
						// The file name is document code, user, questionnaire code, stripped date
						// and extension, placed in the folder above.
						var v_ruta_archivo = Path.Combine(v_ruta_completa, string.Format(
							"{0}_{1}_{2}_{3}.{4}",
							documento.COD_DESCR,
							p_usuario.USRNOM_COD, documento.CSDCUE_COD, documento.FECHA.ToString().Replace("/","").Replace(" ","").Replace(":",""),
							documento.EXTENSION
						));
						// The file name is checked separately because code and extension could
						// otherwise point outside the folder just validated.
						if (!EstaDentroDe(v_ruta_completa, v_ruta_archivo))
						{
							return ResultadoActionResult.EsError(this, "Ruta de fichero no válida.");
						}
					
						Trace.WriteLine("Guardando foto22:"+v_ruta_archivo);
						// The photo is written first, and its path is then registered for the
						// document code in the same transaction.
						Ficheros.GuardaImagen(v_ruta_archivo, documento.CONTENIDO);

						Cscue_tch_pkg.ASOCIAR_DOCUMENTO_CUE(p_transaccion, p_usuario.USRNOM_COD, documento.FECHA, documento.CSDCUE_COD,
							documento.COD_DESCR, v_ruta_archivo, documento.DESCRIP,
							out var v_usrnom_cod2, out var v_fecha2
						);
					}
					return ResultadoActionResult.EsOk(this);
				}catch(Exception e)
				{
					// Any failure inside the loop returns the full exception text as the error
					// message.
					System.Diagnostics.Trace.Write("Error en Fotos de encuestas!");
					System.Diagnostics.Trace.Write(e);
					return ResultadoActionResult.EsError(this, e.ToString());
				}
			});
		}

		/// <summary>Delete_Fotos</summary>
		[HttpDelete]
		[SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Dalrazo.Api.Models.TCH_Encuestas.Delete_Fotos_Respuesta[]>))]
		[Cacheado]
		public IHttpActionResult Fotos([ModelBinder]IDbConnection p_conexion, 
			[ModelBinder]UsuarioPeticion p_usuario, [FromBody]Delete_Fotos_Peticion p_peticion)
		{
			return UtilidadesBd.Ejecutar(p_conexion, p_transaccion => {
				// The path is needed to match the exact stored file.
				if(p_peticion.PATH_FIC==null)
				{
					return ResultadoActionResult.EsError(this, "El campo PATH FIC no puede ser nulo");
				}
				// The delete goes ahead only if the user's document list for that survey holds a
				// row with both this code and this exact path, so only a registered path reaches
				// `Ficheros.Eliminar`.
				var v_documento = Cscue_tch_pkg.DAME_LISTA_CSXCUEFIR_DOCUM(p_transaccion,
					p_usuario.USRNOM_COD, p_peticion.FECHA, p_peticion.CSDCUE_COD, "{}"
				).FirstOrDefault(p_registro => p_registro.COD_DESCR == p_peticion.COD_DESCR && p_registro.PATH_FIC == p_peticion.PATH_FIC);
				if(v_documento == null)
				{
					return ResultadoActionResult.EsError(this, "El fichero no corresponde al documento indicado");
				}
				// The file is removed before its database row.
				Ficheros.Eliminar(v_documento.PATH_FIC);
				
				Cscue_tch_pkg.BORRA_CSXCUEFIR_DOCUM(p_transaccion, p_usuario.USRNOM_COD,
					p_peticion.FECHA, p_peticion.CSDCUE_COD, p_peticion.COD_DESCR);

				return ResultadoActionResult.EsOk(this);
			});
		}

		#region Ficheros

		/// <summary>Coloca la imagen sobre un lienzo blanco y la guarda como PNG.</summary>
		/// <param name="p_imagen">Base64 de la imagen.</param>
		/// <param name="p_ruta">Ruta donde guardar la imagen.</param>
		private static void AjustarImagenAsociarYGuardar(string p_imagen, string p_ruta)
		{
			// Crea un lienzo blanco del tamaño deseado
			var lienzo = new Bitmap(500, 300);
			// The canvas is a fixed 500×300 pixels, and the white fill covers it fully before the
			// image is drawn.
			var rect_lienzo = new Rectangle(Point.Empty, lienzo.Size);
			using (var graphics = Graphics.FromImage(lienzo))
			{
				graphics.Clear(Color.White);
				graphics.DrawImageUnscaledAndClipped(lienzo, rect_lienzo);
				using (var memoria = new MemoryStream(Convert.FromBase64String(p_imagen)))
				{
					using (var imagen = Image.FromStream(memoria))
					{
						// The decoded image is drawn at the top-left corner and is not scaled to
						// fit. Anything beyond 500×300 falls outside the canvas.
						graphics.DrawImage(imagen, new Point(0, 0));
					}
				}
			}
			//Guardar la imagen
			using (var stream_salida = new MemoryStream())
			{
			 	// The stored bytes are PNG whatever extension `p_ruta` carries.
			 	lienzo.Save(stream_salida, ImageFormat.Png);
				var resultado = Convert.ToBase64String(stream_salida.ToArray());
		
				// The PNG is turned back into base64 because `GuardaImagen` takes base64 content.
				Ficheros.GuardaImagen(p_ruta, resultado);
			}
		}


		/// <summary>
		/// Returns whether `p_ruta` resolves to a location inside `p_base`. Both are made absolute,
		/// so `..` segments in the path are resolved before the comparison.
		/// </summary>
		private static bool EstaDentroDe(string p_base, string p_ruta)
		{
			// A separator is appended after trimming, so base `C:\fotos` accepts `C:\fotos\a.png`
			// but rejects `C:\fotos2\a.png`. An empty or null base is treated as the current
			// directory.
			var v_base = Path.GetFullPath(string.IsNullOrEmpty(p_base) ? "." : p_base)
				.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
			// The prefix check ignores case, so `C:\FOTOS\a.png` counts as inside `C:\fotos\`.
			return Path.GetFullPath(p_ruta).StartsWith(v_base, StringComparison.OrdinalIgnoreCase);
		}

		private static Adjunto ObtenerAdjunto(string p_ruta)
		{
			// The `obtener_imagenes_metodo` setting decides whether the attachment refers to a
			// local copy or to the stored path itself.
			string metodo=ConfigurationManager.AppSettings["obtener_imagenes_metodo"];
			if(metodo=="api")
			{
				// In "api" mode the file is read through `Ficheros.Obtener` as base64 rather than
				// opened from its path directly.
				var v_base64=Ficheros.Obtener("base64",p_ruta);
				//Copiar el fichero a la ruta temporal.
				string tempDirectory = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
				// Each call gets its own temporary folder named with a new GUID. The copy keeps
				// the original file name, and concurrent calls do not overwrite each other.
				Directory.CreateDirectory(tempDirectory);

				string archivoNombre = Path.GetFileName(p_ruta);
				string archivoTemporalRuta = Path.Combine(tempDirectory, archivoNombre);
				byte[] bytesArchivo = Convert.FromBase64String(v_base64);
				File.WriteAllBytes(archivoTemporalRuta, bytesArchivo);
				
				// The attachment points at the temporary copy.
				return new Adjunto(archivoTemporalRuta);
			}
			// For any other setting value, including a missing one, the attachment refers to
			// `p_ruta` as given.
			return new Adjunto(p_ruta);
		}

		#endregion
		/// <summary>Genera el base64 del cuestionario a imprimir y lo devuelve.</summary>
		private static string ImprimeCustionarioEnBase64(
			IControladorImpresion p_controlador, IDbTransaction p_transaccion, 
			string p_empgrupo_cod, string p_emp_cod, string p_csdcue_cod,
			DateTime? p_fecha, string p_ggestcampa_cod, int? p_ggclipr_cod, 
			string p_rsocial, string p_usrnom_cod, string p_firma,
			string p_firmante
		) {
			//Ruta donde se guardan las plantillas de informes
			var v_plantilla = Param_pkg.DAME_PARAM(p_transaccion, "TCH_INFOR_CUE_PATH");

			// These named parameters are what the report template receives. `P_FIRMA` carries the
			// signature image path, which is empty when no image was saved.
			var v_parametros = new Dictionary<string,object> {
				{ "P_EMPGRUPO_COD", p_empgrupo_cod },
				{ "P_EMP_COD", p_emp_cod },
				{ "P_CSDCUE_COD", p_csdcue_cod },
				{ "P_FECHA", p_fecha },
				{ "P_USRNOM_COD", p_usrnom_cod },
				{ "P_FIRMA", p_firma },
				{ "P_FIRMANTE", p_firmante }
			};
			// The rendering call is wrapped so that its output lands in a base64 destination, with
			// the template path read above.
			var v_resultado = Reports.Imprimir(TipoDestino.Base64, "",
				p_destino => p_controlador.Imprimir(p_transaccion, v_plantilla, v_parametros, p_destino)
			);
			// A failed render becomes an exception carrying the report's message. In `Responder`
			// the outer catch turns it into an error response.
			if(v_resultado.Ok==false)
			{
				throw new Exception(v_resultado.Mensaje);
			}
			// On success the result object is the base64 string of the rendered document.
			return (string)v_resultado.Objeto;
		}
	}
}
