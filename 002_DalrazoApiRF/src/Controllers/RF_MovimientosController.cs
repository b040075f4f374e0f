/*
 * Serves web API actions for warehouse work. The read actions return movement types, warehouses,
 * locations, lots, articles and quantities, and the write actions record a location change or an
 * entry or exit movement. Every action takes its IDbConnection from BdModelBinder and does its
 * database work inside a delegate passed to UtilidadesBd.Ejecutar, which supplies the
 * IDbTransaction used by the package calls in that delegate. Validation calls answer "S" for
 * valid, and any other answer ends the action with ResultadoActionResult.EsError and a Spanish
 * message. Company parameters read through Param_pkg.DAME_PARAM_EMP, keyed by EMPGRUPO_COD and
 * EMP_COD, choose defaults and behaviour. Empty location or lot codes are often replaced with "*"
 * before a package query.
 */
using Dalrazo.Api.Bd;
using Dalrazo.Api.Documentacion;
using Dalrazo.Api.RF.Bd;
using Dalrazo.Api.RF.Models;
using Dalrazo.Api.RF.Models.RF_Movimientos;
using Swashbuckle.Swagger.Annotations;
using System;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Web.Http;
using System.Web.Http.Description;
using System.Web.Http.ModelBinding;
using System.Net;

namespace Dalrazo.Api.RF.Controllers
{
    /// <summary>
    /// Both attributes sit on the class, so they apply to every action below alike: DocApp receives
    /// "RF" and "RadioFrecuencia", and the license attribute receives two license codes.
    /// </summary>
    [DocApp("RF", "RadioFrecuencia")]
    [LicenciaDalrazoAttribute(new string[] { "*CSLICRF_GRL", "*CSLICSGA_GRL" })]
    public class RF_MovimientosController : ApiController
    {
        // Builds the start-up data for the location-change screen: the movement types offered, the
        // default warehouse, and the destination settings that the client uses to prefill or lock
        // fields. All five parameter reads and the type lookup run in one delegate passed to
        // Ejecutar.
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<InicioCambioUbicacion_Respuesta>))]
        public IHttpActionResult InicioCambioUbicacion([ModelBinder(typeof(BdModelBinder))] IDbConnection p_conexion, [FromUri]InicioCambioUbicacion_Peticion p_peticion)
        {
            return UtilidadesBd.Ejecutar(p_conexion, delegate (IDbTransaction p_transaccion)
            {
                // The company parameter holds a movement-type code that is passed together with
                // "C" to DAME_TIPOS_MOVIMIENTO. InicioEntradas and InicioSalidas repeat this
                // pattern with "E" and "S" and their own parameter names.
                var GAMOVTIP_COD = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "PDA_GAMOVTIP_CAMBIO_UBICACION");
                // Only COD and DESCRIP are kept from each row. ToArray materialises the sequence
                // inside the delegate, so the response carries a finished array rather than a
                // deferred query.
                var tiposDeMovimiento = Cs_accspy_pkg.DAME_TIPOS_MOVIMIENTO(p_transaccion, "C", GAMOVTIP_COD).Select(p_registro => new InicioCambioUbicacion_GAMOVTIP(p_registro.COD, p_registro.DESCRIP)).ToArray();
                // The default warehouse code is returned exactly as the parameter gives it and is
                // not validated here, so it may be empty or null.
                var GAALMNOM_COD = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "PDA_ALMACEN_DEF_USUARIO");
                var PDA_GAALMNOM_DES_SN_CAMBIO_UBI = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "PDA_GAALMNOM_DES_SN_CAMBIO_UBI");
                var PDA_GAALMNOM_DES_CAMBIO_UBIC = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "PDA_GAALMNOM_DES_CAMBIO_UBIC");
                var PDA_LOTE_DES_SN_CAMBIO_UBIC = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "PDA_LOTE_DES_SN_CAMBIO_UBIC");
                // The flag is inverted on the way out: "S" yields false, and every other value,
                // including "N", an empty string or null, yields true.
                bool PDA_GAALMNOM_DES_SN_CAMBIO_UBI_RES;
                if (PDA_GAALMNOM_DES_SN_CAMBIO_UBI == "S")
                {
                    PDA_GAALMNOM_DES_SN_CAMBIO_UBI_RES = false;
                }
                else
                {
                    PDA_GAALMNOM_DES_SN_CAMBIO_UBI_RES = true;
                }
                // The lot flag is not inverted like the warehouse flag: only an exact "S" gives
                // true. PDA_GAALMNOM_DES_CAMBIO_UBIC is passed through unchanged as the
                // destination warehouse text.
                return ResultadoActionResult.EsOk(this, new InicioCambioUbicacion_Respuesta(tiposDeMovimiento, GAALMNOM_COD,
                    PDA_GAALMNOM_DES_CAMBIO_UBIC, PDA_GAALMNOM_DES_SN_CAMBIO_UBI_RES, PDA_LOTE_DES_SN_CAMBIO_UBIC == "S"));
            });
        }

        // Start-up data for entries: the movement types for "E", filtered by the
        // PDA_GAMOVTIP_ENTRADAS parameter, and the default warehouse. It has no flags, unlike
        // InicioCambioUbicacion.
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<InicioEntradas_Respuesta>))]
        public IHttpActionResult InicioEntradas([ModelBinder(typeof(BdModelBinder))] IDbConnection p_conexion, [FromUri]InicioEntradas_Peticion p_peticion)
        {
            return UtilidadesBd.Ejecutar(p_conexion, delegate (IDbTransaction p_transaccion)
            {
                var GAMOVTIP_COD = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "PDA_GAMOVTIP_ENTRADAS");
                var tiposDeMovimiento = Cs_accspy_pkg.DAME_TIPOS_MOVIMIENTO(p_transaccion, "E", GAMOVTIP_COD).Select(p_registro => new InicioEntradas_GAMOVTIP(p_registro.COD, p_registro.DESCRIP)).ToArray();
                var GAALMNOM_COD = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "PDA_ALMACEN_DEF_USUARIO");
                return ResultadoActionResult.EsOk(this, new InicioEntradas_Respuesta(tiposDeMovimiento, GAALMNOM_COD));
            });
        }

        // Mirror of InicioEntradas for exits, using "S" and PDA_GAMOVTIP_SALIDAS. The default
        // warehouse comes from the same parameter as in the other two start-up actions.
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<InicioSalidas_Respuesta>))]
        public IHttpActionResult InicioSalidas([ModelBinder(typeof(BdModelBinder))] IDbConnection p_conexion, [FromUri]InicioSalidas_Peticion p_peticion)
        {
            return UtilidadesBd.Ejecutar(p_conexion, delegate (IDbTransaction p_transaccion)
            {
                var GAMOVTIP_COD = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "PDA_GAMOVTIP_SALIDAS");
                var tiposDeMovimiento = Cs_accspy_pkg.DAME_TIPOS_MOVIMIENTO(p_transaccion, "S", GAMOVTIP_COD).Select(p_registro => new InicioSalidas_GAMOVTIP(p_registro.COD, p_registro.DESCRIP)).ToArray();
                var GAALMNOM_COD = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "PDA_ALMACEN_DEF_USUARIO");
                return ResultadoActionResult.EsOk(this, new InicioSalidas_Respuesta(tiposDeMovimiento, GAALMNOM_COD));
            });
        }

        // Lists the warehouses of the company group with no validation or filtering here. An empty
        // result from DAME_ALMACENES gives an empty array inside a successful result, not an
        // error.
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Almacenes_Respuesta[]>))]
        public IHttpActionResult Almacenes([ModelBinder(typeof(BdModelBinder))] IDbConnection p_conexion, [FromUri]Almacenes_Peticion p_peticion)
        {
            return UtilidadesBd.Ejecutar(p_conexion, delegate (IDbTransaction p_transaccion)
            {
                var almacenes = Cs_accspy_pkg.DAME_ALMACENES(p_transaccion, p_peticion.EMPGRUPO_COD).Select(p_registro => new Almacenes_Respuesta(p_registro.GAALMNOM_COD, p_registro.GAALMNOM_DESCRIP)).ToArray();
                return ResultadoActionResult.EsOk(this, almacenes);
            });
        }

        // Lists warehouses for one article. GAART_COD and OPCION are forwarded unchanged to
        // DAME_ALMACENES_ARTICULO, so any filtering by OPCION happens in the package.
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<AlmacenesActivos_Respuesta[]>))]
        public IHttpActionResult AlmacenesActivos([ModelBinder(typeof(BdModelBinder))] IDbConnection p_conexion, [FromUri]AlmacenesActivos_Peticion p_peticion)
        {
            return UtilidadesBd.Ejecutar(p_conexion, delegate (IDbTransaction p_transaccion)
            {
                var almacenes = Cs_accspy_pkg.DAME_ALMACENES_ARTICULO(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAART_COD, p_peticion.OPCION).Select(p_registro => new AlmacenesActivos_Respuesta(p_registro.GAALMNOM_COD, p_registro.GAALMNOM_DESCRIP)).ToArray();
                return ResultadoActionResult.EsOk(this, almacenes);
            });
        }

        // Returns the articles found in active lot rows of a warehouse, optionally narrowed by
        // location and lot. The warehouse must be valid, and a location is checked only when one
        // is sent.
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Articulos_Respuesta[]>))]
        public IHttpActionResult Articulos([ModelBinder(typeof(BdModelBinder))] IDbConnection p_conexion, [FromUri]Articulos_Peticion p_peticion)
        {
            return UtilidadesBd.Ejecutar(p_conexion, delegate (IDbTransaction p_transaccion)
            {
                // The warehouse is checked first, so a request with both a bad warehouse and a bad
                // location reports only the warehouse error.
                if(Cs_accspy_pkg.VALIDA_GAALMNOM_COD_SN(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAALMNOM_COD) != "S")
                {
                    return ResultadoActionResult.EsError(this, "No es un almacén válido");
                }
                string GAUBIC_COD;
                // An empty location skips validation and becomes "*", while a non-empty one must
                // pass VALIDA_GAUBIC_COD_SN before it is used.
                if (String.IsNullOrEmpty(p_peticion.GAUBIC_COD))
                {
                    GAUBIC_COD= "*";
                }
                else
                {
                    if (Cs_accspy_pkg.VALIDA_GAUBIC_COD_SN(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAALMNOM_COD, p_peticion.GAUBIC_COD) != "S")
                    {
                        return ResultadoActionResult.EsError(this, "No es una ubicación válida");
                    }
                    GAUBIC_COD = p_peticion.GAUBIC_COD;
                }
                string LOTE;
                // The lot is never validated. An empty lot becomes "*", and any other value is
                // sent as is.
                if (String.IsNullOrEmpty(p_peticion.LOTE))
                {
                    LOTE = "*";
                }
                else
                {
                    LOTE = p_peticion.LOTE;
                }
                // The article argument is null and the option is "ACTIVOS". No Distinct is applied
                // here, unlike Ubicaciones and Lotes, so the array has one entry per row returned.
                var articulos = Cs_accspy_pkg.DAME_GALOTES_OPC(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAALMNOM_COD, null, GAUBIC_COD, LOTE, "ACTIVOS").Select(p_registro => new Articulos_Respuesta(p_registro.GAART_COD, p_registro.GAART_DESCRIP)).ToArray();
                return ResultadoActionResult.EsOk(this, articulos);
            });
        }

        // Lists locations of a valid warehouse. ORI_DES, compared without case, picks the source:
        // "ORI" gives locations that appear in lot rows, "DES" gives the inventory locations, and
        // anything else is an error.
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Ubicaciones_Respuesta[]>))]
        public IHttpActionResult Ubicaciones([ModelBinder(typeof(BdModelBinder))] IDbConnection p_conexion, [FromUri]Ubicaciones_Peticion p_peticion)
        {
            return UtilidadesBd.Ejecutar(p_conexion, delegate (IDbTransaction p_transaccion)
            {
                if (Cs_accspy_pkg.VALIDA_GAALMNOM_COD_SN(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAALMNOM_COD) != "S")
                {
                    return ResultadoActionResult.EsError(this, "No es un almacén válido");
                }
                if (String.Equals(p_peticion.ORI_DES, "ORI", StringComparison.OrdinalIgnoreCase))
                {
                    // Projecting to an anonymous type and calling Distinct removes repeats,
                    // because anonymous types compare by value. For example, three lot rows at
                    // location "A1" yield a single "A1" entry.
                    var ubicaciones = Cs_accspy_pkg.DAME_GALOTES(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAALMNOM_COD, null, null, null).Select(p_registro => new { p_registro.GAUBIC_COD }).Distinct().Select(p_registro => new Ubicaciones_Respuesta(p_registro.GAUBIC_COD)).ToArray();
                    return ResultadoActionResult.EsOk(this, ubicaciones);
                }
                else if(String.Equals(p_peticion.ORI_DES, "DES", StringComparison.OrdinalIgnoreCase))
                {
                    // Destination locations come straight from DAME_UBICACIONES_INVENTARIO and are
                    // not deduplicated.
                    var ubicaciones = Cs_accspy_pkg.DAME_UBICACIONES_INVENTARIO(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAALMNOM_COD).Select(p_registro => new Ubicaciones_Respuesta(p_registro.GAUBIC_COD)).ToArray();
                    return ResultadoActionResult.EsOk(this, ubicaciones);
                }
                else
                {
                    // This branch also catches a null or empty ORI_DES, because String.Equals
                    // returns false when compared with "ORI" or "DES".
                    return ResultadoActionResult.EsError(this, "No es un ORI/DES");
                }
            });
        }

        // Lists the distinct lots at one location. Both warehouse and location must validate, and
        // an empty location is not replaced with "*", so it goes to VALIDA_GAUBIC_COD_SN as sent.
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Lotes_Respuesta[]>))]
        public IHttpActionResult Lotes([ModelBinder(typeof(BdModelBinder))] IDbConnection p_conexion, [FromUri]Lotes_Peticion p_peticion)
        {
            return UtilidadesBd.Ejecutar(p_conexion, delegate (IDbTransaction p_transaccion)
            {
                if (Cs_accspy_pkg.VALIDA_GAALMNOM_COD_SN(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAALMNOM_COD) != "S")
                {
                    return ResultadoActionResult.EsError(this, "No es un almacén válido");
                }
                if (Cs_accspy_pkg.VALIDA_GAUBIC_COD_SN(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAALMNOM_COD, p_peticion.GAUBIC_COD) != "S")
                {
                    return ResultadoActionResult.EsError(this, "No es una ubicación válida");
                }
                // The location is passed but the article and lot filters are null. Distinct on the
                // anonymous LOTE projection collapses rows that share a lot code, so two articles
                // in lot "L1" give one "L1".
                var lotes = Cs_accspy_pkg.DAME_GALOTES(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAALMNOM_COD, null, p_peticion.GAUBIC_COD, null).Select(p_registro => new { p_registro.LOTE }).Distinct().Select(p_registro => new Lotes_Respuesta(p_registro.LOTE)).ToArray();
                return ResultadoActionResult.EsOk(this, lotes);
            });
        }

        // Returns location, lot and quantity rows for an article in a warehouse, with no
        // validation of any code.
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<LotesArticuloAlmacen_Respuesta[]>))]
        public IHttpActionResult LotesArticuloAlmacen([ModelBinder(typeof(BdModelBinder))] IDbConnection p_conexion, [FromUri]LotesArticuloAlmacen_Peticion p_peticion)
        {
            return UtilidadesBd.Ejecutar(p_conexion, delegate (IDbTransaction p_transaccion)
            {
                // OPCION is compared with "ORIGEN" by ordinary case-sensitive equality, unlike the
                // ignore-case ORI/DES checks. "ORIGEN" maps to "ACTIVOS", and any other value,
                // including null or "origen", maps to "ACTIVOS-DES".
                var lotes = Cs_accspy_pkg.DAME_GALOTES_OPC(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAALMNOM_COD, p_peticion.GAART_COD, null, null, p_peticion.OPCION == "ORIGEN" ? "ACTIVOS" : "ACTIVOS-DES").Select(p_registro => new LotesArticuloAlmacen_Respuesta(p_registro.GAUBIC_COD, p_registro.LOTE, p_registro.C_UNID1.Value)).ToArray();
                return ResultadoActionResult.EsOk(this, lotes);
            });
        }

        // Validates a warehouse and returns its description plus an optional default location.
        // Whether a default is looked up depends on ORI_DES and on a separate company parameter
        // for each side.
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Almacen_Respuesta>))]
        public IHttpActionResult Almacen([ModelBinder(typeof(BdModelBinder))] IDbConnection p_conexion, [FromUri]Almacen_Peticion p_peticion)
        {
            return UtilidadesBd.Ejecutar(p_conexion, delegate (IDbTransaction p_transaccion)
            {
                if (Cs_accspy_pkg.VALIDA_GAALMNOM_COD_SN(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAALMNOM_COD) != "S")
                {
                    return ResultadoActionResult.EsError(this, "No es un almacén válido");
                }
                var GAALMNOM_DESCRIP = Gaalmnom_pkg.DAME_DESCRIP_ALMACEN(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAALMNOM_COD);
                string GAUBIC_COD_DEF;
                // For the origin side, a parameter value of "D" or "U" fetches the warehouse
                // default location through DAME_GAUBIC_DEF. "N" and any other value leave it null.
                if (String.Equals(p_peticion.ORI_DES, "ORI", StringComparison.OrdinalIgnoreCase))
                {
                    var PDA_GAUBIC_ORI_CAMBIO_UBIC= Param_pkg.DAME_PARAM_EMP(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "PDA_GAUBIC_ORI_CAMBIO_UBIC");
                    switch(PDA_GAUBIC_ORI_CAMBIO_UBIC)
                    {
                        case "N":
                            GAUBIC_COD_DEF = null;
                            break;
                        case "D":
                        case "U":
                            GAUBIC_COD_DEF = Gaalmnom_pkg.DAME_GAUBIC_DEF(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAALMNOM_COD);
                            break;
                        default:
                            GAUBIC_COD_DEF = null;
                            break;
                    }
                }
                else if (String.Equals(p_peticion.ORI_DES, "DES", StringComparison.OrdinalIgnoreCase))
                {
                    // For the destination side, only "D" fetches the default, and "U" falls to the
                    // default branch. For example, with both parameters set to "U", ORI returns
                    // the warehouse default location and DES returns null.
                    var PDA_GAUBIC_DES_CAMBIO_UBIC = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "PDA_GAUBIC_DES_CAMBIO_UBIC");
                    switch (PDA_GAUBIC_DES_CAMBIO_UBIC)
                    {
                        case "N":
                            GAUBIC_COD_DEF = null;
                            break;
                        case "D":
                            GAUBIC_COD_DEF = Gaalmnom_pkg.DAME_GAUBIC_DEF(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAALMNOM_COD);
                            break;
                        default:
                            GAUBIC_COD_DEF = null;
                            break;
                    }
                }
                else
                {
                    // No parameter is read when ORI_DES is neither "ORI" nor "DES", and no default
                    // location is given.
                    GAUBIC_COD_DEF = null;
                }
                // The warehouse code is echoed from the request, and the fourth constructor
                // argument is always null in this action.
                return ResultadoActionResult.EsOk(this, new Almacen_Respuesta(p_peticion.GAALMNOM_COD, GAALMNOM_DESCRIP, GAUBIC_COD_DEF, null));
            });
        }

        // Checks a location and, on the origin side, may offer a default article and quantity.
        // Defaults are given only when the location and lot filter match exactly one active lot
        // row.
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Ubicacion_Respuesta>))]
        public IHttpActionResult Ubicacion([ModelBinder(typeof(BdModelBinder))] IDbConnection p_conexion, [FromUri]Ubicacion_Peticion p_peticion)
        {
            return UtilidadesBd.Ejecutar(p_conexion, delegate (IDbTransaction p_transaccion)
            {
                if (Cs_accspy_pkg.VALIDA_GAALMNOM_COD_SN(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAALMNOM_COD) != "S")
                {
                    return ResultadoActionResult.EsError(this, "No es un almacén válido");
                }
                // The location is optional here and is validated only when present. Unlike
                // Articulos, an empty value is not turned into "*" and reaches DAME_GALOTES_OPC as
                // sent.
                if(!String.IsNullOrEmpty(p_peticion.GAUBIC_COD))
                {
                    if (Cs_accspy_pkg.VALIDA_GAUBIC_COD_SN(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAALMNOM_COD, p_peticion.GAUBIC_COD) != "S")
                    {
                        return ResultadoActionResult.EsError(this, "No es una ubicación válida");
                    }
                }
                if (String.Equals(p_peticion.ORI_DES, "ORI", StringComparison.OrdinalIgnoreCase))
                {
                    string LOTE;
                    if (String.IsNullOrEmpty(p_peticion.LOTE))
                    {
                        LOTE = "*";
                    }
                    else
                    {
                        LOTE = p_peticion.LOTE;
                    }
                    // Take(2) reads at most two rows, which is enough to tell "exactly one" from
                    // "none" or "several". Zero rows gives length 0 and several rows give length
                    // 2, and both skip the defaults.
                    var lotes = Cs_accspy_pkg.DAME_GALOTES_OPC(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAALMNOM_COD, null, p_peticion.GAUBIC_COD, LOTE, "ACTIVOS").Take(2).ToArray();
                    if(lotes.Length == 1)
                    {
                        // With PDA_GAART_CAMBIO_UBIC set to "U", the single row's article becomes
                        // the default. "N" or any other value gives none.
                        var PDA_GAART_CAMBIO_UBIC = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "PDA_GAART_CAMBIO_UBIC");
                        string GAART_COD_DEF;
                        switch (PDA_GAART_CAMBIO_UBIC)
                        {
                            case "N":
                                GAART_COD_DEF = null;
                                break;
                            case "U":
                                GAART_COD_DEF = lotes[0].GAART_COD;
                                break;
                            default:
                                GAART_COD_DEF = null;
                                break;
                        }
                        decimal? C_UNID1_DEF;
                        // The quantity default follows the same rule with its own parameter: "U"
                        // takes C_UNID1 from the single row, and anything else leaves it null.
                        var PDA_CANTIDAD_CAMBIO_UBICACION = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "PDA_CANTIDAD_CAMBIO_UBICACION");
                        switch (PDA_CANTIDAD_CAMBIO_UBICACION)
                        {
                            case "N":
                                C_UNID1_DEF = null;
                                break;
                            case "U":
                                C_UNID1_DEF = lotes[0].C_UNID1;
                                break;
                            default:
                                C_UNID1_DEF = null;
                                break;
                        }
                        return ResultadoActionResult.EsOk(this, new Ubicacion_Respuesta(p_peticion.GAUBIC_COD, GAART_COD_DEF, C_UNID1_DEF));
                    }
                }
                // Reached for DES or any other ORI_DES value and for origin lookups that did not
                // find exactly one row. The location is echoed with no defaults.
                return ResultadoActionResult.EsOk(this, new Ubicacion_Respuesta(p_peticion.GAUBIC_COD, null, null));
            });
        }

        // Same pattern as Ubicacion but driven by a lot. On the origin side, an empty location
        // becomes "*" and a given one must validate, and if exactly one active row matches, the
        // article and quantity defaults follow the company parameters.
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Lote_Respuesta>))]
        public IHttpActionResult Lote([ModelBinder(typeof(BdModelBinder))] IDbConnection p_conexion, [FromUri]Lote_Peticion p_peticion)
        {
            return UtilidadesBd.Ejecutar(p_conexion, delegate (IDbTransaction p_transaccion)
            {
                if (Cs_accspy_pkg.VALIDA_GAALMNOM_COD_SN(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAALMNOM_COD) != "S")
                {
                    return ResultadoActionResult.EsError(this, "No es un almacén válido");
                }
                if (String.Equals(p_peticion.ORI_DES, "ORI", StringComparison.OrdinalIgnoreCase))
                {
                    string GAUBIC_COD;
                    if (String.IsNullOrEmpty(p_peticion.GAUBIC_COD))
                    {
                        GAUBIC_COD = "*";
                    }
                    else
                    {
                        if (Cs_accspy_pkg.VALIDA_GAUBIC_COD_SN(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAALMNOM_COD, p_peticion.GAUBIC_COD) != "S")
                        {
                            return ResultadoActionResult.EsError(this, "No es una ubicación válida");
                        }
                        GAUBIC_COD = p_peticion.GAUBIC_COD;
                    }
                    string LOTE;
                    if (String.IsNullOrEmpty(p_peticion.LOTE))
                    {
                        LOTE = "*";
                    }
                    else
                    {
                        LOTE = p_peticion.LOTE;
                    }
                    // As in Ubicacion, taking two rows is enough to decide whether the match is
                    // unique without reading the whole result.
                    var galotes = Cs_accspy_pkg.DAME_GALOTES_OPC(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAALMNOM_COD, null, GAUBIC_COD, LOTE, "ACTIVOS").Take(2).ToArray();
                    if (galotes.Length == 1)
                    {
                        var PDA_GAART_CAMBIO_UBIC = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "PDA_GAART_CAMBIO_UBIC");
                        string GAART_COD;
                        switch (PDA_GAART_CAMBIO_UBIC)
                        {
                            case "N":
                                GAART_COD = null;
                                break;
                            case "U":
                                GAART_COD = galotes[0].GAART_COD;
                                break;
                            default:
                                GAART_COD = null;
                                break;
                        }
                        decimal? C_UNID1;
                        var PDA_CANTIDAD_CAMBIO_UBICACION = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "PDA_CANTIDAD_CAMBIO_UBICACION");
                        switch (PDA_CANTIDAD_CAMBIO_UBICACION)
                        {
                            case "N":
                                C_UNID1 = null;
                                break;
                            case "U":
                                C_UNID1 = galotes[0].C_UNID1;
                                break;
                            default:
                                C_UNID1 = null;
                                break;
                        }
                        // The lot is echoed from the request, not the "*" substitute, so an empty
                        // request lot comes back empty even when a unique row was found.
                        return ResultadoActionResult.EsOk(this, new Lote_Respuesta(p_peticion.LOTE, GAART_COD, C_UNID1));
                    }
                }
                return ResultadoActionResult.EsOk(this, new Lote_Respuesta(p_peticion.LOTE, null, null));
            });
        }

        // Resolves the LECTURAARTICULO value to an article, reads its attributes, and returns a
        // default quantity with warehouse and grouped stock figures. Only the warehouse is
        // validated, and the location and lot are not.
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Articulo_Respuesta>))]
        public IHttpActionResult Articulo([ModelBinder(typeof(BdModelBinder))] IDbConnection p_conexion, [FromUri]Articulo_Peticion p_peticion)
        {
            return UtilidadesBd.Ejecutar(p_conexion, delegate (IDbTransaction p_transaccion)
            {
                if (Cs_accspy_pkg.VALIDA_GAALMNOM_COD_SN(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAALMNOM_COD) != "S")
                {
                    return ResultadoActionResult.EsError(this, "No es un almacén válido");
                }
                string GAART_COD;
                string MENSAJE;
                // EXISTE_GAART_SN returns the resolved code in GAART_COD, and later calls use that
                // code rather than the raw input. When the check fails, MENSAJE, if not empty, is
                // appended to the error text.
                if (Cs_accspy_pkg.EXISTE_GAART_SN(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.LECTURAARTICULO, out GAART_COD, out MENSAJE) != "S")
                {
                    if (String.IsNullOrEmpty(MENSAJE))
                    {
                        return ResultadoActionResult.EsError(this, "No es un artículo válido");
                    }
                    else
                    {
                        return ResultadoActionResult.EsError(this, String.Format("No es un artículo válido: {0}", MENSAJE));
                    }
                }
                string GAART_DESCRIP;
                string GAART_LOTE_SN;
                string GAART_UBICA_SN;
                string GAART_DECIMALES;
                string GAUNIMED_COD;
                // The out arguments are passed in the order UBICA then LOTE, which differs from
                // the order the variables are declared in. Only the description and the two flags
                // are used afterwards in this action.
                Cs_accspy_pkg.DAME_ARTICULO(p_transaccion, p_peticion.EMPGRUPO_COD, GAART_COD, out GAART_DESCRIP, out GAART_UBICA_SN, out GAART_LOTE_SN, out GAART_DECIMALES, out GAUNIMED_COD);
                decimal? C_UNID1_DEF;
                var PDA_CANTIDAD_CAMBIO_UBICACION = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "PDA_CANTIDAD_CAMBIO_UBICACION");
                // A quantity default is looked up only for "U". It needs exactly one active lot
                // row for this article, location and lot, with "*" standing in for an empty
                // location or lot, and otherwise stays null.
                switch (PDA_CANTIDAD_CAMBIO_UBICACION)
                {
                    case "U":
                        string GAUBIC_COD;
                        if (String.IsNullOrEmpty(p_peticion.GAUBIC_COD))
                        {
                            GAUBIC_COD = "*";
                        }
                        else
                        {
                            GAUBIC_COD = p_peticion.GAUBIC_COD;
                        }
                        string LOTE;
                        if (String.IsNullOrEmpty(p_peticion.LOTE))
                        {
                            LOTE = "*";
                        }
                        else
                        {
                            LOTE = p_peticion.LOTE;
                        }
                        var galotes = Cs_accspy_pkg.DAME_GALOTES_OPC(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAALMNOM_COD, GAART_COD, GAUBIC_COD, LOTE, "ACTIVOS").Take(2).ToArray();
                        if (galotes.Length == 1)
                        {
                            C_UNID1_DEF = galotes[0].C_UNID1;
                        }
                        else
                        {
                            C_UNID1_DEF = null;
                        }
                        break;
                    case "N":
                        C_UNID1_DEF = null;
                        break;
                    default:
                        C_UNID1_DEF = null;
                        break;
                }
                decimal? ALMCENT_DISPO;
                decimal? ALMCENT_DISPO_NORES;
                // Warehouse stock for the resolved article. Only ALMCENT_DISPO goes into the
                // response, and ALMCENT_DISPO_NORES is read but not used.
                Cs_accspy_pkg.DAME_EXISTENCIAS_ALMACEN(p_transaccion, p_peticion.EMPGRUPO_COD, GAART_COD, p_peticion.GAALMNOM_COD, out ALMCENT_DISPO, out ALMCENT_DISPO_NORES);
                // PDA_ALMACEN_AGRUPADO names a warehouse group code. When it is empty, no grouped
                // lookup is made and both grouped figures are set to 0.
                var PDA_ALMACEN_AGRUPADO = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "PDA_ALMACEN_AGRUPADO");
                decimal? STOCK_RED;
                decimal? STOCK_RED_NORES;
                if (!String.IsNullOrEmpty(PDA_ALMACEN_AGRUPADO))
                {
                    Cs_accspy_pkg.DAME_EXISTENCIAS_ALMACEN_AGRU(p_transaccion, p_peticion.EMPGRUPO_COD, GAART_COD, PDA_ALMACEN_AGRUPADO, out STOCK_RED, out STOCK_RED_NORES);
                }
                else
                {
                    STOCK_RED = 0;
                    STOCK_RED_NORES = STOCK_RED;
                }
                // The response carries the resolved code, not the raw reading, along with the
                // description, the location and lot flags, the optional quantity default, the
                // warehouse stock and the grouped stock.
                return ResultadoActionResult.EsOk(this, new Articulo_Respuesta(GAART_COD, GAART_DESCRIP, GAART_UBICA_SN, GAART_LOTE_SN, C_UNID1_DEF, ALMCENT_DISPO.Value, STOCK_RED.Value));
            });
        }

        // Resolves an article through one package call that uses named parameters, and returns its
        // code, description, location and lot flags and first unit.
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<ArticuloCompleto_Respuesta>))]
        public IHttpActionResult ArticuloCompleto([ModelBinder(typeof(BdModelBinder))] IDbConnection p_conexion, [FromUri]ArticuloCompleto_Peticion p_peticion)
        {
            return UtilidadesBd.Ejecutar(p_conexion, delegate (IDbTransaction p_transaccion)
            {
                // The output holders are created before the call and their Valor is read only
                // after ListaParametros.Ejecutar returns. The names must match the parameter names
                // DAME_ARTICULO_COMPLETO expects.
                var salidaGAART_COD = ParamCar.Out("P_GAART_COD");
                var salidaDESCRIP = ParamCar.Out("P_DESCRIP");
                var salidaUBIC_SN = ParamCar.Out("P_UBIC_SN");
                var salidaLOTES_SN = ParamCar.Out("P_LOTES_SN");
                var salidaGAUNITIP_UNI1 = ParamCar.Out("P_GAUNITIP_UNI1");
                var salidaMENSAJE = ParamCar.Out("P_MENSAJE_INFO");
                var salidaMENSAJE_ERROR = ParamCar.Out("P_MENSAJE_ERROR");
                // The outputs are listed before the three inputs. The raw reading is sent as input
                // P_GAART_COD, the same name used for the output that carries the resolved code.
                ListaParametros.Ejecutar(p_transaccion, p_lista => Cs_accspy_pkg.DAME_ARTICULO_COMPLETO(p_transaccion, p_lista), salidaGAART_COD, salidaDESCRIP, salidaUBIC_SN, salidaLOTES_SN, salidaGAUNITIP_UNI1, salidaMENSAJE, salidaMENSAJE_ERROR,
                    ParamCar.In("P_EMPGRUPO_COD", p_peticion.EMPGRUPO_COD),
                    ParamCar.In("P_EMP_COD", p_peticion.EMP_COD),
                    ParamCar.In("P_GAART_COD", p_peticion.LECTURAARTICULO)
                );
                // A non-empty P_MENSAJE_ERROR ends the action with that text, and every other
                // output is ignored.
                if (!String.IsNullOrEmpty(salidaMENSAJE_ERROR.Valor))
                {
                    return ResultadoActionResult.EsError(this, salidaMENSAJE_ERROR.Valor);
                }
                var resultado = new ArticuloCompleto_Respuesta(salidaGAART_COD.Valor, salidaDESCRIP.Valor, salidaUBIC_SN.Valor, salidaLOTES_SN.Valor, salidaGAUNITIP_UNI1.Valor);
                // P_MENSAJE_INFO is passed as the accompanying message of a successful result. It
                // may be empty.
                return ResultadoActionResult.EsOk(this, resultado, salidaMENSAJE.Valor);
            });
        }

        // Moves stock of an article between warehouse, location and lot pairs. It fills
        // destination defaults, checks the movement type, validates both warehouses and the
        // article, clears controls the article does not use, then calls CAMBIA_UBICACION_EMP.
        [HttpPut]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<object>))]
        public IHttpActionResult CambiarUbicacion([ModelBinder(typeof(BdModelBinder))] IDbConnection p_conexion, [FromBody]CambiarUbicacion_Peticion p_peticion)
        {
            // An omitted destination warehouse copies the origin, which makes the move stay within
            // one warehouse. This runs before validation, so the copied value is checked again as
            // the destination.
            if (String.IsNullOrEmpty(p_peticion.GAALMNOM_DES))
            {
                p_peticion.GAALMNOM_DES = p_peticion.GAALMNOM_ORI;
            }
            // The lot parameter is read in its own call to UtilidadesBd.Ejecutar, separate from
            // the call that performs the move, and before the movement type is checked.
            var PDA_LOTE_DES_SN_CAMBIO_UBIC = UtilidadesBd.Ejecutar(p_conexion, delegate (IDbTransaction p_transaccion)
            {
                return Param_pkg.DAME_PARAM_EMP(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "PDA_LOTE_DES_SN_CAMBIO_UBIC");
            });
            // When the parameter is not "S", an empty destination lot copies the origin lot. For
            // example, LOTE_ORI "L7" with no LOTE_DES moves into "L7". With "S", the destination
            // lot is left as sent.
            if (PDA_LOTE_DES_SN_CAMBIO_UBIC != "S")
            {
                if (String.IsNullOrEmpty(p_peticion.LOTE_DES))
                {
                    p_peticion.LOTE_DES = p_peticion.LOTE_ORI;
                }
            }
            // The movement type is required before any validation or write. A missing type returns
            // an error without opening the second delegate.
            if (String.IsNullOrEmpty(p_peticion.GAMOVTIP_COD))
            {
                return ResultadoActionResult.EsError(this, "Es obligatorio indicar un tipo de movimiento.");
            }
            return UtilidadesBd.Ejecutar(p_conexion, delegate (IDbTransaction p_transaccion)
            {
                if (Cs_accspy_pkg.VALIDA_GAALMNOM_COD_SN(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAALMNOM_ORI) != "S")
                {
                    return ResultadoActionResult.EsError(this, "No es un almacén de origen válido");
                }
                if (Cs_accspy_pkg.VALIDA_GAALMNOM_COD_SN(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAALMNOM_DES) != "S")
                {
                    return ResultadoActionResult.EsError(this, "No es un almacén de destino válido");
                }
                string GAART_COD;
                string MENSAJE;
                if (Cs_accspy_pkg.EXISTE_GAART_SN(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAART_COD, out GAART_COD, out MENSAJE) != "S")
                {
                    if (String.IsNullOrEmpty(MENSAJE))
                    {
                        return ResultadoActionResult.EsError(this, "No es un artículo válido");
                    }
                    else
                    {
                        return ResultadoActionResult.EsError(this, String.Format("No es un artículo válido: {0}", MENSAJE));
                    }
                }
                string GAART_DESCRIP;
                string GAART_LOTE_SN;
                string GAART_UBICA_SN;
                string GAART_DECIMALES;
                string GAUNIMED_COD;
                Cs_accspy_pkg.DAME_ARTICULO(p_transaccion, p_peticion.EMPGRUPO_COD, GAART_COD, out GAART_DESCRIP, out GAART_UBICA_SN, out GAART_LOTE_SN, out GAART_DECIMALES, out GAUNIMED_COD);
                // For articles without location or lot control, both origin and destination are
                // forced to "*". This overrides whatever the client sent, including the lot copied
                // from the origin above.
                if (GAART_UBICA_SN == "N")
                {
                    p_peticion.GAUBIC_ORI = "*";
                }
                if (GAART_LOTE_SN == "N")
                {
                    p_peticion.LOTE_ORI = "*";
                }
                if (GAART_UBICA_SN == "N")
                {
                    p_peticion.GAUBIC_DES = "*";
                }
                if (GAART_LOTE_SN == "N")
                {
                    p_peticion.LOTE_DES = "*";
                }
                // Exceptions from this call are not caught in this method, whereas
                // DarEntradaOSalida turns them into an error result.
                Cs_accspy_pkg.CAMBIA_UBICACION_EMP(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, GAART_COD, p_peticion.GAALMNOM_ORI, p_peticion.GAUBIC_ORI, p_peticion.LOTE_ORI, p_peticion.GAALMNOM_DES, p_peticion.GAUBIC_DES, p_peticion.LOTE_DES, p_peticion.C_UNID1, p_peticion.C_UNID2, p_peticion.GAMOVTIP_COD);
                // The success result carries null data and a message that names the movement type
                // code.
                return ResultadoActionResult.EsOk(this, null, String.Format("Se ha insertado el movimiento {0}", p_peticion.GAMOVTIP_COD));
            });
        }

        // DarEntrada and DarSalida share the same body. Whether a movement is an entry or an exit
        // depends only on the GAMOVTIP_COD the client sends.
        [HttpPut]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<bool>))]
        public IHttpActionResult DarEntrada([ModelBinder(typeof(BdModelBinder))] IDbConnection p_conexion, [FromBody]DarEntradaOSalida_Peticion p_peticion)
        {
            return DarEntradaOSalida(p_conexion, p_peticion);
        }

        [HttpPut]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<bool>))]
        public IHttpActionResult DarSalida([ModelBinder(typeof(BdModelBinder))] IDbConnection p_conexion, [FromBody]DarEntradaOSalida_Peticion p_peticion)
        {
            return DarEntradaOSalida(p_conexion, p_peticion);
        }

        // Shared by entries and exits. It requires a movement type, validates the warehouse and
        // article, replaces unused location and lot with "*", and inserts one internal movement.
        private IHttpActionResult DarEntradaOSalida(IDbConnection p_conexion, DarEntradaOSalida_Peticion p_peticion)
        {
            if (String.IsNullOrEmpty(p_peticion.GAMOVTIP_COD))
            {
                return ResultadoActionResult.EsError(this, "Es obligatorio indicar un tipo de movimiento.");
            }
            return UtilidadesBd.Ejecutar(p_conexion, delegate (IDbTransaction p_transaccion)
            {
                if (Cs_accspy_pkg.VALIDA_GAALMNOM_COD_SN(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAALMNOM_COD) != "S")
                {
                    return ResultadoActionResult.EsError(this, "No es un almacén válido");
                }
                string GAART_COD;
                string MENSAJE;
                if (Cs_accspy_pkg.EXISTE_GAART_SN(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAART_COD, out GAART_COD, out MENSAJE) != "S")
                {
                    if (String.IsNullOrEmpty(MENSAJE))
                    {
                        return ResultadoActionResult.EsError(this, "No es un artículo válido");
                    }
                    else
                    {
                        return ResultadoActionResult.EsError(this, String.Format("No es un artículo válido: {0}", MENSAJE));
                    }
                }
                string GAART_DESCRIP;
                string GAART_LOTE_SN;
                string GAART_UBICA_SN;
                string GAART_DECIMALES;
                string GAUNIMED_COD;
                Cs_accspy_pkg.DAME_ARTICULO(p_transaccion, p_peticion.EMPGRUPO_COD, GAART_COD, out GAART_DESCRIP, out GAART_UBICA_SN, out GAART_LOTE_SN, out GAART_DECIMALES, out GAUNIMED_COD);
                // Unlike Cantidad, the "*" substitution here overrides any location or lot the
                // client sent when the article does not use them.
                if (GAART_UBICA_SN == "N")
                {
                    p_peticion.GAUBIC_COD = "*";
                }
                if (GAART_LOTE_SN == "N")
                {
                    p_peticion.LOTE = "*";
                }
                // A failure in the insert is turned into an error result carrying the exception
                // message, so the delegate returns normally instead of throwing.
                try
                {
                    Cs_accspy_pkg.INSERTA_MOVIMIENTO_INTERNO_EMP(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, GAART_COD, p_peticion.GAALMNOM_COD, p_peticion.GAUBIC_COD, p_peticion.LOTE, p_peticion.C_UNID1, p_peticion.C_UNID2, p_peticion.GAMOVTIP_COD);
                }
                catch (Exception ex)
                {
                    return ResultadoActionResult.EsError(this, ex.Message);
                }
                // The confirmation text is passed as the data argument, while CambiarUbicacion
                // passes null data and the text as the message.
                return ResultadoActionResult.EsOk(this, String.Format("Se ha insertado el movimiento {0}", p_peticion.GAMOVTIP_COD));
            });
        }

        // Returns the available quantity for an article in a warehouse. It uses warehouse-level
        // stock when the article has neither location nor lot control, and otherwise a single
        // matching active lot row.
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Cantidad_Respuesta>))]
        public IHttpActionResult Cantidad([ModelBinder(typeof(BdModelBinder))] IDbConnection p_conexion, [FromUri]Cantidad_Peticion p_peticion)
        {
            return UtilidadesBd.Ejecutar(p_conexion, delegate (IDbTransaction p_transaccion)
            {
                string GAART_COD;
                string MENSAJE;
                if (Cs_accspy_pkg.EXISTE_GAART_SN(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAART_COD, out GAART_COD, out MENSAJE) != "S")
                {
                    if (String.IsNullOrEmpty(MENSAJE))
                    {
                        return ResultadoActionResult.EsError(this, "No es un artículo válido");
                    }
                    else
                    {
                        return ResultadoActionResult.EsError(this, String.Format("No es un artículo válido: {0}", MENSAJE));
                    }
                }
                string GAART_DESCRIP;
                string GAART_LOTE_SN;
                string GAART_UBICA_SN;
                string GAART_DECIMALES;
                string GAUNIMED_COD;
                Cs_accspy_pkg.DAME_ARTICULO(p_transaccion, p_peticion.EMPGRUPO_COD, GAART_COD, out GAART_DESCRIP, out GAART_UBICA_SN, out GAART_LOTE_SN, out GAART_DECIMALES, out GAUNIMED_COD);
                // "*" is filled in only when the article lacks the control and the request left
                // the field empty, so a value sent explicitly is kept and then validated.
                if (GAART_UBICA_SN == "N" && String.IsNullOrEmpty(p_peticion.GAUBIC_COD))
                {
                    p_peticion.GAUBIC_COD = "*";
                }
                if (GAART_LOTE_SN == "N" && String.IsNullOrEmpty(p_peticion.LOTE))
                {
                    p_peticion.LOTE = "*";
                }
                // The article is resolved before the warehouse is checked, so a request with both
                // an unknown article and an unknown warehouse reports the article error.
                if (Cs_accspy_pkg.VALIDA_GAALMNOM_COD_SN(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAALMNOM_COD) != "S")
                {
                    return ResultadoActionResult.EsError(this, "No es un almacén válido");
                }
                // The location is always validated, including a "*" filled in above, so the
                // outcome for "*" depends on VALIDA_GAUBIC_COD_SN.
                if (Cs_accspy_pkg.VALIDA_GAUBIC_COD_SN(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAALMNOM_COD, p_peticion.GAUBIC_COD) != "S")
                {
                    return ResultadoActionResult.EsError(this, "No es una ubicación válida");
                }
                // Only when both controls are "N" does the quantity come from warehouse stock, and
                // ALMCENT_DISPO may be null.
                if (GAART_UBICA_SN == "N" && GAART_LOTE_SN == "N")
                {
                    decimal? ALMCENT_DISPO;
                    decimal? ALMCENT_DISPO_NORES;
                    Cs_accspy_pkg.DAME_EXISTENCIAS_ALMACEN(p_transaccion, p_peticion.EMPGRUPO_COD, GAART_COD, p_peticion.GAALMNOM_COD, out ALMCENT_DISPO, out ALMCENT_DISPO_NORES);
                    return ResultadoActionResult.EsOk(this, new Cantidad_Respuesta(ALMCENT_DISPO));
                }
                else
                {
                    // SingleOrDefault expects at most one matching row, and no matching row gives
                    // a successful result with a null quantity. The lot reaches the query as sent
                    // when the article uses lots.
                    var result = Cs_accspy_pkg.DAME_GALOTES_OPC(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAALMNOM_COD, GAART_COD, p_peticion.GAUBIC_COD, p_peticion.LOTE, "ACTIVOS").SingleOrDefault();
                    if (result != null)
                    {
                        return ResultadoActionResult.EsOk(this, new Cantidad_Respuesta(result.C_UNID1));
                    }
                    else
                    {
                        return ResultadoActionResult.EsOk(this, new Cantidad_Respuesta(null));
                    }
                }
            });
        }

        // Returns the default location for an article in a warehouse from DAMEUBICDEF. No code is
        // validated, and the out value is returned as is, including null.
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<UbicDefArticul_Respuesta>))]
        public IHttpActionResult UbicDefArticulo([ModelBinder(typeof(BdModelBinder))] IDbConnection p_conexion, [FromUri]UbicDefArticul_Peticion p_peticion)
        {
            return UtilidadesBd.Ejecutar(p_conexion, delegate (IDbTransaction p_transaccion)
            {
                string GAUBIC_COD;
                Cs_accspy_pkg.DAMEUBICDEF(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.GAART_COD, p_peticion.GAALMNOM_COD, out GAUBIC_COD);
                return ResultadoActionResult.EsOk(this, new UbicDefArticul_Respuesta(GAUBIC_COD));
            });
        }
    }
}
