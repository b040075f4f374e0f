/*
 * Serves sales orders over HTTP: it lists orders with optional lines and logo, and it lists lines,
 * states, order types, monthly evolution per client, totals and lot reservations. It also creates
 * an order with its lines and lot details, and it changes an order's state. Every database access
 * runs inside UtilidadesBd.Ejecutar, which hands a transaction to the Ggpedxxx_tch_pkg or
 * Ggestado_tch_pkg call. Read actions filter in one of two ways. Get, Lineas, Totales,
 * TiposPedidosCre and Reservas serialize the request Opciones to JSON and pass it to the package.
 * Estados, Tipos and Evolucion apply a filter and order built from their static config to the
 * returned rows, then page them. The nested classes are request shapes and positional response
 * shapes built from package rows.
 */
using Newtonsoft.Json;
using Dalrazo.Api.Bd;
using Dalrazo.Api.Models;
using Dalrazo.Api.Models.TCH_PedidosV;
using Swashbuckle.Swagger.Annotations;
using System;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.ModelBinding;

namespace Dalrazo.Api.TCH
{
    /// <summary>
    /// The license code list is declared on the class, so it covers every action below rather than
    /// a single one.
    /// </summary>
    [LicenciaDalrazo(new[] { "*CSLICTCHCRM_BAS" })]
    [SwaggerResponseRemoveDefaults]
    public class TCH_PedidosVController : ApiController
    {
        // Query-string model for Get. The company group and company codes are marked [Required].
        // RESTRIC_SN has no validation and is forwarded unchanged, possibly null, to
        // DAME_LISTA_PEDIDOS_VENTAS.
        public class GET_Peticion
        {
            [Required]
            public string EMPGRUPO_COD { get; set; }

            [Required]
            public string EMP_COD { get; set; }

            public string RESTRIC_SN { get; set; }
        }

        // One sales order as returned by Get. Every property except F_PREV_MAX has a private
        // setter, so values arrive only through the constructor. Lineas holds the order's lines
        // only when Get's line delegate is set; otherwise it is null.
        public class PedidosV_Get
        {
            public string GGPEDTIP_COD { get; private set; }
            public string GGPEDTIP_DESCRIP { get; private set; }
            public int N_PEDIDO { get; private set; }
            public string GGESTADO_COD { get; private set; }
            public string GGESTADO_DESCRIP { get; private set; }
            public string GGESTADO_COLOR_FONDO { get; private set; }
            public int GGCLIPR_COD { get; private set; }
            public string GGCLIPR_NOMBRE { get; private set; }
            public DateTime? F_PED { get; private set; }
            public DateTime? F_PREV_MAX { get; set; }
            public string SU_REF_PED { get; private set; }
            public string GATARIFTIP_COD { get; private set; }
            public string GATARIFTIP_DESCRIP { get; private set; }
            public decimal I_LINEXT { get; private set; }
            public decimal? LINEAS_I_MONEMP { get; private set; }
            public string PATH_LOGO { get; private set; }
            public string MONEDAS_COD { get; private set; }
            public string MONEDAS_DESCRIP { get; private set; }
            public string HIST_SN { get; private set; }
            public int? GVAGENTE_COD { get; private set; }
            public decimal? I_PTEEMP { get; private set; }
            public string EMP_PED { get; private set; }
            public PedidosV_Lineas[] Lineas { get; private set; }

            /// <summary>
            /// Parameters are positional, and their order differs from the property order:
            /// p_path_logo comes after p_i_pteemp, and p_lineas is last. Get passes arguments by
            /// position, so inserting or reordering a parameter must be mirrored there. Otherwise
            /// values of the same type can land in the wrong field with no compile error.
            /// </summary>
            public PedidosV_Get(
                string p_ggpedtip_cod,
                string p_ggpedtip_descrip,
                int p_n_pedido,
                string p_ggestado_cod,
                string p_ggestado_descrip,
                string p_ggestado_color_fondo,
                int p_ggclipr_cod,
                string p_ggclipr_nombre,
                DateTime? p_f_ped,
                DateTime? p_f_prev_max,
                string p_su_ref_ped,
                string p_gatariftip_cod,
                string p_gatariftip_descrip,
                decimal p_i_linext,
                decimal? p_lineas_i_monemp,
                string p_monedas_cod,
                string p_monedas_descrip,
                string p_histsn,
                int? p_gvagente_cod,
                decimal? p_i_pteemp,
                string p_path_logo,
                string p_emp_ped,
                PedidosV_Lineas[] p_lineas
            )
            {
                this.GGPEDTIP_COD = p_ggpedtip_cod;
                this.GGPEDTIP_DESCRIP = p_ggpedtip_descrip;
                this.N_PEDIDO = p_n_pedido;
                this.GGESTADO_COD = p_ggestado_cod;
                this.GGESTADO_DESCRIP = p_ggestado_descrip;
                this.GGESTADO_COLOR_FONDO = p_ggestado_color_fondo;
                this.GGCLIPR_COD = p_ggclipr_cod;
                this.GGCLIPR_NOMBRE = p_ggclipr_nombre;
                this.F_PED = p_f_ped;
                this.F_PREV_MAX = p_f_prev_max;
                this.SU_REF_PED = p_su_ref_ped;
                this.GATARIFTIP_COD = p_gatariftip_cod;
                this.GATARIFTIP_DESCRIP = p_gatariftip_descrip;
                this.I_LINEXT = p_i_linext;
                // Get fills this from the row's LINEAS_I_NETOEMP column, so the response name is
                // not the name of the column it comes from.
                this.LINEAS_I_MONEMP = p_lineas_i_monemp;
                this.MONEDAS_COD = p_monedas_cod;
                this.MONEDAS_DESCRIP = p_monedas_descrip;
                this.PATH_LOGO = p_path_logo;
                this.HIST_SN = p_histsn;
                this.GVAGENTE_COD = p_gvagente_cod;
                this.I_PTEEMP = p_i_pteemp;
                this.Lineas = p_lineas;
                this.EMP_PED = p_emp_ped;
            }
        }

