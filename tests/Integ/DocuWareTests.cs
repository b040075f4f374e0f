/*
 * Checks the DocuWare controller actions against the integ data file, writing to their own
 * docuware trace so these calls stay apart from other test classes. Where the package has a
 * rejection case, a test makes one accepted call and one rejected call. Every result is read from
 * the JSON envelope: Ok, Objeto and Mensaje.
 */
using System.Linq;
using Dalrazo.Api.DocuWare;
using Dalrazo.Api.DocuWare.Controllers;
using Dalrazo.Api.DocuWare.Models;
using Xunit;

namespace Dalrazo.Tests.Integ
{
    /// <summary>
    /// Integración con DocuWare (D1) sobre DW_PKG.
    /// </summary>
    public class DocuWareTests
    {
        /// <summary>
        /// A known CIF gives the provider name, code 4711 and state. The unknown X0000000X returns
        /// Ok false with the package's message instead of throwing.
        /// </summary>
        [Fact]
        public void ValidacionCif_DaLosDatosDelProveedor_OElErrorDelPaquete()
        {
            var v_json = Controladores.Json(Controladores.Controlador<DocuWareController>().ValidacionCif(Integ.Conexion("docuware"),
                new ValidacionCif_Peticion { RSOCIAL_COD = "B46111222", RSCOEMP = "A46000001" }));
            Assert.True((bool)v_json["Ok"]);
            Assert.Equal("SUMINISTROS LEVANTE SL", (string)v_json["Objeto"]["RSOC_NOM"]);
            Assert.Equal(4711, (int)v_json["Objeto"]["PROV_COD"]);
            Assert.Equal("PROVEEDOR VALIDO", (string)v_json["Objeto"]["ESTADO"]);

            v_json = Controladores.Json(Controladores.Controlador<DocuWareController>().ValidacionCif(Integ.Conexion("docuware"),
                new ValidacionCif_Peticion { RSOCIAL_COD = "X0000000X", RSCOEMP = "A46000001" }));
            Assert.False((bool)v_json["Ok"]);
            Assert.Equal("El CIF X0000000X no es de ningún proveedor", (string)v_json["Mensaje"]);
        }

        [Fact]
        public void ValidacionAlbaranes_ConNumeroDePedidoComprueba_ElAlbaranDelPedido()
        {
            // The same request object is reused. The second call differs only by N_PEDIDO 880,
            // which switches the check to that order's delivery notes and returns AC/15 in
            // ALBARANES_SPY.
            var v_peticion = new ValidacionAlbaranes_Peticion { RSOCIAL_COD = "B46111222", RSCOEMP = "A46000001", DW_N_ALB = "AC/15" };
            var v_json = Controladores.Json(Controladores.Controlador<DocuWareController>().ValidacionAlbaranes(Integ.Conexion("docuware"), Controladores.Impresion(), v_peticion));
            Assert.Equal("ALBARAN VALIDO", (string)v_json["Objeto"]["ESTADO"]);

            v_peticion.N_PEDIDO = "880";
            v_json = Controladores.Json(Controladores.Controlador<DocuWareController>().ValidacionAlbaranes(Integ.Conexion("docuware"), Controladores.Impresion(), v_peticion));
            Assert.Equal("ALBARAN DEL PEDIDO", (string)v_json["Objeto"]["ESTADO"]);
            Assert.Equal("AC/15", (string)v_json["Objeto"]["ALBARANES_SPY"]);
        }

        [Fact]
        public void IntegracionFacturas_DaLaFactura_YElMensajeDelPaqueteEsUnErrorSinConfirmar()
        {
            // Provider 4711 with base 100 is integrated as invoice FR 345.
            var v_json = Controladores.Json(Controladores.Controlador<DocuWareController>().IntegracionFacturas(Integ.Conexion("docuware"),
                new IntegracionFacturas_Peticion { RSCOEMP = "A46000001", PROV_COD = 4711, S_FACTURA = "F-100", BASE_IMPONIBLE1 = 100m }));
            Assert.True((bool)v_json["Ok"]);
            Assert.Equal("FR", (string)v_json["Objeto"]["FACTUTIPO_COD"]);
            Assert.Equal(345, (int)v_json["Objeto"]["N_FACTURA"]);

            // The trace length is taken before the failing call, so Integ.Llamadas reads only the
            // lines written after it. The last of those must be the ROLLBACK that undoes the
            // duplicate F-DUP invoice.
            var v_desde = Integ.LineasTraza("docuware");
            v_json = Controladores.Json(Controladores.Controlador<DocuWareController>().IntegracionFacturas(Integ.Conexion("docuware"),
                new IntegracionFacturas_Peticion { RSCOEMP = "A46000001", PROV_COD = 4711, S_FACTURA = "F-DUP" }));
            Assert.False((bool)v_json["Ok"]);
            Assert.Equal("La factura F-DUP ya está integrada", (string)v_json["Mensaje"]);
            Assert.Equal("ROLLBACK", Integ.Llamadas("docuware", v_desde).Last().Rutina);
        }

        [Fact]
        public void ClasifProveedores_CadaDatoDeLaDireccionEnSuCampo()
        {
            var v_json = Controladores.Json(Controladores.Controlador<DocuWareController>().ClasifProveedores(Integ.Conexion("docuware"),
                new ClasifProveedores_Peticion { RSOCIAL_COD = "B46111222", RSCOEMP = "A46000001" }));
            // Only the first row is checked. Postal code and town come in separate fields, and the
            // classification value comes in VALOR.
            var v_fila = v_json["Objeto"][0];
            Assert.Equal("46001", (string)v_fila["COD_POSTAL"]);
            Assert.Equal("VALENCIA", (string)v_fila["RSOCDIR_NOM"]);
            Assert.Equal("HOMOLOGADO", (string)v_fila["VALOR"]);
        }

        [Fact]
        public void ImprimeAlbaran_DevuelveElPdfDeLaPlantillaDeLaOpcion()
        {
            // With PLANTILLA DW for purchase note AC 15, the PDF arrives base64 in PdfAlbaran
            // inside Objeto. Integ.Documento turns it into text so the report ALBARAN_COMPRA.rdf
            // and p_n_albaran_des 15 can be found in it.
            var v_json = Controladores.Json(Controladores.Controlador<DocuWareController>().ImprimeAlbaran(Integ.Conexion("docuware"), Controladores.Impresion(),
                new ImprimeAlbaran_Peticion { PLANTILLA = "DW", EMPGRUPO_COD = "01", EMP_COD = "02", TIP_VC = "C", GGALBTIP_COD = "AC", N_ALBARAN = 15 }));
            var v_pdf = Integ.Documento(v_json["Objeto"]["PdfAlbaran"]);
            Assert.StartsWith("%PDF", v_pdf);
            Assert.Contains("Report: ALBARAN_COMPRA.rdf", v_pdf);
            Assert.Contains("p_n_albaran_des = 15", v_pdf);
        }
    }
}
