using System;
using System.Data;
using System.Linq;
using System.Web.Http;
using System.Web.Http.ModelBinding;
using Newtonsoft.Json;
using Dalrazo.Api;
using Dalrazo.Api.Bd;
using Dalrazo.Api.Models;
using Swashbuckle.Swagger.Annotations;
using static System.Net.HttpStatusCode;

namespace Dalrazo.Api.TCH
{
	/// <summary>
	/// Agenda TCH
	/// </summary>
	[LicenciaDalrazoAttribute("*CSLICTCHCRM_BAS", "*CSLICTCHSAT_BAS")]
	public class TCH_AgendaController : ApiController
	{
		///<summary>Creación algo de Agenda</summary>
		[HttpPost]
		[SwaggerResponse(OK, Type = typeof(Agenda_Post_Response))]
		public IHttpActionResult Post
		([ModelBinder] IDbConnection p_conexion,
		 [ModelBinder] Opciones p_opciones,
		 [ModelBinder] UsuarioPeticion p_usuario,
		 [FromBody] Agenda_Post p_peticion)
		=> UtilidadesBd.Ejecutar
		(p_conexion, p_transaccion =>
		 {
			 // The creating user is passed twice, once for each of the two user parameters of the
			 // procedure; USRNOM_ORI and USRNOM_DES from the request body are never sent, so an
			 // appointment is always created from and for the calling user.
			 Usrmail_tch_pkg.CREA_AGENDA
			 (p_transaccion, p_peticion.USRTMENSA_COD, p_usuario.USRNOM_COD,
			  p_usuario.USRNOM_COD, p_peticion.FECHA, p_peticion.DESCRIPTOR,
			  p_peticion.DESCRIP, p_peticion.RSOCIAL_COD, p_peticion.EMPGRUPO_COD,
			  p_peticion.TIP_VC, p_peticion.GGCLIPR_COD,
			  p_peticion.USTREFER_COD, p_peticion.REFER, p_peticion.HORA_INI,
			  p_peticion.DURACION, out int? n_informe, out int? n_seq,
			  out string ok, out string n_mensaje);

			 // The procedure reports failure through n_mensaje instead of raising; any non-empty
			 // text is turned into an exception so UtilidadesBd.Ejecutar does not finish the work
			 // as a success.
			 if (!string.IsNullOrEmpty(n_mensaje))
				 throw new DalrazoException(n_mensaje, "Usrmail_tch_pkg.CREA_AGENDA");

			 // The response carries the keys the procedure assigned (report number and sequence),
			 // which the client needs for later PUT and DELETE calls on the same entry.
			 return ResultadoActionResult.EsOk
			 (this,new Agenda_Post_Response(n_informe, n_seq),	ok);
		 });

		///<summary>Modificación algo de Agenda</summary>
		[HttpPut]
		[SwaggerResponse(OK, Type = typeof(string))]
		public IHttpActionResult Put
		([ModelBinder] IDbConnection p_conexion,
		 [ModelBinder] Opciones p_opciones,
		 [FromBody] Agenda_Put p_peticion)
		=> UtilidadesBd.Ejecutar
		(p_conexion, p_transaccion =>
		 {
			 // Each field goes as a triple: original value, new value and an "S"/"N" flag. The
			 // flag lets the procedure tell "set this field to null" apart from "leave it
			 // unchanged", which a null new value alone cannot express. data_orig and data_updated
			 // are dereferenced without a null check, so a body without either object fails here.
			 Usrmail_tch_pkg.MODIFICA_AGENDA
			 (p_transaccion, p_peticion.USRTMENSA_COD, p_peticion.N_INFORME,
			  p_peticion.N_SEQ,
			  p_peticion.data_orig.FECHA, p_peticion.data_updated.FECHA,
			  BoolToSN(p_peticion.data_updated.FECHA_specified),
			  p_peticion.data_orig.DESCRIPTOR,
			  p_peticion.data_updated.DESCRIPTOR,
			  BoolToSN(p_peticion.data_updated.DESCRIPTOR_specified),
			  p_peticion.data_orig.DESCRIP, p_peticion.data_updated.DESCRIP,
			  BoolToSN(p_peticion.data_updated.DESCRIP_specified),
			  p_peticion.data_orig.HORA_INI,
			  p_peticion.data_updated.HORA_INI,
			  BoolToSN(p_peticion.data_updated.HORA_INI_specified),
			  p_peticion.data_orig.DURACION,
			  p_peticion.data_updated.DURACION,
			  BoolToSN(p_peticion.data_updated.DURACION_specified),
			  p_peticion.data_orig.GGCLIPR_COD,
			  p_peticion.data_updated.GGCLIPR_COD,
			  BoolToSN(p_peticion.data_updated.GGCLIPR_COD_specified),
			  p_peticion.data_orig.RSOCIAL_COD,
			  p_peticion.data_updated.RSOCIAL_COD,
			  BoolToSN(p_peticion.data_updated.RSOCIAL_COD_specified),
			  out string ok, out string n_mensaje);

			 // Same rule as in Post: a non-empty message from the procedure means the change was
			 // refused.
			 if (!string.IsNullOrEmpty(n_mensaje))
				 throw new DalrazoException(n_mensaje, "Usrmail_tch_pkg.MODIFICA_AGENDA");

			 // Only the procedure's ok text is returned; the updated record is not read back.
			 return ResultadoActionResult.EsOk(this, ok);
		 });

