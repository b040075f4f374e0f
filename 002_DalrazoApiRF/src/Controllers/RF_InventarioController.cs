/*
 * Serves a radio-frequency inventory API: lookups of warehouses, articles, locations, lots, stock,
 * containers and operators, plus PUT actions that record counts and article weights. Every action
 * passes its bound database connection to UtilidadesBd.Ejecutar, makes its package calls through
 * the transaction that method hands to the lambda, and maps the rows or out values into response
 * types nested in RF_Inventario. Most actions that take a warehouse fill an empty GAALMNOM_COD
 * from the company parameter PDA_ALMACEN_DEF_USUARIO and then check it with
 * VALIDA_GAALMNOM_COD_SN. Article reads are resolved to a code through EXISTE_GAART_SN. A failed
 * check comes back as ResultadoActionResult.EsError with a Spanish message rather than as an
 * exception, and a weight-based group of actions works through Cs_rfinven_pkg, ending with
 * FINALIZA_INVENTARIO in ActualizarRecuentoPorPeso.
 */
using static Dalrazo.Api.Funcion;
using Dalrazo.Api.Bd;
using Dalrazo.Api.RF.Bd;
using Dalrazo.Api.RF.Models;
using Swashbuckle.Swagger.Annotations;
using System;
using System.Data;
using System.Linq;
using System.Web.Http;
using System.Web.Http.ModelBinding;

using Peticion = Dalrazo.Api.RF.Models.RF_Inventario;
using Respuesta = Dalrazo.Api.RF.Models.RF_Inventario;

