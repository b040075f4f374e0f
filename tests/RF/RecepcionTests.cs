/*
 * Receives purchase order PC 100 through the RF reception controller against the Oracle substitute
 * loaded from rf.json, then checks the JSON reply and the calls the substitute wrote to its trace.
 * The reply must carry the new AC delivery note, and the trace must show lot deliveries, line
 * closings and the final closing.
 */
using System.Linq;
using Dalrazo.Api.RF.Controllers;
using Dalrazo.Api.RF.Models.RF_Recepcion;
using Xunit;

namespace Dalrazo.Tests.RF
{
    /// <summary>
    /// Recepción de pedidos de compra (R11) llamando al controlador detrás de la licencia.
    /// </summary>
    [Collection("RF")]
    public class RecepcionTests
    {
        [Fact]
        public void R11_Recepcionar_genera_el_albaran_y_entrega_por_lote_lo_leido()
        {
            var v_json = Controladores.Json(Controladores.Controlador<RF_RecepcionController>().Recepcionar(Rf.Conexion(), new Recepcionar_Peticion
            {
                EMPGRUPO_COD = "01", EMP_COD = "01", GGPEDTIP_COD = "PC", N_PEDIDO = 100, SU_REF_ALB = "PROV-9",
                Lineas = new[]
                {
                    new Recepcionar_Peticion.Linea { N_LIN = 1, C_UNI1 = 6, Detalles = new[]
                    {
                        new Recepcionar_Peticion.DetalleLinea { GAUBIC_COD = "U01", LOTE = "L9", C_UNI1 = 4 },
                        new Recepcionar_Peticion.DetalleLinea { GAUBIC_COD = "U02", C_UNI1 = 2 },
                        new Recepcionar_Peticion.DetalleLinea { GAUBIC_COD = "U03", LOTE = "L0", C_UNI1 = 0 },
                    } },
                    new Recepcionar_Peticion.Linea { N_LIN = 2, C_UNI1 = 3 },
                    new Recepcionar_Peticion.Linea { N_LIN = 3, C_UNI1 = 0 },
                }
            }));

            // Mensaje is used as the failure text, so a rejected reception shows the controller's
            // reason.
            Assert.True((bool)v_json["Ok"], (string)v_json["Mensaje"]);
            Assert.Equal("AC/55", $"{v_json["Objeto"]["GGALBTIP_COD"]}/{v_json["Objeto"]["N_ALBARAN"]}");
            // Por lote solo la línea con lotes: cada detalle con cantidad, en la línea del albarán que dio la entrega; sin lote, "*".
            var v_lotes = Rf.Llamadas("CS_ACCSPY_PKG.ENTREGA_LOTE").Where(p_ent => (string)p_ent["P_GGALBTIP_COD"] == "AC").ToList();
            Assert.Equal(new[] { "7 U01 L9 4", "7 U02 * 2" }, v_lotes.Skip(v_lotes.Count - 2)
                .Select(p_ent => $"{p_ent["P_N_LIN_ALB"]} {p_ent["P_GAUBIC_COD"]} {p_ent["P_LOTE"]} {(decimal)p_ent["P_C_UNI1"]}"));
            var v_fin = Rf.Llamadas("CS_ACCSPY_PKG.TERMINA_ENTREGA_LINEA").Where(p_ent => (string)p_ent["P_GGALBTIP_COD"] == "AC").ToList();
            Assert.Equal(new[] { "1:7", "2:8" }, v_fin.Skip(v_fin.Count - 2).Select(p_ent => $"{p_ent["P_N_LIN_PED"]}:{p_ent["P_N_LIN_ALB"]}"));
            Assert.Equal("PROV-9", (string)Rf.Llamadas("CS_ACCSPY_PKG.TERMINA_ENTREGA").Last()["P_SU_REF_ALB"]);
        }
    }
}
