/*
 * Serves the current user's profile and company selection over Web API, for callers holding one of
 * the two license codes in the class attribute. Each action runs its database lookups inside
 * UtilidadesBd.Ejecutar, passing a callback that receives the transaction, and replies through
 * ResultadoActionResult. Actual gathers the user's name, languages, default company, agent, visit
 * statistics and a set of parameter values into Usuarios_Actual. The GET EmpresaPredeterminada
 * reads the default company and its currency, default order type, observations and logo. The PUT
 * overload changes the default company. Empresas hands the serialized options to a package query
 * and builds one enriched row per company returned.
 */
using System;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Filters;
using System.Web.Http.ModelBinding;
using Dalrazo.Api.Bd;
using Cs_accspy_pkg = Dalrazo.Api.RF.Bd.Cs_accspy_pkg;
using Dalrazo.Api.Models;
using Put_EmpresaPredeterminada_Peticion = Dalrazo.Api.General.Models.Usuarios.EmpresaPredeterminada_Put_Peticion;
using Swashbuckle.Swagger.Annotations;

namespace Dalrazo.Api.TCH
{
	/// <summary>
	/// The attribute sits on the class, so it covers every action below; it receives exactly these
	/// two license codes.
	/// </summary>
	[LicenciaDalrazoAttribute(new[] {
			"*CSLICTCHCRM_BAS",
			"*CSLICTCHSAT_BAS",
	})]
	[SwaggerResponseRemoveDefaults]
	public class TCH_UsuariosController : ApiController
	{
		// Reply of Actual. The first 21 properties are get-only and can be set only through the
		// constructor, while the permission, tariff, warehouse and cash-customer values also have
		// setters. COMPE_CLA and COMPE_CLAD are filled from the parameters p_comp_cla and
		// p_comp_clad.
		public class Usuarios_Actual
		{
			public string COD { get; }
			public string NOMBRE { get; }
			public string CultureInfo { get; }
			public string IDIOMAS_COD { get; }
			public string IDIOMAS_NOMBRE { get; }
			public int?   GVAGENTE_COD { get; }
			public string GVAGENTE_NOMBRE { get; }
			public string Predeterminada_EMPGRUPO_COD { get; }
			public string Predeterminada_EMPGRUPO_NOMBRE { get; }
			public string Predeterminada_EMP_COD { get; }
			public string Predeterminada_EMP_NOMBRE { get; }
			public decimal? N_VISI_TOTAL { get; }
			public decimal? N_GGCLIPR_TOTAL { get; }
			public decimal? N_RSOCIAL_TOTAL { get; }
			public DateTime? F_VISI_ULT { get; }
			public int? N_INFORME_VISI_ULT { get; }
			public string USRNOM_VISI_ULT { get; }
			public string DESCRIPTOR_VISI_ULT { get; }
			public string COMPE_CLA { get; }
			public string COMPE_CLAD { get; }
			public string CLASIF_PED_SN { get; }

			/// <summary>
			/// The PERMISOS_*_SN values are the raw strings returned by Param_pkg.DAME_PARAM in
			/// Actual; nothing here turns them into booleans or checks their contents.
			/// </summary>
			public string PERMISOS_EMPRESAS_SN { get; set; }

			public string PERMISOS_CLIENTES_SN { get; set; }

			public string PERMISOS_PEDIDOS_SN { get; set; }

			public string PERMISOS_ALBARANES_SN { get; set; }

			public string PERMISOS_CONTACTOS_SN { get; set; }

			public string PERMISOS_OFERTAS_SN { get; set; }

			public string TARIFA_COMPRA1 { get; set; }

			public string TARIFA_COMPRA2 { get; set; }

			public string ALMACEN_COMPRA1 { get; set; }

			public string ALMACEN_COMPRA2 { get; set; }

			public string CLIENTE_CONTADO { get; set; }

