/*
 * Serves three price queries for one client, each run inside a database transaction through
 * UtilidadesBd.Ejecutar. Especiales and Tarifa look up the client's name and a tariff type, then
 * fetch price rows from Precios_tch_pkg. They group those rows by article into nested result
 * classes. Depending on the datos_generales and formato_plano options, they return either that
 * header with its articles or a flattened list of articles. TarifasCompra maps purchase-tariff
 * rows one to one, without grouping. Every endpoint serializes its Opciones to JSON and passes
 * that string to the package call, so filters must be set before serialization; the static Config
 * methods declare the filter names and switchable options for each row type.
 */
using Newtonsoft.Json;
using Dalrazo.Api.Bd;
using static Dalrazo.Api.Bd.Precios_tch_pkg;
using Dalrazo.Api.Models;
using Dalrazo.Api.Models.TCH_Precios;
using Swashbuckle.Swagger.Annotations;
using System;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Net;
using System.Web.Http;
using System.Web.Http.ModelBinding;
using System.Web.UI.WebControls;

namespace Dalrazo.Api.TCH
{

    [Dalrazo.Api.LicenciaDalrazo("*CSLICTCHCRM_BAS")]
    [SwaggerResponseRemoveDefaults]
    public class TCH_PreciosController : System.Web.Http.ApiController
    {


        #region Especiales20240314

        /// <summary>
        /// Response shape for Especiales when datos_generales is present: the client's code and
        /// name, the tariff type used for the lookup, and the client's articles, each carrying its
        /// own price rows.
        /// </summary>
        public class Precios_Especiales_Resultado
        {
            public int GGCLIPR_COD { get; set; }
            public string GGCLIPR_NOMBRE { get; set; }
            public string GATARIFTIP_COD { get; set; }
            public string GATARIFTIP_DESCRIP { get; set; }

            public Precios_Especiales_Resultado.Articulo[] Articulos { get; set; }

            public Precios_Especiales_Resultado(int p_ggclipr_cod, string p_ggclipr_nombre, string p_gatariftip_cod, string p_gatariftip_descrip, Precios_Especiales_Resultado.Articulo[] p_articulos)
            {
                this.GGCLIPR_COD = p_ggclipr_cod;
                this.GGCLIPR_NOMBRE = p_ggclipr_nombre;
                this.GATARIFTIP_COD = p_gatariftip_cod;
                this.GATARIFTIP_DESCRIP = p_gatariftip_descrip;
                this.Articulos = p_articulos;
            }

            public class Articulo
            {
                public string GAART_COD { get; set; }
                public string GAART_DESCRIP { get; set; }

                /// <summary>
                /// Holds one entry for each source row that shares this article's code and
                /// description.
                /// </summary>
                public Precios_Especiales_Resultado.Escalado[] Precios { get; set; }

                public Articulo(string p_gaart_cod, string p_gaart_descrip, Precios_Especiales_Resultado.Escalado[] p_precios)
                {
                    this.GAART_COD = p_gaart_cod;
                    this.GAART_DESCRIP = p_gaart_descrip;
                    this.Precios = p_precios;
                }
            }

            public class Escalado
            {
                public decimal? C_DESDE { get; set; }

                public string GAUNITIP_COD { get; set; }

                public decimal? PRECIO { get; set; }
                public decimal? PJ_DTO { get; set; }
                public decimal? PR_NETO { get; set; }
                public string MONEDAS_COD { get; set; }
                public string MONEDAS_DESCRIP { get; set; }

                /// <summary>
                /// Shorthand for a row with no discount: PJ_DTO is left null and PR_NETO repeats
                /// the price, so a price of 12.50 gives PRECIO 12.50, PJ_DTO null and PR_NETO
                /// 12.50.
                /// </summary>
                public Escalado(decimal? p_c_desde, string p_gaunitip_cod, decimal? p_precio, string p_monedas, string p_monedas_descrip)
                    : this(p_c_desde, p_gaunitip_cod, p_precio, null, p_precio, p_monedas, p_monedas_descrip) { }

