/*
 * Calls each SAT controller directly with the connection to the Oracle substitute loaded from
 * sat.json, user ANA and company 01/01, then reads the JSON reply. Most tests compare the returned
 * Objeto with the rows in that data. The EPI update test also searches the substitute's call trace
 * to see which package routines received which parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dalrazo.Api.Controllers;
using Dalrazo.Api.Models;
using Dalrazo.Api.SAT;
using Xunit;
using Bonos = Dalrazo.Api.Models.SAT_Bonos;
using Clasif = Dalrazo.Api.Models.SAT_Clasificaciones;

namespace Dalrazo.Tests.SAT
{
    /// <summary>
    /// Servicio técnico (A1–A10) detrás de la licencia, con los datos de sat.json.
    /// </summary>
    public class SatTests
    {
        [Fact]
        public void A1_Bonos_del_usuario()
        {
            var v_json = Controladores.Json(Controladores.Controlador<SAT_BonosController>().Get(Sat.Conexion(), Sat.Usuario, new Opciones(),
                new Bonos.Get_Peticion { EMPGRUPO_COD = "01", EMP_COD = "01" }));

            // Single fails unless exactly one bono comes back for ANA.
            var v_bono = v_json["Objeto"].Single();
            Assert.Equal(3, (int)v_bono["N_SEC"]);
            Assert.Equal(2.5m, (decimal)v_bono["DURACION"]);
            Assert.Equal("Talleres Sur", (string)v_bono["GGCLIPR_NOMBRE"]);
        }

        [Fact]
        public void A1_Bono_cambiado_por_otro_se_rechaza_con_el_texto_del_paquete_y_sus_datos_actuales()
        {
            // data_orig holds OBSER as it was read, "Sin cambios". The stored bono now says
            // something else, so the update must be refused.
            var v_peticion = new Bonos.Put_Peticion
            {
                EMPGRUPO_COD = "01", EMP_COD = "01", GPOPER_COD = "T01", FECHA = new DateTime(2026, 12, 1), N_SEC = 3,
                data_orig = new Bonos.Put_Peticion.Original { OBSER = "Sin cambios" },
                data_updated = new Bonos.Put_Peticion.Actualizado { OBSER = "Revisada", OBSER_specified = true }
            };

            var v_json = Controladores.Json(Controladores.Controlador<SAT_BonosController>().Put(Sat.Conexion(), Sat.Usuario, v_peticion));

            // On refusal the reply still carries the bono as it is now stored, so the caller can
            // show the other technician's change.
            Assert.False((bool)v_json["Ok"]);
            Assert.Equal("El bono ha cambiado desde que se leyó", (string)v_json["Mensaje"]);
            Assert.Equal("Cambiado por otro técnico", (string)v_json["Objeto"]["OBSER"]);
        }

        [Fact]
        public void A2_Gastos_del_usuario()
        {
            var v_json = Controladores.Json(Controladores.Controlador<SAT_GastosController>().Get(Sat.Conexion(), Sat.Usuario, new Opciones(),
                new Api.Models.SAT_Gastos.Get_Peticion { EMPGRUPO_COD = "01", EMP_COD = "01" }));

            // Sequence equality also checks order, so the amounts must come back as 10 and then
            // 12.5.
            Assert.Equal(new[] { 10m, 12.5m }, v_json["Objeto"].Select(p => (decimal)p["IMPORTE"]));
            Assert.Equal("DIETA", (string)v_json["Objeto"][1]["GAART_COD"]);
        }

        [Fact]
        public void A4_Observaciones_de_la_empresa()
        {
            var v_json = Controladores.Json(Controladores.Controlador<SAT_ObservacionesController>().Get(Sat.Conexion(), new Opciones(), Sat.Usuario,
                new Api.Models.SAT_Observaciones.Get_Peticion { EMPGRUPO_COD = "01", EMP_COD = "01", TIP_VCA = "S" }));

            // TIP_VCA "S" must narrow the company's observations to a single one.
            Assert.Equal("Observación de cierre", (string)v_json["Objeto"].Single()["DESCRIP"]);
        }

        [Fact]
        public void A6_Tecnicos_con_visitas_las_piden_y_sin_visitas_cuentan_cero()
        {
            // Asking for the "visitas" property adds a Visitas object to each technician.
            var v_opciones = new Opciones { Propiedades = new List<string> { "visitas" } };

            var v_json = Controladores.Json(Controladores.Controlador<SAT_TecnicosController>().Get(Sat.Conexion(), v_opciones, Sat.Usuario,
                new Api.Models.SAT_Tecnicos.Get_Peticion { EMPGRUPO_COD = "01", EMP_COD = "01" }));

            var v_tecnicos = v_json["Objeto"];
            Assert.Equal(14, (int)v_tecnicos[0]["Visitas"]["N_VISI_TOTAL"]);
            // Indexing Visitas on the second technician would throw if it were missing, so a
            // technician without visits must get a Visitas object with N_VISI_TOTAL 0.
            Assert.Equal(0, (int)v_tecnicos[1]["Visitas"]["N_VISI_TOTAL"]);
        }

        [Fact]
        public void A7_Articulos_del_SAT()
        {
            // The request type comes from the TCH articles controller. Client 12 is the same
            // client that A9 expects.
            var v_json = Controladores.Json(Controladores.Controlador<SAT_ArticulosController>().Get(Sat.Conexion(), Sat.Usuario, new Opciones(), Sat.Empresa,
                new Api.TCH.TCH_ArticulosController.Articulos_Get { GGCLIPR_COD = 12 }));

            Assert.True((bool)v_json["Ok"]);
            Assert.Equal("VAL-22", (string)v_json["Objeto"].Single()["COD"]);
        }

        [Fact]
        public void A8_Clasificaciones_de_EPIs_de_la_tarea()
        {
            var v_json = Controladores.Json(Controladores.Controlador<SAT_ClasificacionesController>().ClasificacionesEpis(Sat.Conexion(), new Opciones(),
                new Clasif.Get_ClasificacionesEpis_Peticion { EMPGRUPO_COD = "01", EMP_COD = "01", SATTIP_COD = "REP", N_ORDEN = 7 }));

            // Both EPI classifications of order REP 7 must come back in this order. The second has
            // one decimal place.
            Assert.Equal(new[] { "EPI1", "EPI2" }, v_json["Objeto"].Select(p => (string)p["CLATIP_COD"]));
            Assert.Equal(1, (int)v_json["Objeto"][1]["N_DECIM"]);
        }

        [Fact]
        public void A8_Valores_de_EPIs_van_por_la_lista_de_parametros_y_un_valor_rechazado_da_error()
        {
            // Builds two requests that differ only in the value given to EPI2, so one valid and
            // one invalid value can be compared.
            Clasif.Put_ClasificacionesEpis_Peticion Peticion(string p_valor) => new Clasif.Put_ClasificacionesEpis_Peticion
            {
                EMPGRUPO_COD = "01", EMP_COD = "01", ENTIDAD = "SATTRAB",
                ENTIDAD_ID = new Dictionary<string, object> { { "N_ORDEN", 7L }, { "SATTIP_COD", "REP" } },
                CLASIFICACIONES = new[] { new Clasif.Put_ClasificacionesEpis_Peticion.Clasificaciones { CLATIP_COD = "EPI2", CLASIF_COD = "H", VALUE = p_valor } }
            };

            var v_bien = Controladores.Json(Controladores.Controlador<SAT_ClasificacionesController>().ClasificacionesEpis(Sat.Conexion(), Sat.Usuario, Peticion("12.5")));
            // Both calls run before any assertion, so the trace holds the parameters of the
            // accepted call.
            var v_mal = Controladores.Json(Controladores.Controlador<SAT_ClasificacionesController>().ClasificacionesEpis(Sat.Conexion(), Sat.Usuario, Peticion("x")));

            Assert.True((bool)v_bien["Ok"]);
            // The long key N_ORDEN goes through the numeric parameter routine and is traced as
            // 7.0. SATTIP_COD goes through the character one. The checks match raw trace text, so
            // they depend on key order and number format.
            Assert.Contains(Sat.Llamadas("CS_LISPARAM_PKG.PON_PARAM_NUM"), p => p.Contains("\"P_NOMBRE\":\"N_ORDEN\",\"P_VALOR\":7.0"));
            Assert.Contains(Sat.Llamadas("CS_LISPARAM_PKG.PON_PARAM_CAR"), p => p.Contains("\"P_NOMBRE\":\"SATTIP_COD\",\"P_VALOR\":\"REP\""));
            // The value is passed on as the text "12.5", together with list id 41 as shown in the
            // trace.
            Assert.Contains(Sat.Llamadas("GGXXXCLASI_TCH_PKG.ACTUALIZA_VALOR_ENTIDAD"), p => p.Contains("\"P_LISPARAM_ID\":41.0") && p.Contains("\"P_VALOR\":\"12.5\""));
            Assert.False((bool)v_mal["Ok"]);
            // Contains is used, so the message may hold more than the expected text.
            Assert.Contains("El valor de EPI2 debe ser numérico", (string)v_mal["Mensaje"]);
        }

        [Fact]
        public void A9_Clientes_del_SAT_con_sus_visitas()
        {
            var v_opciones = new Opciones { Propiedades = new List<string> { "visitas" } };

            // This endpoint takes the company, not a request object, and is asked for visits as
            // well.
            var v_json = Controladores.Json(Controladores.Controlador<SAT_ClientesController>().Get(Sat.Conexion(), Sat.Usuario, v_opciones, Sat.Empresa));

            var v_cliente = v_json["Objeto"].Single();
            Assert.Equal(12, (int)v_cliente["GGCLIPR_COD"]);
            Assert.Equal("Sevilla", (string)v_cliente["POBLAC_NOM"]);
            Assert.Equal(3, (int)v_cliente["Visitas"]["N_VISI_TOTAL"]);
        }

        [Fact]
        public void A10_Tipos_de_actas_del_SAT()
        {
            var v_json = Controladores.Json(Controladores.Controlador<SAT_OrganizadorController>().TiposActas(Sat.Conexion(), new Opciones(), Sat.Empresa));

            // The order is checked too, so VIS must come before INC as the controller returns
            // them.
            Assert.Equal(new[] { "VIS", "INC" }, v_json["Objeto"].Select(p => (string)p["COD"]));
        }
    }
}
