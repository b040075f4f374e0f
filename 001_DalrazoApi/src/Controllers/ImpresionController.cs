using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Dalrazo.Api.Bd;
using Dalrazo.Api.Documentacion;
using Dalrazo.Api.Impresion;
using Dalrazo.Api.Models;
using Swashbuckle.Swagger.Annotations;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Net;
using System.Text;
using System.Web.Http;
using System.Web.Http.ModelBinding;

namespace Dalrazo.Api.Controllers
{
    /// <summary>
    /// Print endpoints for reports and for each document type. Each action builds the report
    /// parameters, resolves the template and sends the output to the destination chosen in the
    /// request options.
    /// </summary>
    [DocApp("General")]
    public class ImpresionController : ApiController
    {
        #region Métodos privados

        /// <summary>
        /// Imprime en el destino indicado
        /// </summary>
        /// <param name="p_tipoDestino">tipo de destino</param>
        /// <param name="p_impresora">impresora de destino</param>
        /// <param name="p_accion"></param>
        /// <returns></returns>
        static Resultado<object> Imprimir(string p_tipoDestino, string p_impresora, Func<IDestinoImpresion, object> p_accion)
        {
            // Only "impresora" and "pdf" are accepted. The comparison is ordinal and
            // case-sensitive, so "PDF" or null falls through to the exception at the end.
            IDestinoImpresion v_destino;

            if (p_tipoDestino == "impresora")
            {
                // A missing printer name only writes a trace warning. Printing still goes ahead
                // with a null or empty name.
                Trace.WriteLineIf(string.IsNullOrEmpty(p_impresora), "ADVERTENCIA: Se va a imprimir pero no se ha indicado la impresora.");
                v_destino = new DestinoImpresora(p_impresora);
                // The action's return value is ignored here. Any exception reaches the caller,
                // instead of becoming an error Resultado as in the pdf branch.
                p_accion(v_destino);
                return Resultado.EsOk<object>(null, "Impreso por " + p_impresora);
            }
            else if (p_tipoDestino == "pdf")
            {
                v_destino = new DestinoPdfMemoria();
                object v_datosPdf;
                try
                {
                    // For pdf the action must return the document as a string. Exceptions thrown
                    // while producing it become an error Resultado that carries only the message.
                    v_datosPdf = p_accion(v_destino);
                }
                catch (Exception e)
                {
                    return Resultado.EsError<object>(e.Message, null);
                }
                // The cast is outside the try, so a non-string result throws InvalidCastException
                // and a null one fails in GetBytes. The string is turned back into bytes with
                // Encoding.Default before Base64 encoding.
                return Resultado.EsOk<object>(Convert.ToBase64String(Encoding.Default.GetBytes((string)v_datosPdf)), null);
            }

            // Reached for any other destino value, including null or empty.
            throw new InvalidOperationException("Debe indicar un destino de impresión válido.");
        }

        /// <summary>
        /// Imprime con el report indicado por la plantilla o por la opción y tipo de documento si la plantilla está null.
        /// </summary>
        /// <param name="p_conexion"></param>
        /// <param name="p_controlador"></param>
        /// <param name="p_empgrupo_cod"></param>
        /// <param name="p_emp_cod"></param>
        /// <param name="p_modulo"></param>
        /// <param name="p_doctip"></param>
        /// <param name="p_opcion"></param>
        /// <param name="p_tip_vc"></param>
        /// <param name="p_plantilla"></param>
        /// <param name="p_parametros"></param>
        /// <param name="p_imprimir"></param>
        /// <returns></returns>
        static object ImprimirReport(IDbConnection p_conexion, IControladorImpresion p_controlador, string p_empgrupo_cod, string p_emp_cod,
            string p_modulo, string p_doctip, string p_opcion, string p_tip_vc, string p_plantilla,
            Dictionary<string, object> p_parametros,
            Func<Func<IDestinoImpresion, object>, object> p_imprimir)
        {
            // Template lookup and printing run in one UtilidadesBd.Ejecutar call and share its
            // p_transaccion, so the controller prints with the same transaction used to find the
            // template.
            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
            {
                string v_plantilla;
                // An explicit template takes precedence. An empty string counts as absent and
                // triggers the lookup by company group, company, module, document type, option and
                // TIP_VC.
                if (!string.IsNullOrEmpty(p_plantilla))
                    v_plantilla = p_plantilla;
                else
                {
                    try
                    {
                        v_plantilla = Ggautdoc_pkg.DAME_PLANTILLA(p_transaccion,
                            p_empgrupo_cod, p_emp_cod,
                            p_modulo, p_doctip, p_opcion, p_tip_vc,
                            null,
                            null);
                    }
                    catch (Exception e)
                    {
                        // Rethrown with context in the message; the original exception stays as
                        // InnerException.
                        throw new Exception(string.Format("Error al obtener la plantilla para imprimir:\n{0}", e.Message), e);
                    }
                }

                // If p_imprimir is null, nothing is printed and the result is null. Otherwise
                // p_imprimir gets a callback that prints v_plantilla to whatever destination it
                // supplies.
                return p_imprimir?.Invoke((IDestinoImpresion p_destino) => p_controlador.Imprimir(p_transaccion, v_plantilla, p_parametros, p_destino));
            });
        }
        #endregion