			/// <summary>
			/// All 32 arguments are positional, and most are strings, so swapping two of them at
			/// the call in Actual still compiles and silently moves values into the wrong
			/// properties. Any change must keep this list and that call in the same order.
			/// </summary>
			public Usuarios_Actual(
								string   p_cod,
								string   p_nombre,
								string   p_cultureInfo,
								string   p_idiomas_cod,
								string   p_idiomas_nombre,
								int?     p_gvagente_cod,
								string   p_gvagente_nombre,
								string   p_predeterminada_empgrupo_cod,
								string   p_predeterminada_empgrupo_nombre,
								string   p_predeterminada_emp_cod,
								string   p_predeterminada_emp_nombre,
								decimal? p_n_visi_total,
								decimal? p_n_ggclipr_total,
								decimal? p_n_rsocial_total,
								DateTime? p_f_visi_ult,
								int?     p_n_informe_visi_ult,
								string   p_usrnom_visi_ult,
								string   p_descriptor_visi_ult,
								string   p_comp_cla,
								string   p_comp_clad,
								string   p_clasif_ped_sn,
								string   p_permisos_empresas_sn,
								string   p_permisos_clientes_sn,
								string   p_permisos_pedidos_sn,
								string   p_permisos_albaranes_sn,
								string   p_permisos_contactos_sn,
								string   p_permisos_ofertas_sn,
								string   p_tarifaCompra1,
								string   p_tarifaCompra2,
								string   p_almacen_compra1,
								string   p_almacen_compra2,
								string p_cliente_contado)
			{
				COD                              = p_cod;
				NOMBRE                           = p_nombre;
				CultureInfo                      = p_cultureInfo;
				IDIOMAS_COD                      = p_idiomas_cod;
				IDIOMAS_NOMBRE                   = p_idiomas_nombre;
				GVAGENTE_COD                     = p_gvagente_cod;
				GVAGENTE_NOMBRE                  = p_gvagente_nombre;
				Predeterminada_EMPGRUPO_COD      = p_predeterminada_empgrupo_cod;
				Predeterminada_EMPGRUPO_NOMBRE   = p_predeterminada_empgrupo_nombre;
				Predeterminada_EMP_COD           = p_predeterminada_emp_cod;
				Predeterminada_EMP_NOMBRE        = p_predeterminada_emp_nombre;
				N_VISI_TOTAL                     = p_n_visi_total;
				N_GGCLIPR_TOTAL                  = p_n_ggclipr_total;
				N_RSOCIAL_TOTAL                  = p_n_rsocial_total;
				F_VISI_ULT                       = p_f_visi_ult;
				N_INFORME_VISI_ULT               = p_n_informe_visi_ult;
				USRNOM_VISI_ULT                  = p_usrnom_visi_ult;
				DESCRIPTOR_VISI_ULT              = p_descriptor_visi_ult;
				COMPE_CLA                        = p_comp_cla;
				COMPE_CLAD                       = p_comp_clad;
				CLASIF_PED_SN                    = p_clasif_ped_sn;
				PERMISOS_EMPRESAS_SN             = p_permisos_empresas_sn;
				PERMISOS_CLIENTES_SN             = p_permisos_clientes_sn;
				PERMISOS_PEDIDOS_SN              = p_permisos_pedidos_sn;
				PERMISOS_ALBARANES_SN            = p_permisos_albaranes_sn;
				PERMISOS_CONTACTOS_SN            = p_permisos_contactos_sn;
				PERMISOS_OFERTAS_SN              = p_permisos_ofertas_sn;
				TARIFA_COMPRA1 = p_tarifaCompra1;
				TARIFA_COMPRA2 = p_tarifaCompra2;
				ALMACEN_COMPRA1 = p_almacen_compra1;
				ALMACEN_COMPRA2 = p_almacen_compra2;
				CLIENTE_CONTADO = p_cliente_contado;
			}
		}

		// Every lookup runs in the one transaction that UtilidadesBd.Ejecutar provides. The
		// optional company from the URI only selects the group used for the agent and visit data.
		// The default company in the reply is read independently of it, so that part of the reply
		// is the same whatever company is sent.
		[HttpGet]
		[SwaggerResponse(HttpStatusCode.OK, typeof(Resultado<Usuarios_Actual>))]

