/*
 * Drives the RF warehouse controllers against the connection Rf.Conexion gives. Each test checks
 * the JSON envelope and, through Rf.Llamadas, the inputs each package routine received. The class
 * belongs to the RF xUnit collection, so it does not run in parallel with other classes of that
 * collection. Many asserts take the last trace entry matching an article or movement type, so that
 * earlier calls in the trace do not count.
 */
using System.Linq;
using Dalrazo.Api.RF;
using Dalrazo.Api.RF.Controllers;
using Dalrazo.Api.RF.Models.RF_Consultas;
using Dalrazo.Api.RF.Models.RF_Kits;
using Dalrazo.Api.RF.Models.RF_Movimientos;
using Xunit;
using Inventario = Dalrazo.Api.RF.Models.RF_Inventario;

namespace Dalrazo.Tests.RF
{
    /// <summary>
    /// Trabajos de RF de la parte 1 (R1-R3, R8-R10) llamando al controlador detrás de la licencia.
    /// </summary>
    [Collection("RF")]
    public class AlmacenTests
    {
        /// <summary>
        /// Exactly two companies, 01 then 02. NOMBRE of the second shows that each code comes with
        /// its name.
        /// </summary>
        [Fact]
        public void R1_Empresas_del_menu()
        {
            var v_json = Controladores.Json(Controladores.Controlador<RF_MenuController>().Empresas(Rf.Conexion()));

            Assert.True((bool)v_json["Ok"]);
            Assert.Equal(new[] { "01", "02" }, v_json["Objeto"].Select(p_emp => (string)p_emp["COD"]));
            Assert.Equal("Almacenes del Sur", (string)v_json["Objeto"][1]["NOMBRE"]);
        }

        /// <summary>
        /// Barcode 8412345678905 with OPCION A must resolve to exactly one article, ART1. Single
        /// fails on zero or several.
        /// </summary>
        [Fact]
        public void R2_Articulo_por_codigo_de_barras()
        {
            var v_json = Controladores.Json(Controladores.Controlador<RF_ArticuloController>().Articulos(Rf.Conexion(),
                new Empresa { EMPGRUPO_COD = "01", EMP_COD = "01" }, new RF_ArticuloController.GetArticulos { CODIGOBARRAS = "8412345678905", OPCION = "A" }));

            Assert.True((bool)v_json["Ok"]);
            Assert.Equal("ART1", (string)v_json["Objeto"].Single()["GAART_COD"]);
        }

        /// <summary>
        /// ART1 has 12 units in all, split as 8 in U01 lot L1 with 2 reserved and 4 in U02 lot L2
        /// with none (8 + 4 = 12). The string built per entry checks location, lot, units and
        /// reserves together and in order.
        /// </summary>
        [Fact]
        public void R3_Existencias_de_un_articulo_por_ubicacion_y_lote_con_reservas()
        {
            var v_json = Controladores.Json(Controladores.Controlador<RF_ConsultasController>().ExistenciasArticulo(Rf.Conexion(),
                new ExistenciasArticulo_Peticion { EMPGRUPO_COD = "01", EMP_COD = "01", LECTURAARTICULO = "ART1" }));

            var v_objeto = v_json["Objeto"];
            Assert.True((bool)v_json["Ok"]);
            Assert.Equal(12m, (decimal)v_objeto["C_EXIST1"]);
            Assert.Equal(0m, (decimal)v_objeto["C_EXIST1_ALMAGRU"]);
            Assert.Equal(new[] { "U01/L1/8/2", "U02/L2/4/0" },
                v_objeto["Existencias"].Select(p_ex => $"{p_ex["GAUBIC_COD"]}/{p_ex["LOTE"]}/{(decimal)p_ex["C_UNI1"]}/{(decimal)p_ex["C_RESER1"]}"));
        }