        // One order line. Lineas and ObtenerLineas build it with the same positional mapping.
        // DTO_MEDIO, DISPONIBLE and GAUNITIP_PR have public setters; the other properties are set
        // only in the constructor.
        public class PedidosV_Lineas
        {
            /// <summary>
            /// The property is GGEPDTIP_COD while its parameter is p_ggpedtip_cod. Serialized
            /// output uses the property name, so renaming it changes the field clients receive.
            /// </summary>
            public string GGEPDTIP_COD { get; private set; }
            public int? N_PEDIDO { get; private set; }
            public int N_LIN { get; private set; }
            public string GAART_COD { get; private set; }
            public string DESCRIP { get; private set; }
            public decimal C_UNI1 { get; private set; }
            public decimal C_SERV1 { get; private set; }
            public decimal PR_PRECIO { get; private set; }
            public decimal? DTO { get; private set; }
            public decimal I_NETOEXT { get; private set; }
            public decimal I_NETOEMP { get; private set; }
            public DateTime? F_ENTRPREV { get; private set; }
            public DateTime? F_ENTRCONF { get; private set; }
            public string HIST_SN { get; private set; }
            public int? GGCLIPR_COD { get; private set; }
            public string RSOCIAL_COD { get; private set; }
            public decimal? I_PTEEMP { get; private set; }
            public string GAUNITIP_UNI1 { get; private set; }
            public decimal? DTO_MEDIO { get; set; }
            public decimal? DISPONIBLE { get; set; }
            public string GAUNITIP_PR { get; set; }
            public PedidosV_Lineas(
                string p_ggpedtip_cod,
                int? p_n_pedido,
                int p_n_lin,
                string p_gaart_cod,
                string p_descrip,
                decimal p_c_uni1,
                decimal p_c_serv1,
                decimal p_pr_precio,
                decimal? p_dto,
                decimal p_i_netoext,
                decimal p_i_netoemp,
                DateTime? p_f_entrprev,
                DateTime? p_f_entrconf,
                string p_hist_sn,
                int? p_ggclipr_cod,
                string p_rsocial_cod,
                decimal? p_i_pteemp,
                string p_gaunitip_uni1,
                decimal? p_dto_medio,
                decimal? p_disponible,
                string p_gaunitip_pr)
            {
                this.GGEPDTIP_COD = p_ggpedtip_cod;
                this.N_PEDIDO = p_n_pedido;
                this.N_LIN = p_n_lin;
                this.GAART_COD = p_gaart_cod;
                this.DESCRIP = p_descrip;
                this.C_UNI1 = p_c_uni1;
                this.C_SERV1 = p_c_serv1;
                this.PR_PRECIO = p_pr_precio;
                this.DTO = p_dto;
                this.I_NETOEXT = p_i_netoext;
                this.I_NETOEMP = p_i_netoemp;
                this.F_ENTRPREV = p_f_entrprev;
                this.F_ENTRCONF = p_f_entrconf;
                this.HIST_SN = p_hist_sn;
                this.GGCLIPR_COD = p_ggclipr_cod;
                this.RSOCIAL_COD = p_rsocial_cod;
                this.I_PTEEMP = p_i_pteemp;
                this.GAUNITIP_UNI1 = p_gaunitip_uni1;
                this.DTO_MEDIO = p_dto_medio;
                this.DISPONIBLE = p_disponible;
                GAUNITIP_PR = p_gaunitip_pr;
            }
        }

        // Order type row returned by Tipos and TiposPedidosCre. COD, DESCRIP and LOTES_SN are
        // copied straight from the package row.
        public class PedidosV_Tipos
        {
            public string COD { get; private set; }
            public string DESCRIP { get; private set; }
            public string LOTES_SN { get; set; }
            public PedidosV_Tipos(string p_cod, string p_descrip, string p_lotes_sn)
            {
                this.COD = p_cod;
                this.DESCRIP = p_descrip;
                this.LOTES_SN = p_lotes_sn;
            }
        }

        public class PedidosV_Estados
        {
            public string COD { get; private set; }
            public string DESCRIP { get; private set; }
            public PedidosV_Estados(string p_cod, string p_descrip)
            {
                this.COD = p_cod;
                this.DESCRIP = p_descrip;
            }
        }

        // Request body for Post. The top-level fields create the header. Each Linea becomes one
        // INSERTAR_LINEA_PEDIDO call, and each of its Detalles becomes one INSERTAR_LINEA_PED_LOTE
        // call under that line.
        public class PedidosV_Post
        {
            public string EMPGRUPO_COD { get; set; }
            public string EMP_COD { get; set; }
            public int? GGCLIPR_COD { get; set; }
            public string SUREF { get; set; }
            public string OBS { get; set; }
            public string GGPEDTIP_COD { get; set; }
            public Linea[] Lineas { get; set; }

            /// <summary>
            /// A line carries two quantity fields and two discount fields. Post uses C_UNI1 when it
            /// has a value and falls back to C_UNI, and it picks DTO over PR_DTO the same way.
            /// </summary>
            public class Linea
            {
                public string GAART_COD { get; set; }
                public decimal? C_UNI { get; set; }
                public decimal? C_UNI1 { get; set; }
                public decimal? PR_PRECIO { get; set; }
                public decimal? PR_DTO { get; set; }
                public decimal? DTO { get; set; }
                public DetallesLinea[] Detalles { get; set; }