		///<summary>Borra algo de Agenda</summary>
		[HttpDelete]
		[SwaggerResponse(OK, Type = typeof(string))]
		public IHttpActionResult DELETE
		([ModelBinder] IDbConnection p_conexion,
		 [ModelBinder] Opciones p_opciones,
		 [FromBody] Agenda_Delete p_peticion)
		=> UtilidadesBd.Ejecutar
		(p_conexion, p_transaccion =>
		 {
			 // An entry is identified by message type, report number and sequence together; all
			 // three must match the values returned by Post or listed by GET.
			 Usrmail_tch_pkg.BORRA_AGENDA
			 (p_transaccion, p_peticion.USRTMENSA_COD, p_peticion.N_INFORME,
			  p_peticion.N_SEQ, out string ok, out string n_mensaje);

			 // Same rule as in Post: a non-empty message from the procedure means the delete was
			 // refused.
			 if (!string.IsNullOrEmpty(n_mensaje))
				 throw new DalrazoException(n_mensaje, "Usrmail_tch_pkg.BORRA_AGENDA");

			 // Only the procedure's ok text is returned.
			 return ResultadoActionResult.EsOk(this, ok);
		 });


		/// <summary>Obtiene Agenda</summary>
		[HttpGet]
		[SwaggerResponse(OK, Type = typeof(Agenda))]
		public IHttpActionResult GET
		([ModelBinder] IDbConnection p_conexion,
		 [ModelBinder] UsuarioPeticion p_user,
		 [ModelBinder] Opciones p_opciones)
		 => UtilidadesBd.Ejecutar
		(p_conexion, p_transaccion =>
			{
				// The options, filters included, are sent to the procedure as JSON, so filtering
				// happens in the database; their names must match the ones registered in
				// GETConfig.
				var opciones = JsonConvert.SerializeObject(p_opciones);
				// Only the calling user's entries are listed, since the user code goes straight to
				// the procedure.
				var datos = Usrmail_tch_pkg.DAME_LISTADO_AGENDA(p_transaccion
					, p_user.USRNOM_COD
					, opciones)
					.Select(p_registro => new Agenda
					{
						USRTMENSA_COD = p_registro.USRTMENSA_COD,
						USRTMENSA_DESCRIP = p_registro.USRTMENSA_DESCRIP,
						N_INFORME = p_registro.N_INFORME,
						N_SEQ = p_registro.N_SEQ,
						USRNOM_ORI = p_registro.USRNOM_ORI,
						USRNOM_DES = p_registro.USRNOM_DES,
						FECHA = p_registro.FECHA,
						FECHA_PREV = p_registro.FECHA_PREV,
						DESCRIPTOR = p_registro.DESCRIPTOR,
						DESCRIP = p_registro.DESCRIP,
						RSOCIAL_COD = p_registro.RSOCIAL_COD,
						RSOCIAL_NOMBRE = p_registro.RSOCIAL_NOMBRE,
						EMPGRUPO_COD = p_registro.EMPGRUPO_COD,
						TIP_VC = p_registro.TIP_VC,
						GGCLIPR_COD = p_registro.GGCLIPR_COD,
						GGCLIPR_NOMBRE = p_registro.GGCLIPR_NOMBRE,
						HIST_SN = p_registro.HIST_SN,
						USTREFER_COD = p_registro.USTREFER_COD,
						SERIE = p_registro.SERIE,
						NUMERO = p_registro.NUMERO,
						FIRMA = p_registro.FIRMA,
						DURACION = p_registro.DURACION,
						HORA_INI = p_registro.HORA_INI,
					}).ToArray();

				// A null message is passed because a listing has no procedure text to report.
				return ResultadoActionResult
					.EsOk(this, datos, null);
			});


