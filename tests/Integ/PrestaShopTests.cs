/*
 * Checks the PrestaShop order and invoice actions against the integ data file, writing to their
 * own prestashop trace. The order test reads the trace from the line count taken before its call,
 * which shows the exact sequence of package calls. The order is started, one line call is made per
 * order line, then the discounts, then the finish, and each later call carries the order number
 * from the start. Invoice tests check both the listing of invoices and the printed document for an
 * order.
 */
using System;
using System.Linq;
using Dalrazo.Api.PrestaShop.Controllers;
using Dalrazo.Api.PrestaShop.Models;
using Xunit;

namespace Dalrazo.Tests.Integ
{
    /// <summary>
    /// Pedidos y facturas de PrestaShop (P1) sobre CS_PRESTASHOP_PKG.
    /// </summary>
    public class PrestaShopTests
    {
        /// <summary>
        /// Builds an order with two lines and one discount, using the same address for shipping and
        /// billing. Only the reference varies, and with ERRORPED the package rejects the order.
        /// </summary>
        static Pedido_Peticion Pedido(string p_referencia)
        {
            var v_direccion = new Pedido_Peticion.Direccion { Nombre = "Ana Gil", Address = "C/ Colon 3", PostCode = "46004", IdCountry = 6, City = "Valencia" };
            return new Pedido_Peticion
            {
                Id = 5001, Reference = p_referencia, DireccionEnvio = v_direccion, DireccionFacturacion = v_direccion,
                Lineas = new[] {
                    new Pedido_Peticion.Linea { GAART_COD = "TOR-M8", GAART_DESCRIP = "Tornillo M8", C_UNI1 = 100, PR_PRECIO = 0.12m },
                    new Pedido_Peticion.Linea { GAART_COD = "TUE-M8", GAART_DESCRIP = "Tuerca M8", C_UNI1 = 50, PR_PRECIO = 0.05m } },
                Descuentos = new[] { new Pedido_Peticion.Descuento { GGDTOTIP_COD = "WEB", I_DTOREXT = 2.5m } }
            };
        }

        [Fact]
        public void Pedido_CreaCadaLineaYDescuentoEnElPedidoIniciado_YLoFinaliza()
        {
            var v_desde = Integ.LineasTraza("prestashop");
            var v_json = Controladores.Json(Controladores.Controlador<PrestaShopController>().Pedido(Integ.Conexion("prestashop"), Pedido("KXQPZWUTR")));
            Assert.True((bool)v_json["Ok"]);
            Assert.Equal("Se ha integrado el pedido de venta PW/812 para la empresa 01/02", (string)v_json["Objeto"]);

            // Keeps only CS_PRESTASHOP_PKG routines, dropping COMMIT and other trace lines. It
            // then checks the exact order: one CREA_LINEAS per entry of Lineas, in that order.
            var v_llamadas = Integ.Llamadas("prestashop", v_desde).Where(p_llamada => p_llamada.Rutina.StartsWith("CS_PRESTASHOP_PKG.")).ToList();
            Assert.Equal(new[] { "INICIA_PED", "CREA_LINEAS", "CREA_LINEAS", "GENERA_DTOS_REC_PED", "FINALIZA_PED" },
                v_llamadas.Select(p_llamada => p_llamada.Rutina.Substring("CS_PRESTASHOP_PKG.".Length)));
            // The PrestaShop Id 5001 is sent as text in P_ID_PS. Every call after INICIA_PED
            // carries order 812, the number also shown in the PW/812 message.
            Assert.Equal("5001", (string)v_llamadas[0].Entradas["P_ID_PS"]);
            Assert.Equal(new[] { "TOR-M8", "TUE-M8" }, v_llamadas.Skip(1).Take(2).Select(p_llamada => (string)p_llamada.Entradas["P_GAART_COD"]));
            Assert.Equal(50m, (decimal)v_llamadas[2].Entradas["P_C_UNI1"]);
            Assert.All(v_llamadas.Skip(1), p_llamada => Assert.Equal(812, (int)p_llamada.Entradas["P_N_PEDIDO"]));
        }

        [Fact]
        public void Pedido_ElErrorDelPaqueteVuelveComoError()
        {
            var v_json = Controladores.Json(Controladores.Controlador<PrestaShopController>().Pedido(Integ.Conexion("prestashop"), Pedido("ERRORPED")));
            Assert.False((bool)v_json["Ok"]);
            // The package error is wrapped as a fixed message, a newline, the exception type in
            // brackets, and then the package text.
            Assert.Equal("Se ha producido un error al integrar el pedido\n[DalrazoException] El país 999 no existe", (string)v_json["Mensaje"]);
        }

        [Fact]
        public void Facturas_UnaLineaPorFacturaDePedidoDeLaTienda()
        {
            var v_json = Controladores.Json(Controladores.Controlador<PrestaShopController>().Facturas(Integ.Conexion("prestashop"), new Facturas_Peticion()));
            var v_factura = Assert.Single(v_json["Objeto"]);
            // The exact property list proves each row has only these four fields. IdPedido is the
            // order 5001 and invoice 77 is dated 2 March 2024.
            Assert.Equal(new[] { "IdPedido", "FACTUTIPO_COD", "N_FACTURA", "F_FACTURA" }, v_factura.Children<Newtonsoft.Json.Linq.JProperty>().Select(p_campo => p_campo.Name));
            Assert.Equal(5001L, (long)v_factura["IdPedido"]);
            Assert.Equal(77, (int)v_factura["N_FACTURA"]);
            Assert.Equal(new DateTime(2024, 3, 2), (DateTime)v_factura["F_FACTURA"]);
        }

        [Fact]
        public void Factura_ImprimeLaFacturaDelPedido_ONoLaHay()
        {
            var v_json = Controladores.Json(Controladores.Controlador<PrestaShopController>().Factura(Integ.Conexion("prestashop"), Controladores.Impresion(), new Factura_Peticion { IdPedido = 5001 }));
            var v_pdf = Integ.Documento(v_json["Objeto"]);
            Assert.Contains("Report: FACTURA_WEB.rdf", v_pdf);
            Assert.Contains("p_n_factura_des = 77", v_pdf);

            // Order 5002 has no invoice, which gives Ok false with a message rather than an empty
            // document.
            v_json = Controladores.Json(Controladores.Controlador<PrestaShopController>().Factura(Integ.Conexion("prestashop"), Controladores.Impresion(), new Factura_Peticion { IdPedido = 5002 }));
            Assert.False((bool)v_json["Ok"]);
            Assert.Equal("No hay factura para el pedido 5002", (string)v_json["Mensaje"]);
        }
    }
}