		public IHttpActionResult
				Actual(
					[ModelBinder] IDbConnection           p_conexion,
					[FromUri]     Empresa                 p_empresa,
					[ModelBinder] UsuarioPeticion         p_usuario)
		{
			return UtilidadesBd.Ejecutar(p_conexion, (p_transaccion) =>
			{
				var v_usuario                         = Usrnom_pkg.NOMBRE(p_transaccion, p_usuario.USRNOM_COD);
				// The "CUIN" argument selects a language code that goes to the CultureInfo
				// property. The overload on the next line, without that argument, gives
				// IDIOMAS_COD, so the two properties can hold different codes.
				var v_idiomaCod_cuinCod               = Usrnom_pkg.IDIOMAS_COD(p_transaccion, p_usuario.USRNOM_COD, "CUIN");
				var v_idiomasCod                      = Usrnom_pkg.IDIOMAS_COD(p_transaccion, p_usuario.USRNOM_COD);
				var v_idiomasNombre                   = Idiomas_pkg.DAME_DESCRIP(p_transaccion, v_idiomasCod);
				// The default company here comes from Cs_accspy_pkg, imported under the RF
				// namespace alias. The GET EmpresaPredeterminada reads it instead from
				// Usrnom_api_pkg with the user code, so the two endpoints get their defaults
				// through different calls.
				Cs_accspy_pkg.DAME_EMPRESA_PREDETERMINADA(p_transaccion, out var v_empgrupoCod_predeterminadas, out var v_empCod_predeterminadas);
				var v_empgrupoNombre_predeterminadas  = Empgrupo_pkg.DAME_NOMBRE(p_transaccion, v_empgrupoCod_predeterminadas);
				var v_empNombre_predeterminadas       = Emp_pkg.DAME_NOMBRE(p_transaccion, v_empgrupoCod_predeterminadas, v_empCod_predeterminadas);
				// Only the group code is used afterwards, but the URI company counts only when
				// both codes are present. For example, EMPGRUPO_COD "01" with an empty EMP_COD
				// falls back to the default group. A null p_empresa falls back the same way.
				var v_empgrupoCod_filtro              = (p_empresa == null || string.IsNullOrEmpty(p_empresa.EMPGRUPO_COD) || string.IsNullOrEmpty(p_empresa.EMP_COD))
															? v_empgrupoCod_predeterminadas
															: p_empresa.EMPGRUPO_COD;
				var v_clasifPedSN                     = Ggpedxxx_tch_pkg.DIME_CLASIF_PED_SN(p_transaccion);
				// The agent is looked up for the chosen group and the user. Its code feeds
				// DATOS_VISITAS below and also goes into the reply.
				Gvagente_pkg.DAME_GVAGENTE_DE_USRNOM(p_transaccion, v_empgrupoCod_filtro, p_usuario.USRNOM_COD, out var v_gvagenteCod, out var v_gvagenteNombre);

				// The four null arguments leave the remaining inputs of DATOS_VISITAS unset. Its
				// nine out values fill the visit totals, the last-visit fields and the two COMPE
				// properties.
				Gvagente_tch_pkg.DATOS_VISITAS(p_transaccion,
											   v_empgrupoCod_filtro, v_gvagenteCod, p_usuario.USRNOM_COD, null, null, null, null,
					                           out var x_n_visi_Total, out var x_n_ggclipr_Total, out var x_n_rsocial_Total, out var x_f_visi_Ult, out var x_n_informe_visi_Ult, out var x_usrnom_visi_ult, out var x_descriptor_visi_ult,
											   out var x_compe_cla, out var x_compe_clad);

				// Each setting is fetched by key in the same transaction. It is passed on as
				// returned, including a null if DAME_PARAM gives one.
				var v_permisosEmpresasSN           = Param_pkg.DAME_PARAM(p_transaccion, "TCH_EMPRESAS_CREA_EDITA_SN");
				var v_permisosClientesSN           = Param_pkg.DAME_PARAM(p_transaccion, "TCH_GGCLIPR_CREA_EDITA_SN");
				var v_permisosPedidosSN            = Param_pkg.DAME_PARAM(p_transaccion, "TCH_GGPEDCAB_CREA_EDITA_SN");
				var v_permisosAlbaranesSN          = Param_pkg.DAME_PARAM(p_transaccion, "TCH_GGALBCAB_EDITA_SN");
				var v_permisosContactosSN          = Param_pkg.DAME_PARAM(p_transaccion, "TCH_CONTACTOS_CREA_EDITA_SN");
				var v_permisosOfertasSN            = Param_pkg.DAME_PARAM(p_transaccion, "TCH_GGOFECAB_EDITA_SN");
				var v_tarifasCompra1               = Param_pkg.DAME_PARAM(p_transaccion, "TCH_GATARIFTIP_TARIF1");
				var v_tarifasCompra2               = Param_pkg.DAME_PARAM(p_transaccion, "TCH_GATARIFTIP_TARIF2");
				var v_almacenCompra1               = Param_pkg.DAME_PARAM(p_transaccion, "TCH_GAALMNOM_STOCK_ALM1");
				var v_almacenCompra2               = Param_pkg.DAME_PARAM(p_transaccion, "TCH_GAALMNOM_STOCK_ALM2");
				var v_ggclipr_Contado              = Param_pkg.DAME_PARAM(p_transaccion, "TCH_GGCLIPR_CONTADO");

                // Unlike the other GET actions, this one builds the ok result inside the callback,
                // so Ejecutar's return value is already the action result.
                return ResultadoActionResult.EsOk(
					this,
					new Usuarios_Actual(p_usuario.USRNOM_COD, v_usuario, v_idiomaCod_cuinCod, v_idiomasCod, v_idiomasNombre, v_gvagenteCod, v_gvagenteNombre, 
                                        v_empgrupoCod_predeterminadas, v_empgrupoNombre_predeterminadas, v_empCod_predeterminadas, v_empNombre_predeterminadas,
                                        x_n_visi_Total, x_n_ggclipr_Total, x_n_rsocial_Total, x_f_visi_Ult, x_n_informe_visi_Ult, x_usrnom_visi_ult, x_descriptor_visi_ult,
										x_compe_cla,
										x_compe_clad,
						                v_clasifPedSN, v_permisosEmpresasSN, v_permisosClientesSN, v_permisosPedidosSN, v_permisosAlbaranesSN,
								        v_permisosContactosSN, v_permisosOfertasSN, v_tarifasCompra1, v_tarifasCompra2, v_almacenCompra1, v_almacenCompra2,
								        v_ggclipr_Contado));
			});
		}