		/// <summary> TABLA FILTROS DEL GET </summary>
		public static TablaFiltros
		<Usrmail_tch_pkg.IDAME_LISTADO_AGENDA> GETConfig()
		=> Opciones.Para
			<Usrmail_tch_pkg.IDAME_LISTADO_AGENDA>()
		 .Filtrar(nameof(Usrmail_tch_pkg.IDAME_LISTADO_AGENDA.USRTMENSA_COD),
				  p_reg => p_reg.USRTMENSA_COD)
		 .Filtrar(nameof(Usrmail_tch_pkg.IDAME_LISTADO_AGENDA.USRTMENSA_DESCRIP),
				  p_reg => p_reg.USRTMENSA_DESCRIP)
		 .Filtrar(nameof(Usrmail_tch_pkg.IDAME_LISTADO_AGENDA.N_INFORME),
				  p_reg => p_reg.N_INFORME)
		 .Filtrar(nameof(Usrmail_tch_pkg.IDAME_LISTADO_AGENDA.N_SEQ),
				  p_reg => p_reg.N_SEQ)
		 .Filtrar(nameof(Usrmail_tch_pkg.IDAME_LISTADO_AGENDA.USRNOM_ORI),
				  p_reg => p_reg.USRNOM_ORI)
		 .Filtrar(nameof(Usrmail_tch_pkg.IDAME_LISTADO_AGENDA.USRNOM_DES),
				  p_reg => p_reg.USRNOM_DES)
		 .Filtrar(nameof(Usrmail_tch_pkg.IDAME_LISTADO_AGENDA.FECHA),
				  p_reg => p_reg.FECHA)
		 .Filtrar(nameof(Usrmail_tch_pkg.IDAME_LISTADO_AGENDA.FECHA_PREV),
				  p_reg => p_reg.FECHA_PREV)
		 .Filtrar(nameof(Usrmail_tch_pkg.IDAME_LISTADO_AGENDA.DESCRIPTOR),
				  p_reg => p_reg.DESCRIPTOR)
		 .Filtrar(nameof(Usrmail_tch_pkg.IDAME_LISTADO_AGENDA.DESCRIP),
				  p_reg => p_reg.DESCRIP)
		 .Filtrar(nameof(Usrmail_tch_pkg.IDAME_LISTADO_AGENDA.RSOCIAL_COD),
				  p_reg => p_reg.RSOCIAL_COD)
		 .Filtrar(nameof(Usrmail_tch_pkg.IDAME_LISTADO_AGENDA.RSOCIAL_NOMBRE),
				  p_reg => p_reg.RSOCIAL_NOMBRE)
		 .Filtrar(nameof(Usrmail_tch_pkg.IDAME_LISTADO_AGENDA.EMPGRUPO_COD),
				  p_reg => p_reg.EMPGRUPO_COD)
		 .Filtrar(nameof(Usrmail_tch_pkg.IDAME_LISTADO_AGENDA.TIP_VC),
				  p_reg => p_reg.TIP_VC)
		 .Filtrar(nameof(Usrmail_tch_pkg.IDAME_LISTADO_AGENDA.GGCLIPR_COD),
				  p_reg => p_reg.GGCLIPR_COD)
		 .Filtrar(nameof(Usrmail_tch_pkg.IDAME_LISTADO_AGENDA.GGCLIPR_NOMBRE),
				  p_reg => p_reg.GGCLIPR_NOMBRE)
		 .Filtrar(nameof(Usrmail_tch_pkg.IDAME_LISTADO_AGENDA.HIST_SN),
				  p_reg => p_reg.HIST_SN)
		 .Filtrar(nameof(Usrmail_tch_pkg.IDAME_LISTADO_AGENDA.USTREFER_COD),
				  p_reg => p_reg.USTREFER_COD)
		 .Filtrar(nameof(Usrmail_tch_pkg.IDAME_LISTADO_AGENDA.SERIE),
				  p_reg => p_reg.SERIE)
		 .Filtrar(nameof(Usrmail_tch_pkg.IDAME_LISTADO_AGENDA.NUMERO),
				  p_reg => p_reg.NUMERO)
		 .Filtrar(nameof(Usrmail_tch_pkg.IDAME_LISTADO_AGENDA.FIRMA),
				  p_reg => p_reg.FIRMA)
		 .Filtrar(nameof(Usrmail_tch_pkg.IDAME_LISTADO_AGENDA.DURACION),
				  p_reg => p_reg.DURACION);


