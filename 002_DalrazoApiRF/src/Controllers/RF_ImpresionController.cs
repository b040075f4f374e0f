/*
 * Exposes printing endpoints. Two GET actions turn a scanned delivery-note or order reading into
 * its packages and their articles, and two PUT actions print labels or a delivery note. Each
 * action does its work in a lambda passed to UtilidadesBd.Ejecutar, which hands it a transaction.
 * The lambda reads per-company parameters through Param_pkg and answers with EsOk or EsError. The
 * lookups first check that the document exists, then fetch rows and group them by package into
 * Impresion_BultoAlbaran objects. The print actions resolve the printer and option parameters,
 * then go through Imprimir, which prints or returns a Base64 PDF.
 */
using System;
using System.Data;
using System.Net;
using System.Web.Http;
using System.Web.Http.ModelBinding;
using System.Linq;
using System.Text;
using Swashbuckle.Swagger.Annotations;
using Dalrazo.Api.Bd;
using Dalrazo.Api.RF.Bd;
using Dalrazo.Api.Documentacion;
using Dalrazo.Api.Impresion;
using Dalrazo.Api.Licencias;
using Dalrazo.Api.Utiles;
using Dalrazo.Api.RF.Models.RF_Impresion;

namespace Dalrazo.Api.RF.Controllers
{
    /// <summary>
    /// Carries the same RF documentation tag as the application class and declares two licence
    /// codes through LicenciaDalrazo.
    /// </summary>
    [DocApp(APP: "RF", p_ruta: "RadioFrecuencia")]
    [LicenciaDalrazo(p_codigos: new [] { "*CSLICRF_GRL", "*CSLICSGA_GRL" })]
    public class RF_ImpresionController : ApiController
    {   