		// Reply of the GET EmpresaPredeterminada. The currency code, the currency description and
		// GGPEDTIP_DEF are get-only and set only by the constructor; the other properties are
		// settable.
		public class EmpresaPredeterminada_Get_Respuesta
		{
			public string EMPGRUPO_COD { get; set; }
			public string EMPGRUPO_NOMBRE { get; set; }
			public string EMP_COD { get; set; }
			public string EMP_NOMBRE { get; set; }
			public string EMP_MONEDAS_COD { get; }
			public string EMP_MONEDAS_DESCRIP { get; }
			public string GGPEDTIP_DEF { get; }
			public string EMP_LOGO { get; set; }
			public string OBSER { get; set; }
			public string GGPEDTIP_MODIF_SN { get; set; }

			public string TIPO_CLASIFICACION_ALERTAS { get; set; }
			public string TIPO_OBSERVACION_CAMBIO_ESTADO_OFERTA { get; set; }

			public EmpresaPredeterminada_Get_Respuesta(
				string p_empgrupo_cod,
				string p_empgrupo_nombre,
				string p_emp_cod,
				string p_emp_nombre,
				string p_emp_monedas_cod,
				string p_emp_monedas_descrip,
				string p_ggpedtip_def,
				string p_emp_logo,
				string p_obser,
				string p_ggpedtip_modif_sn,
				string p_tipo_clasificacion_alertas,
				string p_tipo_observacion_cambio_estado_oferta)
			{
				this.EMPGRUPO_COD = p_empgrupo_cod;
				this.EMPGRUPO_NOMBRE = p_empgrupo_nombre;
				this.EMP_COD = p_emp_cod;
				this.EMP_NOMBRE = p_emp_nombre;
				this.EMP_MONEDAS_COD = p_emp_monedas_cod;
				this.EMP_MONEDAS_DESCRIP = p_emp_monedas_descrip;
				this.GGPEDTIP_DEF = p_ggpedtip_def;
				this.EMP_LOGO = p_emp_logo;
				this.OBSER = p_obser;
				this.GGPEDTIP_MODIF_SN = p_ggpedtip_modif_sn;
				this.TIPO_CLASIFICACION_ALERTAS = p_tipo_clasificacion_alertas;
				this.TIPO_OBSERVACION_CAMBIO_ESTADO_OFERTA = p_tipo_observacion_cambio_estado_oferta;
			}
		}

