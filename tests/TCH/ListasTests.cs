/*
 * xUnit tests that call the TCH list controllers with a connection and options from the Tch
 * helper, turn each action result into JSON through Controladores.Json, and check the rows under
 * "Objeto" against the data the helper loads. Each test builds its own controller, so tests do not
 * share controller state. Two tests first write a file under Datos/TCH, because the expected
 * output holds that file's content encoded. Configuration checks call a controller's static config
 * and look at what Comprobar returns instead of running a query.
 */
using System.IO;
using System.Linq;
using Dalrazo.Api.Models;
using Dalrazo.Api.TCH;
using Dalrazo.Api.Controllers;
using Xunit;

namespace Dalrazo.Tests.TCH
{
    /// <summary>
    /// Listas de TCH detrás de la licencia (T2, T3, T5–T11, T13–T17), con los datos de tch.json.
    /// </summary>
    public class ListasTests
    {
        [Fact]
        public void T9_Encuestas_con_sus_documentos_y_su_contenido()
        {
            // These four bytes must come back base64-encoded in FICHERO. Four bytes fill one full
            // three-byte group plus one byte, so the expected text is eight characters ending in
            // two padding signs.
            File.WriteAllBytes("Datos/TCH/firma.png", new byte[] { 137, 80, 78, 71 });

            var v_json = Controladores.Json(Controladores.Controlador<TCH_EncuestasController>().Get(Tch.Conexion(), Tch.Opciones("fichero"), new Api.Models.TCH_Encuestas.Get_Peticion { EMPGRUPO_COD = "01" }));

            // Single() makes the test fail if the survey has more or fewer than one document, not
            // only if the values differ.
            var v_documento = v_json["Objeto"].Single()["DOCUMENTOS"].Single();
            Assert.Equal("Firma del cliente", (string)v_documento["DESCRIP"]);
            Assert.Equal("iVBORw==", (string)v_documento["FICHERO"]);
            Assert.Equal("png", (string)v_documento["EXTENSION"]);
        }

        [Fact]
        public void T10_Monedas_filtra_ordena_y_pagina_en_memoria()
        {
            // Rows whose code is GBP are removed, the rest are sorted by description from Z to A,
            // and a page of one keeps only the first. The expected EUR must therefore sort last by
            // description among the rows that remain.
            var v_opciones = new Opciones { Filtros = "cod ne 'GBP'", Orden = new[] { new Ordenar { Campo = "descrip", Descendente = true } }, Pagina = new MarcarPagina { Cantidad = 1 } };

            var v_json = Controladores.Json(Controladores.Controlador<TCH_MonedasController>().Get(Tch.Conexion(), v_opciones, Tch.Empresa));

            Assert.True((bool)v_json["Ok"]);
            Assert.Equal("EUR", (string)v_json["Objeto"].Single()["COD"]);
        }

        [Fact]
        public void T18_Direcciones_del_cliente_filtradas_y_ordenadas()
        {
            var v_opciones = new Opciones { Filtros = "paises_cod eq 'ES'", Orden = new[] { new Ordenar { Campo = "nombre", Descendente = true } } };

            var v_json = Controladores.Json(Controladores.Controlador<TCH_RSocialController>().Direcciones(Tch.Conexion(), v_opciones, new Api.Models.TCH_RSocial.Direcciones_Peticion { RSOCIAL_COD = "B123" }));

            // The expected order is "3" then "1", not code order, because it follows the
            // descending name sort. Only Spanish addresses of client B123 are counted.
            Assert.Equal(new[] { "3", "1" }, v_json["Objeto"].Select(p_direccion => (string)p_direccion["COD"]));
        }

        [Fact]
        public void Las_listas_solo_admiten_los_campos_y_opciones_de_su_tabla()
        {
            // Comprobar returns null when a field or option is accepted and a value when it is
            // rejected. Monedas accepts a filter on descrip but rejects one on nombre.
            Assert.Null(TCH_MonedasController.GetConfig().Comprobar(new Opciones { Filtros = "descrip eq 'Euro'" }));
            Assert.NotNull(TCH_MonedasController.GetConfig().Comprobar(new Opciones { Filtros = "nombre eq 'Euro'" }));
            Assert.Null(TCH_PedidosVController.GetConfig().Comprobar(Tch.Opciones("-lineas")));
            // The same "visitas" option is rejected for Paises and accepted for Agentes, so
            // options are checked per table and not globally.
            Assert.NotNull(TCH_PaisesController.GetConfig().Comprobar(Tch.Opciones("visitas")));
            Assert.Null(TCH_AgentesController.GetConfig().Comprobar(Tch.Opciones("visitas")));
            Assert.Null(TCH_ContactosController.GetConfig().Comprobar(Tch.Opciones("-logo")));
            // Actas has its own config method, ActasConfig, instead of GetConfig, and accepts
            // "fichero".
            Assert.Null(TCH_OrganizadorController.ActasConfig().Comprobar(Tch.Opciones("fichero")));
        }

