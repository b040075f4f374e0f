/*
 * Serves albaranes over HTTP: the list of albaranes with its totals, the lines of one albarán, the
 * available types and states, and an update of an albarán header. Each action runs its database
 * work inside UtilidadesBd.Ejecutar, which hands the lambda a transaction, and wraps the result
 * with ResultadoActionResult. The list, lines, types and totals actions pass the bound Opciones to
 * the database package as a JSON string. The states action instead applies filtering, ordering and
 * paging itself, using EstadosConfig. The static Config methods map public filter names to the
 * record properties they read, one table per record interface.
 */
using Dalrazo.Api.Bd;
using Dalrazo.Api.Models;
using TCH_Albaranes = Dalrazo.Api.Models.TCH_Albaranes;
using Swashbuckle.Swagger.Annotations;
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using System.Web.Http.ModelBinding;

namespace Dalrazo.Api.TCH
{
    [LicenciaDalrazo(new string[] { "*CSLICTCHCRM_BAS" })]
    [SwaggerResponseRemoveDefaults]
    public class TCH_AlbaranesController : ApiController
    {
        // Returns the albarán list for the requested group and company as seen by the calling
        // user. RESTRIC_SN is passed through unchanged, and the fifth package argument is fixed to
        // "N". Rows are projected into Get_Respuesta in the order the package returns them.
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<TCH_Albaranes.Get_Respuesta[]>))]
        [Cacheado]
        public IHttpActionResult Get(
            [ModelBinder] IDbConnection p_conexion,
            [ModelBinder] UsuarioPeticion p_usuario,
            [ModelBinder] Opciones p_opciones,
            [FromUri] TCH_Albaranes.Get_Peticion p_peticion)
        {
            // Filtering, ordering and paging reach the package as this JSON text rather than being
            // applied here; a null p_opciones serializes to the text null.
            string v_opciones = Newtonsoft.Json.JsonConvert.SerializeObject(p_opciones);

            // N_ALBARAN, GGCLIPR_COD and I_LINEXT are read through .Value, so a row with any of
            // them null throws InvalidOperationException while the array is built inside the
            // transaction lambda.
            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
                ResultadoActionResult.EsOk(
                    this,
                    Ggalbxxx_tch_pkg.DAME_LISTA_ALBARANES_VENTAS(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_usuario.USRNOM_COD, p_peticion.RESTRIC_SN, "N", v_opciones).Select(p_registro => new TCH_Albaranes.Get_Respuesta(
                        p_registro.GGALBTIP_COD,
                        p_registro.GGALBTIP_DESCRIP,
                        p_registro.N_ALBARAN.Value,
                        p_registro.GGESTADO_COD,
                        p_registro.GGESTADO_DESCRIP,
                        p_registro.GGESTADO_COLOR_FONDO,
                        p_registro.GGESTADO_OBSER,
                        p_registro.GGCLIPR_COD.Value,
                        p_registro.GGGLIPR_NOMBRE,
                        p_registro.F_ALBARAN,
                        p_registro.SU_REF_ALB,
                        p_registro.GATARIFTIP_COD,
                        p_registro.GATARIFTIP_DESCRIP,
                        p_registro.I_LINEXT.Value,
                        p_registro.LINEAS_I_NETOEMP,
                        p_registro.MONEDAS_COD,
                        p_registro.MONEDAS_DESCRIP,
                        p_registro.HIST_SN,
                        p_registro.GVAGENTE_COD,
                        p_registro.EMP_ALB,
                        p_registro.PATH_LOGO
                    )).ToArray()
                )
            );
        }
        // Maps each filter name to the list record property it reads. Note that the name
        // su_ref_ped reads SU_REF_ALB.
        public static TablaFiltros<Bd.Ggalbxxx_tch_pkg.IDAME_LISTA_ALBARANES_VENTAS> GetConfig()
        {
            return Opciones.Para<Bd.Ggalbxxx_tch_pkg.IDAME_LISTA_ALBARANES_VENTAS>().
                    Filtrar("ggalbtip_cod", p_albaran => p_albaran.GGALBTIP_COD).
                    Filtrar("ggalbtip_descrip", p_albaran => p_albaran.GGALBTIP_DESCRIP).
                    Filtrar("ggestado_cod", p_albaran => p_albaran.GGESTADO_COD).
                    Filtrar("ggestado_descrip", p_albaran => p_albaran.GGESTADO_DESCRIP).
                    Filtrar("n_albaran", p_albaran => p_albaran.N_ALBARAN).
                    Filtrar("su_ref_ped", p_albaran => p_albaran.SU_REF_ALB).
                    Filtrar("ggclipr_cod", p_albaran => p_albaran.GGCLIPR_COD).
                    Filtrar("f_albaran", p_albaran => p_albaran.F_ALBARAN).
                    Filtrar("monedas_cod", p_albaran => p_albaran.MONEDAS_COD).
                    Filtrar("monedas_descrip", p_albaran => p_albaran.MONEDAS_DESCRIP).
                    Filtrar("hist_sn", p_albaran => p_albaran.HIST_SN);
        }

        // Updates an albarán header and, on success, returns the series produced by the package as
        // the payload.
        [HttpPut]
        [SwaggerResponse(HttpStatusCode.Created, Type = typeof(Resultado<TCH_Albaranes.Put_Respuesta>))]
        public IHttpActionResult Put(
            [ModelBinder] IDbConnection p_conexion,
            [ModelBinder] UsuarioPeticion usuario,
            [FromBody] TCH_Albaranes.Put_Peticion p_peticion
        )
        {
            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
            {
                try
                {
                    string v_serie, v_mensaje;
                    // The fixed "V" is the same literal that Tipos passes. Each flag after a
                    // new/previous pair is "S" when the two values differ and "N" when they are
                    // equal. For example, GGESTADO_COD "B" with GGESTADO_COD_ANT "A" sends "S",
                    // and two nulls count as equal, giving "N".
                    Ggalbxxx_tch_pkg.MODIFICAR_GGALBCAB(p_transaccion
                                                , p_peticion.EMPGRUPO_COD
                                                , p_peticion.EMP_COD
                                                , "V"
                                                , p_peticion.GGALBTIP_COD
                                                , p_peticion.N_ALBARAN
                                                , usuario.USRNOM_COD
                                                , p_peticion.EMP_ALB
                                                , p_peticion.GGESTADO_COD
                                                , p_peticion.GGESTADO_COD_ANT
                                                , p_peticion.GGESTADO_COD == p_peticion.GGESTADO_COD_ANT ? "N" : "S"
                                                , p_peticion.GGOBSTIP_DESCRIP
                                                , p_peticion.GGOBSTIP_DESCRIP_ANT
                                                , p_peticion.GGOBSTIP_DESCRIP == p_peticion.GGOBSTIP_DESCRIP_ANT ? "N" : "S"
                                                , out v_serie
                                                , out v_mensaje
                    );
                    // A non-empty message from the package is treated as failure, so it is
                    // returned as an error instead of the series.
                    if (!String.IsNullOrEmpty(v_mensaje))
                    {
                        return ResultadoActionResult.EsError(
                            this,
                            v_mensaje);
                    }
                    return ResultadoActionResult.EsOk(
                        this,
                        v_serie);
                }
                catch (Exception ex)
                {
                    // The exception is caught inside the lambda, so UtilidadesBd.Ejecutar receives
                    // an ordinary error result rather than the exception. Only the message is
                    // traced and returned to the caller; the stack trace is not kept.
                    Trace.WriteLine(ex.Message);
                    return ResultadoActionResult.EsError(
                        this,
                        ex.Message);
                }
            });
        }

        // Returns the lines of the albarán identified by group, company, type, number and EMP_ALB,
        // handing the options to the package as JSON in the same way as Get.
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<TCH_Albaranes.Get_Lineas_Respuesta[]>))]
        public IHttpActionResult Lineas(
            [ModelBinder] IDbConnection p_conexion,
            [ModelBinder] UsuarioPeticion p_usuario,
            [ModelBinder] Opciones p_opciones,
            [FromUri] TCH_Albaranes.Get_Lineas_Peticion p_peticion)
        {
            string v_opciones = Newtonsoft.Json.JsonConvert.SerializeObject(p_opciones);

            // C_UNI1, PR_PRECIO, I_NETOEXT and I_NETOEMP are unwrapped with .Value, so a null in
            // any of them throws while mapping. The other fields, N_ALBARAN included, are passed
            // as they come.
            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
                ResultadoActionResult.EsOk(
                    this,
                    Ggalbxxx_tch_pkg.DAME_LISTA_LINEAS_VENTAS(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.GGALBTIP_COD, p_peticion.N_ALBARAN, p_usuario.USRNOM_COD, p_peticion.EMP_ALB, v_opciones).Select(p_registro => new TCH_Albaranes.Get_Lineas_Respuesta(
                        p_registro.GGALBTIP_COD,
                        p_registro.N_ALBARAN,
                        p_registro.N_LIN,
                        p_registro.GAART_COD,
                        p_registro.DESCRIP,
                        p_registro.C_UNI1.Value,
                        p_registro.PR_PRECIO.Value,
                        p_registro.DTO,
                        p_registro.I_NETOEXT.Value,
                        p_registro.I_NETOEMP.Value,
                        p_registro.HIST_SN,
                        p_registro.GGCLIPR_COD,
                        p_registro.RSOCIAL_COD,
                        p_registro.GAUNITIP_UNI1,
                        p_registro.DTO_MEDIO,
                        p_registro.GAUNITIP_PR
                    )).ToArray()
                )
            );
        }

        // Only two filter names are declared for lines, and gaart_descrip reads the DESCRIP
        // property.
        public static TablaFiltros<Bd.Ggalbxxx_tch_pkg.IDAME_LISTA_LINEAS_VENTAS> LineasConfig()
        {
            return Opciones.Para<Bd.Ggalbxxx_tch_pkg.IDAME_LISTA_LINEAS_VENTAS>().
                    Filtrar("gaart_cod", p_linea => p_linea.GAART_COD).
                    Filtrar("gaart_descrip", p_linea => p_linea.DESCRIP);
        }

        // Unlike the other list actions, this one works in memory. The package is called with the
        // fixed "A", and its rows pass through the filter predicate, then the ordering function,
        // then Paginar, which maps each kept row to Get_Estados_Respuesta.
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<TCH_Albaranes.Get_Estados_Respuesta[]>))]
        public IHttpActionResult Estados(
            [ModelBinder] IDbConnection p_conexion,
            [ModelBinder] Opciones p_opciones,
            [FromUri] Empresa p_empresa,
            [FromUri] TCH_Albaranes.Get_Estados_Peticion p_peticion
        )
        {
            // Two EstadosConfig tables are built: one turns Filtros into the Where predicate, the
            // other turns Orden into the ordering function applied to the filtered rows.
            var v_filtro = EstadosConfig().
                Aplicar(p_opciones?.Filtros);
            var v_orden = EstadosConfig().
                Aplicar(p_opciones?.Orden);

            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
                ResultadoActionResult.EsOk(
                    this,
                    p_opciones.Paginar<Ggestado_tch_pkg.IDAME_TIPOS_ESTADO, TCH_Albaranes.Get_Estados_Respuesta>(
                        v_orden(
                            Ggestado_tch_pkg.DAME_TIPOS_ESTADO(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "A").Where(v_filtro)),
                        p_registro => new TCH_Albaranes.Get_Estados_Respuesta(
                            p_registro.COD,
                            p_registro.DESCRIP,
                            p_registro.OBS_SN)
                    )
                )
            );
        }
        // Exposes COD as cod and DESCRIP as nombre, which Estados uses both for filtering and for
        // ordering.
        public static TablaFiltros<Bd.Ggestado_tch_pkg.IDAME_TIPOS_ESTADO> EstadosConfig()
        {
            return Opciones.Para<Bd.Ggestado_tch_pkg.IDAME_TIPOS_ESTADO>().
                    Filtrar("cod", p_estado => p_estado.COD).
                    Filtrar("nombre", p_estado => p_estado.DESCRIP);
        }

        // Lists albarán types for the group using the fixed "V", leaving filtering to the package
        // through the JSON options. EMP_COD is not sent to the package.
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<TCH_Albaranes.Get_Tipos_Respuesta[]>))]
        public IHttpActionResult Tipos(
            [ModelBinder] IDbConnection p_conexion,
            [ModelBinder] Opciones p_opciones,
            [FromUri] Empresa p_empresa,
            [FromUri] TCH_Albaranes.Get_Tipos_Peticion p_peticion)
        {
            string v_opciones = Newtonsoft.Json.JsonConvert.SerializeObject(p_opciones);

            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
                ResultadoActionResult.EsOk(
                    this,
                    Ggalbxxx_tch_pkg.DAME_TIPO_ALBARANES(p_transaccion, p_peticion.EMPGRUPO_COD, "V", v_opciones).Select(p_registro => new TCH_Albaranes.Get_Tipos_Respuesta(
                        p_registro.COD,
                        p_registro.DESCRIP
                    )).ToArray()
                )
            );
        }
        // Uses the same cod/nombre naming as EstadosConfig, applied to the type records.
        public static TablaFiltros<Bd.Ggalbxxx_tch_pkg.IDAME_TIPO_ALBARANES> TiposConfig()
        {
            return Opciones.Para<Bd.Ggalbxxx_tch_pkg.IDAME_TIPO_ALBARANES>().
                    Filtrar("cod", p_albaran => p_albaran.COD).
                    Filtrar("nombre", p_albaran => p_albaran.DESCRIP);
        }

        // Takes the same group, company, user and RESTRIC_SN inputs as Get, but without the fixed
        // "N" argument. The second value of each Get_Totales_Respuesta is always null.
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<TCH_Albaranes.Get_Totales_Respuesta[]>))]
        public IHttpActionResult Totales(
            [ModelBinder] IDbConnection p_conexion,
            [ModelBinder] UsuarioPeticion p_usuario,
            [FromUri] TCH_Albaranes.Get_Totales_Peticion p_totales,
            [ModelBinder] Opciones p_opciones)
        {
            string v_opciones = Newtonsoft.Json.JsonConvert.SerializeObject(p_opciones);

            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
                ResultadoActionResult.EsOk(
                    this,
                    Ggalbxxx_tch_pkg.DAME_LISTA_ALB_VENTAS_TOT(p_transaccion, p_totales.EMPGRUPO_COD, p_totales.EMP_COD, p_usuario.USRNOM_COD, p_totales.RESTRIC_SN, v_opciones)
                        .Select(p_registro => new TCH_Albaranes.Get_Totales_Respuesta(
                            p_registro.TOT_LINEMP,
                            null
                        )).ToArray()
                )
            );

        }

        // Only tot_linemp reads a real property. Every other name, most of which also appear in
        // GetConfig, is registered with a selector that returns null for every record.
        public static TablaFiltros<Bd.Ggalbxxx_tch_pkg.IDAME_LISTA_ALB_VENTAS_TOT> TotalesConfig()
        {
            return Opciones.Para<Bd.Ggalbxxx_tch_pkg.IDAME_LISTA_ALB_VENTAS_TOT>().
                        Filtrar("tot_linemp", p_ggofetot => p_ggofetot.TOT_LINEMP).
                        Filtrar("ggalbtip_cod", p_ggofetot => null).
                        Filtrar("n_albaran", p_ggofetot => null).
                        Filtrar("ggestado_cod", p_ggofetot => null).
                        Filtrar("ggclipr_cod", p_ggofetot => null).
                        Filtrar("ggclipr_nombre", p_ggofetot => null).
                        Filtrar("f_albaran", p_ggofetot => null).
                        Filtrar("gatariftip_cod", p_ggofetot => null).
                        Filtrar("gatariftip_descrip", p_ggofetot => null).
                        Filtrar("monedas_cod", p_ggofetot => null).
                        Filtrar("monedas_descrip", p_ggofetot => null).
                        Filtrar("hist_sn", p_ggofetot => null);

        }
    }
}