		// Reads the user's default company and its details in one transaction, then wraps the
		// single object returned by the callback in an ok result.
		[HttpGet]
		[SwaggerResponse(HttpStatusCode.OK, typeof(Resultado<EmpresaPredeterminada_Get_Respuesta[]>))]
		public IHttpActionResult
				EmpresaPredeterminada([ModelBinder] IDbConnection           p_conexion,
									  [ModelBinder] UsuarioPeticion         p_usuario,
									  [FromUri]     Opciones                p_opciones)
		{
			var v_opciones                        = Newtonsoft.Json.JsonConvert.SerializeObject(p_opciones);
			// v_logo is a delegate that may be null. The ?.Invoke call further down then leaves
			// EMP_LOGO null without calling Ficheros.Obtener. Otherwise the logo path read from
			// the database is handed to Ficheros.Obtener with "imagen".
			var v_logo=p_opciones.Desactivable("logo", Ficheros.Obtener, "imagen");
			var v_datos = UtilidadesBd.Ejecutar(p_conexion, (p_transaccion) =>
			{
				// Every later lookup is keyed by the group and company pair that this call returns
				// for the user.
				Usrnom_api_pkg.DAME_EMPRESA_PREDETERMINADA(p_transaccion, p_usuario.USRNOM_COD, out var v_empgrupoCod, out var v_empCod);
				var v_empgrupoNombre                     = Empgrupo_pkg.DAME_NOMBRE(p_transaccion, v_empgrupoCod);
				var v_empLogo_path                       = Emp_pkg.DAME_LOGO(p_transaccion, v_empgrupoCod, v_empCod);
				var v_empNombre                          = Emp_pkg.DAME_NOMBRE(p_transaccion, v_empgrupoCod, v_empCod);
				var v_empgrupo_monedasCod                = Empgrupo_pkg.DAME_MONEDA(p_transaccion, v_empgrupoCod);
				var v_monedasDescrip                     = Monedas_pkg.DAME_DESCRIP(p_transaccion, v_empgrupo_monedasCod);
				// The call uses the same arguments as in Empresas: the company, "V" and the user.
				// Both endpoints therefore ask for the default order type in the same way.
				var v_ped_tip_def                        = Ggpedxxx_tch_pkg.DAME_GGPEDTIP_DEF(p_transaccion, v_empgrupoCod, v_empCod, "V", p_usuario.USRNOM_COD);
				var v_empObser                           = Ggobser_tch_pkg.DAME_EMPOBSER(p_transaccion, v_empgrupoCod, v_empCod);
				// These three settings are read by key on every request and returned unchanged.
				var v_ped_tip_mod                        = Param_pkg.DAME_PARAM(p_transaccion, "TCH_GGPEDTIP_MODIF_SN");
				var v_tipo_clasificacion_alertas         = Param_pkg.DAME_PARAM(p_transaccion, "TCH_GGCLATIP_GESMEN");
				var v_tipo_observacion_cambio_estado_ofe = Param_pkg.DAME_PARAM(p_transaccion, "TCH_GGOFECAB_GGOBSTIP");
                return new EmpresaPredeterminada_Get_Respuesta(v_empgrupoCod, v_empgrupoNombre, v_empCod, v_empNombre, v_empgrupo_monedasCod, v_monedasDescrip, 
                                                               v_ped_tip_def, v_logo?.Invoke(v_empLogo_path), v_empObser, v_ped_tip_mod,
                    v_tipo_clasificacion_alertas, v_tipo_observacion_cambio_estado_ofe);
			});

			return ResultadoActionResult.EsOk(
				this, v_datos);
		}