                public Escalado(decimal? p_c_desde, string p_gaunitip_cod, decimal? p_precio, decimal? p_pj_dto, decimal? p_pr_neto, string p_monedas_cod, string p_monedas_descrip)
                {
                    this.C_DESDE = p_c_desde;
                    this.GAUNITIP_COD = p_gaunitip_cod;
                    this.PRECIO = p_precio;
                    this.PJ_DTO = p_pj_dto;
                    this.PR_NETO = p_pr_neto;
                    this.MONEDAS_COD = p_monedas_cod;
                    this.MONEDAS_DESCRIP = p_monedas_descrip;
                }
            }
        }

        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, "datos_generales", typeof(Resultado<Precios_Especiales_Resultado[]>))]
        [SwaggerResponse(HttpStatusCode.OK)]
        [Cacheado]
        public IHttpActionResult Especiales([ModelBinder]IDbConnection p_conexion, [ModelBinder]Opciones p_opciones, [FromUri]Empresa p_empresa, [FromUri]Cliente p_cliente)
        {
            // Both results are later compared only against null and never invoked, so the bool
            // each delegate would return does not affect the output shape.
            Func<bool> v_datosGenerales = p_opciones.Desactivable("datos_generales", x => x);
            Func<bool> v_formatoPlano = p_opciones.Desactivable("formato_plano", x => x);
            // The whole option set, filters included, reaches the database package only as this
            // JSON string, so anything added to p_opciones after this line would not reach the
            // query.
            string v_opciones = JsonConvert.SerializeObject(p_opciones);

            // Ejecutar runs the lambda with a transaction and hands back its return value, here
            // the assembled Precios_Especiales_Resultado, so all three package calls share one
            // transaction.
            var v_resultado = UtilidadesBd.Ejecutar(p_conexion, transaccion =>
            {
                #region Consulta

                // The name is looked up by company group, TIP_VC and client code, the same three
                // keys the tariff type lookup uses next.
                string v_nombreCliente = Ggclipr_pkg.DAME_NOMBRE_CLIENTE(transaccion, p_empresa.EMPGRUPO_COD, p_cliente.TIP_VC, p_cliente.GGCLIPR_COD);
                string v_gatariftipDescrip;
                // The client's default tariff type supplies the code as the return value and its
                // description through the out parameter; the code is then passed on to the price
                // list query.
                string v_gatariftip = Precios_tch_pkg.DAME_GGCLIPR_GATARIFTIP_DEF(transaccion, p_empresa.EMPGRUPO_COD, p_cliente.TIP_VC, p_cliente.GGCLIPR_COD, out v_gatariftipDescrip);

                // Rows are grouped on the pair of article code and description, so two rows with
                // the same code but different descriptions become two separate articles. Each row
                // of a group becomes one Escalado with PJ_DTO and PR_NETO copied as the package
                // gives them. An empty row list gives an empty Articulos array.
                return new Precios_Especiales_Resultado(
                    p_cliente.GGCLIPR_COD, v_nombreCliente,
                    v_gatariftip, v_gatariftipDescrip,
                    Precios_tch_pkg.DAME_LISTA_GGPREXXX(transaccion, p_empresa.EMPGRUPO_COD, p_empresa.EMP_COD, p_cliente.TIP_VC, p_cliente.GGCLIPR_COD, v_gatariftip, v_opciones)
                        .GroupBy(p_registro => new { p_registro.GAART_COD, p_registro.GAART_DESCRIP }, (p_grupo, p_registros) => new Precios_Especiales_Resultado.Articulo(
                            p_grupo.GAART_COD, p_grupo.GAART_DESCRIP,
                            p_registros.Select(p_registro => new Precios_Especiales_Resultado.Escalado(
                                p_registro.C_DESDE, p_registro.GAUNITIP_COD, p_registro.PRECIO, p_registro.PJ_DTO, p_registro.PR_NETO, p_registro.MONEDAS_COD, p_registro.MONEDAS_DESCRIP
                            )).ToArray())).ToArray());

                #endregion
            });

            // Returns the header together with the nested articles whenever the datos_generales
            // option came back as a delegate.
            if (v_datosGenerales != null)
            {
                return this.EsOk(v_resultado);
            }
            else
            {
                // Otherwise only the articles go out, as a flat sequence of objects. With
                // formato_plano present, each price row becomes its own object, and the article
                // code and description are filled only on index 0. For example, an article with
                // three rows yields three objects, and only the first names the article. Without
                // formato_plano, each article is one nested object.
                var v_precios = v_resultado.Articulos
                    .SelectMany(p_articulo => v_formatoPlano != null
                        ? p_articulo.Precios.Select((p_precio, p_indice) => new
                        {
                            GAART_COD = p_indice == 0 ? p_articulo.GAART_COD : null,
                            GAART_DESCRIP = p_indice == 0 ? p_articulo.GAART_DESCRIP : null,
                            p_precio.C_DESDE, p_precio.GAUNITIP_COD, p_precio.PRECIO, p_precio.PJ_DTO, p_precio.PR_NETO, p_precio.MONEDAS_COD, p_precio.MONEDAS_DESCRIP
                        }).Cast<object>()
                        : new object[] { p_articulo }.DefaultIfEmpty());

                return this.EsOk(v_precios);
            }
        }

        /// <summary>
        /// Declares which fields of IDAME_LISTA_GGPREXXX rows can be filtered and under which
        /// lowercase names, plus the two switchable options that Especiales reads by the same
        /// names.
        /// </summary>
        public static TablaFiltros<IDAME_LISTA_GGPREXXX> EspecialesConfig()
        {

            return Opciones.Para<IDAME_LISTA_GGPREXXX>()
                .Filtrar("gaart_cod", p_registro => p_registro.GAART_COD)
                .Filtrar("gaart_descrip", p_registro => p_registro.GAART_DESCRIP)
                .Filtrar("gaunitip_cod", p_registro => p_registro.GAUNITIP_COD)
                .Filtrar("monedas_cod", p_registro => p_registro.MONEDAS_COD)
                .Filtrar("monedas_descrip", p_registro => p_registro.MONEDAS_DESCRIP)
                .Filtrar("pj_dto", p_registro => p_registro.PJ_DTO)
                .Filtrar("precio", p_registro => p_registro.PRECIO)
                .Filtrar("pr_neto", p_registro => p_registro.PR_NETO)
                .Desactivable("datos_generales", "Datos generales")
                .Desactivable("formato_plano", "Formato plano");
        }

        #endregion

        #region Tarifa

        /// <summary>
        /// Response shape for Tarifa: like the Especiales result, but each price row keeps both the
        /// tariff price and the client price.
        /// </summary>
        public class PreciosTarifa
        {
            public int GGCLIPR_COD { get; set; }
            public string GGCLIPR_NOMBRE { get; set; }
            public string GATARIFTIP_COD { get; set; }
            public string GATARIFTIP_DESCRIP { get; set; }

            public PreciosTarifa.Articulo[] Articulos { get; set; }

            public PreciosTarifa(int p_ggclipr_cod, string p_ggclipr_nombre, string p_gatariftip_cod, string p_gatariftip_descrip, PreciosTarifa.Articulo[] p_articulos)
            {
                this.GGCLIPR_COD = p_ggclipr_cod;
                this.GGCLIPR_NOMBRE = p_ggclipr_nombre;
                this.GATARIFTIP_COD = p_gatariftip_cod;
                this.GATARIFTIP_DESCRIP = p_gatariftip_descrip;
                this.Articulos = p_articulos;
            }

            public class Articulo
            {
                public string GAART_COD { get; set; }
                public string GAART_DESCRIP { get; set; }

                public PreciosTarifa.Escalado[] Precios { get; set; }

                public Articulo(string p_gaart_cod, string p_gaart_descrip, PreciosTarifa.Escalado[] p_precios)
                {
                    this.GAART_COD = p_gaart_cod;
                    this.GAART_DESCRIP = p_gaart_descrip;
                    this.Precios = p_precios;
                }
            }

            public class Escalado
            {
                public decimal? C_DESDE { get; set; }

                public string GAUNITIP_COD { get; set; }

                public decimal? PR_TARIFA { get; set; }

                /// <summary>
                /// Filled from the row's PRECIO field, while PR_TARIFA is filled from the row's own
                /// PR_TARIFA.
                /// </summary>
                public decimal? PR_CLIENTE { get; set; }

                public decimal? PJ_DTO { get; set; }

                public decimal? PR_NETO { get; set; }

                public string MONEDAS_COD { get; set; }
                public string MONEDAS_DESCRIP { get; set; }

                /// <summary>
                /// Shorthand with no discount: PJ_DTO stays null and PR_NETO copies the tariff
                /// price. So PR_TARIFA 8 with a client price of 7 gives PR_NETO 8, not 7. The
                /// non-nullable tariff price is widened to decimal?.
                /// </summary>
                public Escalado(decimal? p_c_desde, string p_gaunitip_cod, decimal p_pr_tarifa, decimal? p_pr_cliente, string p_monedas, string p_monedas_descrip)
                    : this(p_c_desde, p_gaunitip_cod, p_pr_tarifa, p_pr_cliente, null, p_pr_tarifa, p_monedas, p_monedas_descrip) { }

                public Escalado(decimal? p_c_desde, string p_gaunitip_cod, decimal? p_pr_tarifa, decimal? p_pr_cliente, decimal? p_pj_dto, decimal? p_pr_neto, string p_monedas_cod, string p_monedas_descrip)
                {
                    this.C_DESDE = p_c_desde;
                    this.GAUNITIP_COD = p_gaunitip_cod;
                    this.PR_TARIFA = p_pr_tarifa;
                    this.PR_CLIENTE = p_pr_cliente;
                    this.PJ_DTO = p_pj_dto;
                    this.PR_NETO = p_pr_neto;
                    this.MONEDAS_COD = p_monedas_cod;
                    this.MONEDAS_DESCRIP = p_monedas_descrip;
                }
            }
        }

        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, "datos_generales", typeof(Resultado<PreciosTarifa[]>))]
        [SwaggerResponse(HttpStatusCode.OK)]
        [Cacheado]
        public IHttpActionResult Tarifa([ModelBinder]IDbConnection p_conexion, [ModelBinder]Opciones p_opciones, [FromUri]Empresa p_empresa, [FromUri]Cliente p_cliente, [FromUri]Precios_Tarifa p_tipoTarifa)
        {
            // DAME_LISTA_GATARIFXXX takes no tariff code argument, so the requested tariff type
            // reaches it only as a filter inside the serialized options. That is why the filter
            // must be added before the serialization below. An empty string passes this null test
            // and is still added as a filter.
            if (p_tipoTarifa.GATARIFTIP_COD != null)
            {
                p_opciones.IncluirFiltro("gatariftip_cod", p_tipoTarifa.GATARIFTIP_COD);
            }

            // As in Especiales, these two results are tested only against null.
            Func<bool> v_datosGenerales = p_opciones.Desactivable("datos_generales", x => x);
            Func<bool> v_formatoPlano = p_opciones.Desactivable("formato_plano", x => x);
            string v_opciones = JsonConvert.SerializeObject(p_opciones);

            var v_resultado = UtilidadesBd.Ejecutar(p_conexion, transaccion =>
            {
                #region Consulta

                string v_nombreCliente = Ggclipr_pkg.DAME_NOMBRE_CLIENTE(transaccion, p_empresa.EMPGRUPO_COD, p_cliente.TIP_VC, p_cliente.GGCLIPR_COD);

                string v_gatariftip_cod;
                string v_gatariftip_descrip;

                // A null or empty code means the client's default tariff type is used, with both
                // code and description taken from the package. Any other value is kept as given,
                // and only its description is looked up.
                if (String.IsNullOrEmpty(p_tipoTarifa.GATARIFTIP_COD))
                {
                    v_gatariftip_cod = Precios_tch_pkg.DAME_GGCLIPR_GATARIFTIP_DEF(transaccion, p_empresa.EMPGRUPO_COD, p_cliente.TIP_VC, p_cliente.GGCLIPR_COD, out v_gatariftip_descrip);
                }
                else
                {
                    v_gatariftip_cod = p_tipoTarifa.GATARIFTIP_COD;
                    v_gatariftip_descrip = Gatariftip_pkg.DAME_DESCRIP(transaccion, p_empresa.EMPGRUPO_COD, p_tipoTarifa.GATARIFTIP_COD);

                }

                // Rows are grouped as in Especiales, by article code and description; the row's
                // PR_TARIFA goes into PR_TARIFA and the row's PRECIO into PR_CLIENTE.
                return new PreciosTarifa(p_cliente.GGCLIPR_COD, v_nombreCliente, v_gatariftip_cod, v_gatariftip_descrip,
                    Precios_tch_pkg.DAME_LISTA_GATARIFXXX(transaccion, p_empresa.EMPGRUPO_COD, p_empresa.EMP_COD, p_cliente.TIP_VC, p_cliente.GGCLIPR_COD, v_opciones)
                        .GroupBy(p_registro => new { p_registro.GAART_COD, p_registro.GAART_DESCRIP }, (p_grupo, p_registros) => new PreciosTarifa.Articulo(
                            p_grupo.GAART_COD, p_grupo.GAART_DESCRIP,
                            p_registros.Select(p_registro => new PreciosTarifa.Escalado(
                                p_registro.C_DESDE, p_registro.GAUNITIP_COD, p_registro.PR_TARIFA, p_registro.PRECIO, p_registro.PJ_DTO, p_registro.PR_NETO, p_registro.MONEDAS_COD, p_registro.MONEDAS_DESCRIP
                            )).ToArray()))
                        .ToArray());

                #endregion
            });

            if (v_datosGenerales != null)
            {
                return this.EsOk(v_resultado);
            }
            else
            {
                // Unlike Especiales, the flat format repeats the article code and description on
                // every price row, not just the first.
                var v_precios = v_resultado.Articulos
                    .SelectMany(p_articulo => v_formatoPlano != null
                        ? p_articulo.Precios.Select((p_precio, p_indice) => new
                        {
                            p_articulo.GAART_COD, p_articulo.GAART_DESCRIP,
                            p_precio.C_DESDE, p_precio.GAUNITIP_COD, p_precio.PR_TARIFA, p_precio.PR_CLIENTE, p_precio.PJ_DTO, p_precio.PR_NETO, p_precio.MONEDAS_COD, p_precio.MONEDAS_DESCRIP
                        }).Cast<object>()
                        : new object[] { p_articulo }.DefaultIfEmpty());

                return this.EsOk(v_precios);
            }
        }

        /// <summary>
        /// Query-string parameters for Tarifa; a null or empty GATARIFTIP_COD means the client's
        /// default tariff type is used instead.
        /// </summary>
        public class Precios_Tarifa
        {
            public string EMPGRUPO_COD { get; set; }

            public string GATARIFTIP_COD { get; set; }
        }

        /// <summary>
        /// Filter table for IDAME_LISTA_GATARIFXXX rows. Besides the filters Especiales offers, it
        /// adds pr_tarifa and c_desde, and it declares the same two switchable options that Tarifa
        /// reads.
        /// </summary>
        public static TablaFiltros<IDAME_LISTA_GATARIFXXX> TarifaConfig()
        {

            return Opciones.Para<IDAME_LISTA_GATARIFXXX>()
                .Filtrar("gaart_cod", p_observacion => p_observacion.GAART_COD)
                .Filtrar("gaart_descrip", p_observacion => p_observacion.GAART_DESCRIP)
                .Filtrar("gaunitip_cod", p_observacion => p_observacion.GAUNITIP_COD)
                .Filtrar("monedas_cod", p_observacion => p_observacion.MONEDAS_COD)
                .Filtrar("monedas_descrip", p_observacion => p_observacion.MONEDAS_DESCRIP)
                .Filtrar("pj_dto", p_observacion => p_observacion.PJ_DTO)
                .Filtrar("precio", p_observacion => p_observacion.PRECIO)
                .Filtrar("pr_neto", p_observacion => p_observacion.PR_NETO)
                .Filtrar("pr_tarifa", p_observacion => p_observacion.PR_TARIFA)
                .Filtrar("c_desde", p_observacion => p_observacion.C_DESDE)
                .Desactivable("datos_generales", "Datos generales")
                .Desactivable("formato_plano", "Formato plano");
        }

        #endregion

        /// <summary>
        /// Returns purchase-tariff rows for the client named in the request: one response object
        /// per row, with no grouping and no datos_generales or formato_plano handling.
        /// </summary>
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, "", typeof(Resultado<Get_TarifasCompra_Respuesta[]>))]
        [CacheadoAttribute]
        public IHttpActionResult TarifasCompra([ModelBinder]IDbConnection p_conexion, [ModelBinder]Opciones p_opciones, [FromUri]Get_TarifasCompra_Peticion p_peticion)
        {
            string v_opciones = JsonConvert.SerializeObject(p_opciones);
            return UtilidadesBd.Ejecutar(p_conexion, transaccion =>
            {
                // Unlike the other two endpoints, the third argument is the fixed value "V" rather
                // than a value from the request. The company group, company and client codes all
                // come from the single Get_TarifasCompra_Peticion.
                var t_respuesta = Precios_tch_pkg.DAME_LISTA_GATARIFCOS(transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "V", p_peticion.GGCLIPR_COD, v_opciones)
                    .Select(p_registro => new Get_TarifasCompra_Respuesta(p_registro.GAART_COD, p_registro.GAART_DESCRIP, p_registro.PCOM, p_registro.TCOM, p_registro.TIPO, p_registro.PJ_DTO, p_registro.PR_NETO, p_registro.PJ_PVP, p_registro.PVP, p_registro.IRU, p_registro.ELI)
                    ).ToArray();

                // EsOk is built inside the transaction lambda, so the value Ejecutar returns is
                // already the HTTP result the action returns.
                return this.EsOk(t_respuesta);
            });
        }

        /// <summary>
        /// Filter table for IDAME_LISTA_GATARIFCOS rows; it declares no switchable options,
        /// matching TarifasCompra, which reads none.
        /// </summary>
        public static TablaFiltros<IDAME_LISTA_GATARIFCOS> TarifasCompraConfig()
        {

            return Opciones.Para<IDAME_LISTA_GATARIFCOS>()
                .Filtrar("gaart_cod", p_registro => p_registro.GAART_COD)
                .Filtrar("gaart_descrip", p_registro => p_registro.GAART_DESCRIP)
                .Filtrar("pcom", p_registro => p_registro.PCOM)
                .Filtrar("tcom", p_registro => p_registro.TCOM)
                .Filtrar("pj_dto", p_registro => p_registro.PJ_DTO)
                .Filtrar("pr_neto", p_registro => p_registro.PR_NETO)
                .Filtrar("pj_pvp", p_registro => p_registro.PJ_PVP)
                .Filtrar("pvp", p_registro => p_registro.PVP)
                .Filtrar("iru", p_registro => p_registro.IRU)
                .Filtrar("eli", p_registro => p_registro.ELI);
        }

    }
}
