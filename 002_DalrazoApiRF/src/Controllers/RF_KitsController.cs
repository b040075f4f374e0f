/*
 * Serves the handheld kit-assembly screens. The GET actions return company parameters, article
 * data, components, locations and lots, and the PUT action MontarKit records an assembled kit as
 * an entry movement for the kit plus exit movements for its components. Every action passes its
 * work to UtilidadesBd.Ejecutar as a delegate that receives the transaction, and the package calls
 * inside it (Param_pkg, Cs_rfkit_pkg, Cs_accspy_pkg) do the database work. Five of the seven
 * actions first read PDA_ALMACEN_DEF_USUARIO and stop with an error when it is empty. MontarKit
 * passes one row identifier through its movement calls in order and collects lot and error
 * messages instead of stopping at the first. It then throws MontajeKitIncompletoException so the
 * client gets every message in one response.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Linq;
using System.Web.Http;
using System.Web.Http.ModelBinding;
using Newtonsoft.Json;
using Dalrazo.Api.Bd;
using Dalrazo.Api.RF.Bd;
using Dalrazo.Api.RF.Models.RF_Kits;

namespace Dalrazo.Api.RF.Controllers
{
    [LicenciaDalrazo("*CSLICRF_GRL", "*CSLICSGA_GRL")]
    public class RF_KitsController : ApiController
    {
        /// <summary>
        /// Returns the four kit-screen settings stored as company parameters for the group and
        /// company in the request. Nothing is validated here, so the client receives whatever the
        /// parameter table holds.
        /// </summary>
        [HttpGet]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse((System.Net.HttpStatusCode)200, Type = typeof(Resultado<Inicio_Respuesta>))]
        public IHttpActionResult Inicio([ModelBinder] IDbConnection p_conexion, [FromUri] Inicio_Peticion p_peticion)
        {
            // The delegate's return value becomes the action's result, and the transaction it
            // receives must be handed to every package call made inside it.
            return UtilidadesBd.Ejecutar(p_conexion, delegate(IDbTransaction p_transaccion)
            {
                string v_permModifCant = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "RFKIT_PERM_MODIF_CANT");
                // The same parameter is read again by MontarKit to decide how the kit's entry lots
                // are handled, so the screen and the assembly follow the same setting.
                string v_lotUbicUnico = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "RFKIT_VER_LOTEUBIC_UNICO_E");
                string v_loteEntradaDef = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "RFKIT_LOTE_ENTRADA_DEF");
                string v_ubicEntradaDef = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "RFKIT_UBIC_ENTRADA_DEF");

                // A flag is true only when its stored value is exactly "S". Null, empty or
                // lower-case "s" all give false, and the two default values are passed on exactly
                // as returned.
                return ResultadoActionResult.EsOk(this, new Inicio_Respuesta(
                    p_permite_modif_cant_comp: (v_permModifCant == "S"),
                    p_ver_loteubic_unico_e: (v_lotUbicUnico == "S"),
                    p_lote_entrada_def: v_loteEntradaDef,
                    p_ubic_entrada_def: v_ubicEntradaDef));
            });
         }

        /// <summary>
        /// Looks up one article by the code the client sent and returns its description, lot and
        /// location flags and four stock figures.
        /// </summary>
        [HttpGet]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse((System.Net.HttpStatusCode)200, Type = typeof(Resultado<Articulo_Respuesta>))]
        public IHttpActionResult Articulo([ModelBinder] IDbConnection p_conexion, [FromUri] Articulo_Peticion p_peticion)
        {
            return UtilidadesBd.Ejecutar(p_conexion, delegate(IDbTransaction p_transaccion)
            {
                // The response carries the code returned in p_gaart_out, not the one sent. The two
                // _alm figures map to C_EXIST1 and C_EXIST2, and the two _agr figures map to
                // C_EXIST1_ALMAGRU and C_EXIST2_ALMAGRU.
                try
                {
                    // Only DalrazoException is turned into an error response. Other exceptions
                    // leave the delegate unchanged.
                    Cs_rfkit_pkg.DAME_ARTICULO_COMPLETO(
                        p_transaccion: p_transaccion,
                        p_empgrupo_cod: p_peticion.EMPGRUPO_COD,
                        p_emp_cod: p_peticion.EMP_COD,
                        p_gaart_cod: p_peticion.GAART_COD,
                        p_gaart_out: out string v_gaart_cod,
                        p_descrip: out string v_descrip,
                        p_ubic_sn: out string v_ubic_sn,
                        p_lotes_sn: out string v_lotes_sn,
                        p_c_exist1_alm: out decimal? v_c_exist1,
                        p_c_exist2_alm: out decimal? v_c_exist2,
                        p_c_exist1_agr: out decimal? v_c_exist1_almagru,
                        p_c_exist2_agr: out decimal? v_c_exist2_almagru);

                    // OK
                    return ResultadoActionResult.EsOk(this, new Articulo_Respuesta(
                        p_gaart_cod: v_gaart_cod,
                        p_gaart_descrip: v_descrip,
                        p_c_exist1_almagru: v_c_exist1_almagru,
                        p_c_exist2_almagru: v_c_exist2_almagru,
                        p_c_exist1: v_c_exist1,
                        p_c_exist2: v_c_exist2,
                        p_ubic_sn: v_ubic_sn,
                        p_lotes_sn: v_lotes_sn));
                }
                catch (DalrazoException ex)
                {
                    // The package's message text becomes the error body unchanged.
                    return ResultadoActionResult.EsError(this, ex.Message);
                }
            });
        }

        /// <summary>
        /// Lists the components of the article sent, for the quantity C_UNID1 given by the client,
        /// using the warehouse taken from company parameters.
        /// </summary>
        [HttpGet]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse((System.Net.HttpStatusCode)200, Type = typeof(Resultado<Componentes_Respuesta[]>))]
        public IHttpActionResult Componentes([ModelBinder] IDbConnection p_conexion, [FromUri] Componentes_Peticion p_peticion)
        {
            return UtilidadesBd.Ejecutar(p_conexion, delegate(IDbTransaction p_transaccion)
            {
                // The warehouse always comes from this parameter and never from the request. A
                // null or empty value ends the request before any component lookup.
                string v_almacenDef = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "PDA_ALMACEN_DEF_USUARIO");
                if (string.IsNullOrEmpty(v_almacenDef))
                {
                    return ResultadoActionResult.EsError(this, "El parámetro PDA_ALMACEN_DEF_USUARIO no está definido. Revise su parametrización.");
                }

                // Declared outside the try so the success return below can use it after the catch
                // has had its chance to return an error.
                Componentes_Respuesta[] v_componentes;
                try
                {
                    // ToArray runs inside the try. A DalrazoException raised while the rows are
                    // being enumerated, and not only when DAME_COMPONENTES is first called,
                    // therefore still becomes an error response.
                    v_componentes = Cs_rfkit_pkg.DAME_COMPONENTES(
                        p_transaccion: p_transaccion,
                        p_empgrupo_cod: p_peticion.EMPGRUPO_COD,
                        p_emp_cod: p_peticion.EMP_COD,
                        p_gaart_cod: p_peticion.GAART_COD,
                        p_gaalmnom_cod: v_almacenDef,
                        p_c_unid1: p_peticion.C_UNID1)
                    .Select(delegate(Cs_rfkit_pkg.IDAME_COMPONENTES p_registro)
                    {
                        // The field names are renamed on the way out: DESCRIP becomes the
                        // description and GAUNITIP_UNI1/2 become the unit types. C_UNID1 is
                        // unwrapped with .Value, so a row with a null quantity raises
                        // InvalidOperationException, which this catch does not handle.
                        return new Componentes_Respuesta(
                            p_gaart_cod: p_registro.GAART_COD,
                            p_gaart_descrip: p_registro.DESCRIP,
                            p_gaalmnom_cod: p_registro.GAALMNOM_COD,
                            p_c_unid1: p_registro.C_UNID1!.Value,
                            p_c_unid2: p_registro.C_UNID2,
                            p_gaunitip_cod1: p_registro.GAUNITIP_UNI1,
                            p_gaunitip_cod2: p_registro.GAUNITIP_UNI2,
                            p_precio: p_registro.PRECIO,
                            p_c_exist1: p_registro.C_EXIST1,
                            p_exist_suf: p_registro.EXIST_SUF,
                            p_lotes_sn: p_registro.LOTES_SN,
                            p_ubic_sn: p_registro.UBIC_SN);
                    }).ToArray();
                }
                catch (DalrazoException ex)
                {
                    return ResultadoActionResult.EsError(this, ex.Message);
                }

                // OK
                return ResultadoActionResult.EsOk(this, v_componentes);
            });
        }

        /// <summary>
        /// Lists the distinct location codes found among the lot rows of the parameter warehouse.
        /// DAME_GALOTES is called with only the group and warehouse, with no article or location.
        /// </summary>
        [HttpGet]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse((System.Net.HttpStatusCode)200, Type = typeof(Resultado<Ubicaciones_Respuesta[]>))]
        public IHttpActionResult Ubicaciones([ModelBinder] IDbConnection p_conexion, [FromUri] Ubicaciones_Peticion p_peticion)
        {
            return UtilidadesBd.Ejecutar(p_conexion, delegate(IDbTransaction p_transaccion)
            {
                string v_almacenDef = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "PDA_ALMACEN_DEF_USUARIO");
                if (string.IsNullOrEmpty(v_almacenDef))
                {
                    return ResultadoActionResult.EsError(this, "El parámetro PDA_ALMACEN_DEF_USUARIO no está definido. Revise su parametrización.");
                }

                // There is no try here, so a DalrazoException from DAME_GALOTES leaves the
                // delegate instead of becoming an EsError response.
                var v_ubicaciones =
                    Cs_accspy_pkg.DAME_GALOTES(p_transaccion, p_peticion.EMPGRUPO_COD, v_almacenDef)
                    .Select(delegate(Cs_accspy_pkg.IDAME_GALOTES p_registro)
                    {
                        // Projecting to an anonymous type makes Distinct compare by value. Rows
                        // (L1, A1), (L2, A1) and (L3, A2) give A1 and A2 once each. String
                        // comparison is case-sensitive, so "a1" and "A1" both remain.
                        return new { p_registro.GAUBIC_COD };
                    }).Distinct()
                    .Select(p_registro =>
                    {
                        return new Ubicaciones_Respuesta(
                            p_cod: p_registro.GAUBIC_COD);
                    }).ToArray();

                // OK
                return ResultadoActionResult.EsOk(this, v_ubicaciones);
            });
        }

        /// <summary>
        /// Lists the distinct lots of one article in the parameter warehouse. The location is
        /// optional and narrows the lookup only when sent.
        /// </summary>
        [HttpGet]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse((System.Net.HttpStatusCode)200, Type = typeof(Resultado<Lotes_Respuesta[]>))]
        public IHttpActionResult Lotes([ModelBinder] IDbConnection p_conexion, [FromUri] Lotes_Peticion p_peticion)
        {
            return UtilidadesBd.Ejecutar(p_conexion, delegate(IDbTransaction p_transaccion)
            {
                string v_almacenDef = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "PDA_ALMACEN_DEF_USUARIO");
                if (string.IsNullOrEmpty(v_almacenDef))
                {
                    return ResultadoActionResult.EsError(this, "El parámetro PDA_ALMACEN_DEF_USUARIO no está definido. Revise su parametrización.");
                }

                // The check runs only for a non-empty location, thanks to short-circuit
                // evaluation. Any answer other than exactly "S" rejects it, so an empty location
                // skips validation entirely.
                if (!string.IsNullOrEmpty(p_peticion.GAUBIC_COD)
                    && Cs_accspy_pkg.VALIDA_GAUBIC_COD_SN(p_transaccion, p_peticion.EMPGRUPO_COD, v_almacenDef, p_peticion.GAUBIC_COD) != "S")
                {
                    return ResultadoActionResult.EsError(this, "No es una ubicación válida");
                }

                // The location is passed on as received, possibly null or empty. Distinct on LOTE
                // alone means a lot held in two locations is listed once.
                var v_lotes =
                    Cs_accspy_pkg.DAME_GALOTES(p_transaccion, p_peticion.EMPGRUPO_COD, v_almacenDef, p_peticion.GAART_COD, p_peticion.GAUBIC_COD)
                    .Select(delegate(Cs_accspy_pkg.IDAME_GALOTES p_registro)
                    {
                        return new { p_registro.LOTE };
                    }).Distinct()
                    .Select(p_registro =>
                    {
                        return new Lotes_Respuesta(
                            p_cod: p_registro.LOTE);
                    }).ToArray();

                return ResultadoActionResult.EsOk(this, v_lotes);
            });
        }

        /// <summary>
        /// Validates a single location in the parameter warehouse. Unlike Lotes, a location is
        /// required here.
        /// </summary>
        [HttpGet]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse((System.Net.HttpStatusCode)200, Type = typeof(Resultado<Ubicacion_Respuesta>))]
        public IHttpActionResult Ubicacion([ModelBinder] IDbConnection p_conexion, [FromUri] Ubicacion_Peticion p_peticion)
        {
            return UtilidadesBd.Ejecutar(p_conexion, delegate(IDbTransaction p_transaccion)
            {
                string v_almacenDef = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "PDA_ALMACEN_DEF_USUARIO");
                if (string.IsNullOrEmpty(v_almacenDef))
                {
                    return ResultadoActionResult.EsError(this, "El parámetro PDA_ALMACEN_DEF_USUARIO no está definido. Revise su parametrización.");
                }

                // An empty code is rejected with its own message before the package is asked, so
                // VALIDA_GAUBIC_COD_SN is only ever called with a value.
                if (!string.IsNullOrEmpty(p_peticion.GAUBIC_COD))
                {
                    if (Cs_accspy_pkg.VALIDA_GAUBIC_COD_SN(p_transaccion, p_peticion.EMPGRUPO_COD, v_almacenDef, p_peticion.GAUBIC_COD) != "S")
                    {
                        return ResultadoActionResult.EsError(this, "No es una ubicación válida");
                    }
                }
                else
                {
                    // Reached for a null or empty GAUBIC_COD.
                    return ResultadoActionResult.EsError(this, "Se debe indicar una ubicación");
                }

                // OK
                return ResultadoActionResult.EsOk(this,
                    new Ubicacion_Respuesta(
                        p_gaubic_cod: p_peticion.GAUBIC_COD));
            });
        }

        /// <summary>
        /// Records a kit assembly. It writes the entry movement of the kit, then the exit movement
        /// of each component in request order, and answers with the collected lot or error messages
        /// when anything failed.
        /// </summary>
        [HttpPut]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse((System.Net.HttpStatusCode)200, Type = typeof(Resultado<object>))]
        public IHttpActionResult MontarKit([ModelBinder] IDbConnection p_conexion, [FromBody] MontarKit_Peticion p_peticion)
        {
            // Logs the whole request body before any work, so the trace holds it even when the
            // request fails later.
            Trace.WriteLine("Petición: " + JsonConvert.SerializeObject(p_peticion, Formatting.Indented));

            // The delegate reports problems only by throwing, and the value returned by Ejecutar
            // is discarded. These catches are therefore the only way a failure reaches the client.
            try
            {
                UtilidadesBd.Ejecutar(p_conexion, delegate(IDbTransaction p_transaccion)
                {
                    // The same warehouse parameter as the GET actions. Here it is both the kit's
                    // warehouse and the key of its entry in the lot snapshot below.
                    string v_almacenDef = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "PDA_ALMACEN_DEF_USUARIO");
                    if (string.IsNullOrEmpty(v_almacenDef))
                    {
                        // Thrown as a plain Exception, which the final catch turns into an EsError
                        // response carrying this text.
                        throw new Exception("El parámetro PDA_ALMACEN_DEF_USUARIO no está definido. Revise su parametrización.");
                    }

                    // Receives the reason text from EXISTE_GAART_SN and is read only when the
                    // article is rejected.
                    string v_err;

                    // Validar artículo
                    if (Cs_accspy_pkg.EXISTE_GAART_SN(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAART_COD, out string v_art, out v_err) != "S")
                    {
                        // The reason is appended only when the package supplied one. A reason "X"
                        // gives "No es un artículo válido: X", and none gives the bare message.
                        if (string.IsNullOrEmpty(v_err))
                        {
                            throw new Exception("No es un artículo válido");
                        }
                        else
                        {
                            throw new Exception(string.Format("No es un artículo válido: {0}", v_err));
                        }
                    }
                    // Only the lot and location flags of the resolved code v_art are kept, and
                    // they alone choose the kit's entry branch below. The other outputs are
                    // discarded.
                    Cs_accspy_pkg.DAME_ARTICULO_PRESEN(p_transaccion, p_peticion.EMPGRUPO_COD, v_art, out _, out string v_loteSn, out string v_ubicSn, out _, out _, out _);

                    // These four rules are passed unchanged to every GENERA_MOVIMIENTO_LOT call.
                    // The last two also choose branches: VER_LOTEUBIC_UNICO_E with
                    // ORDEN_LOTUBIC_ENTRADA for the kit, and LOTUBIC_UNICO_AUTO with
                    // ORDEN_LOTUBIC_SALIDA for components.
                    string v_regla_lotubic_unico_auto = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "RFKIT_LOTUBIC_UNICO_AUTO");
                    string v_orden_lotubic_entrada = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "RFKIT_ORDEN_LOTUBIC_ENTRADA");
                    string v_orden_lotubic_salida = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "RFKIT_ORDEN_LOTUBIC_SALIDA");
                    string v_ver_lotubic_unico_e = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "RFKIT_VER_LOTEUBIC_UNICO_E");

                    // Takes a snapshot of the existing lots before any movement is written. The
                    // first entry is the kit in the parameter warehouse, then one entry per
                    // component in its own warehouse. ToDictionary throws ArgumentException if two
                    // entries share a warehouse and article, for example two component lines for
                    // the same article and warehouse. The final catch returns that as an error.
                    var v_lotesMontaje =
                        (new[] { new { GAALMNOM_COD = v_almacenDef, COD = v_art } })
                        .Concat(p_peticion.Componentes.Select(delegate(MontarKit_Peticion.Componente p_componente)
                        {
                            return new { p_componente.GAALMNOM_COD, COD = p_componente.GAART_COD };
                        }))
                        .Select(gaart =>
                        {
                            return new
                            {
                                gaart.GAALMNOM_COD,
                                GAART_COD = gaart.COD,
                                Lotes = Cs_accspy_pkg.DAME_GALOTES(p_transaccion, p_peticion.EMPGRUPO_COD, gaart.GAALMNOM_COD, gaart.COD)
                                .Select(delegate(Cs_accspy_pkg.IDAME_GALOTES p_galotes)
                                {
                                    // The lot quantity is unwrapped with .Value, so every lot row
                                    // read here must carry a C_UNID1.
                                    return new MontarKit_MensajeLotes.Lote(
                                        p_galotes.LOTE,
                                        p_galotes.GAUBIC_COD,
                                        p_galotes.C_UNID1.Value,
                                        p_galotes.C_UNID2);
                                }).ToArray()
                            };
                        })
                        .ToDictionary(keySelector: p_registro =>
                        {
                            // Anonymous types compare by value over all their properties, so any
                            // new object with the same warehouse and article finds the entry. The
                            // key built in DameMensajeLotes must use the same property names in
                            // the same order to be the same type.
                            return new { p_registro.GAALMNOM_COD, p_registro.GAART_COD };
                        }, elementSelector: p_registro => p_registro.Lotes);

                    // Builds a lot message for one warehouse and article. It logs the text, then
                    // attaches fresh copies of that pair's snapshot lots so each message owns its
                    // own Lote objects. Every call below uses a pair that was put in the snapshot,
                    // so the lookup finds it.
                    MontarKit_MensajeLotes DameMensajeLotes(string p_gaalmnom_cod, string p_gaart_cod, string p_mensaje)
                    {
                        Trace.WriteLine(p_mensaje);
                        MontarKit_MensajeLotes.Lote[] v_lotes = v_lotesMontaje[new { GAALMNOM_COD = p_gaalmnom_cod, GAART_COD = p_gaart_cod }]
                            .Select(delegate(MontarKit_MensajeLotes.Lote p_registro)
                            {
                                return new MontarKit_MensajeLotes.Lote(p_registro.LOTE, p_registro.GAUBIC_COD, p_registro.C_UNID1, p_registro.C_UNID2);
                            }).ToArray();
                        return new MontarKit_MensajeLotes(p_gaalmnom_cod, p_gaart_cod, p_mensaje, v_lotes);
                    }

                    // Shared by the kit and all components. A non-empty list at the end makes the
                    // whole assembly fail with every message included.
                    List<IMontarKit_Mensaje> v_mensajes = new List<IMontarKit_Mensaje>();

                    // Movimiento de entrada en el artículo montado
                    string v_movimiAux = null;
                    Trace.WriteLine("Montando " + v_art);
                    // v_movimiAux starts null. Each GENERA_MOVIMIENTO takes it as p_rowid_in and
                    // replaces it with p_rowid_out, and lot and finalise calls get its current
                    // value. Every call therefore uses the row from the latest GENERA_MOVIMIENTO.
                    // Only both flags being exactly "N" skips lot handling.
                    if (v_loteSn == "N" && v_ubicSn == "N")
                    {
                        // Artículo sin control de lotes
                        Trace.WriteLine(v_art + " => Sin control de lotes/ubicaciones");
                        string v_movimiOut;

                        // No FINALIZAR_MOVI follows in this branch; only the lot paths finalise a
                        // movement.
                        Cs_rfkit_pkg.GENERA_MOVIMIENTO(
                            p_transaccion: p_transaccion,
                            p_empgrupo_cod: p_peticion.EMPGRUPO_COD,
                            p_emp_cod: p_peticion.EMP_COD,
                            p_gaart_cod: p_peticion.GAART_COD,
                            p_gaart_comp: null,
                            p_gaalmnom_cod: v_almacenDef,
                            p_c_unid1: p_peticion.C_UNID1,
                            p_c_unid2: p_peticion.C_UNID2,
                            p_precio: null,
                            p_obser: null,
                            p_rowid_in: v_movimiAux,
                            p_rowid_out: out v_movimiOut);

                        // Copying through v_movimiOut has the same effect as the direct out
                        // v_movimiAux used by the other branches.
                        v_movimiAux = v_movimiOut;
                    }
                    else
                    {
                        // Artículo con control de lotes
                        Trace.WriteLine(v_art + " => Con control de lotes/ubicaciones");

                        // Logging only; the lots are written further down, and only if a branch
                        // below accepts them.
                        if (p_peticion.Lotes != null && p_peticion.Lotes.Any())
                        {
                            Trace.WriteLine(p_peticion.Lotes.Select(delegate(MontarKit_Peticion.Lote p_lote)
                            {
                                // Produces one line per lot, for example "Ubic: U1, Lote: L1,
                                // Cant: 5". Aggregate needs at least one element, which the Any
                                // check guarantees.
                                return string.Format("Ubic: {0}, Lote: {1}, Cant: {2}", p_lote.GAUBIC_COD, p_lote.LOTE, p_lote.C_UNID1);
                            }).Aggregate(delegate(string a, string b)
                            {
                                return a + "\n" + b;
                            }));
                        }

                        // With the unique-lot check set to "S" or an entry order configured, the
                        // kit movement is created whether or not lots were sent. Example: check
                        // "N" and no order with two lots takes the next else-if branch, while with
                        // no lots it ends in the message below.
                        if (v_ver_lotubic_unico_e == "S" || !string.IsNullOrEmpty(v_orden_lotubic_entrada))
                        {
                            // sacamos los lotes y ubicaciones desde el principio
                            Cs_rfkit_pkg.GENERA_MOVIMIENTO(
                                p_transaccion: p_transaccion,
                                p_empgrupo_cod: p_peticion.EMPGRUPO_COD,
                                p_emp_cod: p_peticion.EMP_COD,
                                p_gaart_cod: p_peticion.GAART_COD,
                                p_gaart_comp: null,
                                p_gaalmnom_cod: v_almacenDef,
                                p_c_unid1: p_peticion.C_UNID1,
                                p_c_unid2: p_peticion.C_UNID2,
                                p_precio: null,
                                p_obser: null,
                                p_rowid_in: v_movimiAux,
                                p_rowid_out: out v_movimiAux);

                            if (p_peticion.Lotes != null && p_peticion.Lotes.Any())
                            {
                                // Kept apart from v_mensajes so that FINALIZAR_MOVI is tried only
                                // when none of this article's lots produced a message.
                                List<IMontarKit_Mensaje> v_mensajesLoop = new List<IMontarKit_Mensaje>();

                                foreach (var lote in p_peticion.Lotes)
                                {
                                    // Each lot uses its own quantities rather than the kit totals,
                                    // and "E" marks the call as an entry.
                                    Cs_rfkit_pkg.GENERA_MOVIMIENTO_LOT(
                                        p_transaccion: p_transaccion,
                                        p_empgrupo_cod: p_peticion.EMPGRUPO_COD,
                                        p_emp_cod: p_peticion.EMP_COD,
                                        p_gaart_cod: p_peticion.GAART_COD,
                                        p_gaalmnom_cod: v_almacenDef,
                                        p_c_unid1: lote.C_UNID1,
                                        p_c_unid2: lote.C_UNID2,
                                        p_precio: null,
                                        p_lote: lote.LOTE,
                                        p_gaubic_cod: lote.GAUBIC_COD,
                                        p_movi_esrp: "E",
                                        p_rfkit_lotubic_unico_auto: v_regla_lotubic_unico_auto,
                                        p_rfkit_orden_lotubic_entrada: v_orden_lotubic_entrada,
                                        p_rfkit_orden_lotubic_salida: v_orden_lotubic_salida,
                                        p_rowid: v_movimiAux,
                                        p_msg_acum_err: out string v_movimiOut2);

                                    // A non-empty p_msg_acum_err counts as a failure for that lot.
                                    // The loop goes on so every lot's message is gathered in one
                                    // pass.
                                    if (!string.IsNullOrEmpty(v_movimiOut2))
                                    {
                                        // Se generado algún error
                                        v_mensajesLoop.Add(DameMensajeLotes(v_almacenDef, v_art, v_movimiOut2));
                                    }
                                }

                                // If any lot failed, the kit movement is not finalised and only
                                // the lot messages are reported.
                                if (v_mensajesLoop.Any())
                                {
                                    v_mensajes.AddRange(v_mensajesLoop);
                                }
                                else
                                {
                                    try
                                    {
                                        // Finalises the kit with the request's article code and
                                        // the parameter warehouse, using the row created above.
                                        Cs_rfkit_pkg.FINALIZAR_MOVI(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.GAART_COD, v_almacenDef, v_movimiAux);
                                        v_mensajes.AddRange(v_mensajesLoop);
                                    }
                                    catch (DalrazoException ex)
                                    {
                                        // A DalrazoException from finalising becomes an error
                                        // message for the kit rather than aborting, so the
                                        // components are still processed and reported.
                                        v_mensajes.Add(new MontarKit_MensajeError(v_almacenDef, v_art, ex.Message));
                                    }
                                }
                            }
                            else
                            {
                                // Sin lotes ni ubicaciones
                                string v_movimiOut;

                                // No lots were sent. One call with null lot and location and the
                                // kit's full quantities stands in for the per-lot loop.
                                Cs_rfkit_pkg.GENERA_MOVIMIENTO_LOT(
                                    p_transaccion: p_transaccion,
                                    p_empgrupo_cod: p_peticion.EMPGRUPO_COD,
                                    p_emp_cod: p_peticion.EMP_COD,
                                    p_gaart_cod: p_peticion.GAART_COD,
                                    p_gaalmnom_cod: v_almacenDef,
                                    p_c_unid1: p_peticion.C_UNID1,
                                    p_c_unid2: p_peticion.C_UNID2,
                                    p_precio: null,
                                    p_lote: null,
                                    p_gaubic_cod: null,
                                    p_movi_esrp: "E",
                                    p_rfkit_lotubic_unico_auto: v_regla_lotubic_unico_auto,
                                    p_rfkit_orden_lotubic_entrada: v_orden_lotubic_entrada,
                                    p_rfkit_orden_lotubic_salida: v_orden_lotubic_salida,
                                    p_rowid: v_movimiAux,
                                    p_msg_acum_err: out v_movimiOut);

                                // An empty return text is success here, the same test as in the
                                // per-lot loop.
                                if (string.IsNullOrEmpty(v_movimiOut))
                                {
                                    try
                                    {
                                        Cs_rfkit_pkg.FINALIZAR_MOVI(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.GAART_COD, v_almacenDef, v_movimiAux);
                                    }
                                    catch (DalrazoException ex)
                                    {
                                        v_mensajes.Add(new MontarKit_MensajeError(v_almacenDef, v_art, ex.Message));
                                    }
                                }
                                else
                                {
                                    v_mensajes.Add(DameMensajeLotes(v_almacenDef, v_art, v_movimiOut));
                                }
                            }
                        }
                        else if (p_peticion.Lotes != null && p_peticion.Lotes.Any())
                        {
                            // Entran lotes pero al final
                            Cs_rfkit_pkg.GENERA_MOVIMIENTO(
                                p_transaccion: p_transaccion,
                                p_empgrupo_cod: p_peticion.EMPGRUPO_COD,
                                p_emp_cod: p_peticion.EMP_COD,
                                p_gaart_cod: p_peticion.GAART_COD,
                                p_gaart_comp: null,
                                p_gaalmnom_cod: v_almacenDef,
                                p_c_unid1: p_peticion.C_UNID1,
                                p_c_unid2: p_peticion.C_UNID2,
                                p_precio: null,
                                p_obser: null,
                                p_rowid_in: v_movimiAux,
                                p_rowid_out: out v_movimiAux);

                            // Reached when neither setting applies but lots were sent. The kit
                            // movement has just been created, and each lot is written with the
                            // same success and finalise rules as the loop above.
                            List<IMontarKit_Mensaje> v_mensajesLoop = new List<IMontarKit_Mensaje>();

                            foreach (var lote in p_peticion.Lotes)
                            {
                                string v_movimiOut2;

                                Cs_rfkit_pkg.GENERA_MOVIMIENTO_LOT(
                                    p_transaccion: p_transaccion,
                                    p_empgrupo_cod: p_peticion.EMPGRUPO_COD,
                                    p_emp_cod: p_peticion.EMP_COD,
                                    p_gaart_cod: p_peticion.GAART_COD,
                                    p_gaalmnom_cod: v_almacenDef,
                                    p_c_unid1: lote.C_UNID1,
                                    p_c_unid2: lote.C_UNID2,
                                    p_precio: null,
                                    p_lote: lote.LOTE,
                                    p_gaubic_cod: lote.GAUBIC_COD,
                                    p_movi_esrp: "E",
                                    p_rfkit_lotubic_unico_auto: v_regla_lotubic_unico_auto,
                                    p_rfkit_orden_lotubic_entrada: v_orden_lotubic_entrada,
                                    p_rfkit_orden_lotubic_salida: v_orden_lotubic_salida,
                                    p_rowid: v_movimiAux,
                                    p_msg_acum_err: out v_movimiOut2);

                                // As before, a message from the package marks this lot as failed
                                // without stopping the loop.
                                if (!string.IsNullOrEmpty(v_movimiOut2))
                                {
                                    // Se generado algún error
                                    v_mensajesLoop.Add(DameMensajeLotes(v_almacenDef, v_art, v_movimiOut2));
                                }
                            }

                            // Finalising is attempted only when every lot went through without a
                            // message.
                            if (v_mensajesLoop.Any())
                            {
                                v_mensajes.AddRange(v_mensajesLoop);
                            }
                            else
                            {
                                try
                                {
                                    Cs_rfkit_pkg.FINALIZAR_MOVI(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.GAART_COD, v_almacenDef, v_movimiAux);
                                    v_mensajes.AddRange(v_mensajesLoop);
                                }
                                catch (DalrazoException ex)
                                {
                                    v_mensajes.Add(new MontarKit_MensajeError(v_almacenDef, v_art, ex.Message));
                                }
                            }
                        }
                        else
                        {
                            // With no lots and neither setting, nothing is written for the kit and
                            // v_movimiAux is still null when the components start. The message
                            // lists the kit's lots from the snapshot.
                            v_mensajes.Add(DameMensajeLotes(v_almacenDef, v_art, "Indique los lotes y ubicaciones de entrada del artículo a montar"));
                        }
                    }

                    // Components are processed even when the kit already produced messages, so one
                    // response can report problems for the kit and every component.
                    Trace.WriteLine("Incorporando componentes a " + v_art);
                    // Movimiento de salida de los componentes
                    foreach (var componente in p_peticion.Componentes)
                    {
                        Trace.WriteLine("Componente " + componente.GAART_COD);
                        // Decided per component from the LOTES_SN and UBIC_SN sent by the client,
                        // not looked up. A null article code together with GAART_COMP marks the
                        // movement as a component exit with the component's price.
                        if (componente.LOTES_SN == "N" && componente.UBIC_SN == "N")
                        {
                            // Artículo sin control de lotes
                            Trace.WriteLine(componente.GAART_COD + " => Sin control de lotes/ubicaciones");

                            Cs_rfkit_pkg.GENERA_MOVIMIENTO(
                                p_transaccion: p_transaccion,
                                p_empgrupo_cod: p_peticion.EMPGRUPO_COD,
                                p_emp_cod: p_peticion.EMP_COD,
                                p_gaart_cod: null,
                                p_gaart_comp: componente.GAART_COD,
                                p_gaalmnom_cod: componente.GAALMNOM_COD,
                                p_c_unid1: componente.C_UNID1,
                                p_c_unid2: componente.C_UNID2,
                                p_precio: componente.PR_PRECIO,
                                p_obser: null,
                                p_rowid_in: v_movimiAux,
                                p_rowid_out: out v_movimiAux);
                        }
                        else if (v_regla_lotubic_unico_auto == "S" || !string.IsNullOrEmpty(v_orden_lotubic_salida) || (componente.Lotes != null && componente.Lotes.Any()))
                        {
                            // El componente tiene lotes
                            Trace.WriteLine(componente.GAART_COD + " => Con control de lotes/ubicaciones");

                            // This branch is taken when the auto rule is "S", an exit order is
                            // configured, or the component carries lots. The first two let a
                            // component with no lots still be moved by a single lot-less call.
                            if (componente.Lotes != null && componente.Lotes.Any())
                            {
                                Trace.WriteLine(componente.Lotes.Select(delegate(MontarKit_Peticion.Lote p_lote)
                                {
                                    return string.Format("Ubic: {0}, Lote: {1}, Cant: {2}", p_lote.GAUBIC_COD, p_lote.LOTE, p_lote.C_UNID1);
                                }).Aggregate(delegate(string a, string b)
                                {
                                    return a + "\n" + b;
                                }));
                            }

                            // A component movement is created before its lots, and the returned
                            // row replaces v_movimiAux for its lot and finalise calls.
                            Cs_rfkit_pkg.GENERA_MOVIMIENTO(
                                p_transaccion: p_transaccion,
                                p_empgrupo_cod: p_peticion.EMPGRUPO_COD,
                                p_emp_cod: p_peticion.EMP_COD,
                                p_gaart_cod: null,
                                p_gaart_comp: componente.GAART_COD,
                                p_gaalmnom_cod: componente.GAALMNOM_COD,
                                p_c_unid1: componente.C_UNID1,
                                p_c_unid2: componente.C_UNID2,
                                p_precio: componente.PR_PRECIO,
                                p_obser: null,
                                p_rowid_in: v_movimiAux,
                                p_rowid_out: out v_movimiAux);

                            if (componente.Lotes != null && componente.Lotes.Any())
                            {
                                Trace.WriteLine("Incorporando lotes de " + componente.GAART_COD);
                                // Scoped to this component, so one component's failed lots do not
                                // stop another component from being finalised.
                                List<IMontarKit_Mensaje> v_mensajesLocal = new List<IMontarKit_Mensaje>();

                                foreach (var lote in componente.Lotes)
                                {
                                    // "S" marks an exit. Each lot's quantities are used, and the
                                    // component's price is repeated on every lot call.
                                    Cs_rfkit_pkg.GENERA_MOVIMIENTO_LOT(
                                        p_transaccion: p_transaccion,
                                        p_empgrupo_cod: p_peticion.EMPGRUPO_COD,
                                        p_emp_cod: p_peticion.EMP_COD,
                                        p_gaart_cod: componente.GAART_COD,
                                        p_gaalmnom_cod: componente.GAALMNOM_COD,
                                        p_c_unid1: lote.C_UNID1,
                                        p_c_unid2: lote.C_UNID2,
                                        p_precio: componente.PR_PRECIO,
                                        p_lote: lote.LOTE,
                                        p_gaubic_cod: lote.GAUBIC_COD,
                                        p_movi_esrp: "S",
                                        p_rfkit_lotubic_unico_auto: v_regla_lotubic_unico_auto,
                                        p_rfkit_orden_lotubic_entrada: v_orden_lotubic_entrada,
                                        p_rfkit_orden_lotubic_salida: v_orden_lotubic_salida,
                                        p_rowid: v_movimiAux,
                                        p_msg_acum_err: out string v_movimiOut2);

                                    if (!string.IsNullOrEmpty(v_movimiOut2))
                                    {
                                        // Se generado algún error
                                        v_mensajesLocal.Add(DameMensajeLotes(componente.GAALMNOM_COD, componente.GAART_COD, v_movimiOut2));
                                    }
                                }

                                // If any lot of this component failed, its movement is not
                                // finalised and its lot messages are reported instead.
                                if (v_mensajesLocal.Any())
                                {
                                    v_mensajes.AddRange(v_mensajesLocal);
                                }
                                else
                                {
                                    try
                                    {
                                        // Finalises with the component's own article and warehouse
                                        // rather than the kit's.
                                        Cs_rfkit_pkg.FINALIZAR_MOVI(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, componente.GAART_COD, componente.GAALMNOM_COD, v_movimiAux);
                                        v_mensajes.AddRange(v_mensajesLocal);
                                    }
                                    catch (DalrazoException ex)
                                    {
                                        v_mensajes.Add(new MontarKit_MensajeError(componente.GAALMNOM_COD, componente.GAART_COD, ex.Message));
                                    }
                                }
                            }
                            else
                            {
                                // Records in the trace that the package receives one call without
                                // lot or location for this component.
                                Trace.WriteLine("El componente " + componente.GAART_COD + " tiene control de lotes/ubicaciones pero no se han indicado lotes a sacar. Se llama una vez a CS_RFKIT_PKG.GENERA_MOVIMIENTO_LOT sin lote ni ubicación");
                                // Uses the component's full quantities, since no per-lot amounts
                                // exist.
                                Cs_rfkit_pkg.GENERA_MOVIMIENTO_LOT(
                                    p_transaccion: p_transaccion,
                                    p_empgrupo_cod: p_peticion.EMPGRUPO_COD,
                                    p_emp_cod: p_peticion.EMP_COD,
                                    p_gaart_cod: componente.GAART_COD,
                                    p_gaalmnom_cod: componente.GAALMNOM_COD,
                                    p_c_unid1: componente.C_UNID1,
                                    p_c_unid2: componente.C_UNID2,
                                    p_precio: componente.PR_PRECIO,
                                    p_lote: null,
                                    p_gaubic_cod: null,
                                    p_movi_esrp: "S",
                                    p_rfkit_lotubic_unico_auto: v_regla_lotubic_unico_auto,
                                    p_rfkit_orden_lotubic_entrada: v_orden_lotubic_entrada,
                                    p_rfkit_orden_lotubic_salida: v_orden_lotubic_salida,
                                    p_rowid: v_movimiAux,
                                    p_msg_acum_err: out string v_movimiOut);

                                // Success means an empty message, and only then is the component's
                                // movement finalised.
                                if (string.IsNullOrEmpty(v_movimiOut))
                                {
                                    try
                                    {
                                        Cs_rfkit_pkg.FINALIZAR_MOVI(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, componente.GAART_COD, componente.GAALMNOM_COD, v_movimiAux);
                                    }
                                    catch (DalrazoException ex)
                                    {
                                        v_mensajes.Add(new MontarKit_MensajeError(componente.GAALMNOM_COD, componente.GAART_COD, ex.Message));
                                    }
                                }
                                else
                                {
                                    v_mensajes.Add(DameMensajeLotes(componente.GAALMNOM_COD, componente.GAART_COD, v_movimiOut));
                                }
                            }
                        }
                        else
                        {
                            // None of the three conditions held, so nothing is written for this
                            // component. The message shows its lots from the snapshot.
                            v_mensajes.Add(DameMensajeLotes(componente.GAALMNOM_COD, componente.GAART_COD, "Debe indicar los lotes y ubicaciones del componente " + componente.GAART_COD));
                        }
                    }

                    // Any single message, lot or error, fails the whole assembly. The exception
                    // carries all of them out of the delegate to the first catch.
                    if (v_mensajes.Any())
                    {
                        throw new MontajeKitIncompletoException("No ha podido completarse el montaje", v_mensajes.ToArray());
                    }
                });
            }
            catch (MontajeKitIncompletoException ex)
            {
                // The response is success-shaped, with the exception text as its message. Lot
                // messages take precedence: with one lot message and one error message, only
                // MensajesLotes is returned and the error is left out.
                var v_mensajesLotes = ex.Mensajes.OfType<MontarKit_MensajeLotes>();
                if (v_mensajesLotes.Any())
                {
                    return ResultadoActionResult.EsOk(this, new { MensajesLotes = v_mensajesLotes }, ex.Message);
                }

                // Reached only when no lot message exists, so error messages are sent alone.
                var v_mensajesError = ex.Mensajes.OfType<MontarKit_MensajeError>();
                if (v_mensajesError.Any())
                {
                    return ResultadoActionResult.EsOk(this, new { MensajesError = v_mensajesError }, ex.Message);
                }

                // Reached only when the array holds neither message type. Both sequences are then
                // empty.
                return ResultadoActionResult.EsOk(this, new { MensajesLotes = v_mensajesLotes, MensajesError = v_mensajesError }, ex.Message);
            }
            catch (Exception ex)
            {
                // Catches every other exception, including the plain Exceptions thrown for the
                // missing parameter or an invalid article and any DalrazoException not caught
                // inside. Each becomes EsError with its message.
                return ResultadoActionResult.EsError(this, ex.Message);
            }

            // Ok
            return ResultadoActionResult.EsOk(this);
        }

        /// <summary>
        /// Carries the collected messages from inside the delegate out to the action, where they
        /// are sorted by type into the response.
        /// </summary>
        public class MontajeKitIncompletoException : Exception
        {
            /// <summary>
            /// Set only by the constructor and holds the array it receives. The action reads it in
            /// the catch to pick lot or error messages.
            /// </summary>
            public IMontarKit_Mensaje[] Mensajes { get; private set; }

            public MontajeKitIncompletoException(string p_mensaje, IMontarKit_Mensaje[] p_mensajes)
                : base(p_mensaje)
            {
                Mensajes = p_mensajes;
            }
        }
    }
}