		/// <summary>
		/// The procedure takes its flags as the strings "S" and "N", not as booleans.
		/// </summary>
		private string BoolToSN(bool val) => (val) ? "S" : "N";


		/// <summary>
		/// Dame el listado de todos los tipos de agenda disponibles.
		/// </summary>
		public static
		(bool ok, string mensaje_error, Dalrazo.Api.Models.TCH_Agenda.TiposAgenda_Respuesta[] datos)
		TiposAgenda
		(IDbConnection p_conexion, Opciones p_opciones)
		{
			// Serialized before the try block, so a failure while serializing the options is not
			// turned into the (false, message) result.
			var v_opciones = JsonConvert.SerializeObject(p_opciones);
			try
			{
				// ToArray runs inside the transaction so the rows are read before
				// UtilidadesBd.Ejecutar ends it; a lazy query would be enumerated after that.
				var v_datos = UtilidadesBd.Ejecutar(p_conexion,
				p_transaccion => Usrmail_tch_pkg
					.LISTADO_TIPOS_AGENDA(p_transaccion, v_opciones)
					.Select(p_registro
						=> new Dalrazo.Api.Models.TCH_Agenda.TiposAgenda_Respuesta
							(p_registro.COD, p_registro.DESCRIP))
					.ToArray());

				// On success the error message is always null.
				return (true, null, v_datos);
			}
			catch (Exception n_Excepcion)
			{
				// Any exception, database errors included, is turned into a false result with its
				// message, so callers must check ok instead of catching.
				return (false, n_Excepcion.Message, null);
			}
		}

		///<summary>
		/// Dame el listado de todos los tipos de agenda disponibles.
		///</summary>
		///<param name="p_empresa">Datos de la empresa</param>
		[HttpGet]
		[SwaggerResponse(OK, Type = typeof(Resultado
			<Dalrazo.Api.Models.TCH_Agenda.TiposAgenda_Respuesta[]>))]
		public IHttpActionResult TiposAgenda
		([ModelBinder] IDbConnection p_conexion
		,[ModelBinder] Opciones p_opciones
		,[FromUri] Empresa p_empresa)
		{
			// p_empresa is bound and checked against its Required attributes, but it is not passed
			// on to the listing.
			var (ok, n_mensaje, datos) = TiposAgenda(p_conexion, p_opciones);

			// A failure comes back through EsError holding the exception message, not as an
			// unhandled exception.
			if (ok)
				return ResultadoActionResult
					.EsOk(this, datos, n_mensaje);
			else
				return ResultadoActionResult
					.EsError(this, n_mensaje);
		}

		/// <summary> TABLA FILTROS DEL TiposAgenda </summary>
		public static TablaFiltros
			<Usrmail_tch_pkg.ILISTADO_TIPOS_AGENDA>
		TiposAgendaConfig()
		=> Opciones.Para
			<Usrmail_tch_pkg.ILISTADO_TIPOS_AGENDA>()
		 .Filtrar("cod",
				  p_usrtmensa => p_usrtmensa.COD)
		 .Filtrar("descrip",
				  p_usrtmensa => p_usrtmensa.DESCRIP);


		/// <summary>Parámetros de entrada método POST Agenda</summary>
		public class Agenda_Post
		{
			/// <summary>Tipo de mensaje</summary>
			public string USRTMENSA_COD { get; set; }