		// Propiedades que admite la empresa predeterminada: su logo, salvo que se desactive.
		public static TablaFiltros<EmpresaPredeterminada_Get_Respuesta> EmpresaPredeterminadaConfig()
			=> Opciones.Para<EmpresaPredeterminada_Get_Respuesta>().Desactivable("logo", "Logo de la empresa");

		// Writes the new default company. InvalidaCache is given the key
		// "Usuarios/EmpresaPredeterminada", whose cached entries are dropped after this call.
		[HttpPut]
		[InvalidaCache(new[] { "Usuarios/EmpresaPredeterminada" })]
		public IHttpActionResult
				EmpresaPredeterminada([ModelBinder] IDbConnection                    p_conexion,
									  [ModelBinder] UsuarioPeticion                  p_usuario,
									  [FromBody]    Put_EmpresaPredeterminada_Peticion p_peticion)
		{
			var v_respuesta = UtilidadesBd.Ejecutar(p_conexion, (p_transaccion) =>
			{
				// Only DalrazoException is turned into an error result inside the transaction;
				// any other exception leaves the callback for UtilidadesBd.Ejecutar to handle.
				try
				{
					// The group and company codes go from the request body straight to the
					// package. Any checking of them, and any DalrazoException raised, comes from
					// that call.
					Usrnom_api_pkg.CAMBIA_EMPRESA_PREDETERMINADA(p_transaccion, p_usuario.USRNOM_COD, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD);

					return ResultadoActionResult.EsOk(this);
				}
				catch (DalrazoException v_excepcion)
				{
					return ResultadoActionResult.EsError(this, v_excepcion.Message);
				}
			});

			// The inner result, ok or error, is the reply.
			return ResultadoActionResult.EsOk(
				this, v_respuesta);
		}

		// Declares three filters named cod, empgrupo_cod and nombre. Each one maps to a field of
		// the IDAME_EMPRESA rows returned by Emp_tch_pkg.DAME_EMPRESA.
		public static TablaFiltros<Emp_tch_pkg.IDAME_EMPRESA> EmpresasConfig()
		{
			return Opciones
							.Para<Emp_tch_pkg.IDAME_EMPRESA>()
							.Filtrar("cod", p_registro => p_registro.EMP_COD)
							.Filtrar("empgrupo_cod", p_registro => p_registro.EMPGRUPO_COD)
							.Filtrar("nombre", p_registro => p_registro.EMP_NOMBRE);
		}

		// One row of Empresas. PATH_LOGO receives the result of Ficheros.Obtener for the logo
		// path, not the path itself.
		public class Empresa_Get_Respuesta
		{
			public string EMP_COD { get; set; }
			public string EMP_NOMBRE { get; set; }
			public string EMPGRUPO_COD { get; set; }
			public string EMPGRUPO_NOMBRE { get; set; }
			public string PATH_LOGO { get; set; }
			public string EMP_MONEDAS_COD { get; set; }
			public string EMP_MONEDAS_DESCRIP { get; set; }
			public string GGPEDTIP_DEF { get; set; }
			public string OBSER { get; set; }
			public string GGPEDTIP_MODIF_SN { get; set; }

