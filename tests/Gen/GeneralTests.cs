/*
 * Drives the general-area controllers the way the program wires them, each against the Gen data
 * file, and checks the JSON that Controladores.Json extracts from the action result. Several tests
 * also read back the call trace with Gen.Llamadas to show which parameters reached the database
 * packages. They take the last matching entry so that earlier calls in the same trace do not
 * count. Teldatia posts run inside Gen.ConPlantillas, which sets the template folder through
 * appSettings of a separate application domain. The response comes back as the string the action
 * stores in that domain's data.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Dalrazo.Api;
using Dalrazo.Api.Controllers;
using Dalrazo.Api.Models;
using Dalrazo.Api.Models.Dis;
using Dalrazo.Api.Models.Impresion;
using Dalrazo.Api.Models.Spyforms;
using Dalrazo.Api.Models.Spyweb;
using Dalrazo.Api.Models.Teldatia;
using Newtonsoft.Json.Linq;
using Xunit;
using MenuPeticion = Dalrazo.Api.Models.EVT_Menu.Get_Peticion;
using ConsultaPeticion = Dalrazo.Api.Models.Spconsdin.Get_Peticion;

namespace Dalrazo.Tests.Gen
{
    /// <summary>
    /// Trabajos de la parte general: impresión (G1), diccionario (G4), Teldatia (G5), menú de eventos (G6),
    /// consultas dinámicas (G7), Spyforms (G8) y Spyweb (G9).
    /// </summary>
    public class GeneralTests
    {
        /// <summary>
        /// Decodes the base64 in Objeto and turns the bytes into text with the platform default
        /// encoding, so the asserts can search for plain markers such as %PDF- and the report
        /// parameters written into the document.
        /// </summary>
        static string Pdf(JObject p_json) => Encoding.Default.GetString(Convert.FromBase64String((string)p_json["Objeto"]));

        /// <summary>
        /// No PLANTILLA is given, so the report name found in the document, albaran_valorado.rdf,
        /// has to come from the controller's own lookup for type AV and option VAL. N_ALBARAN 1234
        /// must reach the report as p_n_albaran_des.
        /// </summary>
        [Fact]
        public void G1_Albaran_sin_plantilla_toma_la_de_Ggautdoc_y_sale_en_pdf_base64()
        {
            var v_json = Controladores.Json(Controladores.Controlador<ImpresionController>().ImprimirAlbaran(Gen.Conexion(), Controladores.Impresion(),
                new ImprimirAlbaran_Peticion { EMPGRUPO_COD = "01", EMP_COD = "01", TIP_VC = "V", GGALBTIP_COD = "AV", N_ALBARAN = 1234, OPCION = "VAL" }));

            // Ok is checked first so that a failed call stops here. Otherwise it would surface as
            // an exception inside Pdf when Objeto is missing.
            Assert.True((bool)v_json["Ok"]);
            Assert.StartsWith("%PDF-", Pdf(v_json));
            Assert.Contains("(Report: albaran_valorado.rdf)", Pdf(v_json));
            Assert.Contains("(p_n_albaran_des = 1234)", Pdf(v_json));
        }

        /// <summary>
        /// The destination travels as the property string destino(kind,name) in
        /// Opciones.Propiedades. With a printer, the document is written to a file under
        /// App_Data/impresoras/&lt;name&gt; and Objeto is null. An unknown kind throws instead of
        /// returning an error envelope.
        /// </summary>
        [Fact]
        public void Destino_de_impresion_impresora_imprime_en_ella_y_uno_desconocido_se_rechaza()
        {
            var v_controlador = Controladores.Controlador<ImpresionController>();
            // Builds the same etiquetas.rdf request with only the destination varying, so the two
            // calls differ in nothing else.
            Func<string, ImprimirReport_Peticion> v_peticion = p_destino => new ImprimirReport_Peticion
            {
                PLANTILLA = "etiquetas.rdf", Parametros = new Dictionary<string, object> { { "p_lote", "L7" } },
                Opciones = new Opciones { Propiedades = new List<string> { p_destino } }
            };

            var v_json = Controladores.Json(v_controlador.ImprimirReport(Gen.Conexion(), Controladores.Impresion(), v_peticion("destino(impresora,ZEBRA2)")));

            Assert.Equal("Impreso por ZEBRA2", (string)v_json["Mensaje"]);
            Assert.Equal(JTokenType.Null, v_json["Objeto"].Type);
            // Takes the newest file by last write time in the printer folder, since that folder
            // can hold files from earlier runs. Its content must carry the p_lote parameter L7.
            var v_impreso = new DirectoryInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "impresoras", "ZEBRA2"))
                .GetFiles().OrderBy(p_fichero => p_fichero.LastWriteTimeUtc).Last();
            Assert.Contains("(p_lote = L7)", File.ReadAllText(v_impreso.FullName));
            // The rejection is an InvalidOperationException thrown by the action itself, so
            // Controladores.Json is never reached for this call.
            Assert.Equal("Debe indicar un destino de impresión válido.", Assert.Throws<InvalidOperationException>(() =>
                v_controlador.ImprimirReport(Gen.Conexion(), Controladores.Impresion(), v_peticion("destino(fax)"))).Message);
        }

        /// <summary>
        /// In the data, GAART has exactly two columns. GAART_COD has no precision and is not
        /// nullable; PRECIO has precision 12 and is nullable. The missing precision must arrive as
        /// JSON null, not as 0.
        /// </summary>
        [Fact]
        public void G4_Columnas_de_una_tabla_con_precision_nula_y_nullable()
        {
            var v_json = Controladores.Json(Controladores.Controlador<DisController>().Columnas(Gen.Conexion(), new Columnas_Peticion { Tabla = "GAART" }));

            var v_columnas = v_json["Objeto"];
            Assert.Equal(new[] { "GAART_COD", "PRECIO" }, v_columnas.Select(p_col => (string)p_col["COLUMN_NAME"]));
            Assert.Equal(JTokenType.Null, v_columnas[0]["DATA_PRECISION"].Type);
            Assert.False((bool)v_columnas[0]["NULLABLE"]);
            Assert.Equal(12, (int)v_columnas[1]["DATA_PRECISION"]);
            Assert.True((bool)v_columnas[1]["NULLABLE"]);
        }

        /// <summary>
        /// Pages are zero-based with 2 items each: page 0 gives the first two tables and page 1 the
        /// next two. For page 1 the trace must show rows 3 to 4, inclusive 1-based bounds matching
        /// 1*2+1 and 2*2, which is why consecutive pages do not overlap.
        /// </summary>
        [Fact]
        public void Paginas_del_diccionario_no_se_solapan()
        {
            var v_controlador = Controladores.Controlador<DisController>();
            Func<int, IEnumerable<string>> v_pagina = p_pagina => Controladores.Json(v_controlador.Tablas(Gen.Conexion(),
                new Tablas_Peticion { Pagina = p_pagina, NumeroElementos = 2 }))["Objeto"].Select(p_tabla => (string)p_tabla["TABLA_NAME"]);

            Assert.Equal(new[] { "GAALM", "GAART" }, v_pagina(0));
            Assert.Equal(new[] { "GGCLIPR", "RSOCIAL" }, v_pagina(1));
            // Gen.Llamadas matches on text in the trace's second field, here the SQL of the table
            // listing. Last picks the page-1 call, which is made after page 0.
            var v_rango = Gen.Llamadas("from user_tab_comments").Last();
            Assert.Equal(3, (int)v_rango["p_desde_"]);
            Assert.Equal(4, (int)v_rango["p_hasta_"]);
        }

        /// <summary>
        /// Dato resolves MONEDAS_DESCRIP for EUR without templates. Post needs the template folder,
        /// so it runs inside Gen.ConPlantillas with the default web folder. The lambda stores the
        /// serialized JSON in the domain data item respuesta, because that is the value
        /// ConPlantillas returns.
        /// </summary>
        [Fact]
        public void G5_Teldatia_dato_por_nombre_y_post_con_plantilla()
        {
            var v_dato = Controladores.Json(Controladores.Controlador<TeldatiaController>().Dato(Gen.Conexion(), new Dato_Peticion
            {
                EMPGRUPO_COD = "01", EMP_COD = "01", USMENU_COD = "100107", NOMBRE_DATO = "MONEDAS_DESCRIP",
                PARAMETROS = new Dictionary<string, object> { { "monedas_cod", "EUR" } }
            }));
            // The contacto program's template fills RSOCIAL_NOMBRE from C001 and AGENTE from ANA,
            // both read from the data file.
            var v_post = JObject.Parse(Gen.ConPlantillas(() => AppDomain.CurrentDomain.SetData("respuesta",
                Controladores.Json(Controladores.Controlador<TeldatiaController>().Post(Gen.Conexion(), new Post_Peticion
                {
                    PARAMETROS = new Dictionary<string, object> { { "programa", "contacto" }, { "rsocial_cod", "C001" }, { "usrnom_cod", "ANA" } }
                })).ToString())));

            Assert.Equal("Euro", (string)v_dato["Objeto"]);
            Assert.Equal("Comercial Norte SL", (string)v_post["Objeto"]["RSOCIAL_NOMBRE"]);
            Assert.Equal("Ana Ruiz", (string)v_post["Objeto"]["AGENTE"]);
        }

        /// <summary>
        /// Uses tests/Datos/Gen/plantillas instead of the web folder. ConPlantillas walks up from
        /// the base directory until this relative path exists. The anidada template pulls in
        /// another, and the agent name for ANA must come through as the whole Objeto.
        /// </summary>
        [Fact]
        public void G5_Una_plantilla_llama_a_otra_con_Inserta()
        {
            var v_anidada = JObject.Parse(Gen.ConPlantillas(() => AppDomain.CurrentDomain.SetData("respuesta",
                Controladores.Json(Controladores.Controlador<TeldatiaController>().Post(Gen.Conexion(), new Post_Peticion
                {
                    PARAMETROS = new Dictionary<string, object> { { "programa", "anidada" }, { "usrnom_cod", "ANA" } }
                })).ToString()), "tests/Datos/Gen/plantillas"));

            Assert.Equal("Ana Ruiz", (string)v_anidada["Objeto"]);
        }

        /// <summary>
        /// The menu comes back as a tree. The top level is exactly 09 then 01, so the exact list
        /// also proves no code from 90 up is present, and 01 has children 0101 and 0102. The user
        /// given in UsuarioPeticion must reach DAME_USMENU as P_USER.
        /// </summary>
        [Fact]
        public void G6_Menu_de_eventos_en_arbol_con_09_primero_y_sin_los_de_90_en_adelante()
        {
            var v_json = Controladores.Json(Controladores.Controlador<EVT_MenuController>().Get(Gen.Conexion(), new UsuarioPeticion("ANA"), new Opciones(),
                new MenuPeticion { EMPGRUPO_COD = "01", EMP_COD = "01" }));

            var v_menu = v_json["Objeto"];
            Assert.Equal(new[] { "09", "01" }, v_menu.Select(p_opcion => (string)p_opcion["COD"]));
            Assert.Equal(new[] { "0101", "0102" }, v_menu[1]["Opciones"].Select(p_opcion => (string)p_opcion["COD"]));
            Assert.Equal("ANA", (string)Gen.Llamadas("EVT_MENU_PKG.DAME_USMENU").Last()["P_USER"]);
        }

        /// <summary>
        /// Consulta 76 returns two rows, checked by CAR_2. The filter from Opciones reaches
        /// SPCONSDIN_PKG inside P_OPCIONES serialized as exactly {"Filtros":"NUM_1 gt 100"}, with
        /// no other Opciones property in it.
        /// </summary>
        [Fact]
        public void G7_Consulta_dinamica_devuelve_sus_filas_y_pasa_los_filtros_al_paquete()
        {
            var v_json = Controladores.Json(Controladores.Controlador<SpconsdinController>().Get(Gen.Conexion(), new Opciones { Filtros = "NUM_1 gt 100" },
                new ConsultaPeticion { Consulta = 76 }));

            Assert.Equal(new[] { "Comercial Norte SL", "Distribuciones Sur SA" }, v_json["Objeto"].Select(p_fila => (string)p_fila["CAR_2"]));
            Assert.Equal("{\"Filtros\":\"NUM_1 gt 100\"}", (string)Gen.Llamadas("SPCONSDIN_PKG.DAME_LISTA_SPCONSDIN").Last()["P_OPCIONES"]);
        }

        /// <summary>
        /// Value 5 opens the form and gives Ok true. Value 0 makes the package raise its error,
        /// which comes back as Ok false with the package text in Mensaje rather than as an
        /// exception.
        /// </summary>
        [Fact]
        public void G8_Spyforms_abre_el_formulario_o_da_el_error_del_paquete()
        {
            var v_controlador = Controladores.Controlador<SpyformsController>();

            Assert.True((bool)Controladores.Json(v_controlador.Post(Gen.Conexion(), new Get_Llamada { Value = 5 }))["Ok"]);
            var v_error = Controladores.Json(v_controlador.Post(Gen.Conexion(), new Get_Llamada { Value = 0 }));
            Assert.False((bool)v_error["Ok"]);
            Assert.Contains("No se ha indicado la llamada", (string)v_error["Mensaje"]);
        }

        /// <summary>
        /// AccionBase sends PARAMETROS to ACCION_BASE and returns the package's resultado list and
        /// message. DameDescripValor with value XX for component PAISES answers Ok false.
        /// </summary>
        [Fact]
        public void G9_Spyweb_accion_base_con_lista_de_parametros_y_descripcion_de_valor()
        {
            var v_controlador = Controladores.Controlador<SpywebController>();

            var v_accion = Controladores.Json(v_controlador.AccionBase(Gen.Conexion(), new AccionBase_Peticion { PARAMETROS = new Dictionary<string, object> { { "n", 3 } } }));
            var v_valor = Controladores.Json(v_controlador.DameDescripValor(Gen.Conexion(), new DameDescripValor_Peticion
            { EMPGRUPO_COD = "01", EMP_COD = "01", CULTURE_INFO = "es-ES", USMENU_COD = "095006", COMPONENT_ID = "PAISES", VALOR = "XX" }));

            Assert.Equal(new[] { 1, 2, 3 }, v_accion["Objeto"]["resultado"].Select(p_n => (int)p_n));
            Assert.Equal("Acción ejecutada", (string)v_accion["Mensaje"]);
            // The trace holds the parameters exactly as {"n":3}, so the dictionary is serialized
            // as a flat JSON object with nothing wrapped around it.
            Assert.Equal("{\"n\":3}", (string)Gen.Llamadas("SPYWEB_API_PKG.ACCION_BASE").Last()["P_PARAMETROS"]);
            Assert.False((bool)v_valor["Ok"]);
            Assert.Equal("Valor no válido", (string)v_valor["Mensaje"]);
        }
    }
}
