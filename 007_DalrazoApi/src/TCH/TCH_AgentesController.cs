/*
 * Lists a company's agents through an HTTP GET. The request options are serialized to JSON and
 * passed, with the company codes and the user name, to the database procedure DAME_LISTADO_AGENTES
 * inside UtilidadesBd.Ejecutar. Each returned row is projected into an Agentes_Get. The optional
 * "visitas" block is switched on through p_opciones.Activable; when it is on, the procedure
 * receives "S" and ObtenerVisitas builds a Visitas summary for each row. GetConfig declares the
 * filterable fields and the "visitas" activable that these options are checked against.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.ModelBinding;
using Newtonsoft.Json;
using Dalrazo.Api.Bd;
using Dalrazo.Api.Models;
using Swashbuckle.Swagger.Annotations;

namespace Dalrazo.Api.TCH
{
    /// <summary>
    /// [CSLICTCHCRM_BAS] 
    /// </summary>
    [LicenciaDalrazo("*CSLICTCHCRM_BAS")]
    [SwaggerResponseRemoveDefaults]
    public class TCH_AgentesController : ApiController
    {
        /// <summary>Método GET</summary>
        /// /// <param name="p_empresa">Empresa de la que quieres obtener la información</param>
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Agentes_Get[]>))]
        [Cacheado]
        public IHttpActionResult Get([ModelBinder]IDbConnection p_conexion, [ModelBinder]UsuarioPeticion usuario, [ModelBinder] ISesion p_sesion, [ModelBinder] Opciones p_opciones, [FromUri] Empresa p_empresa)
        {
            // The whole options object goes to the procedure as one JSON string, so filtering on
            // the fields declared in GetConfig is passed along with the database call.
            var opciones = JsonConvert.SerializeObject(p_opciones);
            // The result is null or something invokable per row. The code treats null as "visitas
            // off": the procedure then receives "N" and every Agentes_Get keeps Visitas null.
            var visitas = p_opciones.Activable<Gvagente_tch_pkg.IDAME_LISTADO_AGENTES, Visitas>("visitas", ObtenerVisitas);
            // The ToArray call sits inside the lambda, so the deferred Select is enumerated during
            // Ejecutar and not later. COD.Value throws if a row comes back with a null COD, so
            // every row must carry one. The string and null arguments are passed unchanged on each
            // call.
            var res = UtilidadesBd.Ejecutar(p_conexion, transaccion => Gvagente_tch_pkg.DAME_LISTADO_AGENTES(transaccion, p_empresa.EMPGRUPO_COD, p_empresa.EMP_COD, "V", "N", visitas != null ? "S" : "N", usuario.USRNOM_COD, opciones, null).Select(p_registro => new Agentes_Get(
                //CAMPOS BASE:
                p_cod: p_registro.COD.Value,
                p_nombre: p_registro.NOMBRE,
             
                //CAMPOS OPCIONALES:
                p_empgrupo_pc: p_registro.EMPGRUPO_OPC,
                p_tip_vc_opc: p_registro.TIP_VC_OPC,
                p_ggclipr_prov: p_registro.GGCLIPR_PROV,
                p_f_alta: p_registro.F_ALTA,
                p_f_baja: p_registro.F_BAJA,
                p_liqcon_fc: p_registro.LIQCON_FC,
                p_agente_jefe: p_registro.AGENTE_JEFE,
                p_pj_repjefe: p_registro.PJ_REPJEFE,
                p_comentarios: p_registro.COMENTARIOS,
                p_tip_vcap: p_registro.TIP_VCAP,
                p_ggestado_cod: p_registro.GGESTADO_COD,
                p_ggestado_descrip: p_registro.GGESTADO_DESCRIP,
                p_usrnom_cod: p_registro.USRNOM_COD,
                p_ggclatip_cod: p_registro.GGCLATIP_COD,
                p_ggclasif_cod: p_registro.GGCLASIF_COD,
                p_i_liqfija: p_registro.I_LIQFIJA,
                p_x_tip_vc: p_registro.X_TIP_VC,
                p_x_ggclatip_cap: p_registro.X_GGCLATIP_CAP,
                p_x_ggclasif_cap: p_registro.X_GGCLASIF_CAP,
                //ACTIVABLES:
                p_visitas: visitas?.Invoke(p_registro)
            )).ToArray());

            return this.EsOk(res);
        }
        /// <summary>
        /// Response item for one agent. Its properties have private setters, so values are fixed by
        /// whichever constructor built the item.
        /// </summary>
        public class Agentes_Get
        {

            public int COD { get; private set; }

            public string NOMBRE { get; private set; }
		 
            public string EMPGRUPO_OPC { get; private set; } 
		 
            public string TIP_VC_OPC { get; private set; } 
		 
            public int? GGCLIPR_PROV { get; private set; } 
		 
            public DateTime? F_ALTA { get; private set; } 
		 
            public DateTime? F_BAJA { get; private set; } 
		 
            public string LIQCON_FC { get; private set; } 
		 
            public int? AGENTE_JEFE { get; private set; } 
		 
            public decimal? PJ_REPJEFE { get; private set; } 
		 
            public string COMENTARIOS { get; private set; } 
		 
            public string TIP_VCAP { get; private set; } 
		 
            public string GGESTADO_COD { get; private set; } 
		 
            public string GGESTADO_DESCRIP { get; private set; } 
		 
            public string USRNOM_COD { get; private set; } 
		 
            public string GGCLATIP_COD { get; private set; } 
		 
            public string GGCLASIF_COD { get; private set; } 
		 
            public decimal? I_LIQFIJA { get; private set; } 
		 
            public string X_TIP_VC { get; private set; } 
		 
            /// <summary>
            /// The serialized name follows this property, XX_GGCLATIP_CAP, while its value comes
            /// from the row's X_GGCLATIP_CAP through the parameter p_x_ggclatip_cap. Renaming
            /// either side changes the response or breaks the mapping.
            /// </summary>
            public string XX_GGCLATIP_CAP { get; private set; } 
		 
            public string XX_GGCLASIF_CAP { get; private set; } 

            public Visitas Visitas { get; private set; } 

		    /// <summary>
		    /// Reduced constructor taking only code, name, dates and state. Every other string
		    /// becomes string.Empty, the nullable numbers become null, and Visitas is never
		    /// assigned, so it stays null. Get builds its items with the full constructor below,
		    /// not this one.
		    /// </summary>
		    public Agentes_Get (int p_cod, string p_nombre, DateTime? 
					p_f_alta, DateTime? p_f_baja, string p_ggestado_cod, string p_ggestado_descrip)
		    {
			    COD = p_cod;
			    NOMBRE = p_nombre;
			    EMPGRUPO_OPC = string.Empty;
			    TIP_VC_OPC = string.Empty;
			    GGCLIPR_PROV = null;
			    F_ALTA = p_f_alta;
			    F_BAJA = p_f_baja;
			    LIQCON_FC = string.Empty;
			    AGENTE_JEFE = null;
			    PJ_REPJEFE = null;
			    COMENTARIOS = string.Empty;
			    TIP_VCAP = string.Empty;
			    GGESTADO_COD = p_ggestado_cod;
			    GGESTADO_DESCRIP = p_ggestado_descrip;
			    USRNOM_COD = string.Empty;
			    GGCLATIP_COD = string.Empty;
			    GGCLASIF_COD = string.Empty;
			    I_LIQFIJA = null;
			    X_TIP_VC = string.Empty;
			    XX_GGCLATIP_CAP = string.Empty;
			    XX_GGCLASIF_CAP = string.Empty;
		    }

		    /// <summary>
		    /// Full constructor used by Get. Each parameter maps one-to-one onto a property;
		    /// p_empgrupo_pc fills EMPGRUPO_OPC.
		    /// </summary>
		    public Agentes_Get (int p_cod, string p_nombre, string p_empgrupo_pc, 
		        string p_tip_vc_opc, int? p_ggclipr_prov, 
		        DateTime? p_f_alta, DateTime? p_f_baja, string p_liqcon_fc, 
		        int? p_agente_jefe, decimal? p_pj_repjefe, 
		        string p_comentarios, string p_tip_vcap, string p_ggestado_cod, 
		        string p_ggestado_descrip, string p_usrnom_cod, 
		        string p_ggclatip_cod, string p_ggclasif_cod, 
		        decimal? p_i_liqfija, string p_x_tip_vc, 
		        string p_x_ggclatip_cap, string p_x_ggclasif_cap,
                Visitas p_visitas)
            {
			    COD = p_cod;
			    NOMBRE = p_nombre;
			    EMPGRUPO_OPC = p_empgrupo_pc;
			    TIP_VC_OPC = p_tip_vc_opc;
			    GGCLIPR_PROV = p_ggclipr_prov;
			    F_ALTA = p_f_alta;
			    F_BAJA = p_f_baja;
			    LIQCON_FC = p_liqcon_fc;
			    AGENTE_JEFE = p_agente_jefe;
			    PJ_REPJEFE = p_pj_repjefe;
			    COMENTARIOS = p_comentarios;
			    TIP_VCAP = p_tip_vcap;
			    GGESTADO_COD = p_ggestado_cod;
			    GGESTADO_DESCRIP = p_ggestado_descrip;
			    USRNOM_COD = p_usrnom_cod;
			    GGCLATIP_COD = p_ggclatip_cod;
			    GGCLASIF_COD = p_ggclasif_cod;
			    I_LIQFIJA = p_i_liqfija;
			    X_TIP_VC = p_x_tip_vc;
			    XX_GGCLATIP_CAP = p_x_ggclatip_cap;
			    XX_GGCLASIF_CAP = p_x_ggclasif_cap;
			    // Receives the result of visitas?.Invoke, so this is null whenever the activable
			    // was not turned on for the request.
			    Visitas = p_visitas;
		    }
        }
        
        /// <summary>
        /// Obtiene el filtro de campos soportados
        /// </summary>
        public static TablaFiltros<Gvagente_tch_pkg.IDAME_LISTADO_AGENTES> GetConfig()
        {
            // Only these three fields are registered as filters. "cod" is typed explicitly as int
            // because COD is read through the row interface; the other two infer their type from
            // the selector. The "visitas" activable is registered with a description and no
            // selector; its data is produced by ObtenerVisitas from Get.
            return Opciones.Para<Gvagente_tch_pkg.IDAME_LISTADO_AGENTES>()
                .Filtrar<int>("cod", p_agente => p_agente.COD)
                .Filtrar("nombre", p_agente => p_agente.NOMBRE)
                .Filtrar("ggestado_cod", p_agente => p_agente.GGESTADO_COD)
                .Activable("visitas", "Resumen de visitas")
                ;

        }


        /// <summary>
        /// Tiene la definicion de las propiedades activables, como parte de la respuesta de GET
        /// </summary>
        public class Visitas
        {

            /// <summary>
            /// Non-nullable on purpose. ObtenerVisitas converts a missing total to 0, while the
            /// "last visit" fields below stay nullable.
            /// </summary>
            public int N_VISI_TOTAL { get; private set; }

            public DateTime? F_VISI_ULT { get; private set; }

            public int? N_INFORME_VISI_ULT { get; private set; }

            public string USRNOM_VISI_ULT { get; private set; }

            public string DESCRIPTOR_VISI_ULT { get; private set; }

            public Visitas(int p_n_visi_total, DateTime? p_f_visi_ult, int? p_n_informe_visi_ult, string p_usrnom_visi_ult, string p_descriptor_visi_ult)
            {
                N_VISI_TOTAL = p_n_visi_total;
                F_VISI_ULT = p_f_visi_ult;
                N_INFORME_VISI_ULT = p_n_informe_visi_ult;
                USRNOM_VISI_ULT = p_usrnom_visi_ult;
                DESCRIPTOR_VISI_ULT = p_descriptor_visi_ult;
            }
        }
        
        /// <summary>
        /// Obtiene los datos de Visitas
        /// </summary>
        private static Visitas ObtenerVisitas(Gvagente_tch_pkg.IDAME_LISTADO_AGENTES p_agente)
        {
            // Runs once per row, and only when the activable is on. For example, a row whose
            // VISITAS_N_VISI_TOTAL is null yields N_VISI_TOTAL = 0, while a null
            // VISITAS_F_VISI_ULT stays null in F_VISI_ULT.
            return new Visitas(
                p_n_visi_total: p_agente.VISITAS_N_VISI_TOTAL.GetValueOrDefault(),
                p_f_visi_ult: p_agente.VISITAS_F_VISI_ULT,
                p_n_informe_visi_ult: p_agente.VISITAS_N_INFORME_VISI_ULT,
                p_usrnom_visi_ult: p_agente.VISITAS_USRNOM_VISI_ULT,
                p_descriptor_visi_ult: p_agente.VISITAS_DESCRIPTOR_VISI_ULT
            );
        }        
    }
}
