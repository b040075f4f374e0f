/*
 * Serves read-only HTTP GET endpoints over receivables data returned by Facvtos_tch_pkg. Each
 * action runs its package call inside UtilidadesBd.Ejecutar on the bound connection. It then maps
 * every returned record into a nested or model response class through a positional constructor and
 * wraps the result with ResultadoActionResult.EsOk. Get, TiposEfectos and SeriesFacturas build a
 * filter predicate and an ordering from their matching *Config table, apply them to the rows and
 * hand the result to Opciones.Paginar. Riesgo, Cobros, CobrosAgrupados, CobrosDesgloseCabecera and
 * CobrosDesglose instead serialize the whole Opciones object to JSON, pass it to the package and
 * return every row as an array. The static *Config methods map lowercase public column names to
 * record properties.
 */
using System;
using System.Linq;
using System.Web.Http;
using System.Web.Http.ModelBinding;
using System.Data;
using System.Net;
using Swashbuckle.Swagger.Annotations;
using Dalrazo.Api.Models;
using Newtonsoft.Json;
using Dalrazo.Api.Bd;
using Dalrazo.Api.Models.TCH_Cobros;

namespace Dalrazo.Api.TCH
{
    /// <summary>
    /// Both attributes sit on the class, so every action below inherits the license code given to
    /// LicenciaDalrazoAttribute and the removal of default Swagger responses; only the
    /// SwaggerResponse types declared per action are documented.
    /// </summary>
    [SwaggerResponseRemoveDefaults]
    [LicenciaDalrazoAttribute("*CSLICTCHCRM_BAS")]
    public class TCH_CobrosController : ApiController
    {
		#region Cobros

		/// <summary>
		/// Response row for Riesgo: one client with its total pending amount and its used and
		/// granted risk. The setters are private, so the constructor is the only place values are
		/// set, and the JSON output reads the public getters.
		/// </summary>
		public class Riesgo_Get
		{
			public Int32? GGCLIPR_COD { get; private set; }
			public String GGCLIPR_NOMBRE { get; private set; }
			public Decimal? I_TOTALPTE { get; private set; }
			public Decimal? RIESGO_DISPUESTO { get; private set; }
			public Decimal? RIESGO_CONCEDIDO { get; private set; }

			/// <summary>
			/// The parameters are positional, and dispuesto comes before concedido even though the
			/// body assigns them in the opposite order. Both are Decimal?, so a call site that
			/// swaps them still compiles and silently exchanges the two risk figures.
			/// </summary>
			public Riesgo_Get
			(
				Int32? p_ggclipr_cod,
				String p_ggclipr_nombre,
				Decimal? p_i_totalpte,
				Decimal? p_riesgo_dispuesto,
				Decimal? p_riesgo_concedido
			)
			{
				GGCLIPR_COD = p_ggclipr_cod;
				GGCLIPR_NOMBRE = p_ggclipr_nombre;
				I_TOTALPTE = p_i_totalpte;
				RIESGO_CONCEDIDO = p_riesgo_concedido;
				RIESGO_DISPUESTO = p_riesgo_dispuesto;
			}
		}