        /// <summary>
        /// Counting ART1 with weight 3 must call ACTUALIZA_PESO with P_VALOR 3. The second count,
        /// ART3 with weight 2.5, must leave no ACTUALIZA_PESO entry for ART3.
        /// </summary>
        [Fact]
        public void R8_Recuento_por_peso_actualiza_el_peso_si_cambia()
        {
            var v_controlador = Controladores.Controlador<RF_InventarioController>();
            var v_json = Controladores.Json(v_controlador.ActualizarRecuentoPorPeso(Rf.Conexion(), new Inventario.ActualizarRecuentoPorPeso_Peticion
            { EMPGRUPO_COD = "01", EMP_COD = "01", GAART_COD = "ART1", GAUBIC_COD = "U01", LOTE = "L1", C_UNID1 = 7, PESO = 3, GPOPER_COD = "OP1" }));
            // The result of the ART3 call is not checked; it runs only for the trace assertion
            // below.
            Controladores.Json(v_controlador.ActualizarRecuentoPorPeso(Rf.Conexion(), new Inventario.ActualizarRecuentoPorPeso_Peticion
            { EMPGRUPO_COD = "01", EMP_COD = "01", GAART_COD = "ART3", C_UNID1 = 1, PESO = 2.5m, GPOPER_COD = "OP1" }));

            Assert.True((bool)v_json["Ok"]);
            var v_peso = Rf.Llamadas("CS_RFINVEN_PKG.ACTUALIZA_PESO");
            Assert.Contains(v_peso, p_ent => (string)p_ent["P_EMP_COD"] == "01" && (string)p_ent["P_GAART_COD"] == "ART1" && (string)p_ent["P_VALOR"] == "3");
            Assert.DoesNotContain(v_peso, p_ent => (string)p_ent["P_GAART_COD"] == "ART3");
            // The recount goes to FINALIZA_INVENTARIO with quantity 7 from C_UNID1. The warehouse
            // A1 is not in the request, so the controller fills it in.
            var v_recuento = Rf.Llamadas("CS_RFINVEN_PKG.FINALIZA_INVENTARIO").Last(p_ent => (string)p_ent["P_GAART_COD"] == "ART1");
            Assert.Equal("A1", (string)v_recuento["P_GAALMNOM_COD"]);
            Assert.Equal(7m, (decimal)v_recuento["P_CANTIDAD1"]);
        }

        /// <summary>
        /// A barcode given in GAART_COD counts against the article it leads to. A request without
        /// PESO is refused before any weight update.
        /// </summary>
        [Fact]
        public void Recuento_por_peso_con_el_codigo_leido_y_sin_peso()
        {
            var v_controlador = Controladores.Controlador<RF_InventarioController>();
            Controladores.Json(v_controlador.ActualizarRecuentoPorPeso(Rf.Conexion(), new Inventario.ActualizarRecuentoPorPeso_Peticion
            { EMPGRUPO_COD = "01", EMP_COD = "01", GAART_COD = "8412345678905", C_UNID1 = 4, PESO = 3, GPOPER_COD = "OP1" }));
            // Counts the ACTUALIZA_PESO entries after the first call, so the refused call can be
            // shown to add none.
            var v_pesos = Rf.Llamadas("CS_RFINVEN_PKG.ACTUALIZA_PESO").Count;
            var v_sin_peso = Controladores.Json(v_controlador.ActualizarRecuentoPorPeso(Rf.Conexion(), new Inventario.ActualizarRecuentoPorPeso_Peticion
            { EMPGRUPO_COD = "01", EMP_COD = "01", GAART_COD = "ART1", C_UNID1 = 9, GPOPER_COD = "OP1" }));

            // El recuento queda en el artículo al que lleva el código leído.
            Assert.Equal(4m, (decimal)Rf.Llamadas("CS_RFINVEN_PKG.FINALIZA_INVENTARIO").Last(p_ent => (string)p_ent["P_GAART_COD"] == "ART1")["P_CANTIDAD1"]);
            Assert.Equal("Se debe indicar el peso del artículo", (string)v_sin_peso["Mensaje"]);
            Assert.Equal(v_pesos, Rf.Llamadas("CS_RFINVEN_PKG.ACTUALIZA_PESO").Count);
        }

        /// <summary>
        /// Mounting 2 of KIT1 with component ART2 must produce a GENERA_MOVIMIENTO for the kit and
        /// one for the component with P_ROWID_IN AAAKIT. The kit movement takes warehouse A1, which
        /// the request gives only on the component.
        /// </summary>
        [Fact]
        public void R9_Montar_kit_encadena_los_movimientos_de_kit_y_componentes()
        {
            var v_json = Controladores.Json(Controladores.Controlador<RF_KitsController>().MontarKit(Rf.Conexion(), new MontarKit_Peticion
            {
                EMPGRUPO_COD = "01", EMP_COD = "01", GAART_COD = "KIT1", C_UNID1 = 2,
                Componentes = new[] { new MontarKit_Peticion.Componente { GAART_COD = "ART2", GAALMNOM_COD = "A1", C_UNID1 = 4, LOTES_SN = "N", UBIC_SN = "N" } }
            }));

            Assert.True((bool)v_json["Ok"]);
            var v_movimientos = Rf.Llamadas("CS_RFKIT_PKG.GENERA_MOVIMIENTO");
            Assert.Contains(v_movimientos, p_ent => (string)p_ent["P_GAART_COD"] == "KIT1" && (string)p_ent["P_GAALMNOM_COD"] == "A1");
            Assert.Contains(v_movimientos, p_ent => (string)p_ent["P_GAART_COMP"] == "ART2" && (string)p_ent["P_ROWID_IN"] == "AAAKIT");
        }