			/// <summary>usuario Origen</summary>
			public string USRNOM_ORI { get; set; }

			/// <summary>usuario Destino</summary>
			public string USRNOM_DES { get; set; }

			/// <summary>Fecha </summary>
			public DateTime? FECHA { get; set; }

			/// <summary>Descriptor  </summary>
			public string DESCRIPTOR { get; set; }

			/// <summary>Descripción </summary>
			public string DESCRIP { get; set; }

			/// <summary>Entidad  </summary>
			public string RSOCIAL_COD { get; set; }

			/// <summary>Grupo empresarial </summary>
			public string EMPGRUPO_COD { get; set; }

			/// <summary>Tipo de  V o C</summary>
			public string TIP_VC { get; set; }

			/// <summary> Indicador GGCLIPR  </summary>
			public int? GGCLIPR_COD { get; set; }

			/// <summary> referencia </summary>
			public string USTREFER_COD { get; set; }

			/// <summary> Referencia </summary>
			public string REFER { get; set; }

			/// <summary> Hora inicio </summary>
			public string HORA_INI { get; set; }

			/// <summary> Duración </summary>
			public decimal? DURACION { get; set; }

			///<summary>Constructor</summary>
			public Agenda_Post
			(string USRTMENSA_COD, string USRNOM_ORI, string USRNOM_DES,
			 DateTime? FECHA, string DESCRIPTOR, string DESCRIP,
			 string RSOCIAL_COD, string EMPGRUPO_COD, string TIP_VC,
			 int? GGCLIPR_COD, string USTREFER_COD,
			 string REFER, string HORA_INI, decimal? DURACION)
			{
				// This constructor copies every parameter one to one; USRNOM_ORI and USRNOM_DES
				// are kept here even though Post does not send them.
				this.USRTMENSA_COD = USRTMENSA_COD;
				this.USRNOM_ORI = USRNOM_ORI;
				this.USRNOM_DES = USRNOM_DES;
				this.FECHA = FECHA;
				this.DESCRIPTOR = DESCRIPTOR;
				this.DESCRIP = DESCRIP;
				this.RSOCIAL_COD = RSOCIAL_COD;
				this.EMPGRUPO_COD = EMPGRUPO_COD;
				this.TIP_VC = TIP_VC;
				this.GGCLIPR_COD = GGCLIPR_COD;
				this.USTREFER_COD = USTREFER_COD;
				this.REFER = REFER;
				this.HORA_INI = HORA_INI;
				this.DURACION = DURACION;
			}
		}

		/// <summary> Respuesta método POST Agenda</summary>
		public class Agenda_Post_Response
		{
			/// <summary>nro informe informe</summary>
			public int? N_INFORME { get; set; }

			/// <summary>Número de orden para el mismo informe</summary>
			public int? N_SEQ { get; set; }

			/// <summary>Constructor</summary>
			public Agenda_Post_Response(int? n_informe, int? n_seq)
			{
				// Both values may be null when the procedure does not assign them.
				N_INFORME = n_informe;
				N_SEQ = n_seq;
			}
		}

		/// <summary>Parámetros de entrada método PUT Agenda</summary>
		public class Agenda_Put
		{
			/// <summary>Tipo de mensaje</summary>
			public string USRTMENSA_COD { get; set; }

			/// <summary>nro informe informe</summary>
			public int? N_INFORME { get; set; }

			/// <summary>Número de orden para el mismo informe</summary>
			public int? N_SEQ { get; set; }

			/// <summary> Datos originales </summary>
			public Original data_orig { get; set; }

			/// <summary> Datos actualizados </summary>
			public Actualizado data_updated { get; set; }

			///<summary>NO USAR - Constructor por defecto utilizado para
			///la deserialización.
			///</summary>
			public Agenda_Put() { }

			/// <summary>Datos originales</summary>
			public class Original
			{
				/// <summary> Fecha </summary>
				public DateTime? FECHA { get; set; }

				/// <summary> Descriptor </summary>
				public string DESCRIPTOR { get; set; }

				/// <summary> Descripción </summary>
				public string DESCRIP { get; set; }

				/// <summary> Hora inicio </summary>
				public string HORA_INI { get; set; }

