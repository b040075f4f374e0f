/*
 * Exposes three HTTP actions that connect a web shop to database package procedures: posting an
 * order, listing invoices from a start date, and printing one order's invoice to a file. Each
 * action passes its connection to Ejecutar with a lambda that receives a transaction, and every
 * database call runs through that transaction. An order is built in a fixed sequence. INICIA_PED
 * returns the keys (group, company, type, series and number) that CREA_LINEAS, GENERA_DTOS_REC_PED
 * and FINALIZA_PED then reuse. Inside each lambda, a DalrazoException becomes an error reply
 * carrying the exception type name and message, and success is reported through EsOk.
 */
using Dalrazo.Api.Controllers;
using Dalrazo.Api.PrestaShop.Models;
using System;
using System.Data;
using System.Linq;
using System.Web.Http;
using System.Web.Http.ModelBinding;
using static Dalrazo.Api.UtilidadesBd;
using static Dalrazo.Api.ResultadoActionResult;
namespace Dalrazo.Api.PrestaShop.Controllers {
    /// <summary>
    /// El controlador del área de PrestaShop.
    /// </summary>
    public class PrestaShopController: ApiController {
        #region Métodos de acción
        /// <summary>
        /// Envía un pedido.
        /// </summary>
        [HttpPost]
        public IHttpActionResult Pedido([ModelBinder] IDbConnection p_conexion, Pedido_Peticion p_peticion) {
            return Ejecutar(p_conexion, (IDbTransaction p_transaccion) => {
                try {
                    // INICIA_PED receives the shop reference, the numeric Id as text, the shipping
                    // address fields and then the billing address fields. It returns through its
                    // out parameters the five keys of the new order, and every later call must
                    // pass those keys unchanged.
                    Dalrazo.Bd.Cs_prestashop_pkg.INICIA_PED(p_transaccion, p_peticion.Reference, Convert.ToString(p_peticion.Id),
                        p_peticion.DireccionEnvio.Nombre, p_peticion.DireccionEnvio.Address, p_peticion.DireccionEnvio.PostCode, p_peticion.DireccionEnvio.IdCountry, p_peticion.DireccionEnvio.IdState, p_peticion.DireccionEnvio.City, p_peticion.DireccionEnvio.Phone,
                        p_peticion.DireccionFacturacion.Nombre, p_peticion.DireccionFacturacion.Address, p_peticion.DireccionFacturacion.PostCode, p_peticion.DireccionFacturacion.IdCountry, p_peticion.DireccionFacturacion.IdState, p_peticion.DireccionFacturacion.City, p_peticion.DireccionFacturacion.Phone, null,
                        out string v_empgrupoCod, out string v_empCod, out string v_tipVc, out string v_ped, out int? v_pedido,
                        p_peticion.Cif, p_peticion.DatosComplementarios
                    );
                    // Each request line becomes one order line under the keys from INICIA_PED, in
                    // request order. Each line passes its GAART_COD, GAART_DESCRIP, C_UNI1 and
                    // PR_PRECIO values.
                    foreach(Pedido_Peticion.Linea v_item in p_peticion.Lineas) {
                        Dalrazo.Bd.Cs_prestashop_pkg.CREA_LINEAS(p_transaccion, v_empgrupoCod, v_empCod, v_tipVc, v_ped, v_pedido,
                            v_item.GAART_COD, v_item.GAART_DESCRIP, v_item.C_UNI1, v_item.PR_PRECIO, null, out int? v_lped
                        );
                    }
                    // Discounts are optional. A null list skips this step; otherwise each entry is
                    // applied to the order with its GGDTOTIP_COD and I_DTOREXT values.
                    if(p_peticion.Descuentos != null) {
                        foreach(Pedido_Peticion.Descuento v_item in p_peticion.Descuentos) {
                            Dalrazo.Bd.Cs_prestashop_pkg.GENERA_DTOS_REC_PED(p_transaccion, v_empgrupoCod, v_empCod, v_tipVc, v_ped, v_pedido,
                                v_item.GGDTOTIP_COD, v_item.I_DTOREXT, null
                            );
                        }
                    }
                    // FINALIZA_PED is called last, after every line and discount has been added to
                    // the order.
                    Dalrazo.Bd.Cs_prestashop_pkg.FINALIZA_PED(p_transaccion, v_empgrupoCod, v_empCod, v_tipVc, v_ped, v_pedido, null);
                    // Example: tipVc "V", ped "A", pedido 15, group "G1" and company "01" give "Se
                    // ha integrado el pedido de venta A/15 para la empresa G1/01". "C" reads
                    // "compra", and any other value X reads "variante X".
                    return this.EsOk(String.Format("Se ha integrado el pedido de {0} {1}/{2} para la empresa {3}/{4}", (v_tipVc == "V" ? "venta" : v_tipVc == "C" ? "compra" : "variante " + v_tipVc), v_ped, v_pedido, v_empgrupoCod, v_empCod));
                }
                catch(DalrazoException e) {
                    // Only DalrazoException is turned into an error reply; other exceptions leave
                    // the lambda and are handled by Ejecutar.
                    return this.EsError("Se ha producido un error al integrar el pedido\n[" + e.GetType().Name + "] " + e.Message);
                }
            });
        }
        /// <summary>
        /// Recupera todas las facturas emitidas a partir de una fecha.
        /// </summary>
        [HttpGet]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Resultado<Facturas_Respuesta[]>))]
        public IHttpActionResult Facturas([ModelBinder] IDbConnection p_conexion, [FromUri] Facturas_Peticion p_peticion) {
            return Ejecutar(p_conexion, (IDbTransaction p_transaccion) => {
                try {
                    // DAME_FACTURAS is filtered here only by the start date. ID_PS must parse as a
                    // long: "123" yields 123, while empty, non-numeric or out-of-range text drops
                    // that record from the reply.
                    Facturas_Respuesta[] v_facturas = (from p_registro in Dalrazo.Bd.Cs_prestashop_pkg.DAME_FACTURAS(p_transaccion, null, p_peticion.FechaInicio, null)
                                                       let v_idPs = (long.TryParse(p_registro.ID_PS, out long v_id) ? (long?)v_id : null)
                                                       where v_idPs.HasValue
                                                       select new Facturas_Respuesta(v_idPs.Value, p_registro.FACTUTIPO_COD, p_registro.N_FACTURA, p_registro.F_FACTURA)).ToArray();
                    // If no record qualifies, the reply carries an empty array.
                    return this.EsOk(v_facturas);
                }
                catch(DalrazoException e) {
                    return this.EsError("Se ha producido un error al recuperar la lista de facturas\n[" + e.GetType().Name + "] " + e.Message);
                }
            });
        }
        /// <summary>
        /// Recupera la factura asociada a un pedido.
        /// </summary>
        [HttpGet]
        public IHttpActionResult Factura([ModelBinder] IDbConnection p_conexion, [ModelBinder] Impresion.IControladorImpresion p_controlador, [FromUri] Factura_Peticion p_peticion) {
            return Ejecutar(p_conexion, (IDbTransaction p_transaccion) => {
                try {
                    // The invariant culture keeps the id text independent of the server's culture
                    // settings.
                    string v_idPedido = p_peticion.IdPedido.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    // SingleOrDefault gives null when there is no record. If there is more than
                    // one, it throws InvalidOperationException, which this catch does not handle.
                    Dalrazo.Bd.Cs_prestashop_pkg.IDAME_FACTURAS v_factura = Dalrazo.Bd.Cs_prestashop_pkg.DAME_FACTURAS(p_transaccion, v_idPedido, null, null).SingleOrDefault();
                    if(v_factura == null) { return this.EsError(String.Format("No hay factura para el pedido {0}", p_peticion.IdPedido)); }
                    // The print options come from the PS_FACTURAS_OPCIMP parameter and are passed
                    // to ImprimirFactura unchanged.
                    string v_paramPS_FACTURAS_OPCIMP = Dalrazo.Api.Bd.Param_pkg.DAME_PARAM(p_transaccion, "PS_FACTURAS_OPCIMP");
                    // Printing targets a file destination. The callback gets that destination and
                    // returns ImprimirFactura's result as object, and the outcome comes back as
                    // Resultado<object>.
                    Resultado<object> v_resultado = Impresion.Reports.Imprimir(Impresion.TipoDestino.Archivo, "", (Impresion.IDestinoImpresion p_destino) => {
                        return (object)Impresion.UtilidadesImpresion.ImprimirFactura(p_controlador, p_transaccion, v_paramPS_FACTURAS_OPCIMP, v_factura.EMPGRUPO_COD, v_factura.EMP_COD, v_factura.TIP_VC, v_factura.FACTUTIPO_COD, v_factura.N_FACTURA, p_destino);
                    });
                    // The print outcome's message and object are forwarded as they are. On failure
                    // the object is still handed to EsError along with the message.
                    if(v_resultado.Ok) { return this.EsOk(v_resultado.Objeto, v_resultado.Mensaje); }
                    return this.EsError(v_resultado.Mensaje, v_resultado.Objeto);
                }
                catch(DalrazoException e) {
                    return this.EsError("Se ha producido un error al recuperar la factura\n[" + e.GetType().Name + "] " + e.Message);
                }
            });
        }
        #endregion Métodos de acción
    }
}