        [Fact]
        public void R10_Cambio_de_ubicacion_lleva_el_lote_de_origen_al_destino()
        {
            // The destination warehouse and lot are not in the request. The call to
            // CAMBIA_UBICACION_EMP must repeat the origin warehouse A1 and lot L1 at destination
            // U02, with 5 units.
            var v_json = Controladores.Json(Controladores.Controlador<RF_MovimientosController>().CambiarUbicacion(Rf.Conexion(), new CambiarUbicacion_Peticion
            { EMPGRUPO_COD = "01", EMP_COD = "01", GAMOVTIP_COD = "TR1", GAART_COD = "ART1", GAALMNOM_ORI = "A1", GAUBIC_ORI = "U01", LOTE_ORI = "L1", GAUBIC_DES = "U02", C_UNID1 = 5 }));

            Assert.True((bool)v_json["Ok"]);
            Assert.Equal("Se ha insertado el movimiento TR1", (string)v_json["Mensaje"]);
            var v_mov = Rf.Llamadas("CS_ACCSPY_PKG.CAMBIA_UBICACION_EMP").Last(p_ent => (string)p_ent["P_GAMOVTIP_COD"] == "TR1");
            Assert.Equal("A1 U01 L1 > A1 U02 L1 : 5", $"{v_mov["P_GAALMNOM_ORI"]} {v_mov["P_GAUBIC_ORI"]} {v_mov["P_LOTE_ORI"]} > {v_mov["P_GAALMNOM_DES"]} {v_mov["P_GAUBIC_DES"]} {v_mov["P_LOTE_DES"]} : {(decimal)v_mov["P_CANTIDAD1"]}");
        }

        [Fact]
        public void R10_Entrada_con_el_codigo_leido_va_al_articulo_al_que_lleva()
        {
            // The barcode read into GAART_COD must reach INSERTA_MOVIMIENTO_INTERNO_EMP as ART1.
            // Mensaje is passed to Assert.True so that a failure shows the controller's message.
            var v_json = Controladores.Json(Controladores.Controlador<RF_MovimientosController>().DarEntrada(Rf.Conexion(), new DarEntradaOSalida_Peticion
            { EMPGRUPO_COD = "01", EMP_COD = "01", GAMOVTIP_COD = "EN1", GAART_COD = "8412345678905", GAALMNOM_COD = "A1", GAUBIC_COD = "U01", LOTE = "L1", C_UNID1 = 6 }));

            Assert.True((bool)v_json["Ok"], (string)v_json["Mensaje"]);
            Assert.Equal("ART1", (string)Rf.Llamadas("CS_ACCSPY_PKG.INSERTA_MOVIMIENTO_INTERNO_EMP").Last()["P_GAART_COD"]);
        }

        /// <summary>
        /// Three cases. With no type, the required-field message comes back. TR2 with warehouse A9
        /// is refused and never reaches CAMBIA_UBICACION_EMP. TR3 with A1 for ART2 succeeds and
        /// sends * for both locations and both lots, even though U01, L1 and U02 were given.
        /// </summary>
        [Fact]
        public void Movimiento_exige_tipo_y_almacen_valido_y_sin_control_usa_comodin()
        {
            var v_controlador = Controladores.Controlador<RF_MovimientosController>();
            // Local function where only the movement type and the origin warehouse change between
            // cases.
            CambiarUbicacion_Peticion Peticion(string p_tipo, string p_almacen) => new CambiarUbicacion_Peticion
            { EMPGRUPO_COD = "01", EMP_COD = "01", GAMOVTIP_COD = p_tipo, GAART_COD = "ART2", GAALMNOM_ORI = p_almacen, GAUBIC_ORI = "U01", LOTE_ORI = "L1", GAUBIC_DES = "U02", C_UNID1 = 1 };

            Assert.Equal("Es obligatorio indicar un tipo de movimiento.", (string)Controladores.Json(v_controlador.CambiarUbicacion(Rf.Conexion(), Peticion(null, "A1")))["Mensaje"]);
            Assert.Equal("No es un almacén de origen válido", (string)Controladores.Json(v_controlador.CambiarUbicacion(Rf.Conexion(), Peticion("TR2", "A9")))["Mensaje"]);
            Assert.True((bool)Controladores.Json(v_controlador.CambiarUbicacion(Rf.Conexion(), Peticion("TR3", "A1")))["Ok"]);

            var v_mov = Rf.Llamadas("CS_ACCSPY_PKG.CAMBIA_UBICACION_EMP").Last(p_ent => (string)p_ent["P_GAMOVTIP_COD"] == "TR3");
            Assert.Equal("* * * *", $"{v_mov["P_GAUBIC_ORI"]} {v_mov["P_LOTE_ORI"]} {v_mov["P_GAUBIC_DES"]} {v_mov["P_LOTE_DES"]}");
            Assert.DoesNotContain(Rf.Llamadas("CS_ACCSPY_PKG.CAMBIA_UBICACION_EMP"), p_ent => (string)p_ent["P_GAMOVTIP_COD"] == "TR2");
        }
    }
}