				/// <summary> Duración </summary>
				public decimal? DURACION { get; set; }

				/// <summary> Código cliente proPlus </summary>
				public int? GGCLIPR_COD { get; set; }

				/// <summary> Entidad </summary>
				public string RSOCIAL_COD { get; set; }

				///<summary>NO USAR - Constructor por defecto utilizado
				///para la deserialización.
				///</summary>
				public Original() { }
			}

			/// <summary>Datos actualizados</summary>
			public class Actualizado : Original
			{
				/// <summary> Indica si el campo tiene valor </summary>
				public bool FECHA_specified { get; set; }

				/// <summary> Indica si el campo tiene valor </summary>
				public bool DESCRIPTOR_specified { get; set; }

				/// <summary> Indica si el campo tiene valor </summary>
				public bool DESCRIP_specified { get; set; }

				/// <summary> Indica si el campo tiene valor </summary>
				public bool HORA_INI_specified { get; set; }

				/// <summary> Indica si el campo tiene valor </summary>
				public bool DURACION_specified { get; set; }

				/// <summary> Indica si el campo tiene valor </summary>
				public bool GGCLIPR_COD_specified { get; set; }

				/// <summary> Indica si el campo tiene valor </summary>
				public bool RSOCIAL_COD_specified { get; set; }

				///<summary>NO USAR - Constructor por defecto
				///utilizado para la deserialización.
				///</summary>
				public Actualizado() { }
			}
		}

		///<summary>Parámetros de entrada método Delete Agenda</summary>
		public class Agenda_Delete
		{
			///<summary>Tipo de mensaje</summary>
			public string USRTMENSA_COD { get; set; }

			///<summary>nro informe informe</summary>
			public int? N_INFORME { get; set; }

			///<summary>Número de orden para el mismo informe</summary>
			public int? N_SEQ { get; set; }

			///<summary>NO USAR - Constructor por defecto utilizado
			///para la deserialización.
			///</summary>
			public Agenda_Delete() { }
		}

		/// <summary> Respuesta método GET Agenda</summary>
		public class Agenda
		{
			/// <summary>Tipo de mensaje</summary>
			public string USRTMENSA_COD { get; set; }

			/// <summary>Tipo de evento Mensaje </summary>
			public string USRTMENSA_DESCRIP { get; set; }

			/// <summary>Informe N</summary>
			public int? N_INFORME { get; set; }

			/// <summary>Número de orden para el mismo informe</summary>
			public int? N_SEQ { get; set; }

			/// <summary>usuario Origen</summary>
			public string USRNOM_ORI { get; set; }

			/// <summary>usuario Destino</summary>
			public string USRNOM_DES { get; set; }

			/// <summary>Fecha </summary>
			public DateTime? FECHA { get; set; }

			/// <summary>Fecha prevista</summary>
			public DateTime? FECHA_PREV { get; set; }

			/// <summary>Descriptor </summary>
			public string DESCRIPTOR { get; set; }

			/// <summary>Descripción</summary>
			public string DESCRIP { get; set; }

			/// <summary>Entidad </summary>
			public string RSOCIAL_COD { get; set; }

			/// <summary>Entidad </summary>
			public string RSOCIAL_NOMBRE { get; set; }

			/// <summary>Grupo empresarial </summary>
			public string EMPGRUPO_COD { get; set; }

			/// <summary>Tipo de  V o C</summary>
			public string TIP_VC { get; set; }

			/// <summary>Código  GGCLIPR</summary>
			public int? GGCLIPR_COD { get; set; }

			///<summary>Código  GGCLIPR</summary>
			public string GGCLIPR_NOMBRE { get; set; }

			/// <summary>Indicador de histórico</summary>
			public string HIST_SN { get; set; }

			/// <summary>referencia </summary>
			public string USTREFER_COD { get; set; }

			/// <summary>Serie</summary>
			public string SERIE { get; set; }

			/// <summary>Número</summary>
			public int? NUMERO { get; set; }

			/// <summary>Firma</summary>
			public string FIRMA { get; set; }

			/// <summary>Hora de inicio</summary>
			public string HORA_INI { get; set; }

			/// <summary>Duración</summary>
			public decimal? DURACION { get; set; }
		}
	}
}