        [Fact]
        public void T13_T14_T15_Paises_provincias_y_poblaciones()
        {
            var v_paises = Controladores.Json(Controladores.Controlador<TCH_PaisesController>().Get(Tch.Conexion(), new Opciones { Filtros = "nombre eq 'Francia'" }, new Api.Models.TCH_Paises.Get_Peticion()));
            // The sort has no Descendente, so it runs ascending and Barcelona comes before Madrid.
            var v_provincias = Controladores.Json(Controladores.Controlador<TCH_ProvinciasController>().Get(Tch.Conexion(), new Opciones { Orden = new[] { new Ordenar { Campo = "nombre" } } },
                new Api.Models.TCH_Provincias.Get_Peticion { PAISES_COD = "ES" }));
            // The filter names COD_POST in upper case, while the other tests write field names in
            // lower case.
            var v_poblaciones = Controladores.Json(Controladores.Controlador<TCH_PoblacionesController>().Get(Tch.Conexion(), new Opciones { Filtros = "COD_POST eq '28801'" },
                new Api.Models.TCH_Poblaciones.Get_Peticion { PAISES_COD = "ES", PROVI_COD = "28" }));

            Assert.Equal("FR", (string)v_paises["Objeto"].Single()["COD"]);
            Assert.Equal(new[] { "Barcelona", "Madrid" }, v_provincias["Objeto"].Select(p => (string)p["NOMBRE"]));
            Assert.Equal("Alcalá de Henares", (string)v_poblaciones["Objeto"].Single()["NOMBRE"]);
        }

        [Fact]
        public void T2_Agentes_con_visitas_pide_las_visitas_y_un_agente_sin_ellas_cuenta_cero()
        {
            // Tch.Usuario is passed twice, matching the two user parameters of the Agentes action.
            var v_json = Controladores.Json(Controladores.Controlador<TCH_AgentesController>().Get(Tch.Conexion(), Tch.Usuario, Tch.Usuario, Tch.Opciones("visitas"), Tch.Empresa));

            var v_agentes = v_json["Objeto"];
            Assert.Equal(12, (int)v_agentes[0]["Visitas"]["N_VISI_TOTAL"]);
            // An agent with no visits still gets a Visitas object, with a total of 0 and a null
            // last-visit date, instead of a missing entry.
            Assert.Equal(0, (int)v_agentes[1]["Visitas"]["N_VISI_TOTAL"]);
            Assert.Null((string)v_agentes[1]["Visitas"]["F_VISI_ULT"]);
        }

        [Fact]
        public void T3_Albaranes_y_sus_totales()
        {
            var v_albaranes = Controladores.Json(Controladores.Controlador<TCH_AlbaranesController>().Get(Tch.Conexion(), Tch.Usuario, new Opciones(), new Api.Models.TCH_Albaranes.Get_Peticion { EMPGRUPO_COD = "01", EMP_COD = "01" }));
            // Totales takes the request before the options, the reverse of Get, so the arguments
            // must not be swapped.
            var v_totales = Controladores.Json(Controladores.Controlador<TCH_AlbaranesController>().Totales(Tch.Conexion(), Tch.Usuario, new Api.Models.TCH_Albaranes.Get_Totales_Peticion { EMPGRUPO_COD = "01", EMP_COD = "01" }, new Opciones()));

            var v_albaran = v_albaranes["Objeto"].Single();
            Assert.Equal(501, (int)v_albaran["N_ALBARAN"]);
            Assert.Equal("/logos/01.png", (string)v_albaran["PATH_LOGO"]);
            // The totals row holds a decimal, so the comparison uses 9876.5m and not a double.
            Assert.Equal(9876.5m, (decimal)v_totales["Objeto"].Single()["TOT_LINEMP"]);
        }

        [Fact]
        public void T5_Clasificaciones_tipos_de_la_entidad()
        {
            // The entity is passed in lower case as "ggclipr".
            var v_json = Controladores.Json(Controladores.Controlador<TCH_ClasificacionesController>().Tipos(Tch.Conexion(), new Opciones(), new Api.Models.TCH_Clasificaciones.Tipos_Peticion { ENTIDAD = "ggclipr" }));

            Assert.Equal("ZONA", (string)v_json["Objeto"].Single()["CLATIP_COD"]);
        }