        // Devuelve los bultos de un albarán para realizar la impresión de las etiquetas
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type=typeof(Resultado<Impresion_BultoAlbaran[]>))]
        public IHttpActionResult BultosAlbaran ([System.Web.Http.ModelBinding.ModelBinder] IDbConnection p_conexion, [FromUri] Empresa p_empresa, 
            [FromUri] EtiquetaAlbaran p_albaran, [FromUri] Impresion_BultosAlbaran_Articulo p_articulo)
        {
            // Every query below runs on the transaction this lambda receives, and the action
            // returns whatever Ejecutar returns for it.
            return UtilidadesBd.Ejecutar(p_conexion, (p_transaccion) => 
            {
                // The separator is looked up for the request's company group and company, so each
                // company can scan a different reading format.
                string v_separador = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_empresa.EMPGRUPO_COD, p_empresa.EMP_COD, "PDA_SEPARADOR_ALB");
                // A null or empty parameter falls back to "-", so a reading such as "ABC-12" still
                // splits when nothing is configured.
                if (String.IsNullOrEmpty(v_separador)) v_separador = "-";
                // The reading is split into the two values, v_gfsegusu_cod and v_n_albaran, that
                // identify the note in both queries below.
                var (v_gfsegusu_cod, v_n_albaran) = Albaran.DescomponerLectura(p_albaran.LECTURAALBARAN, v_separador);
       
                // Any answer other than "S", null included, counts as missing and ends the request
                // with an error result instead of an exception.
                if (Cs_accspy_pkg.EXISTE_ALBARAN_SN(
                        p_transaccion,
                        p_empresa.EMPGRUPO_COD,
                        p_empresa.EMP_COD,
                        "V",
                        v_gfsegusu_cod,
                        v_n_albaran) != "S"
                )
                {
                    // Returning here skips the package query entirely, so a missing note never
                    // produces an empty package list.
                    return this.EsError($"El albarán {v_gfsegusu_cod}/{v_n_albaran} no existe.");
                }

                Impresion_BultoAlbaran [] v_bultos = Cs_accspy_pkg.DAME_BULTOS_ALBARAN(
                            p_transaccion,
                            p_empresa.EMPGRUPO_COD,
                            p_empresa.EMP_COD,
                            "V",
                            v_gfsegusu_cod,
                            v_n_albaran,
                            p_articulo.LECTURAARTICULO)
                    .GroupBy(
                        p_registro => new { p_registro.GGALBTIP_COD, N_ALBARAN = p_registro.N_ALBARAN.Value, N_BULTO = p_registro.N_BULTO.Value },
                        (p_bulto, p_articulos) => new Impresion_BultoAlbaran(
                            p_bulto.GGALBTIP_COD,
                            p_bulto.N_ALBARAN,
                            p_bulto.N_BULTO,
                            p_articulos.Select(p =>
                                new Impresion_BultoAlbaran.Articulo(
                                    p.NUMLIN,
                                    p.GAART_COD,
                                    (decimal) p.C_UNI1)
                            ).ToArray())
                    ).ToArray();

                // If the query returns no rows, the grouping yields an empty array, which is still
                // an OK result.
                return this.EsOk(v_bultos);
            });
        }


        // Devuelve los bultos de un Pedido para realizar la impresión de las etiquetas
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type=typeof(Resultado<Impresion_BultoAlbaran[]>))]
        public IHttpActionResult BultosPedido ([System.Web.Http.ModelBinding.ModelBinder] IDbConnection p_conexion, [FromUri] BultosPedido_Peticion p_peticion)
        {
            // The order lookup follows the same steps as the delivery-note one, but parses the
            // reading itself and takes all fields from a single request object.
            return UtilidadesBd.Ejecutar(p_conexion, (p_transaccion) => 
            {
                // Orders use their own separator parameter, PDA_SEPARADOR_PED, separate from the
                // delivery-note one.
                string v_separador = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "PDA_SEPARADOR_PED");
                if (String.IsNullOrEmpty(v_separador)) v_separador = "-";                
                // Only the first character of the separator is used, and each part is trimmed. For
                // example, "ABC - 12" with "-" gives ["ABC", "12"].
                string [] v_partes = p_peticion.LECTURAPEDIDO.Split(v_separador[0])?.Select(p_parte => p_parte?.Trim()).ToArray();
                // Exactly one separator is required: "ABC12" gives one part and "A-B-12" gives
                // three, and both throw. These format errors surface as exceptions, not as EsError
                // results.
                if (v_partes.Length != 2) throw new Exception(
                    "Formato de pedido incorrecto; se esperaba un único carácter separador " +
                    "pero no se ha encontrado o se ha encontrado más de uno.");
                string v_gfsegusu_cod = v_partes[0];
                // The trimmed second part must parse as an int, so "ABC-X1" throws while "ABC- 12
                // " yields 12.
                if (!int.TryParse(v_partes[1], out int v_n_pedido)) throw new Exception(
                    "Formato de pedido incorrecto; no es un número de pedido válido.");       
                if (Cs_accspy_pkg.EXISTE_PEDIDO_SN(
                        p_transaccion,
                        p_peticion.EMPGRUPO_COD,
                        p_peticion.EMP_COD,
                        "V",
                        v_gfsegusu_cod,
                        v_n_pedido) != "S"
                )
                {
                    // An unknown order is reported as an error result, matching the delivery-note
                    // case.
                    return this.EsError($"El pedido {v_gfsegusu_cod}/{v_n_pedido} no existe.");
                }

                // As in the delivery note query, grouping by note type, note number and package
                // gives one entry per package holding the articles of all its lines.
                Impresion_BultoAlbaran [] v_bultos = Cs_accspy_pkg.DAME_BULTOS_PEDIDO(
                            p_transaccion,
                            p_peticion.EMPGRUPO_COD,
                            p_peticion.EMP_COD,
                            "V",
                            v_gfsegusu_cod,
                            v_n_pedido,
                            p_peticion.LECTURAARTICULO)
                    .GroupBy(
                        p_registro => new { p_registro.GGALBTIP_COD, N_ALBARAN = p_registro.N_ALBARAN.Value, N_BULTO = p_registro.N_BULTO.Value },
                        (p_bulto, p_articulos) => new Impresion_BultoAlbaran(
                            p_bulto.GGALBTIP_COD,
                            p_bulto.N_ALBARAN,
                            p_bulto.N_BULTO,
                            p_articulos.Select(p =>
                                new Impresion_BultoAlbaran.Articulo(
                                    p.NUMLIN,
                                    p.GAART_COD,
                                    (decimal) p.C_UNI1)
                            ).ToArray())
                    ).ToArray();

                // As with delivery notes, an order with no package rows returns an empty array.
                return this.EsOk(v_bultos);
            });
        }

        #region Clases auxiliares
        /// <summary>Datos del albarán para la impresión de bultos.</summary>
        public class Impresion_BultoAlbaran
        {
            /// <summary>Tipo de albarán.</summary>
            public string GGALBTIP_COD { get; private set; }
            /// <summary>Número de albarán.</summary>
            public int N_ALBARAN { get; private set; }
            /// <summary>Número de bulto.</summary>
            public int N_BULTO { get; private set; }
            /// <summary>Artículos del bulto.</summary>
            public Articulo[] Articulos { get; private set; }

            /// <summary>Constructor de la clase.</summary>
            public Impresion_BultoAlbaran(string p_ggalbtip_cod, int p_n_albaran, int p_n_bulto, Articulo[] p_articulos)
            {
                // The setters are private, so a package's values can only be assigned here or
                // elsewhere inside the class.
                GGALBTIP_COD = p_ggalbtip_cod;
                N_ALBARAN = p_n_albaran;
                N_BULTO = p_n_bulto;
                Articulos = p_articulos;
            }

            /// <summary>Artículo del bulto.</summary>
            public class Articulo
            {
                /// <summary>Línea del artículo en el albarán.</summary>
                public string NUMLIN { get; private set; }
                /// <summary>Código del artículo.</summary>
                public string GAART_COD { get; private set; }
                /// <summary>Cantidad del artículo en el bulto.</summary>
                public decimal C_UNI1 { get; private set; }

                /// <summary>Constructor de la clase.</summary>
                public Articulo(string p_numlin, string p_gaart_cod, decimal p_c_uni1)
                {
                    // An article is immutable outside its class for the same reason; the quantity
                    // arrives already converted to decimal.
                    NUMLIN = p_numlin;
                    GAART_COD = p_gaart_cod;
                    C_UNI1 = p_c_uni1;
                }
            }
        }

        /// <summary>Datos de la petición de bultos para la impresión</summary>
        public class Impresion_BultosAlbaran_Articulo{
            /// <summary>lectura del código de barras del artículo.</summary>
            public string LECTURAARTICULO { get; set; }
        }

        
        /// <summary>Datos de la petición de bultos para la impresión</summary>
        public class Impresion_BultosPedido_Articulo{
            /// <summary>lectura del código de barras del artículo.</summary>
            public string LECTURAARTICULO { get; set; }
        }

        #endregion

        #region Impresión
        /// <summary>Realiza la impresión y devuelve el resultado correspondiente según el destino.</summary>
        private static Resultado<object> Imprimir(string p_tipoDestino, string p_impresora,
            Func<IDestinoImpresion, object> p_accion
        )
        {
            // The destination is compared exactly and case-sensitively. On the printer path the
            // action's return value is discarded, and its exceptions are not caught here.
            if (p_tipoDestino == "impresora")
            {
                IDestinoImpresion v_destino = new DestinoImpresora(p_impresora);
                p_accion(v_destino);
                // A successful printer run returns no data, only a message that names the printer.
                return Resultado.EsOk<object>(null, $"Impreso por {p_impresora}");
            }
            if (p_tipoDestino == "pdf")
            {
                IDestinoImpresion v_destino = new DestinoPdfMemoria();
                object v_salidaPdf;
                // On the PDF path any exception from the action becomes an error result carrying
                // its message.
                try { v_salidaPdf = p_accion(v_destino); }
                catch (Exception e) { return Resultado.EsError<object>(e.Message); }
                // The action must return a string. It is encoded to bytes with Encoding.Default
                // and sent back as Base64 text.
                return Resultado.EsOk<object>(Convert.ToBase64String(Encoding.Default.GetBytes((string) v_salidaPdf)));
            }
            // Any other destination, null included, throws.
            throw new InvalidOperationException("Debe indicar un destino de impresión válido.");
        }

        /// <summary>Opciones de la impresión: su destino.</summary>
        public static Dalrazo.Api.Models.TablaFiltros ImprimirEtiquetaConfig() => Dalrazo.Api.Models.Opciones.Para<object>().Desactivable("destino", "Destino de impresión");
        // Delivery-note printing offers the same switchable "destino" option as label printing.
        public static Dalrazo.Api.Models.TablaFiltros ImprimirAlbaranConfig() => ImprimirEtiquetaConfig();

        /// <summary>Imprime las etiquetas del albarán dado.</summary>
        [HttpPut]
        [SwaggerResponse(HttpStatusCode.OK, Type=typeof(Resultado<object>))]
        public IHttpActionResult ImprimirEtiqueta([ModelBinder] IDbConnection p_conexion, 
            [ModelBinder] IControladorImpresion p_controlador, [FromBody] OrdenImpresionEtiquetas p_impresion
        )
        {
            // The printing function is built from the request's "destino" option around Imprimir,
            // with "impresora" supplied as a value. It is built before the transaction starts, and
            // a null result means no destination was given.
            Func<string, Func<IDestinoImpresion, object>, object> v_imprimir = 
                p_impresion.Opciones.Desactivable<string, string, Func<IDestinoImpresion, object>, object>("destino", Imprimir, "impresora");

            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion => 
            {
                // The printer name comes from company parameters, not from the request, and is
                // handed to Imprimir as p_impresora.
                string v_impresionImpresora = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_impresion.EMPGRUPO_COD, p_impresion.EMP_COD, "PDA_ETIQUETAS_ALB_IMPRESORA");
                if (string.IsNullOrEmpty(v_impresionImpresora)) return this.EsError("Revise la parametrización; No se ha definido valor para el parámetro PDA_ETIQUETAS_ALB_IMPRESORA.");

                // This company parameter selects which label option
                // UtilidadesImpresion.ImprimirEtiqueta uses.
                string v_opcion = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_impresion.EMPGRUPO_COD, p_impresion.EMP_COD, "PDA_ETIQUETAS_ALB_OPCION");
                if (string.IsNullOrEmpty(v_opcion)) return this.EsError("Revise la parametrización; No se ha definido valor para el parámetro PDA_ETIQUETAS_ALB_OPCION.");

                // Both parameters are checked before the destination, so a missing parameter is
                // reported even when no destination is set.
                if (v_imprimir == null) return this.EsError("No se ha especificado un destino de impresión.");

                // The destination object is created inside Imprimir, and the label call runs on
                // this same transaction with the note's group, company, type and number.
                return this.EsOk(v_imprimir(v_impresionImpresora, p_destino =>
                    UtilidadesImpresion.ImprimirEtiqueta(
                        p_controlador, p_transaccion, v_opcion,
                        p_impresion.EMPGRUPO_COD, p_impresion.EMP_COD, p_impresion.GGALBTIP_COD,
                        p_impresion.N_ALBARAN, p_destino)));
            });
        }

        /// <summary>Imprime el albarán dado.</summary>
        [HttpPut]
        [SwaggerResponse(HttpStatusCode.OK, Type=typeof(Resultado<object>))]
        public IHttpActionResult ImprimirAlbaran([ModelBinder] IDbConnection p_conexion, 
            [ModelBinder] IControladorImpresion p_controlador, [FromBody] OrdenImpresionAlbaran p_impresion
        )
        {
            // Delivery-note printing mirrors label printing but uses the PDA_ALBARANES parameters
            // and UtilidadesImpresion.ImprimirAlbaran.
            Func<string, Func<IDestinoImpresion, object>, object> v_imprimir = 
                p_impresion.Opciones.Desactivable<string, string, Func<IDestinoImpresion, object>, object>("destino", Imprimir, "impresora");

            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion => 
            {
                // The request fields are copied into locals once and reused for both parameter
                // lookups and for the print call.
                var (v_empgrupo_cod, v_emp_cod, v_ggalbtip_cod, v_n_albaran) = 
                    (p_impresion.EMPGRUPO_COD, p_impresion.EMP_COD, p_impresion.GGALBTIP_COD, p_impresion.N_ALBARAN);
                
                string v_impresionImpresora = Param_pkg.DAME_PARAM_EMP(
                    p_transaccion, v_empgrupo_cod, v_emp_cod, "PDA_ALBARANES_IMPRESORA");
                // A missing printer parameter stops the request before the option parameter is
                // read.
                if (string.IsNullOrEmpty(v_impresionImpresora)) return 
                        this.EsError("Revise la parametrización; No se ha definido valor para el parámetro PDA_ALBARANES_IMPRESORA.");

                string v_opcion = Param_pkg.DAME_PARAM_EMP(
                    p_transaccion, v_empgrupo_cod, v_emp_cod, "PDA_ALBARANES_OPCION");
                if (string.IsNullOrEmpty(v_opcion)) return 
                        this.EsError("Revise la parametrización; No se ha definido valor para el parámetro PDA_ALBARANES_OPCION.");

                // As in label printing, parameter errors take precedence over a missing
                // destination.
                if (v_imprimir == null) return this.EsError("No se ha especificado un destino de impresión.");

                // The printer name from the parameter and the print lambda go to the
                // destination-aware function built before the transaction.
                return this.EsOk(v_imprimir(v_impresionImpresora, p_destino =>
                    UtilidadesImpresion.ImprimirAlbaran(
                        p_controlador, p_transaccion, v_opcion,
                        v_empgrupo_cod, v_emp_cod, v_ggalbtip_cod, v_n_albaran, p_destino)));
            });
        }

        #endregion
    }
}
