/*
 * Serves the handheld endpoints that print logistics labels, either for one item or for a sales
 * order. Each action runs its work in UtilidadesBd.Ejecutar with a transaction and calls database
 * packages, mainly Cs_rfetiq_pkg. For items, Inicio builds the screen fields, OpcionesImpresion
 * lists templates, Articulo checks a code and Imprimir prints. For orders, Pedido decodes a
 * scanned reading into lines, OpcionesImpresionPedido lists templates and ImprimirPedido prints.
 * Both print actions hand a template and report parameters to the injected print controller
 * through the private Imprimir helper, which sends to a printer or, when "ruta_reports" is
 * configured, writes a PDF file.
 */
using static Dalrazo.Api.Funcion;
using Dalrazo.Api.Bd;
using Dalrazo.Api.Impresion;
using Dalrazo.Api.RF.Bd;
using Dalrazo.Api.RF.Models.RF_Etiquetas;
using System;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Web.Http;
using System.Web.Http.ModelBinding;
using Swashbuckle.Swagger.Annotations;
using System.Linq;
using Dalrazo.Api.Documentacion;
using System.IO;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Dalrazo.Api.RF.Controllers {
    
    /// <summary>
    /// Radiofrecuencia: Etiquetas logísticas
    /// </summary>
    [DocApp("RF", "RadioFrecuencia")]
    [LicenciaDalrazo("*CSLICRF_GRL", "*CSLICSGA_GRL")]
    public class RF_EtiquetasController : ApiController {

        /// <summary>
        /// Builds the item label screen: COMPONER_PANTALLA returns the print option and the id of a
        /// parameter list whose numbered entries describe each input field; prompt and parameter
        /// type are not used here.
        /// </summary>
        [HttpGet()]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Resultado<Inicio_Respuesta>))]
        public IHttpActionResult Inicio([ModelBinder()] IDbConnection p_conexion, [FromUri()] Inicio_Peticion p_peticion) {

            // A null or empty PROGRAMA falls back to the "programa" app setting.
            if (String.IsNullOrEmpty(p_peticion.PROGRAMA))
                p_peticion.PROGRAMA = ConfigurationManager.AppSettings["programa"];

            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion => {

                // Declared outside the try so the finally block can see it; if COMPONER_PANTALLA
                // throws before assigning it, it stays null and no list is deleted.
                decimal? v_lista = null;
                try {

                    decimal? v_op_impresion;
                    string v_prompt;
                    string v_param;
                    Cs_rfetiq_pkg.COMPONER_PANTALLA(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.PROGRAMA, out v_op_impresion, out v_prompt, out v_param, out v_lista);

                    // A missing count reads as 0, which yields a screen with no fields.
                    var v_N_PARAM = Cs_lisparam_pkg.DAME_PARAM_NUM(p_transaccion, v_lista, "P_NUM_PARAM") ?? 0;

                    var v_campos = new List<Inicio_Respuesta.Campo>();
                    // Entries are numbered from 1: with a count of 3 the loop reads P_PROMPT_1 to
                    // P_PROMPT_3, and likewise for type, value and report parameter.
                    for (int i = 0; i < v_N_PARAM; i++) {
                        var v_P_PROMPT = Cs_lisparam_pkg.DAME_PARAM_CAR(p_transaccion, v_lista, $"P_PROMPT_{i + 1}");
                        var v_P_TIPO = Cs_lisparam_pkg.DAME_PARAM_CAR(p_transaccion, v_lista, $"P_TIPO_{i + 1}");
                        var v_P_VALOR = Cs_lisparam_pkg.DAME_PARAM_CAR(p_transaccion, v_lista, $"P_VALOR_{i + 1}");
                        var v_P_PARAM_REP = Cs_lisparam_pkg.DAME_PARAM_CAR(p_transaccion, v_lista, $"P_PARAM_REP_{i + 1}");
                        var v_campo = new Inicio_Respuesta.Campo(v_P_PROMPT, v_P_TIPO, v_P_VALOR, v_P_PARAM_REP);
                        v_campos.Add(v_campo);
                    }

                    return this.EsOk(new Inicio_Respuesta(v_op_impresion, v_campos.ToArray()));
                } finally {
                    // Deletes the temporary list even when reading a field throws, so it is not
                    // left behind in the transaction.
                    if (v_lista != null)
                        Cs_lisparam_pkg.BORRA_LISPARAM(p_transaccion, v_lista);
                }

            });
        }

        /// <summary>
        /// Lists the item label templates ("ARTETIQ") for the program, returning document type,
        /// option and template for each.
        /// </summary>
        [HttpGet()]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Resultado<OpcionesImpresion_Respuesta[]>))]
        public IHttpActionResult OpcionesImpresion([ModelBinder()] IDbConnection p_conexion, [FromUri()] OpcionesImpresion_Peticion p_peticion) {

            if (String.IsNullOrEmpty(p_peticion.PROGRAMA))
                p_peticion.PROGRAMA = ConfigurationManager.AppSettings["programa"];

            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion => {

                var v_datos = ListaParametros.Ejecutar(p_transaccion, v_lista => {

                    // Templates are requested for item labels ("ARTETIQ"). The list id is handled
                    // by ListaParametros.Ejecutar.
                    return Cs_rfetiq_pkg
                        .DAME_PLANTILLAS(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "*", "ARTETIQ", "N", p_peticion.PROGRAMA, v_lista);

                });

                var v_respuesta = v_datos
                    .Select(v_registro => new OpcionesImpresion_Respuesta(v_registro.P_DOCTIP, v_registro.P_OPCION, v_registro.P_PLANTILLA))
                    .ToArray();

                return this.EsOk(v_respuesta);

            });
        }

        [HttpPut()]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Resultado<Imprimir_Respuesta>))]
        public IHttpActionResult Imprimir([ModelBinder()] IDbConnection p_conexion, [ModelBinder()] IControladorImpresion p_controlador, [FromBody()] Imprimir_Peticion p_peticion) {

            // Writes the whole request body to the trace output as indented JSON.
            Trace.WriteLine("Petición: " + JsonConvert.SerializeObject(p_peticion, Formatting.Indented));

            if (String.IsNullOrEmpty(p_peticion.PROGRAMA))
                p_peticion.PROGRAMA = ConfigurationManager.AppSettings["programa"];

            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion => {

                string v_prompt;
                string v_param;
                decimal? v_lista = null;
                Func<Func<IDestinoImpresion, object>, object> v_destino;
                try {
                    
                    // Only the prompt and parameter style are needed, so the list is deleted at
                    // once.
                    Cs_rfetiq_pkg.COMPONER_PANTALLA(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.PROGRAMA, out _, out v_prompt, out v_param, out v_lista);
                } finally {
                    if (v_lista != null)
                        Cs_lisparam_pkg.BORRA_LISPARAM(p_transaccion, v_lista);
                }

                // Runs the same template query as OpcionesImpresion and keeps only rows whose
                // option equals the requested OPCION.
                var v_datos = ListaParametros.Ejecutar(p_transaccion, p_lista => {

                    return Cs_rfetiq_pkg
                        .DAME_PLANTILLAS(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "*", "ARTETIQ", "N", p_peticion.PROGRAMA, p_lista)
                        .Where(v_registro => v_registro.P_OPCION == p_peticion.OPCION);
                });

                // If no template matches the option, v_plantilla is null and is still passed to
                // the print controller.
                var v_plantilla = v_datos.Select(v_registro => v_registro.P_PLANTILLA).FirstOrDefault();

                // The fixed keys are added into the collection the client sent, alongside any
                // report parameters it already holds.
                var v_parametros = p_peticion.Parametros;
                v_parametros.Add("P_EMPGRUPO", p_peticion.EMPGRUPO_COD);
                v_parametros.Add("P_COD", p_peticion.EMP_COD);
                v_parametros.Add("P_N_COPIAS", p_peticion.COPIAS);
                // "DESHAS" marks a report that takes a from/to range; the same item code goes into
                // both ends so exactly one item is selected, otherwise the single-selection
                // parameter is used.
                if (v_param == "DESHAS") {
                    v_parametros.Add("P_GAART_DESDE", p_peticion.GAART_COD);
                    v_parametros.Add("P_GAART_HASTA", p_peticion.GAART_COD);
                } else {
                    v_parametros.Add("P_GAART_SEL", p_peticion.GAART_COD);
                }

                // The "destino" option is resolved with the Imprimir helper and the screen prompt
                // as its string; when the result is null, the ?. below skips printing and Crear
                // receives null.
                v_destino = p_peticion.Opciones.Desactivable<string, Func<IDestinoImpresion, object>, object>("destino", Imprimir, v_prompt);

                return this.Crear(v_destino?.Invoke(p_destino => p_controlador.Imprimir(p_transaccion, v_plantilla, v_parametros, p_destino)));
            });
        }

        /// <summary>Opciones de la impresión: su destino (la impresora).</summary>
        public static Dalrazo.Api.Models.TablaFiltros ImprimirConfig() => Dalrazo.Api.Models.Opciones.Para<object>().Desactivable("destino", "Destino de impresión");
        /// <summary>
        /// Order printing accepts the same options as item printing.
        /// </summary>
        public static Dalrazo.Api.Models.TablaFiltros ImprimirPedidoConfig() => ImprimirConfig();

        /// <summary>
        /// Picks where output goes: a printer when "ruta_reports" is empty, otherwise a PDF in
        /// memory saved to that folder.
        /// </summary>
        private static Resultado<object> Imprimir(string p_impresora, Func<IDestinoImpresion, object> p_accion) {

            var v_rutaReports = ConfigurationManager.AppSettings["ruta_reports"];

            if (String.IsNullOrEmpty(v_rutaReports)) {
                //Impresión real
                var v_pdf = new DestinoImpresora(p_impresora);
                // Errors from the print action propagate here, unlike the test branch, which turns
                // them into an error result.
                p_accion(v_pdf);
                return Resultado.EsOk<object>(null, $"Impreso por {p_impresora}");
            } else {
                //Pruebas
                var v_pdf = new DestinoPdfMemoria();
                object v_retorno;
                try {
                    v_retorno = p_accion(v_pdf);
                } catch (Exception v_ex) {
                    return Resultado.EsError<object>(v_ex.Message, null);
                }
                // Expects the action to return the PDF as a string and converts it with
                // Encoding.Default, the system code page on this framework.
                var v_bytes = System.Text.Encoding.Default.GetBytes(((string)v_retorno));
                // The file name is the current time as yyMMdd_HHmmss plus ".pdf", so two prints in
                // the same second write the same file.
                System.IO.File.WriteAllBytes($@"{Path.ChangeExtension(Path.Combine(v_rutaReports, DateTime.Now.ToString("yyMMdd_HHmmss")),".pdf")}", v_bytes);
                return Resultado.EsOk<object>(null, $"Guardado en {v_rutaReports} (ver web.config)");
            }
        }


        #region Pedido

        /// <summary>
        /// Checks an item code with CONTROL_ARTICULO and returns its code and description.
        /// </summary>
        [HttpGet()]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Resultado<Articulo_Respuesta>))]
        public IHttpActionResult Articulo([ModelBinder()] IDbConnection p_conexion, [FromUri()] Articulo_Peticion p_peticion) {

            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion => {
                try {

                    // A DalrazoException from the item check, such as an unknown item, becomes an
                    // error result instead of a failed request. Only the code and description are
                    // used from the outputs.
                    Cs_rfetiq_pkg.CONTROL_ARTICULO(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.GAART_COD, null, out var v_GAART_COD, out var v_DES_ARTICULO, out _, out _, out _, out _, out _);

                    return this.EsOk(new Articulo_Respuesta(v_GAART_COD, v_DES_ARTICULO));
                } catch (DalrazoException ex) {
                    return this.EsError(ex.Message);
                }
            });
        }


        /// <summary>
        /// Decodes a scanned order reading and returns the customer, the order type and number, and
        /// its lines.
        /// </summary>
        [HttpGet()]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Resultado<Pedido_Respuesta>))]
        public IHttpActionResult Pedido([ModelBinder()] IDbConnection p_conexion, [FromUri()] Pedido_Peticion p_peticion) {

            // This outer catch turns any exception, including ones raised inside Ejecutar, into an
            // error result.
            try {
                return UtilidadesBd.Ejecutar(p_conexion, p_transaccion => {

                    // The separator between order type and number is a company parameter; "-" is
                    // used when it is empty.
                    var v_separador = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "PDA_SEPARADOR_PED");
                    if (String.IsNullOrEmpty(v_separador))
                        v_separador = "-";

                    var (v_GGPEDTIP_COD, v_N_PEDIDO) = Dalrazo.Api.RF.Pedido.DescomponerLectura(p_peticion.LECTURA_PEDIDO, v_separador);

                    // These output parameters are filled by the list call below and read only
                    // after it returns.
                    var v_GGCLIPR_COD = ParamNum.Out("P_GGCLIPR_COD");
                    var v_NOMBRE = ParamCar.Out("P_NOMBRE");
                    var v_MENSAJE_INFO = ParamCar.Out("P_MENSAJE_INFO");
                    var v_MENSAJE_ERROR = ParamCar.Out("P_MENSAJE_ERROR");
                    var v_LINEAS = ListaParametros.Ejecutar(p_transaccion, v_lista => {

                        // Each line keeps item code, description and first unit quantity; a null
                        // quantity throws through .Value and reaches the outer catch.
                        return Cs_rfetiq_pkg
                            .DAME_DATOS_PEDIDO(p_transaccion, v_lista)
                            .Select(v_linea => new Pedido_Respuesta.Linea(v_linea.P_GAART_COD, v_linea.P_DESCRIP_LIN, v_linea.P_C_UNI1.Value))
                            .ToArray();

                    }, ParamCar.In("P_EMPGRUPO_COD", p_peticion.EMPGRUPO_COD),
                        ParamCar.In("P_EMP_COD", p_peticion.EMP_COD),
                        ParamCar.In("P_TIP_VC", "V"),
                        ParamCar.In("P_GGPEDTIP_COD", v_GGPEDTIP_COD),
                        ParamNum.In("P_N_PEDIDO", v_N_PEDIDO),
                        v_GGCLIPR_COD,
                        v_NOMBRE,
                        v_MENSAJE_INFO,
                        v_MENSAJE_ERROR);

                    // An info message is also returned as an error, and it takes precedence when
                    // both messages are set.
                    if (!String.IsNullOrEmpty(v_MENSAJE_INFO.Valor))
                        return this.EsError(v_MENSAJE_INFO.Valor);

                    if (!String.IsNullOrEmpty(v_MENSAJE_ERROR.Valor))
                        return this.EsError(v_MENSAJE_ERROR.Valor);

                    // The customer code is read through .Value and cast to int, so a null code
                    // throws and reaches the outer catch.
                    return this.EsOk(new Pedido_Respuesta((int)v_GGCLIPR_COD.Valor.Value, v_NOMBRE.Valor, v_GGPEDTIP_COD, v_N_PEDIDO, v_LINEAS));
                });
            } catch (Exception v_ex) {
                return this.EsError(v_ex.Message);
            }
        }


        /// <summary>
        /// Prints labels for one sales order, using the printer the order data query returns.
        /// </summary>
        [HttpPut()]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Resultado<Imprimir_Respuesta>))]
        public IHttpActionResult ImprimirPedido([ModelBinder()] IDbConnection p_conexion, [ModelBinder()] IControladorImpresion p_controlador, [FromBody()] ImprimirPedido_Peticion p_peticion) {

            if (String.IsNullOrEmpty(p_peticion.PROGRAMA))
                p_peticion.PROGRAMA = "PEDETIQ";

            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion => {

                var v_impresora = ParamCar.Out("P_IMPRESORA");

                try {
                    // The query runs only to fill the printer output parameter; the first line it
                    // returns is discarded.
                    ListaParametros.Ejecutar(p_transaccion, v_lista => {

                        return Cs_rfetiq_pkg
                            .DAME_DATOS_PEDIDO(p_transaccion, v_lista)
                            .FirstOrDefault();

                    }, ParamCar.In("P_EMPGRUPO_COD", p_peticion.EMPGRUPO_COD),
                        ParamCar.In("P_EMP_COD", p_peticion.EMP_COD),
                        ParamCar.In("P_TIP_VC", "V"),
                        ParamCar.In("P_GGPEDTIP_COD", p_peticion.GGPEDTIP_COD),
                        ParamNum.In("P_N_PEDIDO", p_peticion.N_PEDIDO),
                        v_impresora);

                } catch (DalrazoException ex) {
                    return this.EsError(ex.Message);
                }

                // Without a printer from the database the request fails before any template
                // lookup.
                if (String.IsNullOrEmpty(v_impresora.Valor))
                    return this.EsError("No se ha indicado una impresora.");

                string v_plantilla;
                try {
                    // Template lookup errors are rethrown with a context message, keeping the
                    // original as inner exception.
                    v_plantilla = Ggautdoc_pkg.DAME_PLANTILLA(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "PEDETIQ", p_peticion.DOCTIP, p_peticion.OPCION, "V", null);
                } catch (Exception ex) {
                    throw new Exception($"Error al obtener la plantilla para imprimir la etiqueta:\n{ex.Message}", ex);
                }

                // The same order type and number fill both ends of each range so only this order
                // is printed; P_IMPRESO_SN is sent as "S".
                var v_parametros = new Dictionary<string, object>() {
                    { "P_GRUPO", p_peticion.EMPGRUPO_COD },
                    { "P_EMP_COD", p_peticion.EMP_COD },
                    { "P_TIP_VC", "V" },
                    { "P_GGPEDTIP_COD_DES", p_peticion.GGPEDTIP_COD },
                    { "P_GGPEDTIP_COD_HAS", p_peticion.GGPEDTIP_COD },
                    { "P_N_PEDIDO_DES", p_peticion.N_PEDIDO },
                    { "P_N_PEDIDO_HAS", p_peticion.N_PEDIDO },
                    { "P_IMPRESO_SN", "S" },
                };

                // The printer read from the database is the value handed to the "destino" option,
                // instead of a prompt.
                Func<Func<IDestinoImpresion, object>, object> v_destino = p_peticion.Opciones.Desactivable<string, Func<IDestinoImpresion, object>, object>("destino", Imprimir, v_impresora.Valor);
                return this.Crear(v_destino?.Invoke(p_destino => p_controlador.Imprimir(p_transaccion, v_plantilla, v_parametros, p_destino)));
            });
        }


        /// <summary>
        /// Lists the order label templates ("PEDETIQ"), passing the order type and number as extra
        /// list inputs, and returns document type and option for each.
        /// </summary>
        [HttpGet()]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Resultado<OpcionesImpresionPedido_Respuesta[]>))]
        public IHttpActionResult OpcionesImpresionPedido([ModelBinder()] IDbConnection p_conexion, [FromUri()] OpcionesImpresionPedido_Peticion p_peticion) {

            if (String.IsNullOrEmpty(p_peticion.PROGRAMA))
                p_peticion.PROGRAMA = "PEDETIQ";

            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion => {

                var v_respuesta = ListaParametros.Ejecutar(p_transaccion, v_lista => {

                    return Cs_rfetiq_pkg
                        .DAME_PLANTILLAS(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "*", "PEDETIQ", "N", p_peticion.PROGRAMA, v_lista)
                        .Select(v_registro => new OpcionesImpresionPedido_Respuesta(v_registro.P_DOCTIP, v_registro.P_OPCION))
                        .ToArray();
                }, ParamCar.In("P_GGPEDTIP_COD", p_peticion.GGPEDTIP_COD),
                    ParamNum.In("P_N_PEDIDO", p_peticion.N_PEDIDO));

                return this.EsOk(v_respuesta);
            });
        }

        #endregion

    }
}