namespace Dalrazo.Api.RF.Controllers
{
    /// <summary>
    /// The licence attribute lists two licence codes for the whole controller. Every action takes
    /// its IDbConnection through [ModelBinder] rather than from the query string or body. GET and
    /// PUT Peso share one action name and are told apart only by their HTTP verb attribute.
    /// </summary>
    [Dalrazo.Api.Documentacion.DocAppAttribute("RF", "RadioFrecuencia")]
    [LicenciaDalrazoAttribute(new string[] { "*CSLICRF_GRL", "*CSLICSGA_GRL" })]
    public class RF_InventarioController : ApiController
    {
        // Lists the warehouses of the company group as code and description pairs. The emptiness
        // check runs after Ejecutar has returned, so an empty list becomes an error result.
        // Articulos and Lotes, by contrast, return an empty array as OK.
        [HttpGet]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Resultado<Respuesta.Almacenes_Respuesta[]>))]
        public IHttpActionResult Almacenes([ModelBinder] IDbConnection p_conexion, [FromUri] Peticion.Almacenes_Peticion p_empresa)
        {
            var l_peticion = p_empresa;
            var l_respuesta = UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
            {
                // ToArray enumerates the rows while the transaction lambda is still running, so
                // the Any check below works on an in-memory array and not on a deferred query.
                return Cs_accspy_pkg.DAME_ALMACENES(p_transaccion, l_peticion.EMPGRUPO_COD).Select(p_registro => new Respuesta.Almacenes_Respuesta(p_registro.GAALMNOM_COD, p_registro.GAALMNOM_DESCRIP)).ToArray();
            });

            if (!l_respuesta.Any())
            {
                return ResultadoActionResult.EsError(this, "No se ha preparado ningún inventario");
            }

            return ResultadoActionResult.EsOk(this, l_respuesta);
        }

        // Resolves an article read (LECTURAARTICULO) to an article code. It returns the
        // description, the location and lot control flags and two stock quantities in the chosen
        // warehouse. The checks run in order, warehouse then article, and the first one that fails
        // ends the request with its error.
        [HttpGet]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Resultado<Respuesta.Articulo_Respuesta>))]
        public IHttpActionResult Articulo([ModelBinder] IDbConnection p_conexion, [FromUri] Peticion.Articulo_Peticion p_peticion)
        {
            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
            {
                // An empty warehouse code is replaced by the company parameter
                // PDA_ALMACEN_DEF_USUARIO. The request object itself is changed, so every later
                // call in this lambda sees the filled value.
                if (string.IsNullOrEmpty(p_peticion.GAALMNOM_COD))
                {
                    p_peticion.GAALMNOM_COD = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "PDA_ALMACEN_DEF_USUARIO");
                }

                // Only an exact "S" counts as valid; any other return, null included, yields the
                // warehouse error.
                if (Cs_accspy_pkg.VALIDA_GAALMNOM_COD_SN(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAALMNOM_COD) != "S")
                {
                    return ResultadoActionResult.EsError(this, "No es un almacén válido");
                }

                string l_gaart_cod;
                string l_mensaje;

                // EXISTE_GAART_SN turns the raw read into l_gaart_cod, and all later calls use
                // that code instead of LECTURAARTICULO. On failure, a non-empty message from it is
                // appended after "No es un artículo válido: ". A null or empty message gives the
                // bare error.
                if (Cs_accspy_pkg.EXISTE_GAART_SN(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.LECTURAARTICULO, out l_gaart_cod, out l_mensaje) != "S")
                {
                    if (string.IsNullOrEmpty(l_mensaje))
                    {
                        return ResultadoActionResult.EsError(this, "No es un artículo válido");
                    }
                    else
                    {
                        return ResultadoActionResult.EsError(this, $"No es un artículo válido: {l_mensaje}");
                    }
                }

                string l_gaartinven_controlubic_sn;
                string l_gaartinven_controllot_sn;

                // The stock figures are read for the resolved code in the chosen warehouse. The
                // two control flags come back as strings and are passed to the client unchanged.
                Cs_accspy_pkg.DAME_DATOS_ARTICULO_INVENTARIO(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAALMNOM_COD, l_gaart_cod,
                    out string l_artnom_descrip, out l_gaartinven_controlubic_sn, out l_gaartinven_controllot_sn, out decimal? l_existencia1, out decimal? l_existencia2);

                // A null first stock quantity, as when there is no stock record, is sent as zero;
                // the second quantity may stay null.
                return ResultadoActionResult.EsOk(this, new Respuesta.Articulo_Respuesta(
                    l_gaart_cod,
                    l_artnom_descrip,
                    l_gaartinven_controlubic_sn,
                    l_gaartinven_controllot_sn,
                    l_existencia1 ?? 0,
                    l_existencia2));
            });
        }

        // Returns a location description, a single lot and a quantity for the article, warehouse,
        // location and lot sent by the client. Unlike most actions here, it neither fills a
        // default warehouse nor validates one, and the article code reaches CALCULA_LOTE_UNICO as
        // sent, without EXISTE_GAART_SN. All three outputs are returned as they come, nulls
        // included.
        [HttpGet]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Resultado<Respuesta.Ubicacion_Respuesta>))]
        public IHttpActionResult Ubicacion([ModelBinder] IDbConnection p_conexion, [FromUri] Peticion.Ubicacion_Peticion p_peticion)
        {
            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
            {
                Cs_rfinven_pkg.CALCULA_LOTE_UNICO(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.GAART_COD,
                    p_peticion.GAALMNOM_COD, p_peticion.GAUBIC_COD, p_peticion.LOTE, out string l_loteUnico,
                    out string l_descripUbic, out decimal? l_cantidad1);

                return ResultadoActionResult.EsOk(this, new Respuesta.Ubicacion_Respuesta(l_descripUbic, l_loteUnico, l_cantidad1));
            });
        }

        // Lists the inventory articles of a warehouse after the same default-warehouse fill and
        // validation as Articulo. When there are no rows, the result is OK with an empty array.
        [HttpGet]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Resultado<Respuesta.Articulos_Respuesta[]>))]
        public IHttpActionResult Articulos([ModelBinder] IDbConnection p_conexion, [FromUri] Peticion.Articulos_Peticion p_peticion)
        {
            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
            {
                if (string.IsNullOrEmpty(p_peticion.GAALMNOM_COD))
                {
                    p_peticion.GAALMNOM_COD = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "PDA_ALMACEN_DEF_USUARIO");
                }

                if (Cs_accspy_pkg.VALIDA_GAALMNOM_COD_SN(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAALMNOM_COD) != "S")
                {
                    return ResultadoActionResult.EsError(this, "No es un almacén válido");
                }

                var l_respuesta = Cs_accspy_pkg.DAME_ARTICULOS_INVENTARIO(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAALMNOM_COD)
                    .Select(p_registro => new Respuesta.Articulos_Respuesta(p_registro.GAART_COD, p_registro.GAART_DESCRIP)).ToArray();

                return ResultadoActionResult.EsOk(this, l_respuesta);
            });
        }

        // Lists the distinct inventory location codes of a warehouse. There is no fill from
        // PDA_ALMACEN_DEF_USUARIO here, so an empty warehouse code goes straight to validation.
        [HttpGet]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Resultado<Respuesta.Ubicaciones_Respuesta[]>))]
        public IHttpActionResult Ubicaciones([ModelBinder] IDbConnection p_conexion, [FromUri] Peticion.Ubicaciones_Peticion p_peticion)
        {
            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
            {
                if (Cs_accspy_pkg.VALIDA_GAALMNOM_COD_SN(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAALMNOM_COD) != "S")
                {
                    return ResultadoActionResult.EsError(this, "No es un almacén válido");
                }

                // Projecting to an anonymous type holding only GAUBIC_COD lets Distinct compare by
                // that value, because anonymous types compare by their properties. Rows that
                // differ only in other columns collapse into one: rows with codes A1, A1 and B2
                // give two results, A1 and B2.
                var l_respuesta = Cs_accspy_pkg.DAME_UBICACIONES_INVENTARIO(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAALMNOM_COD)
                    .Select(p_registro => new
                    {
                        p_registro.GAUBIC_COD
                    }).Distinct().Select(p_registro => new Respuesta.Ubicaciones_Respuesta(p_registro.GAUBIC_COD)).ToArray();

                return ResultadoActionResult.EsOk(this, l_respuesta);
            });
        }

        // Lists the distinct lots of one article in a warehouse. It follows the same warehouse
        // rule as Ubicaciones: no default fill, validation only.
        [HttpGet]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Resultado<Respuesta.Lotes_Respuesta[]>))]
        public IHttpActionResult Lotes([ModelBinder] IDbConnection p_conexion, [FromUri] Peticion.Lotes_Peticion p_peticion)
        {
            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
            {
                if (Cs_accspy_pkg.VALIDA_GAALMNOM_COD_SN(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAALMNOM_COD) != "S")
                {
                    return ResultadoActionResult.EsError(this, "No es un almacén válido");
                }

                // As in Ubicaciones, the anonymous type holding only LOTE makes Distinct drop
                // repeated lots, so lot L1 returned in two rows appears once.
                var l_respuesta = Cs_accspy_pkg.DAME_LOTES_INVENTARIO(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAALMNOM_COD, p_peticion.GAART_COD)
                    .Select(p_registro => new
                    {
                        p_registro.LOTE
                    }).Distinct().Select(p_registro => new Respuesta.Lotes_Respuesta(p_registro.LOTE)).ToArray();

                return ResultadoActionResult.EsOk(this, l_respuesta);
            });
        }

        // Returns every location and lot pair, with its first quantity, for an article in a
        // warehouse, after the default fill and validation. These rows are not deduplicated, and
        // the article code goes as sent, without EXISTE_GAART_SN.
        [HttpGet]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Resultado<Respuesta.UbicacionesLotes_Respuesta[]>))]
        public IHttpActionResult UbicacionesLotes([ModelBinder] IDbConnection p_conexion, [FromUri] Peticion.UbicacionesLotes_Peticion p_peticion)
        {
            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
            {
                if (string.IsNullOrEmpty(p_peticion.GAALMNOM_COD))
                {
                    p_peticion.GAALMNOM_COD = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "PDA_ALMACEN_DEF_USUARIO");
                }

                if (Cs_accspy_pkg.VALIDA_GAALMNOM_COD_SN(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAALMNOM_COD) != "S")
                {
                    return ResultadoActionResult.EsError(this, "No es un almacén válido");
                }

                // This call passes the article code before the warehouse code, the reverse of the
                // DAME_LOTES_INVENTARIO call in Lotes; keep each call's own argument order when
                // editing.
                var l_respuesta = Cs_accspy_pkg.DAME_UBICACIONES_LOTES(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAART_COD, p_peticion.GAALMNOM_COD)
                    .Select(p_registro => new Respuesta.UbicacionesLotes_Respuesta(p_registro.GAUBIC_COD, p_registro.LOTE, p_registro.CANTIDAD1)).ToArray();

                return ResultadoActionResult.EsOk(this, l_respuesta);
            });
        }

        // Returns the two stock quantities of an article for one location and lot in a warehouse.
        // The article must control locations, lots or both. When the client leaves an uncontrolled
        // dimension empty, it is filled with "*". Both quantities may be null and are sent as they
        // come.
        [HttpGet]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Resultado<Respuesta.Existencias_Respuesta>))]
        public IHttpActionResult Existencias([ModelBinder] IDbConnection p_conexion, [FromUri] Peticion.Existencias_Peticion p_peticion)
        {
            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
            {
                if (string.IsNullOrEmpty(p_peticion.GAALMNOM_COD))
                {
                    p_peticion.GAALMNOM_COD = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "PDA_ALMACEN_DEF_USUARIO");
                }

                if (Cs_accspy_pkg.VALIDA_GAALMNOM_COD_SN(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAALMNOM_COD) != "S")
                {
                    return ResultadoActionResult.EsError(this, "No es un almacén válido");
                }

                // The article is looked up with the raw LECTURAARTICULO, not through
                // EXISTE_GAART_SN as in Articulo. Only the two control flags are kept; the other
                // outputs are discarded.
                Cs_accspy_pkg.DAME_ARTICULO(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.LECTURAARTICULO,
                    out _, out string l_GAARTINVEN_CONTROLUBIC_SN, out string l_GAARTINVEN_CONTROLLOT_SN, out _, out _);

                // The request is rejected only when both flags are exactly "N"; a null or any
                // other value counts as controlled.
                if (l_GAARTINVEN_CONTROLUBIC_SN == "N" && l_GAARTINVEN_CONTROLLOT_SN == "N")
                {
                    return ResultadoActionResult.EsError(this, "El artículo no tiene control de ubicaciones ni lotes");
                }

                string l_GAUBIC_COD;

                // "*" replaces the location only when the article has no location control and none
                // was sent. Example: with location flag "N", lot flag "S", empty GAUBIC_COD and
                // LOTE "L7", the code uses location "*" and lot "L7". A location sent for an
                // uncontrolled article is kept and validated as given.
                if (l_GAARTINVEN_CONTROLUBIC_SN == "N" && string.IsNullOrEmpty(p_peticion.GAUBIC_COD))
                {
                    l_GAUBIC_COD = "*";
                }
                else
                {
                    l_GAUBIC_COD = p_peticion.GAUBIC_COD;
                }

                // The chosen location, "*" included, must pass VALIDA_GAUBIC_COD_SN for this
                // warehouse. The lot gets no such check here.
                if (Cs_accspy_pkg.VALIDA_GAUBIC_COD_SN(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAALMNOM_COD, l_GAUBIC_COD) != "S")
                {
                    return ResultadoActionResult.EsError(this, "No es una ubicación válida");
                }

                string l_LOTE;

                // The lot follows the same rule: with lot control "N" an empty lot becomes "*".
                // With lot control on, an empty lot is passed on as empty.
                if (l_GAARTINVEN_CONTROLLOT_SN == "N" && string.IsNullOrEmpty(p_peticion.LOTE))
                {
                    l_LOTE = "*";
                }
                else
                {
                    l_LOTE = p_peticion.LOTE;
                }

                // LECTURAARTICULO goes raw here too, rather than a resolved article code.
                Cs_accspy_pkg.DAME_EXISTENCIAS_LOTE(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.LECTURAARTICULO, p_peticion.GAALMNOM_COD,
                    l_LOTE, l_GAUBIC_COD, out decimal? l_cantidad1, out decimal? l_cantidad2);

                var l_respuesta = new Respuesta.Existencias_Respuesta(l_cantidad1, l_cantidad2);
                return ResultadoActionResult.EsOk(this, l_respuesta);
            });
        }

        // Records a counted quantity for an article, location and lot in a warehouse. After the
        // warehouse fill and check and the article resolution, it requires the article to be
        // prepared for inventory in that warehouse. It then writes C_UNID1 and C_UNID2 through
        // ACTUALIZA_INVENTARIO.
        [HttpPut]
        public IHttpActionResult ActualizarRecuento([ModelBinder] IDbConnection p_conexion, [FromBody] Peticion.ActualizarRecuento_Peticion p_peticion)
        {
            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
            {
                if (string.IsNullOrEmpty(p_peticion.GAALMNOM_COD))
                {
                    p_peticion.GAALMNOM_COD = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "PDA_ALMACEN_DEF_USUARIO");
                }

                if (Cs_accspy_pkg.VALIDA_GAALMNOM_COD_SN(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAALMNOM_COD) != "S")
                {
                    return ResultadoActionResult.EsError(this, "No es un almacén válido");
                }

                string l_gaart_cod;
                string l_mensaje;

                if (Cs_accspy_pkg.EXISTE_GAART_SN(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAART_COD, out l_gaart_cod, out l_mensaje) != "S")
                {
                    if (string.IsNullOrEmpty(l_mensaje))
                    {
                        return ResultadoActionResult.EsError(this, "No es un artículo válido");
                    }
                    else
                    {
                        return ResultadoActionResult.EsError(this, $"No es un artículo válido: {l_mensaje}");
                    }
                }

                // Here the article is read with the resolved l_gaart_cod, and only its control
                // flags are used.
                Cs_accspy_pkg.DAME_ARTICULO(p_transaccion, p_peticion.EMPGRUPO_COD, l_gaart_cod, out string _,
                    out string l_GAARTINVEN_CONTROLUBIC_SN, out string l_GAARTINVEN_CONTROLLOT_SN, out string _, out _);

                // Only an exact "N" blocks the count; any other answer, null included, lets it go
                // on.
                if (Cs_accspy_pkg.GAARTINVEN_PREPARADO_SN(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAALMNOM_COD, l_gaart_cod) == "N")
                {
                    return ResultadoActionResult.EsError(this, "El artículo no está preparado para inventariar en el almacén");
                }

                string l_GAUBIC_COD;

                // The "*" substitution for location and lot is the same as in Existencias. Here,
                // though, the location is not passed through VALIDA_GAUBIC_COD_SN before
                // ACTUALIZA_INVENTARIO, whose last argument is null.
                if (l_GAARTINVEN_CONTROLUBIC_SN == "N" && string.IsNullOrEmpty(p_peticion.GAUBIC_COD))
                {
                    l_GAUBIC_COD = "*";
                }
                else
                {
                    l_GAUBIC_COD = p_peticion.GAUBIC_COD;
                }

                string l_LOTE;

                if (l_GAARTINVEN_CONTROLLOT_SN == "N" && string.IsNullOrEmpty(p_peticion.LOTE))
                {
                    l_LOTE = "*";
                }
                else
                {
                    l_LOTE = p_peticion.LOTE;
                }

                Cs_accspy_pkg.ACTUALIZA_INVENTARIO(p_transaccion, p_peticion.EMPGRUPO_COD, l_gaart_cod, p_peticion.GAALMNOM_COD,
                    l_LOTE, l_GAUBIC_COD, p_peticion.C_UNID1, p_peticion.C_UNID2, null);

                // The success result passes "Actualizado" by name as p_mensaje, with no data
                // object.
                return ResultadoActionResult.EsOk(this, p_mensaje: "Actualizado");
            });
        }

        // Returns the screen settings for a company's weight-based count: title, default-fields
        // flag, fixed-lot flag, default lot, pallet and lot labels, and a reconfigure value. It
        // reads no warehouse or article and does no validation.
        [HttpGet]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Resultado<Respuesta.IniciaPorPeso_Respuesta>))]
        public IHttpActionResult IniciaPorPeso([ModelBinder] IDbConnection p_conexion, [FromUri] Peticion.IniciaPorPeso_Peticion p_peticion)
        {
            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
            {
                Cs_rfinven_pkg.CONFIGURA_PANTALLA(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD,
                    out string tituloEnpantalla, out string camposDefectoSN,
                    out string loteFijoSN, out string loteDefecto, out string etiquetaPalet, out string etiquetaLote, out decimal? momentoReconfigurar);

                // A null fixed-lot flag is sent as "N", and the other values pass as they come.
                // The default lot is the fourth output but the last constructor argument, so keep
                // the two orders matched if either signature changes.
                return ResultadoActionResult.EsOk(this, new Respuesta.IniciaPorPeso_Respuesta(tituloEnpantalla, camposDefectoSN,
                    loteFijoSN ?? "N", etiquetaPalet, etiquetaLote, momentoReconfigurar, loteDefecto));
            });
        }

        // Starts the weight-based count for one article: warehouse fill and check, article
        // resolution, then INICIA_INVENTARIO. That call returns the description, weights,
        // container, labels and lot settings. Here the default lot comes out as a nullable
        // decimal, while IniciaPorPeso reads it as a string.
        [HttpGet]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Resultado<Respuesta.ArticuloPorPeso_Respuesta>))]
        public IHttpActionResult ArticuloPorPeso([ModelBinder] IDbConnection p_conexion, [FromUri] Peticion.ArticuloPorPeso_Peticion p_peticion)
        {
            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
            {
                if (string.IsNullOrEmpty(p_peticion.GAALMNOM_COD))
                {
                    p_peticion.GAALMNOM_COD = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "PDA_ALMACEN_DEF_USUARIO");
                }

                if (Cs_accspy_pkg.VALIDA_GAALMNOM_COD_SN(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAALMNOM_COD) != "S")
                {
                    return ResultadoActionResult.EsError(this, "No es un almacén válido");
                }

                string l_gaart_cod;
                string l_mensaje;

                if (Cs_accspy_pkg.EXISTE_GAART_SN(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAART_COD, out l_gaart_cod, out l_mensaje) != "S")
                {
                    if (string.IsNullOrEmpty(l_mensaje))
                    {
                        return ResultadoActionResult.EsError(this, "No es un artículo válido");
                    }
                    else
                    {
                        return ResultadoActionResult.EsError(this, $"No es un artículo válido: {l_mensaje}");
                    }
                }

                // The code resolved by EXISTE_GAART_SN is passed here, while the response echoes
                // the GAART_COD sent in the request.
                Cs_rfinven_pkg.INICIA_INVENTARIO(p_transaccion, p_peticion.EMPGRUPO_COD, l_gaart_cod, p_peticion.GAALMNOM_COD, p_peticion.EMP_COD,
                    out string artnomDescrip, out decimal? pesoArticulo, out decimal? pesoUnidadGestion, out decimal? contenedorId,
                    out string pesoEnMedidas, out string etiquetaPalet, out string loteFijoSN,
                    out string etiquetaLote, out decimal? momentoReconfigurar, out decimal? loteDefecto);

                // The constructor takes etiquetaLote before loteFijoSN, the reverse of their order
                // in the outputs. Unlike IniciaPorPeso, a null loteFijoSN is not replaced with "N"
                // here.
                return ResultadoActionResult.EsOk(this, new Respuesta.ArticuloPorPeso_Respuesta(
                    p_peticion.GAART_COD,
                    artnomDescrip,
                    pesoArticulo,
                    pesoUnidadGestion,
                    contenedorId,
                    pesoEnMedidas,
                    etiquetaPalet,
                    etiquetaLote,
                    loteFijoSN,
                    momentoReconfigurar,
                    loteDefecto));
            });
        }

        // Stores a new weight for an article through ACTUALIZA_PESO, refusing a missing weight
        // first. The article code goes as sent, with no warehouse or article check.
        [HttpPut]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Resultado<object>))]
        public IHttpActionResult Peso([ModelBinder] IDbConnection p_conexion, [FromBody] Peticion.Peso_Put_Peticion p_peticion)
        {
            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
            {
                if (p_peticion.PESO == null)
                {
                    return ResultadoActionResult.EsError(this, "Se debe indicar un peso");
                }

                // Only DalrazoException is turned into an error result carrying its message; any
                // other exception leaves the lambda unhandled.
                try
                {
                    // Convert.ToString formats the decimal with the current thread culture, so 1.5
                    // becomes "1,5" under a culture that uses a decimal comma.
                    Cs_rfinven_pkg.ACTUALIZA_PESO(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.GAART_COD,
                            Convert.ToString(p_peticion.PESO));
                }
                catch (DalrazoException ex)
                {
                    return ResultadoActionResult.EsError(this, ex.Message);
                }

                // Here "Actualizado" is passed positionally, while ActualizarRecuento passes it by
                // name as p_mensaje. Which EsOk parameter it fills depends on that method's
                // signature.
                return ResultadoActionResult.EsOk(this, "Actualizado");
            });
        }

        // Reads an article's weight measure data for the company with INICIA_CARGA_PESO and echoes
        // the requested GAART_COD. As in the PUT, a DalrazoException becomes an error result with
        // its message.
        [HttpGet]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Resultado<Respuesta.Peso_Get_Respuesta>))]
        public IHttpActionResult Peso([ModelBinder] IDbConnection p_conexion, [FromUri] Peticion.Peso_Get_Peticion p_peticion)
        {
            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
            {
                try
                {
                    Cs_rfinven_pkg.INICIA_CARGA_PESO(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.GAART_COD,
                        out string pesoEnMedidas, out decimal? pesoUnidadGestion);

                    return ResultadoActionResult.EsOk(this, new Respuesta.Peso_Get_Respuesta(p_peticion.GAART_COD, pesoEnMedidas, pesoUnidadGestion));
                }
                catch (DalrazoException ex)
                {
                    return ResultadoActionResult.EsError(this, ex.Message);
                }
            });
        }

        // Lists the containers of a pallet type as code, description and weight, with no checks;
        // no rows give an empty array.
        [HttpGet]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Resultado<Respuesta.Cajas_Respuesta[]>))]
        public IHttpActionResult Cajas([ModelBinder] IDbConnection p_conexion, [FromUri] Peticion.Cajas_Peticion p_peticion)
        {
            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
            {
                var l_respuesta = Cs_rfinven_pkg.DAME_CONTENEDOR(p_transaccion, p_peticion.GVPALLETIP_COD)
                    .Select(p_registro => new Respuesta.Cajas_Respuesta(p_registro.COD, p_registro.DESCRIP, p_registro.PESO)).ToArray();

                return ResultadoActionResult.EsOk(this, l_respuesta);
            });
        }

        // Returns the description and weight of the single container found for a pallet type.
        [HttpGet]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Resultado<Respuesta.Caja_Respuesta>))]
        public IHttpActionResult Caja([ModelBinder] IDbConnection p_conexion, [FromUri] Peticion.Caja_Peticion p_peticion)
        {
            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
            {
                // SingleOrDefault gives null when DAME_CONTENEDOR returns no rows, and that null
                // becomes the "not a valid pallet type" error. With two or more rows, it throws
                // InvalidOperationException instead of choosing one.
                var l_respuesta = Cs_rfinven_pkg.DAME_CONTENEDOR(p_transaccion, p_peticion.GVPALLETIP_COD)
                    .Select(p_registro => new Respuesta.Caja_Respuesta(p_registro.DESCRIP, p_registro.PESO)).SingleOrDefault();

                if (l_respuesta == null)
                {
                    return ResultadoActionResult.EsError(this, "No es un tipo de palé válido");
                }

                return ResultadoActionResult.EsOk(this, l_respuesta);
            });
        }

        // Computes a stock figure from three weights (article, container and final) through
        // CALCULA_EXIST_FIN and returns it, null included. The weights and codes are not checked
        // here.
        [HttpGet]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Resultado<Respuesta.ExistenciasPorPeso_Respuesta>))]
        public IHttpActionResult ExistenciasPorPeso([ModelBinder] IDbConnection p_conexion, [FromUri] Peticion.ExistenciasPorPeso_Peticion p_peticion)
        {
            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
            {
                Cs_rfinven_pkg.CALCULA_EXIST_FIN(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.PESO_ART,
                    p_peticion.PESO_CONT, p_peticion.PESO_FINAL, out decimal? existenciaLogica);

                return ResultadoActionResult.EsOk(this, new Respuesta.ExistenciasPorPeso_Respuesta(existenciaLogica));
            });
        }

        // Closes the weight-based count for an article. It refuses a missing weight before any
        // package call, then fills and checks the warehouse and resolves the article. It stores
        // the weight if it changed, and finally calls FINALIZA_INVENTARIO with the counted units
        // and the operator code.
        [HttpPut]
        public IHttpActionResult ActualizarRecuentoPorPeso([ModelBinder] IDbConnection p_conexion, [FromBody] Peticion.ActualizarRecuentoPorPeso_Peticion p_peticion)
        {
            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
            {
                if (p_peticion.PESO == null)
                {
                    return ResultadoActionResult.EsError(this, "Se debe indicar el peso del artículo");
                }

                if (string.IsNullOrEmpty(p_peticion.GAALMNOM_COD))
                {
                    p_peticion.GAALMNOM_COD = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "PDA_ALMACEN_DEF_USUARIO");
                }

                if (Cs_accspy_pkg.VALIDA_GAALMNOM_COD_SN(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAALMNOM_COD) != "S")
                {
                    return ResultadoActionResult.EsError(this, "No es un almacén válido");
                }

                string l_gaart_cod;
                string l_mensaje;

                if (Cs_accspy_pkg.EXISTE_GAART_SN(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAART_COD, out l_gaart_cod, out l_mensaje) != "S")
                {
                    if (string.IsNullOrEmpty(l_mensaje))
                    {
                        return ResultadoActionResult.EsError(this, "No es un artículo válido");
                    }
                    else
                    {
                        return ResultadoActionResult.EsError(this, $"No es un artículo válido: {l_mensaje}");
                    }
                }

                //actualizar peso si es diferente
                var l_gaClaTipPeso = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "GAART_GACLATIP_PESO");

                // The current weight is read as a classification value of the type named by
                // company parameter GAART_GACLATIP_PESO. If that value does not parse as a decimal
                // under the current culture, no update happens. Example: stored "2.5" with request
                // 2.5 skips the update, stored "2.5" with request 2.75 writes the new weight, and
                // an empty stored value skips it.
                if (decimal.TryParse(Xxclasif.GAARTCLASI_GACLASIF(p_transaccion, p_peticion.EMPGRUPO_COD, l_gaart_cod, l_gaClaTipPeso), out decimal l_pesoActual)
                    && l_pesoActual != p_peticion.PESO)
                {
                    // Like the PUT Peso endpoint, the weight is written as its string form.
                    Cs_rfinven_pkg.ACTUALIZA_PESO(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, l_gaart_cod,
                            Convert.ToString(p_peticion.PESO));
                }

                // Location and lot are passed as sent, without the "*" substitution that
                // ActualizarRecuento applies. The tenth argument is null and the operator code
                // GPOPER_COD goes last.
                Cs_rfinven_pkg.FINALIZA_INVENTARIO(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD,
                    l_gaart_cod, p_peticion.GAALMNOM_COD, p_peticion.LOTE,
                    p_peticion.GAUBIC_COD, p_peticion.C_UNID1, p_peticion.C_UNID2, null, p_peticion.GPOPER_COD);

                return ResultadoActionResult.EsOk(this, "Actualizado");
            });
        }

        // Lists the operators of the company as code and name pairs.
        [HttpGet]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Resultado<Respuesta.Operarios_Respuesta[]>))]
        public IHttpActionResult Operarios([ModelBinder] IDbConnection p_conexion, [FromUri] Peticion.Operarios_Peticion p_peticion)
        {
            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
            {
                var l_respuesta = Cs_rfexwork_pkg.DAME_OPER(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD)
                    .Select(p_registro => new Respuesta.Operarios_Respuesta(p_registro.COD, p_registro.NOMBRE)).ToArray();

                return ResultadoActionResult.EsOk(this, l_respuesta);
            });
        }

        // Checks an operator code with DIME_OPER_OK. An exact "S" returns the name it gives; any
        // other answer returns the "not a valid operator" error.
        [HttpGet]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Resultado<Respuesta.Operario_Respuesta>))]
        public IHttpActionResult Operario([ModelBinder] IDbConnection p_conexion, [FromUri] Peticion.Operario_Peticion p_peticion)
        {
            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
            {
                if (Cs_rfexwork_pkg.DIME_OPER_OK(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD,
                    p_peticion.GPOPER_COD, out string nombre) == "S")
                {
                    return ResultadoActionResult.EsOk(this, new Respuesta.Operario_Respuesta(nombre));
                }
                else
                {
                    return ResultadoActionResult.EsError(this, "No es un operario válido");
                }
            });
        }
    }
}
