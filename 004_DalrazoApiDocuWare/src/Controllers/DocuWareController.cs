/*
 * Exposes HTTP endpoints that each run one database or print operation and wrap its output in a
 * uniform result. Each action gets its connection from ModelBinderBasesDatos and runs its work as
 * a delegate through UtilidadesBd.Ejecutar, which hands the delegate p_transaccion. Most actions
 * call one Dw_pkg procedure, while ImprimeAlbaran goes through Reports.Imprimir. Out parameters or
 * returned rows are copied into a response object and returned with ResultadoActionResult.EsOk. A
 * DalrazoException thrown inside the delegate, whether by the called code or by an action's own
 * check of a message or print flag, reaches the action's catch and becomes EsError with the
 * exception message. The controller has no fields, so actions share nothing but the bound
 * connection and print controller.
 */
using System;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using Swashbuckle.Swagger.Annotations;
using System.Web.Http.ModelBinding;
using Dalrazo.Api.Autorizacion.Models;
using Dalrazo.Api.DocuWare.Atributos;
using Dalrazo.Api.DocuWare.Bd;
using Dalrazo.Api.DocuWare.Models;
using Dalrazo.Api.Impresion;

namespace Dalrazo.Api.DocuWare.Controllers
{
    /// <summary>
    /// Restringido is placed on the class, so whatever it enforces covers every action declared
    /// below without repeating the attribute per method.
    /// </summary>
    [Restringido]
    public class DocuWareController : ApiController
    {
        /// <summary>
        /// Passes RSOCIAL_COD and RSCOEMP from the query string to VALIDACION_CIF and copies its
        /// eight out values into ValidacionCif_Respuesta. errorOut is not inspected here, so
        /// whatever the procedure writes into it is returned inside an OK result rather than as an
        /// error.
        /// </summary>
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, null, typeof(Resultado<ValidacionCif_Respuesta>))]
        public IHttpActionResult ValidacionCif([ModelBinder(typeof(ModelBinderBasesDatos))]IDbConnection p_conexion,
                                                               [FromUri]ValidacionCif_Peticion p_peticion)
        {
            try
            {
                // Every action runs its package call through UtilidadesBd.Ejecutar on the
                // connection supplied by ModelBinderBasesDatos, and uses whatever the delegate
                // returns. Only DalrazoException is caught and turned into an error result with
                // its message. Any other exception type propagates out of the action.
                var resultado = UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
                {
                    Dw_pkg.VALIDACION_CIF(p_transaccion, p_peticion.RSOCIAL_COD, p_peticion.RSCOEMP,
                        out var rsocialCodOut, out var rsocialNomOut, out var rsocialDirOut, out var rsocdirNomOut,
                        out var codPostalOut, out var paisOut, out var proveedorOut, out var errorOut);

                    // Returning a named tuple is how the out variables leave the lambda:
                    // Ejecutar's result then exposes each value under these element names, which
                    // the response constructor below reads.
                    return (rsocialCodOut, rsocialNomOut, rsocialDirOut, rsocdirNomOut, codPostalOut, paisOut, proveedorOut, errorOut);
                });

                // Arguments go to the constructor positionally in tuple order, so two adjacent
                // values of the same type could be swapped here and still compile.
                return ResultadoActionResult.EsOk( this, new ValidacionCif_Respuesta(resultado.rsocialCodOut, resultado.rsocialNomOut, resultado.rsocialDirOut, resultado.rsocdirNomOut,
                resultado.codPostalOut, resultado.paisOut, resultado.proveedorOut, resultado.errorOut) );
            }
            catch (DalrazoException e)
            {
                return ResultadoActionResult.EsError(this, e.Message);
            }
        }

        /// <summary>
        /// Lists entries for the RSCOEMP in the query string, turning each LISTADO_PROVEEDORES row
        /// into a Proveedores_Respuesta with GGCLIPR_COD, RSOCIAL_COD and RSOCIAL_NOM.
        /// </summary>
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, null, typeof(Resultado<Proveedores_Respuesta[]>))]
        public IHttpActionResult Proveedores([ModelBinder(typeof(ModelBinderBasesDatos))]IDbConnection p_conexion,
                                                               [FromUri]Proveedores_Peticion p_peticion)
        {
            try
            {
                // ToArray runs inside the delegate, so the rows are read while Ejecutar is still
                // running with p_transaccion. Returning the bare Select would defer the
                // enumeration until after Ejecutar had returned. If the listing yields no rows,
                // the result is an OK response with an empty array.
                var resultado = UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
                        Dw_pkg.LISTADO_PROVEEDORES(p_transaccion, p_peticion.RSCOEMP).Select(p_registro => new Proveedores_Respuesta(p_registro.GGCLIPR_COD,
                    p_registro.RSOCIAL_COD, p_registro.RSOCIAL_NOM)).ToArray());

                return ResultadoActionResult.EsOk(this, resultado);
            }
            catch (DalrazoException e)
            {
                return ResultadoActionResult.EsError(this, e.Message);
            }
        }

        /// <summary>
        /// Chooses one of two validation procedures depending on N_PEDIDO and returns the valid
        /// flag and message they write. Both are returned as an OK result whatever they contain.
        /// </summary>
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, null, typeof(Resultado<ValidacionAlbaranes_Respuesta>))]
        public IHttpActionResult ValidacionAlbaranes([ModelBinder(typeof(ModelBinderBasesDatos))] IDbConnection p_conexion,
                                                               [ModelBinder(typeof(ModelBinderImpresion))]IControladorImpresion p_controlador,
                                                               [FromUri]ValidacionAlbaranes_Peticion p_peticion)
        {

            try
            {
                var resultado = UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
                {
                    // Declared before the branch because both procedures write the same two out
                    // parameters, and either path definitely assigns them before the tuple is
                    // built.
                    string validoOut, msgOut;

                    // A null or empty N_PEDIDO calls VALIDACION_ALBARAN with the six shared
                    // fields. Any other value, including one made only of spaces such as " ",
                    // calls VALIDACION_ALBARAN_PEDIDO with N_PEDIDO appended after F_FACTURA.
                    if (string.IsNullOrEmpty(p_peticion.N_PEDIDO))
                        Dw_pkg.VALIDACION_ALBARAN(p_transaccion, p_peticion.RSOCIAL_COD, p_peticion.RSCOEMP, p_peticion.PROV_COD, p_peticion.DW_N_ALB, p_peticion.DW_IMP_ALB, p_peticion.F_FACTURA, out validoOut, out msgOut);
                    else
                        Dw_pkg.VALIDACION_ALBARAN_PEDIDO(p_transaccion, p_peticion.RSOCIAL_COD, p_peticion.RSCOEMP, p_peticion.PROV_COD, p_peticion.DW_N_ALB, p_peticion.DW_IMP_ALB, p_peticion.F_FACTURA, p_peticion.N_PEDIDO, out validoOut, out msgOut);

                    return (validoOut, msgOut);
                });

                // Unlike the invoice actions, a non-empty msgOut is not converted into an
                // exception, so callers must read validoOut and msgOut to learn the outcome.
                return ResultadoActionResult.EsOk(this,
                    new ValidacionAlbaranes_Respuesta(resultado.validoOut, resultado.msgOut));
            }
            catch (DalrazoException e)
            {
                return ResultadoActionResult.EsError(this, e.Message);
            }
        }

        /// <summary>
        /// Sends RSCOEMP, PROV_COD and DW_N_PED from the query string to VALIDACION_PEDIDO and
        /// returns its pedidoTotal and observacionesOut unchanged in an OK result.
        /// </summary>
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, null, typeof(Resultado<ValidacionPedidos_Respuesta>))]
        public IHttpActionResult ValidacionPedidos([ModelBinder(typeof(ModelBinderBasesDatos))] IDbConnection p_conexion,
                                                               [FromUri]ValidacionPedidos_Peticion p_peticion)
        {

            try
            {
                var resultado = UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
                {
                    Dw_pkg.VALIDACION_PEDIDO(p_transaccion, p_peticion.RSCOEMP, p_peticion.PROV_COD, p_peticion.DW_N_PED,
                        out var pedidoTotal, out var observacionesOut);

                    return (pedidoTotal, observacionesOut);
                });

                return ResultadoActionResult.EsOk(this,
                    new ValidacionPedidos_Respuesta(resultado.pedidoTotal, resultado.observacionesOut));
            }
            catch (DalrazoException e)
            {
                return ResultadoActionResult.EsError(this, e.Message);
            }
        }

                /// <summary>
                /// Binds the invoice from the request body and forwards its fields to
                /// INTEGRACION_FACTURAS positionally. Adding or moving a field means editing this
                /// argument list in step with the procedure's parameter order.
                /// </summary>
                [HttpPost]
        [SwaggerResponse(HttpStatusCode.OK, null, typeof(Resultado<IntegracionFacturas_Respuesta>))]
        public IHttpActionResult IntegracionFacturas([ModelBinder(typeof(ModelBinderBasesDatos))] IDbConnection p_conexion,
                                                               [FromBody]IntegracionFacturas_Peticion p_peticion)
        {

            try
            {
                var resultado = UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
                {
                    // Each numbered set (BASE_IMPONIBLE, CUOTA_IVA, PJ_IVA, CUOTA_REC_EQUIV,
                    // PJ_REC_EQUIV) is passed as 1, 2, 3 before the next set starts, and that
                    // grouping has to match the method's parameters.
                    Dw_pkg.INTEGRACION_FACTURAS(p_transaccion, p_peticion.RSOCIAL_COD, p_peticion.RSCOEMP, p_peticion.PROV_COD, 
                    p_peticion.S_FACTURA, p_peticion.F_FACTURA, p_peticion.F_DUA, p_peticion.N_DUA,
                    p_peticion.BASE_IMPONIBLE1, p_peticion.BASE_IMPONIBLE2, p_peticion.BASE_IMPONIBLE3, p_peticion.CUOTA_IVA1, p_peticion.CUOTA_IVA2, p_peticion.CUOTA_IVA3, p_peticion.PJ_IVA1, p_peticion.PJ_IVA2, p_peticion.PJ_IVA3,
                    p_peticion.CUOTA_REC_EQUIV1, p_peticion.CUOTA_REC_EQUIV2, p_peticion.CUOTA_REC_EQUIV3, p_peticion.PJ_REC_EQUIV1, p_peticion.PJ_REC_EQUIV2, p_peticion.PJ_REC_EQUIV3,
                    p_peticion.CUOTA_IRPF, p_peticion.I_FAC_MONEXT, p_peticion.MON_FAC, p_peticion.DW_URL, p_peticion.TIPO_FACTURA, p_peticion.ALBARANES_SPY, p_peticion.DW_IMP_ALB, p_peticion.CFCTA_COD,
                    out var validOut, out var msgOut, out var msgCallStack, out var datosOut, out var maxNFactOut);

                    // INTEGRACION_FACTURAS reports failure through msgOut rather than an
                    // exception, so any non-empty message is turned into a DalrazoException
                    // inside the transaction delegate. That makes the throw leave
                    // UtilidadesBd.Ejecutar, and the catch below returns the message as an error
                    // result instead of an OK result. Because msgOut must be empty to get this
                    // far, the msgOut passed to the response is always null or empty.
                    if (!string.IsNullOrEmpty(msgOut))
                        throw new DalrazoException(msgOut, "DW_PKG.INTEGRACION_FACTURAS");

                    // msgCallStack, datosOut and maxNFactOut reach a caller only on this path,
                    // that is, only when the procedure left msgOut empty.
                    return (validOut, msgOut, msgCallStack, datosOut, maxNFactOut);
                });

                return ResultadoActionResult.EsOk(this,
                    new IntegracionFacturas_Respuesta(resultado.validOut, resultado.msgOut, resultado.msgCallStack, resultado.datosOut, resultado.maxNFactOut));
            }
            catch (DalrazoException e)
            {
                return ResultadoActionResult.EsError(this, e.Message);
            }
        }

        /// <summary>
        /// Binds RSCOEMP, CFIVALIBRO_COD, FACTUTIPO_COD and N_FACTURA from the body. When no
        /// message comes back, it returns validOut and asientosOut from CONTABILIZACION_FACTURAS.
        /// </summary>
        [HttpPost]
        [SwaggerResponse(HttpStatusCode.OK, null, typeof(Resultado<ContabilizacionFacturas_Respuesta>))]
        public IHttpActionResult ContabilizacionFacturas([ModelBinder(typeof(ModelBinderBasesDatos))] IDbConnection p_conexion,
                                                               [FromBody]ContabilizacionFacturas_Peticion p_peticion)
        {

            try
            {
                var resultado = UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
                {
                    Dw_pkg.CONTABILIZACION_FACTURAS(p_transaccion, p_peticion.RSCOEMP, p_peticion.CFIVALIBRO_COD, p_peticion.FACTUTIPO_COD,
                         p_peticion.N_FACTURA,
                    out var validOut, out var msgOut, out var asientosOut);

                    // Same rule as in IntegracionFacturas: a non-empty msgOut from
                    // CONTABILIZACION_FACTURAS is raised as a DalrazoException so the call ends
                    // up in the error branch, and msgOut in a successful response is always null
                    // or empty. The second argument names INTEGRACION_FACTURAS although the
                    // procedure called here is CONTABILIZACION_FACTURAS.
                    if (!string.IsNullOrEmpty(msgOut))
                        throw new DalrazoException(msgOut, "DW_PKG.INTEGRACION_FACTURAS");

                    return (validOut, msgOut, asientosOut);
                });

                return ResultadoActionResult.EsOk(this,
                    new ContabilizacionFacturas_Respuesta(resultado.validOut, resultado.msgOut, resultado.asientosOut));
            }
            catch (DalrazoException e)
            {
                return ResultadoActionResult.EsError(this, e.Message);
            }
        }

        /// <summary>
        /// The four key fields are bound [FromBody] even though the verb is DELETE, so the caller
        /// sends them in the request body and not in the URL.
        /// </summary>
        [HttpDelete]
        [SwaggerResponse(HttpStatusCode.OK, null, typeof(Resultado<AnulacionFactura_Respuesta>))]
        public IHttpActionResult AnulacionFactura([ModelBinder(typeof(ModelBinderBasesDatos))] IDbConnection p_conexion,
                                                               [FromBody]AnulacionFactura_Peticion p_peticion)
        {

            try
            {
                var resultado = UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
                {
                    // ANULAR_FACTURA returns only a message, and nothing here checks it: any
                    // value, empty or not, goes back inside an OK result.
                    Dw_pkg.ANULAR_FACTURA(p_transaccion, p_peticion.RSCOEMP, p_peticion.CFIVALIBRO_COD, p_peticion.FACTUTIPO_COD,
                         p_peticion.N_FACTURA,
                    out var msgOut);

                    // With a single element, the parentheses are plain grouping and not a tuple,
                    // so resultado is msgOut itself and is handed straight to the response
                    // constructor.
                    return (msgOut);
                });

                return ResultadoActionResult.EsOk(this,
                    new AnulacionFactura_Respuesta(resultado));
            }
            catch (DalrazoException e)
            {
                return ResultadoActionResult.EsError(this, e.Message);
            }
        }

        /// <summary>
        /// Sends RSCOEMP, CFEJERC_COD, CFATODIARI_COD and CFATOCAB_REFER from the body to
        /// ANULAR_ASIENTO and returns its single message.
        /// </summary>
        [HttpDelete]
        [SwaggerResponse(HttpStatusCode.OK, null, typeof(Resultado<AnulacionAsiento_Respuesta>))]
        public IHttpActionResult AnulacionAsiento([ModelBinder(typeof(ModelBinderBasesDatos))] IDbConnection p_conexion,
                                                               [FromBody]AnulacionAsiento_Peticion p_peticion)
        {

            try
            {
                var resultado = UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
                {
                    Dw_pkg.ANULAR_ASIENTO(p_transaccion, p_peticion.RSCOEMP, p_peticion.CFEJERC_COD,
                        p_peticion.CFATODIARI_COD, p_peticion.CFATOCAB_REFER, out var msgOut);

                    // As in AnulacionFactura, the message is returned unchecked, so a non-empty
                    // text still yields an OK result.
                    return (msgOut);
                });

                return ResultadoActionResult.EsOk(this,
                    new AnulacionFactura_Respuesta(resultado));
            }
            catch (DalrazoException e)
            {
                return ResultadoActionResult.EsError(this, e.Message);
            }
        }

        /// <summary>
        /// Produces an output through Reports.Imprimir with TipoDestino.Descarga. The callback
        /// receives the destination and calls UtilidadesImpresion.ImprimirAlbaran with the bound
        /// print controller, the current p_transaccion and the query fields.
        /// </summary>
        [HttpPost]
        [SwaggerResponse(HttpStatusCode.OK, null, typeof(Resultado<ImprimeAlbaran_Respuesta>))]
        public IHttpActionResult ImprimeAlbaran([ModelBinder(typeof(ModelBinderBasesDatos))] IDbConnection p_conexion,
                                                               [ModelBinder(typeof(ModelBinderImpresion))]IControladorImpresion p_controlador,
                                                               [FromUri]ImprimeAlbaran_Peticion p_peticion)
        {

            try
            {
                var resultado = UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
                {
                    // Printing runs inside the Ejecutar delegate so that ImprimirAlbaran can use
                    // the same p_transaccion. The cast to object gives the callback an object
                    // result, which comes back as res.Objeto.
                    var res = Reports.Imprimir(TipoDestino.Descarga, "", p_destino =>
                    (object)UtilidadesImpresion.ImprimirAlbaran(p_controlador, p_transaccion, p_peticion.PLANTILLA, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD,
                     p_peticion.TIP_VC, p_peticion.GGALBTIP_COD, p_peticion.N_ALBARAN, p_destino));

                    // A failed print is raised as a DalrazoException, so the catch clause of this
                    // method returns it as an error result.
                    if (!res.Ok)
                        throw new DalrazoException("Error al imprimir el albarán", "UtilidadesImpresion.ImprimirAlbaran");
                    // Reached only when res.Ok is true. The returned object becomes resultado and
                    // is passed untyped to ImprimeAlbaran_Respuesta.
                    return res.Objeto;
                });

                return ResultadoActionResult.EsOk(this,
                    new ImprimeAlbaran_Respuesta(resultado));
            }
            catch (DalrazoException e)
            {
                return ResultadoActionResult.EsError(this, e.Message);
            }
        }

        /// <summary>
        /// Filters LISTADO_ALBARANES by RSOCIAL_COD, RSCOEMP, PROV_COD and DW_N_ALB and copies six
        /// columns of each row into Albaranes_Respuesta. As in Proveedores, the array is
        /// materialized inside the delegate.
        /// </summary>
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, null, typeof(Resultado<Albaranes_Respuesta[]>))]
        public IHttpActionResult Albaranes([ModelBinder(typeof(ModelBinderBasesDatos))]IDbConnection p_conexion,
                                                               [FromUri]Albaranes_Peticion p_peticion)
        {
            try
            {
                var resultado = UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
                        Dw_pkg.LISTADO_ALBARANES(p_transaccion, p_peticion.RSOCIAL_COD, p_peticion.RSCOEMP, p_peticion.PROV_COD, p_peticion.DW_N_ALB)
                    .Select(p_registro => new Albaranes_Respuesta(p_registro.GGALBTIP_COD,
                    p_registro.N_ALBARAN, p_registro.GGESTADO_COD, p_registro.SU_REF_ALB, p_registro.GGCLIPR_COD,
                    p_registro.USRNOM_CRE)).ToArray());

                return ResultadoActionResult.EsOk(this, resultado);
            }
            catch (DalrazoException e)
            {
                return ResultadoActionResult.EsError(this, e.Message);
            }
        }

        /// <summary>
        /// Passes RSOCIAL_COD and RSCOEMP to LISTADO_CLASIF_PROVEEDORES and copies twelve columns
        /// of each row into ClasifProveedores_Respuesta in the constructor's positional order. A
        /// listing with no rows gives an OK result with an empty array.
        /// </summary>
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, null, typeof(Resultado<ClasifProveedores_Respuesta[]>))]
        public IHttpActionResult ClasifProveedores([ModelBinder(typeof(ModelBinderBasesDatos))]IDbConnection p_conexion,
                                                               [FromUri]ClasifProveedores_Peticion p_peticion)
        {
            try
            {
                var resultado = UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
                        Dw_pkg.LISTADO_CLASIF_PROVEEDORES(p_transaccion, p_peticion.RSOCIAL_COD, p_peticion.RSCOEMP)
                    .Select(p_registro => new ClasifProveedores_Respuesta(p_registro.RSOCIAL_NOM,
                    p_registro.RSOCIAL_DIR, p_registro.COD_POSTAL, p_registro.RSOCDIR_NOM, p_registro.PROVI_NOM, p_registro.PAISES_NOM,
                    p_registro.GGCLIPR_COD, p_registro.GGCLIPR_NOM, p_registro.MONEDAS_COD, p_registro.GGCLATIP_COD,
                    p_registro.GGCLASIF_COD, p_registro.VALOR)).ToArray());

                return ResultadoActionResult.EsOk(this, resultado);
            }
            catch (DalrazoException e)
            {
                return ResultadoActionResult.EsError(this, e.Message);
            }
        }

    }
}
