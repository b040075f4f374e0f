/*
 * Lists a company's articles for a client and warehouse. Articulos serializes the request options
 * to JSON and opens a transaction through UtilidadesBd.Ejecutar. Inside it, it looks up the user's
 * language code, calls DAME_LISTA_ARTICULOS with both values, and copies each row into an
 * Articulos_GetResult. The rows are materialized before the transaction ends. GetConfig is the
 * table OpcionesBinder finds by the name ActionName + "Config", so it governs which filters and
 * orders an action named Get accepts.
 */
using System;
using System.Data;
using System.Linq;
using System.Web.Http;
using Newtonsoft.Json;
using Dalrazo.Api.Bd;
using Dalrazo.Api.Models;

namespace Dalrazo.Api.TCH
{
    /// <summary>
    /// Artículos: el listado que comparten TOUCH-CRM y SAT (SAT_ArticulosController).
    /// </summary>
    [LicenciaDalrazo("*CSLICTCHCRM_BAS", "*CSLICTCHSAT_BAS")]
    public class TCH_ArticulosController : ApiController
    {
        /// <summary>Cliente y almacén para los que se listan los artículos.</summary>
        public class Articulos_Get
        {
            /// <summary>
            /// When the client omits TIP_VC, the package receives "V".
            /// </summary>
            public string TIP_VC { get; set; } = "V";
            /// <summary>
            /// A null client code is passed to the package as null, not rejected here.
            /// </summary>
            public int? GGCLIPR_COD { get; set; }
            public string GAALMNOM_COD { get; set; }
        }

        /// <summary>Un artículo del listado, tal como lo da GAART_TCH_PKG.DAME_LISTA_ARTICULOS.</summary>
        public class Articulos_GetResult
        {
            public string COD { get; set; }
            public string DESCRIP { get; set; }
            public decimal? PRECIO { get; set; }
            public decimal? STOCK { get; set; }
            public decimal? IVA { get; set; }
            public string PATH_LOGO { get; set; }
            public DateTime? F_VIGENCIA { get; set; }
            public DateTime? F_BAJA { get; set; }
            public string GAUNITIP_UNI1 { get; set; }
            public string GAUNITIP_UNI2 { get; set; }
            public string GAUNITIP_PR { get; set; }
            public decimal? DISPONIBLE_TOTAL { get; set; }
            public DateTime? FECHA_PROX_ENTREGA { get; set; }
            public string LOTES_SN { get; set; }
        }

        /// <summary>
        /// Artículos de la empresa para el cliente, en el idioma del usuario; las opciones van a la base
        /// de datos como JSON. p_crm_sat dice qué aplicación pide ("CRM" o "SAT"). Un fallo vuelve
        /// como Ok falso con su mensaje.
        /// </summary>
        public static (bool Ok, string Msg, Articulos_GetResult[] Data) Articulos(IDbConnection p_conexion, UsuarioPeticion p_usuario, Opciones p_opciones,
            Empresa p_empresa, Articulos_Get p_cliente, string p_crm_sat)
        {
            // Unset option parts are dropped because of NullValueHandling.Ignore, and a null
            // Opciones becomes the text "null". This runs before the try, so a serialization
            // failure propagates instead of becoming Ok false.
            var v_opciones = JsonConvert.SerializeObject(p_opciones);
            try
            {
                // ToArray inside the lambda reads every row while the transaction is still open. A
                // lazy sequence returned from here would be enumerated after Ejecutar finished.
                var v_datos = UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
                {
                    var v_cultura = Usrnom_pkg.IDIOMAS_COD(p_transaccion, p_usuario.USRNOM_COD, "CUIN");
                    return Gaart_tch_pkg.DAME_LISTA_ARTICULOS(p_transaccion, p_empresa.EMPGRUPO_COD, p_empresa.EMP_COD, p_cliente.TIP_VC,
                            p_cliente.GGCLIPR_COD, p_cliente.GAALMNOM_COD, v_cultura, p_usuario.USRNOM_COD, p_crm_sat, v_opciones)
                        .Select(p_registro => new Articulos_GetResult
                        {
                            COD = p_registro.COD,
                            DESCRIP = p_registro.DESCRIP,
                            PRECIO = p_registro.PRECIO,
                            STOCK = p_registro.STOCK,
                            IVA = p_registro.IVA,
                            PATH_LOGO = p_registro.PATH_LOGO,
                            F_VIGENCIA = p_registro.F_VIGENCIA,
                            F_BAJA = p_registro.F_BAJA,
                            GAUNITIP_UNI1 = p_registro.GAUNITIP_UNI1,
                            GAUNITIP_UNI2 = p_registro.GAUNITIP_UNI2,
                            GAUNITIP_PR = p_registro.GAUNITIP_PR,
                            DISPONIBLE_TOTAL = p_registro.DISPONIBLE_TOTAL,
                            FECHA_PROX_ENTREGA = p_registro.FECHA_PROX_ENTREGA,
                            LOTES_SN = p_registro.LOTES_SN,
                        }).ToArray();
                });
                // On success Msg is null and Data holds the array, which may be empty.
                return (true, null, v_datos);
            }
            catch (Exception v_excepcion)
            {
                // Every exception, database errors included, ends here with only its message kept,
                // so the caller sees Ok false and no stack trace.
                return (false, v_excepcion.Message, null);
            }
        }

        /// <summary>
        /// Campos del listado por los que se puede filtrar y ordenar.
        /// </summary>
        public static TablaFiltros<Gaart_tch_pkg.IDAME_LISTA_ARTICULOS> GetConfig()
        {
            // The table is typed on the package rows, not on Articulos_GetResult. Names match
            // case-insensitively, and untyped Filtrar compares by each value's runtime type. For
            // example, $orderby=Precio desc becomes Campo "Precio", Descendente true and passes
            // the check. $orderby=iva is rejected with 400, because IVA, PATH_LOGO and the date
            // fields other than FECHA_PROX_ENTREGA are not listed.
            return Opciones.Para<Gaart_tch_pkg.IDAME_LISTA_ARTICULOS>()
                .Filtrar("cod", p_articulo => p_articulo.COD)
                .Filtrar("descrip", p_articulo => p_articulo.DESCRIP)
                .Filtrar("precio", p_articulo => p_articulo.PRECIO)
                .Filtrar("stock", p_articulo => p_articulo.STOCK)
                .Filtrar("disponible_total", p_articulo => p_articulo.DISPONIBLE_TOTAL)
                .Filtrar("fecha_prox_entrega", p_articulo => p_articulo.FECHA_PROX_ENTREGA)
                .Filtrar("lotes_sn", p_articulo => p_articulo.LOTES_SN);
        }
    }
}