		[HttpGet]
		[SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Riesgo_Get[]>))]
		[Cacheado]
		public IHttpActionResult Riesgo
		(
			[ModelBinder] IDbConnection p_conexion,
			[ModelBinder] Opciones p_opciones,
			[FromUri]Empresa p_empresa
		)
		{

			// The null-conditional access lets a request with no options reach Aplicar with null
			// instead of throwing here.
			var v_filtro = RiesgoConfig().Aplicar(p_opciones?.Filtros);
			var v_orden = RiesgoConfig().Aplicar(p_opciones?.Orden);

			// The full options object (filters, order and paging) travels to the package as one
			// JSON string. A null p_opciones serializes to the four-character text "null" rather
			// than to a null reference.
			string v_opciones = JsonConvert.SerializeObject(p_opciones);

			// The lambda receives the transaction from Ejecutar and passes it to the package.
			// ToArray forces every row to be read and mapped before the lambda returns, so no
			// enumeration is left pending once Ejecutar has finished with the transaction.
			return UtilidadesBd.Ejecutar(
				p_conexion,
				transaccion =>
					ResultadoActionResult.EsOk(this, Facvtos_tch_pkg
						.DAME_RIESGO_GGCLIPR(
							transaccion,
							p_empresa.EMPGRUPO_COD,
							p_empresa.EMP_COD,
							v_opciones,
							null
						)
						.Select(p_registro =>
							new Riesgo_Get(
								p_registro.GGCLIPR_COD,
								p_registro.GGCLIPR_NOMBRE,
								p_registro.I_TOTALPTE,
								p_registro.RIESGO_DISPUESTO,
								p_registro.RIESGO_CONCEDIDO
							)
						)
						.ToArray()
					)
			);
		}

		/// <summary>
		/// Devuelve las columnas a mostrar en la tabla de riesgo.
		/// </summary>
		/// <returns>Las columnas a mostrar en la tabla de riesgo.</returns>
		public static TablaFiltros<Facvtos_tch_pkg.IDAME_RIESGO_GGCLIPR> RiesgoConfig()
		{
			// Each Filtrar call ties a lowercase public name to a property of the risk record.
			// tip_vc maps to TIP_VC, which Riesgo_Get does not expose. The last ten names, from
			// factutipo_cod to f_factura_h, are registered with a null selector instead of a
			// record property.
			var config = Opciones
				.Para<Facvtos_tch_pkg.IDAME_RIESGO_GGCLIPR>()
				.Filtrar(
					"ggclipr_cod",
					p_cobro => p_cobro.GGCLIPR_COD
				)
				.Filtrar(
					"ggclipr_nombre",
					p_cobro => p_cobro.GGCLIPR_NOMBRE
				)
				.Filtrar(
					"i_totalpte",
					p_cobro => p_cobro.I_TOTALPTE
				)
				.Filtrar(
					"riesgo_dispuesto",
					p_cobro => p_cobro.RIESGO_DISPUESTO
				)
				.Filtrar(
					"riesgo_concedido",
					p_cobro => p_cobro.RIESGO_CONCEDIDO
				)
				.Filtrar(
					"tip_vc",
					p_cobro => p_cobro.TIP_VC
				)
				.Filtrar(
					"factutipo_cod",
				 	null
				)
				.Filtrar(
					"n_factura_d",
					null
				)
				.Filtrar(
					"n_factura_h",
					null
				)
				.Filtrar(
					"tefect_cod",
					null
				)
				.Filtrar(
					"monedas_cod",
					null
				)
				.Filtrar(
					"importe_d",
					null
				)
				.Filtrar(
					"importe_h",
					null
				)
				.Filtrar(
					"f_vcto_d",
					null
				)
				.Filtrar(
					"f_factura_d",
					null
				)
				.Filtrar(
					"f_factura_h",
					null
				);
			// A new table is built on every call, so Riesgo, which calls this twice, works with
			// two separate instances.
			return config;
		}

		/// <summary>
		/// One due-date line from DAME_LISTADO_VENCIMIENTOS: invoice type and number, invoice and
		/// due dates, payment type, amounts, client, company and currency. Like Riesgo_Get, it is
		/// filled only through its constructor.
		/// </summary>
		public class Cobros_Get
		{
			public String FACTUTIPO_COD { get; private set; }
			public String FACTUTIPO_DESCRIP { get; private set; }
			public Int32? FACTURAS_N_FACTURA { get; private set; }
			public DateTime? DPS_F_FACTURA { get; private set; }
			public DateTime? F_VCTO { get; private set; }
			public String TEFECT_COD { get; private set; }
			public String TEFECT_DESCRIP { get; private set; }
			public Decimal? I_MONEMP { get; private set; }
			public Decimal? I_MONEXT { get; private set; }
			public Decimal? I_PDTMONEMP { get; private set; }
			public Decimal? I_PDTMONEXT { get; private set; }
			public Int32? GGCLIPR_COD { get; private set; }
			public String GGCLIPR_NOMBRE { get; private set; }
			public String RSOCIAL_COD { get; private set; }
			public String RSOCIAL_NOMBRE { get; private set; }
			public String MONEDAS_COD { get; private set; }
			public String MONEDAS_DESCRIP { get; private set; }

			/// <summary>
			/// There are seventeen positional parameters, including four Decimal? amounts in a row
			/// and several adjacent strings. Get passes them in exactly this order, so any
			/// reordering here must be mirrored there. The parameter p_i_moneemp keeps its spelling
			/// and feeds I_MONEMP.
			/// </summary>
			public Cobros_Get
			(
				String p_factutipo_cod,
				String p_factutipo_descrip,
				Int32? p_facturas_n_factura,
				DateTime? p_dps_f_factura,
				DateTime? p_f_vcto,
				String p_tefect_cod,
				String p_tefect_descrip,
				Decimal? p_i_moneemp,
				Decimal? p_i_monext,
				Decimal? p_i_pdtmonemp,
				Decimal? p_i_pdtmonext,
				Int32? p_ggclipr_cod,
				String p_ggclipr_nombre,
				String p_rsocial_cod,
				String p_rsocial_nombre,
				String p_monedas_cod,
				String p_monedas_descrip
			)
			{
				FACTUTIPO_COD = p_factutipo_cod;
				FACTUTIPO_DESCRIP = p_factutipo_descrip;
				FACTURAS_N_FACTURA = p_facturas_n_factura;
				DPS_F_FACTURA = p_dps_f_factura;
				F_VCTO = p_f_vcto;
				TEFECT_COD = p_tefect_cod;
				TEFECT_DESCRIP = p_tefect_descrip;
				I_MONEMP = p_i_moneemp;
				I_MONEXT = p_i_monext;
				I_PDTMONEMP = p_i_pdtmonemp;
				I_PDTMONEXT = p_i_pdtmonext;
				GGCLIPR_COD = p_ggclipr_cod;
				GGCLIPR_NOMBRE = p_ggclipr_nombre;
				RSOCIAL_COD = p_rsocial_cod;
				RSOCIAL_NOMBRE = p_rsocial_nombre;
				MONEDAS_COD = p_monedas_cod;
				MONEDAS_DESCRIP = p_monedas_descrip;
			}
		}

		/// <summary>
		/// Query-string shape bound with FromUri in Get. The setters are public so that model
		/// binding can write them. Get passes only its GGCLIPR_COD to the package.
		/// </summary>
		public class Cobros_Get_Cliente
		{
			public String EMPGRUPO_COD { get; set; }
			public Int32? GGCLIPR_COD { get; set; }
        }

		/// <summary>
		/// Same two settable properties as Cobros_Get_Cliente, bound the same way from the query
		/// string.
		/// </summary>
		public class Cobros_Riesgo_Cliente
		{
			public String EMPGRUPO_COD { get; set; }
			public Int32? GGCLIPR_COD { get; set; }
		}

		/// <summary>
		/// Returns the sales due dates for a company, optionally narrowed to one client. Filtering,
		/// ordering and paging are applied to the returned rows through GetConfig and Opciones, not
		/// passed to the package.
		/// </summary>
		[HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Cobros_Get[]>))]
        [Cacheado]
        public IHttpActionResult Get(
            [ModelBinder] IDbConnection p_conexion,
            [ModelBinder] Opciones p_opciones,
            [FromUri]Empresa p_empresa,
            [FromUri]Cobros_Get_Cliente p_cliente
        )
		{

			// Aplicar on Filtros yields the predicate used in Where below. Aplicar on Orden yields
			// a function that wraps the raw row sequence with the requested ordering.
			var v_filtro = GetConfig().Aplicar(p_opciones?.Filtros);
			var v_orden = GetConfig().Aplicar(p_opciones?.Orden);

			// Rows flow as follows: the package result is wrapped by v_orden, then narrowed by
			// v_filtro, then handed to Paginar together with the mapping lambda. Paginar is
			// therefore what invokes the Cobros_Get constructor, rather than this method building
			// the objects beforehand.
			return UtilidadesBd.Ejecutar(
                p_conexion,
                transaccion =>
                    ResultadoActionResult.EsOk(this, p_opciones.Paginar(
                        v_orden(Facvtos_tch_pkg
                            .DAME_LISTADO_VENCIMIENTOS(
                            						transaccion,
			                                        p_empresa.EMPGRUPO_COD,
			                                        p_empresa.EMP_COD,
			                                        "V", //Las facturas de compras no nos interesan
			                                        p_cliente.GGCLIPR_COD,
			                                        null
			                            )
                        )
                        .Where(v_filtro), 
	                        p_registro =>
	                            new Cobros_Get(
											p_registro.FACTUTIPO_COD,
											p_registro.FACTUTIPO_DESCRIP,
											p_registro.FACTURAS_N_FACTURA,
											p_registro.DPS_F_FACTURA,
											p_registro.F_VCTO,
											p_registro.TEFECT_COD,
											p_registro.TEFECT_DESCRIP,
											p_registro.I_MONEMP,
											p_registro.I_MONEXT,
											p_registro.I_PDTMONEMP,
											p_registro.I_PDTMONEXT,
											p_registro.GGCLIPR_COD,
											p_registro.GGCLIPR_NOMBRE,
											p_registro.RSOCIAL_COD,
											p_registro.RSOCIAL_NOMBRE,
											p_registro.MONEDAS_COD,
											p_registro.MONEDAS_DESCRIP
	                            )
	                    )
	                )
            );
		}

		/// <summary>
		/// Devuelve las columnas a mostrar en la tabla de vencimientos.
		/// </summary>
		/// <returns>Las columnas a mostrar en la tabla de vencimientos.</returns>
		public static TablaFiltros<Facvtos_tch_pkg.IDAME_LISTADO_VENCIMIENTOS> GetConfig()
		{
			// Ten names are registered, each equal to the lowercase property it reads. I_MONEMP,
			// I_MONEXT, I_PDTMONEXT, client and company columns have no entry in this table even
			// though Cobros_Get returns them.
			var config = Opciones
				.Para<Facvtos_tch_pkg.IDAME_LISTADO_VENCIMIENTOS>()
				.Filtrar(
					"factutipo_cod",
					p_cobro => p_cobro.FACTUTIPO_COD
				)
				.Filtrar(
					"factutipo_descrip",
					p_cobro => p_cobro.FACTUTIPO_DESCRIP
				)
				.Filtrar(
					"facturas_n_factura",
					p_cobro => p_cobro.FACTURAS_N_FACTURA
				)
				.Filtrar(
					"tefect_cod",
					p_cobro => p_cobro.TEFECT_COD
				)
				.Filtrar(
					"tefect_descrip",
					p_cobro => p_cobro.TEFECT_DESCRIP
				)
				.Filtrar(
					"monedas_cod",
					p_cobro => p_cobro.MONEDAS_COD
				)
				.Filtrar(
					"monedas_descrip",
					p_cobro => p_cobro.MONEDAS_DESCRIP
				)
				.Filtrar(
					"f_vcto",
					p_cobro => p_cobro.F_VCTO
				)
				.Filtrar(
					"dps_f_factura",
					p_cobro => p_cobro.DPS_F_FACTURA
				)
				.Filtrar(
					"i_pdtmonemp",
					p_cobro => p_cobro.I_PDTMONEMP
				);
			return config;
		}

		/// <summary>
		/// Response row for a payment type. The _SN columns and CFESTADO_DEF are kept as the
		/// strings the package returns; no conversion to bool happens here. The doc comment on
		/// TiposEfectosConfig lists the display order of these columns.
		/// </summary>
		public class TiposEfectos_Get
		{
		    public String COD { get; private set; }
		    public String DESCRIP { get; private set; }
		    public String NEGOC_SN { get; private set; }
		    public String TIMBRES_SN { get; private set; }
		    public String CFESTADO_DEF { get; private set; }
		    public String HIST_SN { get; private set; }

			/// <summary>
			/// Six positional strings, in the same order TiposEfectos passes them; a swapped pair
			/// compiles without complaint.
			/// </summary>
			public TiposEfectos_Get
			(
			    string cod,
			    string descrip,
			    string negoc_sn,
			    string timbres_sn,
			    string cfestado_def,
			    string hist_sn
            )
			{
				COD = cod;
				DESCRIP = descrip;
				NEGOC_SN = negoc_sn;
                TIMBRES_SN = timbres_sn;
                CFESTADO_DEF = cfestado_def;
                HIST_SN = hist_sn;
			}
		}

		/// <summary>
		/// The package call takes only the transaction and null, so the list does not vary with the
		/// company given in the request. Unlike Riesgo and Get, this action carries no Cacheado
		/// attribute.
		/// </summary>
		[HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<TiposEfectos_Get[]>))]
        public IHttpActionResult TiposEfectos(
            [ModelBinder] IDbConnection p_conexion,
            [ModelBinder] Opciones p_opciones,
            [FromUri]Empresa p_empresa
        )
		{

			// This follows the same predicate-and-ordering pattern as Get, built from
			// TiposEfectosConfig.
			var v_filtro = TiposEfectosConfig().Aplicar(p_opciones?.Filtros);
			var v_orden = TiposEfectosConfig().Aplicar(p_opciones?.Orden);

			// The rows are ordered, then filtered, then passed with the mapping lambda to Paginar,
			// which builds the TiposEfectos_Get objects.
			return UtilidadesBd.Ejecutar(
                p_conexion,
                transaccion =>
                    ResultadoActionResult.EsOk(this, p_opciones.Paginar(
                            v_orden(Facvtos_tch_pkg
                                .DAME_TIPOS_EFECTOS(
				                    transaccion,
				                    null
                            )
                            )
				            .Where(v_filtro),
	                        p_registro =>
	                            new TiposEfectos_Get(
									p_registro.COD,
									p_registro.DESCRIP,
									p_registro.NEGOC_SN,
									p_registro.TIMBRES_SN,
									p_registro.CFESTADO_DEF,
									p_registro.HIST_SN
	                            )
	                    )
	                )
			);
		}

		/// <summary>
		/// Devuelve las columnas a mostrar en la tabla de tipos de efecto.
		/// TIPO_EFECTO;DESCRIPCION;Negociable;Timbres;EstadoPorDefecto;Historico
		/// </summary>
		/// <returns>Las columnas a mostrar en la tabla de tipos de efecto.</returns>
		public static TablaFiltros<Facvtos_tch_pkg.IDAME_TIPOS_EFECTOS> TiposEfectosConfig()
		{
			// Every public name is the lowercase form of the property it reads, so a client
			// filters with cod, descrip and so on exactly as the columns are named.
			var config = Opciones
				.Para<Facvtos_tch_pkg.IDAME_TIPOS_EFECTOS>()
				.Filtrar(
					"cod",
					p_efecto => p_efecto.COD
				)
				.Filtrar(
					"descrip",
					p_efecto => p_efecto.DESCRIP
				)
				.Filtrar(
					"negoc_sn",
					p_efecto => p_efecto.NEGOC_SN
				)
			    .Filtrar(
					"timbres_sn",
					p_efecto => p_efecto.TIMBRES_SN
				)
			    .Filtrar(
					"cfestado_def",
					p_efecto => p_efecto.CFESTADO_DEF
				)
			    .Filtrar(
					"hist_sn",
					p_efecto => p_efecto.HIST_SN
				);
			return config;
		}

		/// <summary>
		/// Response row for an invoice series: code and description only.
		/// </summary>
		public class SeriesFacturas_Get
		{
			public String COD { get; private set; }
			public String DESCRIP { get; private set; }

			public SeriesFacturas_Get
			(
				string cod,
				string descrip
			)
			{
				COD = cod;
				DESCRIP = descrip;
			}
		}

		/// <summary>
		/// Lista las series de facturas de ventas disponibles que
		/// existen en Dalrazo, a modo de Conceptos.
		/// </summary>
		/// <param name="p_conexion"></param>
		/// <param name="p_opciones">
		/// Filtros, orden y paginación a aplicar.
		/// </param>
		/// <param name="p_empresa">Información de Empresa</param>
		/// <returns>Devuelve las series de ventas, para saber en que serie numerar.</returns>
		[HttpGet]
		[SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<SeriesFacturas_Get[]>))]
		public IHttpActionResult SeriesFacturas(
			[ModelBinder] IDbConnection p_conexion,
			[ModelBinder] Opciones p_opciones,
			[FromUri]Empresa p_empresa
		)
		{

			var v_filtro = SeriesFacturasConfig().Aplicar(p_opciones?.Filtros);
			var v_orden = SeriesFacturasConfig().Aplicar(p_opciones?.Orden);

			// "V" selects sales series, matching the argument Get passes for due dates. The rows
			// then go through ordering, the filter and Paginar as in Get.
			return UtilidadesBd.Ejecutar(
				p_conexion,
				transaccion =>
					ResultadoActionResult.EsOk(this, p_opciones.Paginar(
						 v_orden(Facvtos_tch_pkg
							.DAME_SERIES_FACTURAS(
								transaccion,
								"V",
								null
						    )
						)
						.Where(v_filtro),
							p_registro =>
								new SeriesFacturas_Get(
									p_registro.COD,
									p_registro.DESCRIP
								)
						)
					)
			);
		}

		/// <summary>
		/// Devuelve las columnas a mostrar en la tabla de series.
		/// </summary>
		/// <returns>Las columnas a mostrar en la tabla de series.</returns>
		public static TablaFiltros<Facvtos_tch_pkg.IDAME_SERIES_FACTURAS> SeriesFacturasConfig()
		{
			// Only the two columns of SeriesFacturas_Get are registered.
			var config = Opciones
				.Para<Facvtos_tch_pkg.IDAME_SERIES_FACTURAS>()
				.Filtrar(
					"cod",
					p_serie => p_serie.COD
				)
				.Filtrar(
					"descrip",
					p_serie => p_serie.DESCRIP
				);
			return config;
		}

		/// <summary>
		/// Lista los cobros pendientes de los clientes, con su agente.
		/// </summary>
		/// <param name="p_conexion"></param>
		/// <param name="p_usuario">Información del usuario</param>
		/// <param name="p_opciones">
		/// Filtros, orden y paginación a aplicar.
		/// </param>
		/// <param name="p_peticion">Información de Empresa</param>
		/// <returns>Los cobros pendientes.</returns>
		[HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Cobros_Respuesta[]>))]
        public IHttpActionResult Cobros(
                [ModelBinder] IDbConnection p_conexion,
                [ModelBinder] UsuarioPeticion p_usuario,
                [ModelBinder] Opciones p_opciones,
                [FromUri] Cobros_Peticion p_peticion
                )
            {
				// Unlike Get, no predicate or ordering is built here. The serialized options go to
				// the package along with the company codes and the requesting user's USRNOM_COD,
				// and the rows come back mapped with no further filtering or paging in this
				// method.
				string v_opciones = JsonConvert.SerializeObject(p_opciones);

				// F_VCTO.Value requires every returned row to have a due date; a null one throws
				// InvalidOperationException inside the lambda.
				return UtilidadesBd.Ejecutar(
                p_conexion,
                transaccion =>
                    ResultadoActionResult.EsOk(this, Facvtos_tch_pkg
                        .DAME_LISTA_COBROS(
                            transaccion,
                            p_peticion.EMPGRUPO_COD,
                            p_peticion.EMP_COD,
                            p_usuario.USRNOM_COD,
                            v_opciones,
                            null
                        )
                        .Select(p_registro =>
                            new Cobros_Respuesta(
				                    p_registro.GGCLIPR_COD,
				                    p_registro.GGCLIPR_NOMBRE,
				                    p_registro.GVAGENTE_COD,
				                    p_registro.GVAGENTE_NOMBRE,
				                    p_registro.I_PDTE,
				                    p_registro.I_RETRASADO,
				                    p_registro.F_VCTO.Value
							)
                        )
                        .ToArray()
                    )
            );
		}

		/// <summary>
		/// Devuelve las columnas a mostrar en la tabla de cobros.
		/// </summary>
		/// <returns>Las columnas a mostrar en la tabla de cobros.</returns>
		public static TablaFiltros<Facvtos_tch_pkg.IDAME_LISTA_COBROS> CobrosConfig()
		{
			// Public names follow the lowercase property names except gvagente_descrip, which
			// reads GVAGENTE_NOMBRE. A filter sent as gvagente_nombre has no entry in this table.
			var config = Opciones
				.Para<Facvtos_tch_pkg.IDAME_LISTA_COBROS>()
				.Filtrar(
					"ggclipr_cod",
					p_cobro => p_cobro.GGCLIPR_COD
				)
				.Filtrar(
					"ggclipr_nombre",
					p_cobro => p_cobro.GGCLIPR_NOMBRE
				)
				.Filtrar(
					"gvagente_cod",
					p_cobro => p_cobro.GVAGENTE_COD
				)
				.Filtrar(
					"gvagente_descrip",
					p_cobro => p_cobro.GVAGENTE_NOMBRE
				)
				.Filtrar(
					"i_pdte",
					p_cobro => p_cobro.I_PDTE
				)
				.Filtrar(
					"i_retrasado",
					p_cobro => p_cobro.I_RETRASADO
				)
			    .Filtrar(
					"f_vcto",
					p_cobro => p_cobro.F_VCTO
				);
			return config;
		}

		/// <summary>
		/// Lista los cobros agrupados por cliente y agente, con los importes
		/// pendientes, retrasados e impagados.
		/// </summary>
		/// <param name="p_conexion"></param>
		/// <param name="p_usuario">Información del usuario</param>
		/// <param name="p_opciones">
		/// Filtros, orden y paginación a aplicar.
		/// </param>
		/// <param name="p_peticion">Información de Empresa</param>
		/// <returns>Los cobros agrupados.</returns>
		[HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Cobros_Respuesta[]>))]
        public IHttpActionResult CobrosAgrupados(
                [ModelBinder] IDbConnection p_conexion,
                [ModelBinder] UsuarioPeticion p_usuario,
                [ModelBinder] Opciones p_opciones,
                [FromUri] Cobros_Peticion p_peticion
            )
		{
			// Same flow as Cobros: JSON options, company codes and user go to the package, and
			// every row is returned as an array.
			string v_opciones = JsonConvert.SerializeObject(p_opciones);

			// Each row becomes a CobrosAgr_Respuesta carrying I_IMPAGADO in place of a due date.
			// No .Value is taken here, so null fields pass through unchanged.
			return UtilidadesBd.Ejecutar(
                p_conexion,
                transaccion =>
                    ResultadoActionResult.EsOk(this, Facvtos_tch_pkg
                        .DAME_LISTA_COBROS_AGR(
					            transaccion,
					            p_peticion.EMPGRUPO_COD,
					            p_peticion.EMP_COD,
					            p_usuario.USRNOM_COD,
					            v_opciones,
					            null
					    )
                        .Select(p_registro =>
                            new CobrosAgr_Respuesta(
				                    p_registro.GGCLIPR_COD,
				                    p_registro.GGCLIPR_NOMBRE,
				                    p_registro.GVAGENTE_COD,
				                    p_registro.GVAGENTE_NOMBRE,
				                    p_registro.I_PDTE,
                                    p_registro.I_RETRASADO,
                                    p_registro.I_IMPAGADO
							)
                        )
                        .ToArray()
                    )
            );
		}

		/// <summary>
		/// Devuelve las columnas a mostrar en la tabla de cobros agrupados.
		/// </summary>
		/// <returns>Las columnas a mostrar en la tabla de cobros agrupados.</returns>
		public static TablaFiltros<Facvtos_tch_pkg.IDAME_LISTA_COBROS_AGR> CobrosAgrupadosConfig()
		{
			// This has the same mapping as CobrosConfig, including gvagente_descrip reading
			// GVAGENTE_NOMBRE, with i_impagado in place of f_vcto.
			var config = Opciones
				.Para<Facvtos_tch_pkg.IDAME_LISTA_COBROS_AGR>()
				.Filtrar(
					"ggclipr_cod",
					p_cobro => p_cobro.GGCLIPR_COD
				)
				.Filtrar(
					"ggclipr_nombre",
					p_cobro => p_cobro.GGCLIPR_NOMBRE
				)
				.Filtrar(
					"gvagente_cod",
					p_cobro => p_cobro.GVAGENTE_COD
				)
				.Filtrar(
					"gvagente_descrip",
					p_cobro => p_cobro.GVAGENTE_NOMBRE
				)
				.Filtrar(
					"i_pdte",
					p_cobro => p_cobro.I_PDTE
				)
				.Filtrar(
					"i_retrasado",
					p_cobro => p_cobro.I_RETRASADO
				)
					.Filtrar(
					"i_impagado",
					p_cobro => p_cobro.I_IMPAGADO
				);
			return config;
		}

		/// <summary>
		/// Devuelve la cabecera del desglose de cobros: importe pendiente y
		/// riesgo dispuesto y concedido de cada cliente.
		/// </summary>
		/// <param name="p_conexion"></param>
		/// <param name="p_opciones">
		/// Filtros, orden y paginación a aplicar.
		/// </param>
		/// <param name="p_peticion">Información de Empresa</param>
		/// <returns>La cabecera del desglose de cobros.</returns>
		[HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Cobros_Respuesta[]>))]
        public IHttpActionResult CobrosDesgloseCabecera(
                [ModelBinder] IDbConnection p_conexion,
                [ModelBinder] Opciones p_opciones,
                [FromUri] CobrosDesgloseCabecera_Peticion p_peticion
            )
		{
			// This calls the same package procedure as Riesgo but takes the group and company
			// codes from p_peticion instead of an Empresa, and passes no user.
			string v_opciones = JsonConvert.SerializeObject(p_opciones);

			// The five values mapped per row are the same ones Riesgo_Get holds, in the same
			// order: code, name, total pending, used risk, granted risk.
			return UtilidadesBd.Ejecutar(
                p_conexion,
                transaccion =>
                    ResultadoActionResult.EsOk(this, Facvtos_tch_pkg
                        .DAME_RIESGO_GGCLIPR(
                            transaccion,
                            p_peticion.EMPGRUPO_COD,
                            p_peticion.EMP_COD,
                            v_opciones,
                            null
                        )
                        .Select(p_registro =>
                            new CobrosDesgloseCabecera_Respuesta(
				                    p_registro.GGCLIPR_COD,
				                    p_registro.GGCLIPR_NOMBRE,
				                    p_registro.I_TOTALPTE,
                                    p_registro.RIESGO_DISPUESTO,
                                    p_registro.RIESGO_CONCEDIDO
							)
                        )
                        .ToArray()
                    )
            );
		}

		/// <summary>
		/// Devuelve las columnas a mostrar en la cabecera del desglose de cobros.
		/// </summary>
		/// <returns>Las columnas a mostrar en la cabecera del desglose de cobros.</returns>
		public static TablaFiltros<Facvtos_tch_pkg.IDAME_RIESGO_GGCLIPR> CobrosDesgloseCabeceraConfig()
		{
			// It matches the first six entries of RiesgoConfig, including tip_vc, without the
			// names registered there with a null selector.
			var config = Opciones
				.Para<Facvtos_tch_pkg.IDAME_RIESGO_GGCLIPR>()
				.Filtrar(
					"ggclipr_cod",
					p_cobro => p_cobro.GGCLIPR_COD
				)
				.Filtrar(
					"ggclipr_nombre",
					p_cobro => p_cobro.GGCLIPR_NOMBRE
				)
				.Filtrar(
					"i_totalpte",
					p_cobro => p_cobro.I_TOTALPTE
				)
				.Filtrar(
					"riesgo_dispuesto",
					p_cobro => p_cobro.RIESGO_DISPUESTO
				)
				.Filtrar(
					"riesgo_concedido",
					p_cobro => p_cobro.RIESGO_CONCEDIDO
				)
			    .Filtrar(
					"tip_vc",
					p_cobro => p_cobro.TIP_VC
				);
			return config;
		}

		/// <summary>
		/// Lista el desglose de cobros por factura y vencimiento de cada cliente.
		/// </summary>
		/// <param name="p_conexion"></param>
		/// <param name="p_usuario">Información del usuario</param>
		/// <param name="p_opciones">
		/// Filtros, orden y paginación a aplicar.
		/// </param>
		/// <param name="p_peticion">Información de Empresa</param>
		/// <returns>El desglose de cobros.</returns>
		[HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Cobros_Respuesta[]>))]
        public IHttpActionResult CobrosDesglose(
                [ModelBinder] IDbConnection p_conexion,
                [ModelBinder] UsuarioPeticion p_usuario,
                [ModelBinder] Opciones p_opciones,
                [FromUri] CobrosDesglose_Peticion p_peticion
            )
		{
			// Options are serialized as in Cobros. The package receives the company codes, the
			// user and the JSON text, and no predicate or ordering is built here.
			string v_opciones = JsonConvert.SerializeObject(p_opciones);

			// Twelve values are passed positionally to CobrosDesglose_Respuesta. F_FACTURA and
			// F_VCTO go through as they are, so rows without dates do not throw here as they would
			// in Cobros.
			return UtilidadesBd.Ejecutar(
                p_conexion,
                transaccion =>
                    ResultadoActionResult.EsOk(this, Facvtos_tch_pkg
                        .DAME_LISTA_COBROS_DESG(
			                transaccion,
			                p_peticion.EMPGRUPO_COD,
			                p_peticion.EMP_COD,
			                p_usuario.USRNOM_COD,
			                v_opciones,
			                null
			            )
                        .Select(p_registro =>
                            new CobrosDesglose_Respuesta(
				                    p_registro.GGCLIPR_COD,
				                    p_registro.GGCLIPR_NOMBRE,
				                    p_registro.GVAGENTE_COD,
				                    p_registro.GVAGENTE_NOMBRE,
									p_registro.FACTUTIPO_COD,
								    p_registro.N_FACTURA,
								    p_registro.F_FACTURA,
								    p_registro.F_VCTO,
								    p_registro.TEFECT_COD,
                                    p_registro.I_COBRO,
								    p_registro.I_PDTEACUM,
									p_registro.MONEDAS_COD
							)
                        )
                        .ToArray()
                    )
            );
		}

		/// <summary>
		/// Devuelve las columnas a mostrar en la tabla del desglose de cobros.
		/// </summary>
		/// <returns>Las columnas a mostrar en la tabla del desglose de cobros.</returns>
		public static TablaFiltros<Facvtos_tch_pkg.IDAME_LISTA_COBROS_DESG> CobrosDesgloseConfig()
		{
			// Eleven names are registered. Here the agent name column is public as
			// gvagente_nombre, unlike gvagente_descrip in CobrosConfig. F_FACTURA, although
			// returned, has no entry.
			var config = Opciones
				.Para<Facvtos_tch_pkg.IDAME_LISTA_COBROS_DESG>()
				.Filtrar(
					"ggclipr_cod",
					p_cobro => p_cobro.GGCLIPR_COD
				)
				.Filtrar(
					"ggclipr_nombre",
					p_cobro => p_cobro.GGCLIPR_NOMBRE
				)
				.Filtrar(
					"gvagente_cod",
					p_cobro => p_cobro.GVAGENTE_COD
				)
				.Filtrar(
					"gvagente_nombre",
					p_cobro => p_cobro.GVAGENTE_NOMBRE
				)
				.Filtrar(
					"factutipo_cod",
					p_cobro => p_cobro.FACTUTIPO_COD
				)
				.Filtrar(
					"n_factura",
					p_cobro => p_cobro.N_FACTURA
				)
				.Filtrar(
					"f_vcto",
					p_cobro => p_cobro.F_VCTO
				)
				.Filtrar(
					"tefect_cod",
					p_cobro => p_cobro.TEFECT_COD
				)
				.Filtrar(
					"i_cobro",
					p_cobro => p_cobro.I_COBRO
				)
				.Filtrar(
					"i_pdteacum",
					p_cobro => p_cobro.I_PDTEACUM
				)
			    .Filtrar(
					"monedas_cod",
					p_cobro => p_cobro.MONEDAS_COD
				);
			return config;
		}

        #endregion

      }
}