        /// <summary>
        /// Imprime el report indicado por la plantilla o por la opción y tipo de documento con los parámetros de p_peticion.Parametros
        /// </summary>
        /// <param name="p_conexion">Conexión a BD</param>
        /// <param name="p_controlador">Controlador de impresión</param>
        /// <param name="p_peticion">Datos del report y opciones de impresión</param>
        /// <returns></returns>
        [HttpPut]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<object>))]
        public IHttpActionResult ImprimirReport([ModelBinder] IDbConnection p_conexion,
            [ModelBinder] IControladorImpresion p_controlador,
            [FromBody] Dalrazo.Api.Models.Impresion.ImprimirReport_Peticion p_peticion)
        {
            // The "destino" key must match the one declared in ImprimirReportConfig. If v_imprimir
            // is null, ImprimirReport returns null without printing.
            Func<Func<IDestinoImpresion, object>, object> v_imprimir = p_peticion.Opciones.Desactivable<string, string, Func<IDestinoImpresion, object>, object>("destino", Imprimir, "pdf", "");
            return ResultadoActionResult.Crear(this,
                ImprimirReport(p_conexion, p_controlador, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.MODULO, p_peticion.DOCTIP, p_peticion.OPCION, p_peticion.TIP_VC, p_peticion.PLANTILLA,
                    p_peticion.Parametros,
                    v_imprimir));
        }

        /// <summary>
        /// Devuelve las opciones disponibles para la impresión
        /// </summary>
        /// <returns></returns>
        public static Models.TablaFiltros ImprimirReportConfig()
        {
            // Declares "destino" as the only option; the actions read it under the same key.
            return Models.Opciones.Para<object>()
                .Activable("destino", "Destino de impresión");
        }

        /// <summary>
        /// Imprime una oferta
        /// </summary>
        /// <param name="p_conexion">Conexión a BD</param>
        /// <param name="p_controlador">Controlador de impresión</param>
        /// <param name="p_peticion">Datos de la impresión de oferta y opciones de impresión</param>
        /// <returns></returns>
        [HttpPut]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<object>))]
        public IHttpActionResult ImprimirOferta([ModelBinder] IDbConnection p_conexion,
            [ModelBinder] IControladorImpresion p_controlador,
            [FromBody] Dalrazo.Api.Models.Impresion.ImprimirOferta_Peticion p_peticion)
        {
            // Same destination handling as ImprimirReport.
            Func<Func<IDestinoImpresion, object>, object> v_imprimir = p_peticion.Opciones.Desactivable<string, string, Func<IDestinoImpresion, object>, object>("destino", Imprimir, "pdf", "");
            // The type code and number go in as both the from (_des) and to (_has) bounds, so the
            // report covers exactly one offer. TIP_VC is sent twice, as p_tip_vc and p_tipo, and
            // p_plantilla carries OPCION, not PLANTILLA.
            Dictionary<string, object> v_parametros = new Dictionary<string, object>
            {
                { "p_grupo", p_peticion.EMPGRUPO_COD },
                { "p_emp", p_peticion.EMP_COD },
                { "p_tip_vc", p_peticion.TIP_VC },
                { "p_oferta_des", p_peticion.GGOFETIP_COD },
                { "p_oferta_has", p_peticion.GGOFETIP_COD },
                { "p_ofe_des", p_peticion.N_OFE },
                { "p_ofe_has", p_peticion.N_OFE },
                { "p_tipo", p_peticion.TIP_VC },
                { "p_HISTORICO", "S" },
                { "p_idioma", "CAS" },
                { "p_impreso_sn", "N" },
                { "paramform", "NO" },
                { "p_plantilla", p_peticion.OPCION }
            };
            // The offer type code doubles as the document type for the template lookup under
            // module "OFERTAS".
            return ResultadoActionResult.Crear(this,
                ImprimirReport(p_conexion, p_controlador, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "OFERTAS", p_peticion.GGOFETIP_COD, p_peticion.OPCION, p_peticion.TIP_VC, p_peticion.PLANTILLA,
                v_parametros, v_imprimir));
        }

        /// <summary>
        /// Devuelve las opciones disponibles para la impresión de oferta
        /// </summary>
        /// <returns></returns>
        public static Models.TablaFiltros ImprimirOfertaConfig()
        {
            return Models.Opciones.Para<object>()
                .Activable("destino", "Destino de impresión");
        }

        /// <summary>
        /// Imprime un pedido
        /// </summary>
        /// <param name="p_conexion">Conexión a BD</param>
        /// <param name="p_controlador">Controlador de impresión</param>
        /// <param name="p_peticion">Datos de la impresión de pedido y opciones de impresión</param>
        /// <returns></returns>
        [HttpPut]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<object>))]
        public IHttpActionResult ImprimirPedido([ModelBinder] IDbConnection p_conexion,
            [ModelBinder] IControladorImpresion p_controlador,
            [FromBody] Dalrazo.Api.Models.Impresion.ImprimirPedido_Peticion p_peticion)
        {
            Func<Func<IDestinoImpresion, object>, object> v_imprimir = p_peticion.Opciones.Desactivable<string, string, Func<IDestinoImpresion, object>, object>("destino", Imprimir, "pdf", "");
            // The from and to bounds are the same type code and number, so exactly one order is
            // selected. p_plantilla carries OPCION.
            Dictionary<string, object> v_parametros = new Dictionary<string, object>
            {
                { "p_empgrupo_cod", p_peticion.EMPGRUPO_COD },
                { "p_emp_cod", p_peticion.EMP_COD },
                { "p_tip_vc", p_peticion.TIP_VC },
                { "p_ggpedtip_cod_des", p_peticion.GGPEDTIP_COD },
                { "p_ggpedtip_cod_has", p_peticion.GGPEDTIP_COD },
                { "p_n_pedido_des", p_peticion.N_PEDIDO },
                { "p_n_pedido_has", p_peticion.N_PEDIDO },
                { "p_impreso_sn", "N" },
                { "paramform", "NO" },
                { "p_plantilla", p_peticion.OPCION }
            };
            // GGPEDTIP_COD is the document type for the lookup under module "PEDIDOS".
            return ResultadoActionResult.Crear(this,
                ImprimirReport(p_conexion, p_controlador, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "PEDIDOS", p_peticion.GGPEDTIP_COD, p_peticion.OPCION, p_peticion.TIP_VC, p_peticion.PLANTILLA,
                v_parametros, v_imprimir));
        }

        /// <summary>
        /// Devuelve las opciones disponibles para la impresión de pedido
        /// </summary>
        /// <returns></returns>
        public static Models.TablaFiltros ImprimirPedidoConfig()
        {
            return Models.Opciones.Para<object>()
                .Activable("destino", "Destino de impresión");
        }

        /// <summary>
        /// Imprime un albarán
        /// </summary>
        /// <param name="p_conexion">Conexión a BD</param>
        /// <param name="p_controlador">Controlador de impresión</param>
        /// <param name="p_peticion">Datos del albarán y opciones (opción y plantilla) de impresión</param>
        /// <returns></returns>
        [HttpPut]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<object>))]
        public IHttpActionResult ImprimirAlbaran([ModelBinder] IDbConnection p_conexion,
            [ModelBinder] IControladorImpresion p_controlador,
            [FromBody] Dalrazo.Api.Models.Impresion.ImprimirAlbaran_Peticion p_peticion)
        {
            Func<Func<IDestinoImpresion, object>, object> v_imprimir = p_peticion.Opciones.Desactivable<string, string, Func<IDestinoImpresion, object>, object>("destino", Imprimir, "pdf", "");
            // The from and to bounds are the same type code and number, so exactly one albarán is
            // selected. p_plantilla carries OPCION.
            Dictionary<string, object> v_parametros = new Dictionary<string, object>
            {
                { "p_empgrupo_cod", p_peticion.EMPGRUPO_COD },
                { "p_emp_cod", p_peticion.EMP_COD },
                { "p_tip_vc", p_peticion.TIP_VC },
                { "p_ggalbtip_cod_des", p_peticion.GGALBTIP_COD },
                { "p_ggalbtip_cod_has", p_peticion.GGALBTIP_COD },
                { "p_n_albaran_des", p_peticion.N_ALBARAN },
                { "p_n_albaran_has", p_peticion.N_ALBARAN },
                { "p_impreso_sn", "N" },
                { "paramform", "NO" },
                { "p_plantilla", p_peticion.OPCION }
            };
            // GGALBTIP_COD is the document type for the lookup under module "ALBARANES".
            return ResultadoActionResult.Crear(this,
                ImprimirReport(p_conexion, p_controlador, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "ALBARANES", p_peticion.GGALBTIP_COD, p_peticion.OPCION, p_peticion.TIP_VC, p_peticion.PLANTILLA,
                v_parametros, v_imprimir));
        }

        /// <summary>
        /// Devuelve las opciones disponibles para la impresión de albarán
        /// </summary>
        /// <returns></returns>
        public static Models.TablaFiltros ImprimirAlbaranConfig()
        {
            return Models.Opciones.Para<object>()
                .Activable("destino", "Destino de impresión");
        }

        /// <summary>
        /// Imprime una factura
        /// </summary>
        /// <param name="p_conexion">Conexión a BD</param>
        /// <param name="p_controlador">Controlador de impresión</param>
        /// <param name="p_peticion">Datos de la factura y opciones (opción y plantilla) de impresión</param>
        /// <returns></returns>
        [HttpPut]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<object>))]
        public IHttpActionResult ImprimirFactura([ModelBinder] IDbConnection p_conexion,
            [ModelBinder] IControladorImpresion p_controlador,
            [FromBody] Dalrazo.Api.Models.Impresion.ImprimirFactura_Peticion p_peticion)
        {
            Func<Func<IDestinoImpresion, object>, object> v_imprimir = p_peticion.Opciones.Desactivable<string, string, Func<IDestinoImpresion, object>, object>("destino", Imprimir, "pdf", "");
            // Same single-document range as the other actions, but without the paramform and
            // p_plantilla entries they send.
            Dictionary<string, object> v_parametros = new Dictionary<string, object>
            {
                { "p_empgrupo_cod", p_peticion.EMPGRUPO_COD },
                { "p_emp_cod", p_peticion.EMP_COD },
                { "p_tip_vc", p_peticion.TIP_VC },
                { "p_factutipo_cod_des", p_peticion.FACTUTIPO_COD },
                { "p_factutipo_cod_has", p_peticion.FACTUTIPO_COD },
                { "p_n_factura_des", p_peticion.N_FACTURA },
                { "p_n_factura_has", p_peticion.N_FACTURA },
                { "p_impreso_sn", "N" }
            };
            // FACTUTIPO_COD is the document type for the lookup under module "FACTURAS".
            return ResultadoActionResult.Crear(this,
                ImprimirReport(p_conexion, p_controlador, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "FACTURAS", p_peticion.FACTUTIPO_COD, p_peticion.OPCION, p_peticion.TIP_VC, p_peticion.PLANTILLA,
                v_parametros, v_imprimir));
        }

        /// <summary>
        /// Devuelve las opciones disponibles para la impresión de factura
        /// </summary>
        /// <returns></returns>
        public static Models.TablaFiltros ImprimirFacturaConfig()
        {
            return Models.Opciones.Para<object>()
                .Activable("destino", "Destino de impresión");
        }


        /// <summary>
        /// Imprime el report indicado en p_impresion.REPORT con los parámetros de p_impresion.Parametros
        /// </summary>
        /// <param name="p_conexion">Conexión a BD</param>
        /// <param name="p_controlador">Controlador de impresión</param>
        /// <param name="p_impresion">Objeto report con el que se va a imprimir</param>
        /// <returns></returns>
        [Obsolete("Usa ImprimirReport pasando la ruta y nombre del report en PLANTILLA")]
        [HttpPut]
        public IHttpActionResult GenerarReport([ModelBinder] IDbConnection p_conexion,
            [ModelBinder] IControladorImpresion p_controlador,
            [FromBody] Dalrazo.Api.GenerarReport_Peticion p_impresion)
        {
            // Unlike the other actions, REPORT is used directly as the template, with no lookup.
            Func<Func<IDestinoImpresion, object>, object> v_imprimir = p_impresion.Opciones.Desactivable<string, string, Func<IDestinoImpresion, object>, object>("destino", Imprimir, "pdf", "");
            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
            {
                // Parametros is bound as object, so its ToString must yield JSON object text or
                // JObject.Parse throws. Deserialising into Dictionary<string, object> leaves
                // nested objects and arrays as JObject and JArray, and numbers as long or double.
                JToken v_parametros = JObject.Parse(p_impresion.Parametros.ToString());
                Dictionary<string, object> v_parametrosDictionary = JsonConvert.DeserializeObject<Dictionary<string, object>>(v_parametros.ToString());
                // The action result is built inside the transaction callback and returned through
                // UtilidadesBd.Ejecutar.
                return ResultadoActionResult.Crear(this,
                    v_imprimir?.Invoke((IDestinoImpresion p_destino) => p_controlador.Imprimir(p_transaccion, p_impresion.REPORT, v_parametrosDictionary, p_destino)));
            });
        }

        /// <summary>
        /// Devuelve las opciones disponibles para la impresión
        /// </summary>
        /// <returns></returns>
        [Obsolete("Ver GenerarReport")]
        public static Models.TablaFiltros GenerarReportConfig()
        {
            return Models.Opciones.Para<object>()
                .Activable("destino", "Destino de impresión");
        }
    }
}