        [Fact]
        public void T6_Cobros_riesgo_de_los_clientes()
        {
            var v_json = Controladores.Json(Controladores.Controlador<TCH_CobrosController>().Riesgo(Tch.Conexion(), new Opciones(), Tch.Empresa));

            Assert.Equal(6000m, (decimal)v_json["Objeto"].Single()["RIESGO_CONCEDIDO"]);
        }

        [Fact]
        public void T7_Competencias_competidores()
        {
            var v_json = Controladores.Json(Controladores.Controlador<TCH_CompetenciasController>().Competidores(Tch.Conexion(), Tch.Usuario, new Opciones(),
                new Api.Models.TCH_Competencias.Competidores_Get_Peticion { EMPGRUPO_COD = "01", EMP_COD = "01" }));

            Assert.Equal("Suministros Norte", (string)v_json["Objeto"].Single()["NOMBRE"]);
        }

        [Fact]
        public void T8_Contactos_con_su_foto_salvo_que_se_desactive_el_logo()
        {
            // The six characters written here must come back as a data URI with the svg media
            // type. Six bytes make two full base64 groups, so the expected "PHN2Zy8+" has no
            // padding.
            File.WriteAllText("Datos/TCH/marta.svg", "<svg/>");
            var v_peticion = new Api.Models.TCH_Contactos.Get_Peticion { EMPGRUPO_COD = "01", EMP_COD = "01" };

            var v_con = Controladores.Json(Controladores.Controlador<TCH_ContactosController>().Get(Tch.Conexion(), Tch.Usuario, new Opciones(), Tch.Empresa, v_peticion));
            // The same request is sent with "-logo" added. With that option PATH_FOTO must be null
            // instead of the encoded photo.
            var v_sin = Controladores.Json(Controladores.Controlador<TCH_ContactosController>().Get(Tch.Conexion(), Tch.Usuario, Tch.Opciones("-logo"), Tch.Empresa, v_peticion));

            Assert.Equal("data:image/svg+xml;base64,PHN2Zy8+", (string)v_con["Objeto"].Single()["PATH_FOTO"]);
            Assert.Null((string)v_sin["Objeto"].Single()["PATH_FOTO"]);
        }

        [Fact]
        public void T11_Ofertas_con_sus_lineas_y_sus_estados()
        {
            // Two options are combined here: "-logo" turns the logo off and "lineas" asks for the
            // lines nested under each offer.
            var v_ofertas = Controladores.Json(Controladores.Controlador<TCH_OfertasVController>().Get(Tch.Conexion(), Tch.Usuario, Tch.Opciones("-logo", "lineas"), new TCH_OfertasVController.GET_Peticion { EMPGRUPO_COD = "01", EMP_COD = "01" }));
            var v_estados = Controladores.Json(Controladores.Controlador<TCH_OfertasVController>().Estados(Tch.Conexion(), new Opciones { Filtros = "nombre ne 'Rechazada'" }, Tch.Empresa,
                new Api.Models.TCH_OfertasV.Get_Estados_Peticion { EMPGRUPO_COD = "01", EMP_COD = "01" }));

            Assert.Equal("TOR-8", (string)v_ofertas["Objeto"].Single()["Lineas"].Single()["GAART_COD"]);
            // With Rechazada removed by the filter, the remaining states must keep their own
            // order, PTE before ACE, since no sort is requested.
            Assert.Equal(new[] { "PTE", "ACE" }, v_estados["Objeto"].Select(p => (string)p["COD"]));
        }

        [Fact]
        public void T16_Pedidos_con_sus_lineas()
        {
            // No option asks for lines here, yet the test expects the Lineas array, so lines come
            // back by default for pedidos.
            var v_json = Controladores.Json(Controladores.Controlador<TCH_PedidosVController>().Get(Tch.Conexion(), Tch.Usuario, new Opciones(), new TCH_PedidosVController.GET_Peticion { EMPGRUPO_COD = "01", EMP_COD = "01" }));

            var v_pedido = v_json["Objeto"].Single();
            Assert.Equal(900, (int)v_pedido["N_PEDIDO"]);
            Assert.Equal(45m, (decimal)v_pedido["Lineas"].Single()["I_NETOEMP"]);
        }

        [Fact]
        public void T17_Precios_tarifas_de_compra()
        {
            var v_json = Controladores.Json(Controladores.Controlador<TCH_PreciosController>().TarifasCompra(Tch.Conexion(), new Opciones(), new Api.Models.TCH_Precios.Get_TarifasCompra_Peticion { EMPGRUPO_COD = "01", EMP_COD = "01" }));

            // The purchase tariff must give exactly one row, with a net price of 1.1 compared as a
            // decimal.
            Assert.Equal(1.1m, (decimal)v_json["Objeto"].Single()["PR_NETO"]);
        }
    }
}