                /// <summary>
                /// Lot detail of a line. Warehouse, location, lot and quantity go as they are to
                /// the lot insert, together with the line number that the line insert returned.
                /// </summary>
                public class DetallesLinea
                {
                    public string GAALMNOM_COD { get; set; }
                    public string GAUBIC_COD { get; set; }
                    public string LOTE { get; set; }
                    public decimal? C_UNI1 { get; set; }
                }
            }
        }
        // Body for ModificaEstado. GGESTADO_COD_ANT is compared with GGESTADO_COD to choose the
        // change flag sent to MODIFICAR_GGPEDCAB.
        public class PedidosV_Put
        {
            public string EMPGRUPO_COD { get; set; }

            public string EMP_COD { get; set; }
            public string GGPEDTIP_COD { get; set; }
            public int? N_PEDIDO { get; set; }
            public string GGESTADO_COD { get; set; }
            public string GGESTADO_COD_ANT { get; set; }
        }

        // Query model for Evolucion. The two company fields carry their own validation messages.
        // F_PED and GGCLIPR_COD are optional and reach DAME_EVOLUCION_PEDIDOS as null when absent.
        public class PedidosV_Evolucion
        {
            [Required(ErrorMessage = "Se deben indicar el grupo de empresas")]
            public string EMPGRUPO_COD { get; set; }
            [Required(ErrorMessage = "Se deben indicar la empresa")]
            public string EMP_COD { get; set; }
            public DateTime? F_PED { get; set; }
            public int? GGCLIPR_COD { get; set; }
        }
        // Per-client row of twelve totals, mapped one to one from TOTAL_1..TOTAL_12 of
        // DAME_EVOLUCION_PEDIDOS.
        public class PedidosV_Evolucion_Get
        {
            public int? GGCLIPR_COD { get; private set; }
            public decimal? TOTAL1 { get; private set; }
            public decimal? TOTAL2 { get; private set; }
            public decimal? TOTAL3 { get; private set; }
            public decimal? TOTAL4 { get; private set; }
            public decimal? TOTAL5 { get; private set; }
            public decimal? TOTAL6 { get; private set; }
            public decimal? TOTAL7 { get; private set; }
            public decimal? TOTAL8 { get; private set; }
            public decimal? TOTAL9 { get; private set; }
            public decimal? TOTAL10 { get; private set; }
            public decimal? TOTAL11 { get; private set; }
            public decimal? TOTAL12 { get; private set; }
            public PedidosV_Evolucion_Get(
                int? p_ggclipr_cod,
                decimal? p_total1,
                decimal? p_total2,
                decimal? p_total3,
                decimal? p_total4,
                decimal? p_total5,
                decimal? p_total6,
                decimal? p_total7,
                decimal? p_total8,
                decimal? p_total9,
                decimal? p_total10,
                decimal? p_total11,
                decimal? p_total12)
            {
                this.GGCLIPR_COD = p_ggclipr_cod;
                // A null total becomes 0, so TOTAL1..TOTAL12 are never null after construction
                // even though they are typed decimal?. For example, p_total3 = null gives TOTAL3 =
                // 0, while a null GGCLIPR_COD stays null.
                this.TOTAL1 = p_total1 ?? 0;
                this.TOTAL2 = p_total2 ?? 0;
                this.TOTAL3 = p_total3 ?? 0;
                this.TOTAL4 = p_total4 ?? 0;
                this.TOTAL5 = p_total5 ?? 0;
                this.TOTAL6 = p_total6 ?? 0;
                this.TOTAL7 = p_total7 ?? 0;
                this.TOTAL8 = p_total8 ?? 0;
                this.TOTAL9 = p_total9 ?? 0;
                this.TOTAL10 = p_total10 ?? 0;
                this.TOTAL11 = p_total11 ?? 0;
                this.TOTAL12 = p_total12 ?? 0;
            }
        }
        // Three optional keys: order type, order number and line number.
        public class ListadoReservas_Get
        {
            public string GGPEDTIP_COD { get; set; }
            public int? N_PEDIDO { get; set; }
            public int? N_LIN { get; set; }
        }
        // Flat reservation row with public setters and a positional constructor. Its last
        // parameter, p_f_caducidad, fills F_CADUCIDAD; the others share the property names.
        public class ListadoReservas_Respuesta
        {
            public string GGPEDTIP_COD { get; set; }
            public int? N_PEDIDO { get; set; }
            public int? N_LIN { get; set; }
            public string GAART_COD { get; set; }
            public string DESCRIP { get; set; }
            public string GAALMNOM_COD { get; set; }
            public string LOTE { get; set; }
            public string GAUBIC_COD { get; set; }
            public decimal? C_UNI1 { get; set; }
            public DateTime? F_CADUCIDAD { get; set; }

            public ListadoReservas_Respuesta(string GGPEDTIP_COD, int? N_PEDIDO, int? N_LIN, string GAART_COD, string DESCRIP, string GAALMNOM_COD, string LOTE, string GAUBIC_COD, decimal? C_UNI1, DateTime? p_f_caducidad)
            {
                this.GGPEDTIP_COD = GGPEDTIP_COD;
                this.N_PEDIDO = N_PEDIDO;
                this.N_LIN = N_LIN;
                this.GAART_COD = GAART_COD;
                this.DESCRIP = DESCRIP;
                this.GAALMNOM_COD = GAALMNOM_COD;
                this.LOTE = LOTE;
                this.GAUBIC_COD = GAUBIC_COD;
                this.C_UNI1 = C_UNI1;
                this.F_CADUCIDAD = p_f_caducidad;
            }
        }
        // Query model for Totales, with the same fields and [Required] markers as GET_Peticion.
        public class Totales_Peticion
        {
            [Required]
            public string EMPGRUPO_COD { get; set; }

            [Required]
            public string EMP_COD { get; set; }

            public string RESTRIC_SN { get; set; }
        }