			/// <summary>
			/// The constructor parameters share the property names. The this. prefix on the left is
			/// therefore required: without it, each line would assign a parameter to itself and
			/// leave the property null.
			/// </summary>
			public Empresa_Get_Respuesta(string EMP_COD,
											string EMP_NOMBRE,
											string EMPGRUPO_COD,
											string EMPGRUPO_NOMBRE,
											string PATH_LOGO,
											string EMP_MONEDAS_COD,
											string EMP_MONEDAS_DESCRIP,
											string GGPEDTIP_DEF,
											string OBSER,
											string p_ggpedtip_modif_sn)
			{
				this.EMP_COD = EMP_COD;
				this.EMP_NOMBRE = EMP_NOMBRE;
				this.EMPGRUPO_COD = EMPGRUPO_COD;
				this.EMPGRUPO_NOMBRE = EMPGRUPO_NOMBRE;
				this.PATH_LOGO = PATH_LOGO;
				this.EMP_MONEDAS_COD = EMP_MONEDAS_COD;
				this.EMP_MONEDAS_DESCRIP = EMP_MONEDAS_DESCRIP;
				this.GGPEDTIP_DEF = GGPEDTIP_DEF;
				this.OBSER = OBSER;
				this.GGPEDTIP_MODIF_SN = p_ggpedtip_modif_sn;
			}
		}

		// Here Opciones comes from the model binder, while the GET EmpresaPredeterminada takes it
		// from the URI. The options are serialized to JSON and passed to DAME_EMPRESA along with
		// the user code.
		[HttpGet]
		[SwaggerResponse(HttpStatusCode.OK, typeof(Resultado<Empresa_Get_Respuesta[]>))]
		public IHttpActionResult
				Empresas([ModelBinder] IDbConnection           p_conexion,
					     [ModelBinder] UsuarioPeticion         p_usuario,
						 [ModelBinder] Opciones				   p_opciones)
		{
			var v_opciones                        = Newtonsoft.Json.JsonConvert.SerializeObject(p_opciones);
			var v_datos = UtilidadesBd.Ejecutar(p_conexion, (p_transaccion) =>
			{
				// Each returned row triggers seven further calls on the same transaction: six
				// lookups and a parameter read. Twenty companies therefore cost 140 round trips on
				// top of this query.
				var v_empresas = Emp_tch_pkg.DAME_EMPRESA(p_transaccion, p_usuario.USRNOM_COD, v_opciones);

				// ToArray runs the projection while the transaction is still open. Without it, the
				// lazy Select would make its lookups after Ejecutar had returned.
				return v_empresas.Select<Emp_tch_pkg.IDAME_EMPRESA, Empresa_Get_Respuesta>(
					p_registro =>
					{
						var v_empgrupoNombre                     = Empgrupo_pkg.DAME_NOMBRE(p_transaccion, p_registro.EMPGRUPO_COD);
						var v_empLogo_path                       = Emp_pkg.DAME_LOGO(p_transaccion, p_registro.EMPGRUPO_COD, p_registro.EMP_COD);
						// In this endpoint the logo is always loaded for each row; there is no
						// switch to turn it off.
						var v_empLogo                            = Ficheros.Obtener("imagen", v_empLogo_path);
						var v_empgrupo_monedasCod                = Empgrupo_pkg.DAME_MONEDA(p_transaccion, p_registro.EMPGRUPO_COD);
						var v_monedasDescrip                     = Monedas_pkg.DAME_DESCRIP(p_transaccion, v_empgrupo_monedasCod);
						var v_ped_tip_def                        = Ggpedxxx_tch_pkg.DAME_GGPEDTIP_DEF(p_transaccion, p_registro.EMPGRUPO_COD, p_registro.EMP_COD, "V", p_usuario.USRNOM_COD);
						var v_empObser                           = Ggobser_tch_pkg.DAME_EMPOBSER(p_transaccion, p_registro.EMPGRUPO_COD, p_registro.EMP_COD);
						// This setting does not depend on the row, yet it is fetched again for
						// every company; each row gets the value read at that point.
						var v_ped_tip_mod                        = Param_pkg.DAME_PARAM(p_transaccion, "TCH_GGPEDTIP_MODIF_SN");

						return new Empresa_Get_Respuesta(p_registro.EMP_COD, p_registro.EMP_NOMBRE, p_registro.EMPGRUPO_COD, v_empgrupoNombre, v_empLogo, v_empgrupo_monedasCod, v_monedasDescrip, v_ped_tip_def, v_empObser, v_ped_tip_mod);
					})
					.ToArray();
			});

			// The array built inside the callback is wrapped in the ok result only after Ejecutar
			// returns.
			return ResultadoActionResult.EsOk(
				this, v_datos);
		}
    }
}