        // Marked [Cacheado]. Post and ModificaEstado name this route, TCH_PedidosV/Get, in their
        // InvalidaCache attributes.
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<PedidosV_Get[]>))]
        [Cacheado]
        public IHttpActionResult Get(
            [ModelBinder] IDbConnection p_conexion,
            [ModelBinder] UsuarioPeticion p_usuario,
            [ModelBinder] Opciones p_opciones,
            [FromUri] GET_Peticion p_peticion)
        {
            // The whole Opciones object is serialized to JSON and handed to the package. Filtering
            // and ordering of this list therefore happen inside the package call, not in memory as
            // in Estados or Tipos.
            var v_opciones = JsonConvert.SerializeObject(p_opciones);

            // Either delegate may be null, and the ?.Invoke calls below then yield null, which
            // leaves PATH_LOGO or Lineas null and skips the per-order line query. The "logo" and
            // "lineas" keys match those registered in GetConfig.
            var v_logo = p_opciones.Desactivable("logo", Ficheros.Obtener, "imagen");
            var v_lineas = p_opciones.Desactivable("lineas", ObtenerLineas);
            return UtilidadesBd.Ejecutar(p_conexion, (p_transaccion) =>
            {
                // The order list, and the line queries that v_lineas runs for each order, all use
                // the one transaction from Ejecutar.
                var data_ped = Ggpedxxx_tch_pkg.DAME_LISTA_PEDIDOS_VENTAS(
                    p_transaccion
                    , p_peticion.EMPGRUPO_COD
                    , p_peticion.EMP_COD
                    , p_usuario.USRNOM_COD
                    , p_peticion.RESTRIC_SN
                    , v_opciones);
                // Every order row must carry N_PEDIDO, GGCLIPR_COD, F_PED and I_LINEXT, because
                // .Value throws InvalidOperationException on null. The other nullable columns pass
                // through as null. When v_lineas is set it runs once per order, so a list of 50
                // orders makes 50 extra package calls before ToArray returns.
                var data = data_ped.Select(p_registro => new PedidosV_Get(
                    p_registro.GGPEDTIP_COD
                    , p_registro.GGPEDTIP_DESCRIP
                    , p_registro.N_PEDIDO.Value
                    , p_registro.GGESTADO_COD
                    , p_registro.GGESTADO_DESCRIP
                    , p_registro.GGESTADO_COLOR_FONDO
                    , p_registro.GGCLIPR_COD.Value
                    , p_registro.GGCLIPR_NOMBRE
                    , p_registro.F_PED.Value
                    , p_registro.F_PREV_MAX
                    , p_registro.SU_REF_PED
                    , p_registro.GATARIFTIP_COD
                    , p_registro.GATARIFTIP_DESCRIP
                    , p_registro.I_LINEXT.Value
                    , p_registro.LINEAS_I_NETOEMP
                    , p_registro.MONEDAS_COD
                    , p_registro.MONEDAS_DESCRIP
                    , p_registro.HIST_SN
                    , p_registro.GVAGENTE_COD
                    , p_registro.I_PTEEMP
                    , v_logo?.Invoke(p_registro.PATH_LOGO)
                    , p_registro.EMP_PED
                    , v_lineas?.Invoke(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_registro.GGPEDTIP_COD, p_registro.N_PEDIDO.Value, p_usuario.USRNOM_COD, p_registro.EMP_PED))).ToArray();
                return this.EsOk(data);
            });
        }

        // Filter table for the order list. Each key names the row property it reads, and the last
        // two entries register the "logo" and "lineas" switches that Get looks up through
        // Opciones.Desactivable.
        public static TablaFiltros<Ggpedxxx_tch_pkg.IDAME_LISTA_PEDIDOS_VENTAS> GetConfig()
        {
            return Opciones.Para<Ggpedxxx_tch_pkg.IDAME_LISTA_PEDIDOS_VENTAS>()
                .Filtrar("ggpedtip_cod", p_pedido => p_pedido.GGPEDTIP_COD)
                .Filtrar("ggpedtip_descrip", p_pedido => p_pedido.GGPEDTIP_DESCRIP)
                .Filtrar("ggestado_cod", p_pedido => p_pedido.GGESTADO_COD)
                .Filtrar("ggestado_descrip", p_pedido => p_pedido.GGESTADO_DESCRIP)
                .Filtrar("n_pedido", p_pedido => p_pedido.N_PEDIDO)
                .Filtrar("su_ref_ped", p_pedido => p_pedido.SU_REF_PED)
                .Filtrar("ggclipr_cod", p_pedido => p_pedido.GGCLIPR_COD)
                .Filtrar("ggclipr_nombre", p_pedido => p_pedido.GGCLIPR_NOMBRE)
                .Filtrar("f_ped", p_pedido => p_pedido.F_PED)
                .Filtrar("monedas_cod", p_pedido => p_pedido.MONEDAS_COD)
                .Filtrar("monedas_descrip", p_pedido => p_pedido.MONEDAS_DESCRIP)
                .Filtrar("hist_sn", p_pedido => p_pedido.HIST_SN)
                .Activable("logo", "Foto")
                .Desactivable("lineas", "Líneas del pedido");
        }

        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<PedidosV_Lineas[]>))]
        public IHttpActionResult Lineas(
            [ModelBinder] IDbConnection p_conexion,
            [ModelBinder] UsuarioPeticion p_usuario,
            [ModelBinder] Opciones p_opciones,
            [FromUri] Empresa p_empresa,
            [FromUri] PedidoV p_pedido)
        {
            // As in Get, request options travel to the package as JSON. The order is identified by
            // the company in p_empresa plus the type, number and EMP_PED in p_pedido.
            var v_opciones = JsonConvert.SerializeObject(p_opciones);
            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
            {
                var data_linea = Ggpedxxx_tch_pkg.DAME_LISTA_LINEAS_VENTAS(
              p_transaccion
              , p_empresa.EMPGRUPO_COD
              , p_empresa.EMP_COD
              , p_pedido.GGPEDTIP_COD
              , p_pedido.N_PEDIDO
              , p_usuario.USRNOM_COD
              , p_pedido.EMP_PED
              , v_opciones);

                // Same positional mapping as ObtenerLineas, so a change to the line shape must be
                // made in both places. N_LIN, C_UNI1, C_SERV1, PR_PRECIO, I_NETOEXT and I_NETOEMP
                // must be non-null in every row, or .Value throws.
                var data = data_linea.Select(p_registro => new PedidosV_Lineas(
                    p_registro.GGPEDTIP_COD
                    , p_registro.N_PEDIDO
                    , p_registro.N_LIN.Value
                    , p_registro.GAART_COD
                    , p_registro.DESCRIP
                    , p_registro.C_UNI1.Value
                    , p_registro.C_SERV1.Value
                    , p_registro.PR_PRECIO.Value
                    , p_registro.DTO
                    , p_registro.I_NETOEXT.Value
                    , p_registro.I_NETOEMP.Value
                    , p_registro.F_ENTRPREV
                    , p_registro.F_ENTRCONF
                    , p_registro.HIST_SN
                    , p_registro.GGCLIPR_COD
                    , p_registro.RSOCIAL_COD
                    , p_registro.I_PTEEMP
                    , p_registro.GAUNITIP_UNI1
                    , p_registro.DTO_MEDIO
                    , p_registro.DISPONIBLE
                    , p_registro.GAUNITIP_PR)).ToArray();
                return this.EsOk(data);
            });
        }
        // Filters the line list by article code and, under the key "gaart_descrip", by the line's
        // DESCRIP.
        public static TablaFiltros<Ggpedxxx_tch_pkg.IDAME_LISTA_LINEAS_VENTAS> LineasConfig()
        {
            return Opciones.Para<Ggpedxxx_tch_pkg.IDAME_LISTA_LINEAS_VENTAS>()
                .Filtrar("gaart_cod", p_linea => p_linea.GAART_COD)
                .Filtrar("gaart_descrip", p_linea => p_linea.DESCRIP);
        }


        // Target of Get's "lineas" delegate, and its parameter list is the one v_lineas is invoked
        // with. It reuses the caller's transaction and passes null instead of options, so no
        // request filter reaches this line query.
        private static PedidosV_Lineas[] ObtenerLineas(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido, string p_usuario, string p_emp_ped)
        {

            var data_linea = Ggpedxxx_tch_pkg.DAME_LISTA_LINEAS_VENTAS(
               p_transaccion
               , p_empgrupo_cod
               , p_emp_cod
               , p_ggpedtip_cod
               , p_n_pedido
               , p_usuario
               , p_emp_ped, null);

            return data_linea.Select(p_registro => new PedidosV_Lineas(
                p_registro.GGPEDTIP_COD
                , p_registro.N_PEDIDO
                , p_registro.N_LIN.Value
                , p_registro.GAART_COD
                , p_registro.DESCRIP
                , p_registro.C_UNI1.Value
                , p_registro.C_SERV1.Value
                , p_registro.PR_PRECIO.Value
                , p_registro.DTO
                , p_registro.I_NETOEXT.Value
                , p_registro.I_NETOEMP.Value
                , p_registro.F_ENTRPREV
                , p_registro.F_ENTRCONF
                , p_registro.HIST_SN
                , p_registro.GGCLIPR_COD
                , p_registro.RSOCIAL_COD
                , p_registro.I_PTEEMP
                , p_registro.GAUNITIP_UNI1
                , p_registro.DTO_MEDIO
                , p_registro.DISPONIBLE
                , p_registro.GAUNITIP_PR)).ToArray();
        }

        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Get_Estados_Respuesta[]>))]
        public IHttpActionResult Estados(
            [ModelBinder] IDbConnection p_conexion,
            [ModelBinder] Opciones p_opciones,
            [FromUri] Empresa p_empresa,
            [FromUri] Get_Estados_Peticion p_peticion)
        {
            // Filter and order come from EstadosConfig and are applied to the rows the package
            // returns; Paginar then pages and maps them. p_opciones?.Filtros and ?.Orden hand null
            // to Aplicar when no options object is bound.
            var v_config = EstadosConfig();
            var v_filtro = v_config.Aplicar(p_opciones?.Filtros);
            var v_orden = v_config.Aplicar(p_opciones?.Orden);

            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
            {
                // Company codes come from p_peticion, not p_empresa, with a fixed "P" argument and
                // null as the last argument. Where runs before ordering and paging, so a page
                // counts only matching states.
                var data_estados = Ggestado_tch_pkg.DAME_TIPOS_ESTADO(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "P", null)
                    .Where(v_filtro);
                var data = p_opciones.Paginar(v_orden(data_estados), p_registro => new Get_Estados_Respuesta(
                        p_registro.COD,
                        p_registro.DESCRIP,
                        p_registro.OBS_SN)).ToArray();
                return this.EsOk(data);
            });
        }

        // Two keys; "nombre" reads DESCRIP, not a property called nombre.
        public static TablaFiltros<Ggestado_tch_pkg.IDAME_TIPOS_ESTADO> EstadosConfig()
        {
            return Opciones.Para<Ggestado_tch_pkg.IDAME_TIPOS_ESTADO>()
                .Filtrar("cod", p => p.COD)
                .Filtrar("nombre", p => p.DESCRIP);
        }

        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<PedidosV_Tipos[]>))]
        public IHttpActionResult Tipos(
            [ModelBinder] IDbConnection p_conexion,
            [ModelBinder] Opciones p_opciones,
            [FromUri] Empresa p_empresa)
        {
            // Same in-memory pattern as Estados. The package receives only the company group code
            // and "V", not the company code.
            var v_config = TiposConfig();
            var v_filtro = v_config.Aplicar(p_opciones?.Filtros);
            var v_orden = v_config.Aplicar(p_opciones?.Orden);

            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
            {
                var data_tipos = Ggpedxxx_tch_pkg.DAME_TIPO_PEDIDOS(p_transaccion, p_empresa.EMPGRUPO_COD, "V")
                    .Where(v_filtro);
                var data = p_opciones.Paginar(v_orden(data_tipos), p_registro => new PedidosV_Tipos(
                        p_registro.COD,
                        p_registro.DESCRIP,
                        p_registro.LOTES_SN)).ToArray();
                return this.EsOk(data);
            });
        }
        // Keys "cod", "nombre" (reading DESCRIP) and "lotes_sn".
        public static TablaFiltros<Ggpedxxx_tch_pkg.IDAME_TIPO_PEDIDOS> TiposConfig()
        {
            return Opciones.Para<Ggpedxxx_tch_pkg.IDAME_TIPO_PEDIDOS>()
                .Filtrar("cod", p => p.COD)
                .Filtrar("nombre", p => p.DESCRIP)
                .Filtrar("lotes_sn", p => p.LOTES_SN);
        }

        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<PedidosV_Tipos>))]
        public IHttpActionResult TiposPedidosCre(
            [ModelBinder] IDbConnection p_conexion,
            [ModelBinder] UsuarioPeticion usuario,
            [ModelBinder] Opciones p_opciones,
            [FromUri] Empresa p_empresa)
        {
            // Options go to the package as JSON along with the user code. Unlike the other reads,
            // Ejecutar returns the mapped array here, and EsOk wraps it outside the database
            // block.
            var v_opciones = JsonConvert.SerializeObject(p_opciones);
            var data = UtilidadesBd.Ejecutar(p_conexion, p_transaccion => Ggpedxxx_tch_pkg.DAME_TIPO_PED_CRE(p_transaccion, p_empresa.EMPGRUPO_COD, p_empresa.EMP_COD, "V", usuario.USRNOM_COD, v_opciones).Select(p_registro => new PedidosV_Tipos(
                        p_registro.COD,
                        p_registro.DESCRIP,
                        p_registro.LOTES_SN)).ToArray());

            return this.EsOk(data);
        }
        // Uses "descrip" as the description key where Tipos uses "nombre".
        public static TablaFiltros<Ggpedxxx_tch_pkg.IDAME_TIPO_PED_CRE> TiposPedidosCreConfig()
        {
            return Opciones.Para<Ggpedxxx_tch_pkg.IDAME_TIPO_PED_CRE>()
                .Filtrar("cod", p => p.COD)
                .Filtrar("descrip", p => p.DESCRIP)
                .Filtrar("lotes_sn", p => p.LOTES_SN);
        }

        [HttpPost]
        [SwaggerResponse(HttpStatusCode.Created, Type = typeof(Resultado<object>))]
        [InvalidaCache("TCH_PedidosV/Get")]
        public IHttpActionResult Post(
            [ModelBinder] IDbConnection p_conexion,
            [FromBody] PedidosV_Post p_pedido)
        {
            // The try wraps the whole database block. Any exception that leaves
            // UtilidadesBd.Ejecutar, including the one thrown for a line-insert error, is turned
            // into an EsError result carrying its message.
            try
            {
                return UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
                {
                    var ggpedtip_cod = p_pedido.GGPEDTIP_COD;
                    // Both numbers start null and are filled by out parameters. The header insert
                    // supplies the order number every line uses, and each line insert supplies the
                    // n_lin that its lot details attach to.
                    int? n_pedido = default(int?);
                    int? n_lin = default(int?);
                    String error = String.Empty;

                    // Header insert with the fixed "V" code that Tipos, Evolucion and Reservas
                    // also pass. One argument is null, another is the constant "S", and the order
                    // type comes from the request.
                    Ggpedxxx_tch_pkg.INSERTAR_CABECERA_PEDIDO(
                            p_transaccion
                            , p_pedido.EMPGRUPO_COD
                            , p_pedido.EMP_COD
                            , "V"
                            , p_pedido.GGCLIPR_COD
                            , null
                            , p_pedido.SUREF
                            , p_pedido.OBS
                            , "S"
                            , ggpedtip_cod, out n_pedido, out error);

                    // Lines are inserted in array order, and each line's details follow it
                    // directly, because a detail needs the n_lin its own line just produced.
                    foreach (var lin in p_pedido.Lineas)
                    {
                        // For example, C_UNI1 = 3 and C_UNI = 5 give c_uni = 3; C_UNI1 = null and
                        // C_UNI = 5 give 5; both null give null. dto is chosen the same way, DTO
                        // first and then PR_DTO.
                        var c_uni = lin.C_UNI1.HasValue ? lin.C_UNI1 : lin.C_UNI;
                        var dto = lin.DTO.HasValue ? lin.DTO : lin.PR_DTO;
                        Ggpedxxx_tch_pkg.INSERTAR_LINEA_PEDIDO(
                            p_transaccion
                            , p_pedido.EMPGRUPO_COD
                            , p_pedido.EMP_COD,
                            "V",
                            ggpedtip_cod,
                            n_pedido,
                            p_pedido.GGCLIPR_COD,
                            lin.GAART_COD,
                            c_uni,
                            lin.PR_PRECIO,
                            dto, out n_lin, out error);
                        // A non-empty error from a line insert ends the loop by throwing, so no
                        // later line or detail is inserted, and the outer catch returns the
                        // message.
                        if (!String.IsNullOrEmpty(error))
                        {
                            throw new Exception(error);
                        }

                        // Each detail is inserted against n_pedido and the n_lin just returned for
                        // its parent line, together with the line's article code.
                        foreach (var l in lin.Detalles)
                        {
                            String error_lot;
                            Ggpedxxx_tch_pkg.INSERTAR_LINEA_PED_LOTE(
                                p_transaccion
                                 , p_pedido.EMPGRUPO_COD
                                 , p_pedido.EMP_COD
                                 , "V"
                                 , ggpedtip_cod
                                 , n_pedido
                                 , n_lin
                                 , lin.GAART_COD
                                 , l.GAALMNOM_COD
                                 , l.LOTE
                                 , l.GAUBIC_COD
                                 , l.C_UNI1
                                 , out error_lot);
                            // A lot-insert error is only written to the trace. The loop goes on
                            // with the next detail, and the order is still reported as created.
                            if (!String.IsNullOrEmpty(error_lot))
                            {
                                Trace.WriteLine(error_lot);
                            }
                        }
                    }

                    // n_pedido.Value needs the header insert to have set the order number. For
                    // type "X" and number 120, the message ends in "X/120".
                    var resultado = new { GGPEDTIP_COD = ggpedtip_cod, N_PEDIDO = n_pedido.Value };
                    return this.EsOk(resultado, $"Se ha generado el pedido { resultado.GGPEDTIP_COD }/{ resultado.N_PEDIDO }");
                });
            }
            catch (Exception e)
            {
                return this.EsError(e.Message);
            }
        }

        [HttpPut]
        [SwaggerResponse(HttpStatusCode.Created, Type = typeof(Resultado<object>))]
        [InvalidaCache("TCH_PedidosV/Get")]
        public IHttpActionResult ModificaEstado(
            [ModelBinder] IDbConnection p_conexion,
            [ModelBinder] UsuarioPeticion usuario,
            [FromBody] PedidosV_Put p_pedido)
        {
            // Here the try sits inside the database block, so an exception is traced and returned
            // as EsError from within Ejecutar, unlike Post where the catch is outside.
            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
            {
                try
                {
                    string gcomunes_w_cod = string.Empty, error = string.Empty;
                    // The tenth argument is "N" when the new and previous state codes are equal
                    // and "S" otherwise. For example, GGESTADO_COD "B" with GGESTADO_COD_ANT "A"
                    // sends "S"; both "A" send "N".
                    Ggpedxxx_tch_pkg.MODIFICAR_GGPEDCAB(
                        p_transaccion
                        , p_pedido.EMPGRUPO_COD
                        , p_pedido.EMP_COD
                        , "V"
                        , p_pedido.GGPEDTIP_COD
                        , p_pedido.N_PEDIDO
                        , usuario.USRNOM_COD
                        , p_pedido.GGESTADO_COD
                        , p_pedido.GGESTADO_COD_ANT
                        , p_pedido.GGESTADO_COD == p_pedido.GGESTADO_COD_ANT ? "N" : "S"
                        , out gcomunes_w_cod
                        , out error);
                    // An error string from the package wins over the result. On success the
                    // response carries only gcomunes_w_cod.
                    if (!string.IsNullOrEmpty(error))
                    {
                        return this.EsError(error);
                    }

                    return this.EsOk(gcomunes_w_cod);
                }
                catch (Exception e)
                {
                    Trace.WriteLine(e.Message);
                    return this.EsError(e.Message);
                }
            });
        }

        // Also marked [Cacheado], but the InvalidaCache attributes on Post and ModificaEstado name
        // only TCH_PedidosV/Get, not this route.
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<PedidosV_Evolucion_Get[]>))]
        [Cacheado]
        public IHttpActionResult Evolucion(
            [ModelBinder] IDbConnection p_conexion,
            [ModelBinder] Opciones p_opciones,
            [FromUri] Empresa p_empresa,
            [FromUri] PedidosV_Evolucion p_evolucion)
        {
            // Same in-memory filter, order and paging as Estados. The query takes the company,
            // "V", an optional date and an optional client code, and each row becomes twelve
            // totals with nulls turned into 0.
            var v_config = EvolucionConfig();
            var v_filtro = v_config.Aplicar(p_opciones?.Filtros);
            var v_orden = v_config.Aplicar(p_opciones?.Orden);

            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
            {
                var data_ped = Ggpedxxx_tch_pkg.DAME_EVOLUCION_PEDIDOS(p_transaccion
                    , p_empresa.EMPGRUPO_COD
                    , p_empresa.EMP_COD
                    , "V"
                    , p_evolucion.F_PED
                    , p_evolucion.GGCLIPR_COD)
                .Where(v_filtro);
                var data = p_opciones.Paginar(v_orden(data_ped), p_registro => new PedidosV_Evolucion_Get(
                    p_registro.GGCLIPR_COD,
                    p_registro.TOTAL_1,
                    p_registro.TOTAL_2,
                    p_registro.TOTAL_3,
                    p_registro.TOTAL_4,
                    p_registro.TOTAL_5,
                    p_registro.TOTAL_6,
                    p_registro.TOTAL_7,
                    p_registro.TOTAL_8,
                    p_registro.TOTAL_9,
                    p_registro.TOTAL_10,
                    p_registro.TOTAL_11,
                    p_registro.TOTAL_12)).ToArray();
                return this.EsOk(data);
            });
        }
        // The only key is spelled "ggclipr_COD", with a different case from the "ggclipr_cod" used
        // in GetConfig.
        public static TablaFiltros<Ggpedxxx_tch_pkg.IDAME_EVOLUCION_PEDIDOS> EvolucionConfig()
        {
            return Opciones.Para<Ggpedxxx_tch_pkg.IDAME_EVOLUCION_PEDIDOS>()
                .Filtrar("ggclipr_COD", p => p.GGCLIPR_COD);
        }

        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Totales[]>))]
        public IHttpActionResult Totales(
            [ModelBinder] IDbConnection p_conexion,
            [ModelBinder] UsuarioPeticion p_usuario,
            [FromUri] Totales_Peticion p_totales,
            [ModelBinder] Opciones p_opciones)
        {
            // Options go to the package as JSON. Each totals row becomes a Totales built from
            // TOT_LINEMP and TOT_LINPDTEMP, in that order.
            var v_opciones = JsonConvert.SerializeObject(p_opciones);

            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
            {
                var data_tot = Ggpedxxx_tch_pkg.DAME_LISTA_PED_VENTAS_TOT(p_transaccion
                    , p_totales.EMPGRUPO_COD
                    , p_totales.EMP_COD
                    , p_usuario.USRNOM_COD
                    , p_totales.RESTRIC_SN
                    , v_opciones);
                var data = data_tot.Select(p_registro => new Totales(
                    p_registro.TOT_LINEMP,
                    p_registro.TOT_LINPDTEMP)).ToArray();
                return this.EsOk(data);
            });
        }
        // The keys after the first two map each row to a constant null. They register the names of
        // the order-list filters but read no value from a totals row.
        public static TablaFiltros<Ggpedxxx_tch_pkg.IDAME_LISTA_PED_VENTAS_TOT> TotalesConfig()
        {
            return Opciones.Para<Ggpedxxx_tch_pkg.IDAME_LISTA_PED_VENTAS_TOT>()
                .Filtrar("tot_linemp", p_ggofetot => p_ggofetot.TOT_LINEMP)
                .Filtrar("tot_linpdtemp", p_ggofetot => p_ggofetot.TOT_LINPDTEMP)
                .Filtrar("ggofetip_cod", p_ggofetot => (string)null)
                .Filtrar("n_pedido", p_ggofetot => (string)null)
                .Filtrar("ggestado_cod", p_ggofetot => (string)null)
                .Filtrar("ggclipr_cod", p_ggofetot => (string)null)
                .Filtrar("ggclipr_nombre", p_ggofetot => (string)null)
                .Filtrar("f_ped", p_ggofetot => (string)null)
                .Filtrar("gatariftip_cod", p_ggofetot => (string)null)
                .Filtrar("gatariftip_descrip", p_ggofetot => (string)null)
                .Filtrar("monedas_cod", p_ggofetot => (string)null)
                .Filtrar("monedas_descrip", p_ggofetot => (string)null)
                .Filtrar("hist_sn", p_ggofetot => (string)null);
        }

        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Get_ListadoReservas_Respuesta[]>))]
        public IHttpActionResult Reservas(
            [ModelBinder] IDbConnection p_conexion,
            [ModelBinder] Opciones p_opciones,
            [FromUri] Get_ListadoReservas_Peticion p_peticion)
        {
            // As in TiposPedidosCre, Ejecutar returns the mapped array and EsOk wraps it
            // afterwards. Type, number and line come from the request, and each may narrow the lot
            // listing for "V" orders.
            var v_opciones = JsonConvert.SerializeObject(p_opciones);
            var data = UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
            {
                var data_lineas = Ggpedxxx_tch_pkg.DAME_LISTADO_PED_LOTES(p_transaccion
                    , p_peticion.EMPGRUPO_COD
                    , p_peticion.EMP_COD
                    , "V"
                    , p_peticion.GGPEDTIP_COD
                    , p_peticion.N_PEDIDO
                    , p_peticion.N_LIN
                    , v_opciones);

                return data_lineas.Select(p_registro => new Get_ListadoReservas_Respuesta(
                    p_registro.GGPEDTIP_COD
                  , p_registro.N_PEDIDO
                  , p_registro.N_LIN
                  , p_registro.GAART_COD
                  , p_registro.DESCRIP
                  , p_registro.GAALMNOM_COD
                  , p_registro.LOTE
                  , p_registro.GAUBIC_COD
                  , p_registro.C_UNI1
                  , p_registro.F_CADUCIDAD)).ToArray();
            });
            return this.EsOk(data);
        }

        // nameof makes each key equal to its property name in upper case, such as "GGPEDTIP_COD",
        // unlike the lower-case keys in the other tables. Renaming a row property therefore also
        // renames its filter key.
        public static TablaFiltros<Ggpedxxx_tch_pkg.IDAME_LISTADO_PED_LOTES> ReservasConfig()
        {
            return Opciones.Para<Ggpedxxx_tch_pkg.IDAME_LISTADO_PED_LOTES>()
                .Filtrar(nameof(Ggpedxxx_tch_pkg.IDAME_LISTADO_PED_LOTES.GGPEDTIP_COD), p_reg => p_reg.GGPEDTIP_COD)
                .Filtrar(nameof(Ggpedxxx_tch_pkg.IDAME_LISTADO_PED_LOTES.N_PEDIDO), p_reg => p_reg.N_PEDIDO)
                .Filtrar(nameof(Ggpedxxx_tch_pkg.IDAME_LISTADO_PED_LOTES.N_LIN), p_reg => p_reg.N_LIN)
                .Filtrar(nameof(Ggpedxxx_tch_pkg.IDAME_LISTADO_PED_LOTES.GAART_COD), p_reg => p_reg.GAART_COD)
                .Filtrar(nameof(Ggpedxxx_tch_pkg.IDAME_LISTADO_PED_LOTES.DESCRIP), p_reg => p_reg.DESCRIP)
                .Filtrar(nameof(Ggpedxxx_tch_pkg.IDAME_LISTADO_PED_LOTES.GAALMNOM_COD), p_reg => p_reg.GAALMNOM_COD)
                .Filtrar(nameof(Ggpedxxx_tch_pkg.IDAME_LISTADO_PED_LOTES.LOTE), p_reg => p_reg.LOTE)
                .Filtrar(nameof(Ggpedxxx_tch_pkg.IDAME_LISTADO_PED_LOTES.GAUBIC_COD), p_reg => p_reg.GAUBIC_COD)
                .Filtrar(nameof(Ggpedxxx_tch_pkg.IDAME_LISTADO_PED_LOTES.C_UNI1), p_reg => p_reg.C_UNI1);
        }
    }
}
