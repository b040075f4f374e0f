/*
 * Serves classification types and classification values for an entity, and updates or checks
 * classification values, through database package calls that each run inside UtilidadesBd.Ejecutar
 * with a transaction. The read actions turn the bound Opciones into JSON and pass that text to the
 * package call. Each static *Config method maps lowercase filter names to fields of a package
 * record type. ValoresEntidad and ModificarValoresEntidad turn the ENTIDAD_ID pairs into IParam
 * objects with AddParameter and hand them to ListaParametros.Ejecutar, which supplies a decimal id
 * to the callback. VerificaClasificaciones compares the submitted values with a parameter read
 * from the database.
 */
using Swashbuckle.Swagger.Annotations;
using Dalrazo.Api.Bd;
using Dalrazo.Api.Models;
using Dalrazo.Api.Models.TCH_Clasificaciones;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Web;
using System.Web.Http;
using System.Web.Http.ModelBinding;
using Newtonsoft.Json;

namespace Dalrazo.Api.TCH
{
    /// <summary>
    /// Controlador encargado de la gestión de las clasificaciones.
    /// </summary>
    [LicenciaDalrazoAttribute("*CSLICTCHCRM_BAS", "*CSLICTCHSAT_BAS")]
    [SwaggerResponseRemoveDefaults]
    public class TCH_ClasificacionesController : ApiController
    {
        /// <summary>
        /// Retorna los tipos de clasificaciones de la entidad.
        /// </summary>
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Tipos_Respuesta[]>))]
        public IHttpActionResult Tipos([ModelBinder]IDbConnection p_conexion, [ModelBinder]Opciones p_opciones, [FromUri]Tipos_Peticion p_peticion)
        {
            //-> Serializamos las opciones para pasarlas a la base de datos.
            string v_opciones = JsonConvert.SerializeObject(p_opciones);

            // The lambda gets its transaction from UtilidadesBd.Ejecutar, and whatever the lambda
            // returns becomes the action result.
            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion => {
                // ENTIDAD is upper-cased before the call, so "cliente" and "CLIENTE" run the same
                // query; a null ENTIDAD throws here before any query. ToArray runs inside the
                // lambda, so the rows are read while the transaction is still available.
                return this.EsOk(Ggxxxclasi_tch_pkg.LISTA_XXCLATIP(p_transaccion
                    , p_peticion.ENTIDAD.ToUpper()
                    , v_opciones)
                    .Select(p_registro => new Tipos_Respuesta(
                        p_registro.COD
                        , p_registro.DESCRIP
                        , p_registro.NUM_SN
                        , p_registro.N_DIGITOS
                        , p_registro.N_DECIM
                        , p_registro.CODLIBRE_SN
                        , p_registro.MODIF_SN
                    )
                    ).ToArray());
            });
        }

        /// <summary>
        /// Holds one classification type together with its values; the setters are private, so only
        /// the constructor can set them.
        /// </summary>
        public class Clasificacion
        {
            public string COD { get; private set; }
            public string DESCRIP { get; private set; }
            public string NUM_SN { get; private set; }
            public int? N_DIGITOS { get; private set; }
            public int? N_DECIM { get; private set; }
            public string CODLIBRE_SN { get; private set; }
            public ValorClasificacion[] Valores { get; private set; }

            public Clasificacion(string cod, string descrip, string num_sn, int? n_digitos, int? n_decimales, string codlibre_sn, ValorClasificacion[] valores)
            {
                this.COD = cod;
                this.DESCRIP = descrip;
                this.NUM_SN = num_sn;
                this.N_DIGITOS = n_digitos;
                // The constructor parameter n_decimales is stored in N_DECIM.
                this.N_DECIM = n_decimales;
                this.CODLIBRE_SN = codlibre_sn;
                this.Valores = valores;
            }
        }

        /// <summary>
        /// One value of a classification type, carrying the code and description of its parent
        /// type; F_BAJA is null when no date is set.
        /// </summary>
        public class ValorClasificacion
        {
            public string GGCLATIP_COD { get; private set; }
            public string GGCLATIP_DESCRIP { get; private set; }
            public string COD { get; private set; }
            public string DESCRIP { get; private set; }
            public DateTime? F_BAJA { get; private set; }
            public string DEFECTO_SN { get; private set; }

            public ValorClasificacion(string ggclatip_cod, string ggclatip_descrip, string cod, string descrip, DateTime? f_baja, string defecto_sn)
            {
                this.GGCLATIP_COD = ggclatip_cod;
                this.GGCLATIP_DESCRIP = ggclatip_descrip;
                this.COD = cod;
                this.DESCRIP = descrip;
                this.F_BAJA = f_baja;
                this.DEFECTO_SN = defecto_sn;
            }
        }

        /// <summary>
        /// Filter table for the LISTA_XXCLATIP records; each name such as "n_digitos" is bound to
        /// the record field with the same meaning, and every call builds a new table.
        /// </summary>
        public static TablaFiltros<Ggxxxclasi_tch_pkg.ILISTA_XXCLATIP> TiposConfig()
        {
            return Opciones.Para<Ggxxxclasi_tch_pkg.ILISTA_XXCLATIP>()
                .Filtrar("cod", p_clasi => p_clasi.COD)
                .Filtrar("descrip", p_clasi => p_clasi.DESCRIP)
                .Filtrar("num_sn", p_clasi => p_clasi.NUM_SN)
                .Filtrar("n_digitos", p_clasi => p_clasi.N_DIGITOS)
                .Filtrar("n_decim", p_clasi => p_clasi.N_DECIM)
                .Filtrar("codlibre_sn", p_clasi => p_clasi.CODLIBRE_SN)
                .Filtrar("modif_sn", p_clasi => p_clasi.MODIF_SN);
        }

        /// <summary>
        /// Retorna los valores de una clasificación.
        /// </summary>
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Valores_Respuesta[]>))]
        public IHttpActionResult Valores([ModelBinder]IDbConnection p_conexion, [ModelBinder]Opciones p_opciones, [FromUri]Valores_Peticion p_peticion)
        {
            //-> Serializamos las opciones para pasarlas a la base de datos.
            string v_opciones = JsonConvert.SerializeObject(p_opciones);

            // ToArray is applied to the package result inside the lambda, so the rows are fetched
            // within Ejecutar. The Select to Valores_Respuesta is outside it and stays deferred,
            // so each response object is built only when respuesta is enumerated.
            IEnumerable<Valores_Respuesta> respuesta = UtilidadesBd.Ejecutar(p_conexion, transaccion => Ggxxxclasi_tch_pkg.LISTA_XXCLASIF(transaccion
                , p_peticion.ENTIDAD.ToUpper()
                , p_peticion.CLATIP_COD
                , v_opciones)
                .ToArray()
                ).Select(p_registro => new Valores_Respuesta(
                    p_registro.XXCLATIP_COD,
                    p_registro.XXCLATIP_DESCRIP,
                    p_registro.COD,
                    p_registro.DESCRIP,
                    p_registro.F_BAJA,
                    p_registro.DEFECTO_SN
                )
            );
            // Unlike Tipos, a lazy sequence is passed to EsOk here, not an array.
            return this.EsOk(respuesta);
        }
        /// <summary>
        /// Filter table for the LISTA_XXCLASIF records; only code, description, removal date and
        /// default flag can be filtered.
        /// </summary>
        public static TablaFiltros<Ggxxxclasi_tch_pkg.ILISTA_XXCLASIF> ValoresConfig()
        {
            return Opciones.Para<Ggxxxclasi_tch_pkg.ILISTA_XXCLASIF>()
                .Filtrar("cod", p_clasi => p_clasi.COD)
                .Filtrar("descrip", p_clasi => p_clasi.DESCRIP)
                .Filtrar("f_baja", p_clasi => p_clasi.F_BAJA)
                .Filtrar("defecto_sn", p_clasi => p_clasi.DEFECTO_SN);
        }

        /// <summary>
        /// Holds a type code, a value and a description; unlike the other nested classes its
        /// setters are public.
        /// </summary>
        public class Valor
        {
            public string GGCLATIP_COD { get; set; }
            public string VALOR { get; set; }
            public string DESCRIP { get; set; }

            public Valor(string p_ggclatip_cod, string p_valor, string p_descrip)
            {
                this.GGCLATIP_COD = p_ggclatip_cod;
                this.VALOR = p_valor;
                this.DESCRIP = p_descrip;

            }
        }

        ///<summary>
        ///Gestiona los parámetros pasados a la función/procedimiento.
        ///</summary>
        ///<param name = "key">Nombre del parámetro.</param>
        ///<param name = "element">Valor del parámetro.</param>
        private IParam AddParameter(string key, object element)
        {
            // int, decimal and long values become numeric parameters through Convert.ToDecimal, so
            // a long 42 is sent as 42m. A null element throws at GetType.
            if (element.GetType() == typeof(int) || element.GetType() == typeof(decimal) || element.GetType() == typeof(long))
            {
                return ParamNum.In(key, Convert.ToDecimal(element));
            }
            else if (element.GetType() == typeof(string))
            {
                // Strings and every other type follow the same path and become text parameters
                // from ToString, so a double is formatted with the current culture.
                return ParamCar.In(key, element.ToString());
            }
            else
            {
                return ParamCar.In(key, element.ToString());
            }
        }

        /// <summary>
        /// Retorna los valores de una entidad.
        /// </summary>
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<ValoresEntidad_Respuesta[]>))]
        public IHttpActionResult ValoresEntidad([ModelBinder]IDbConnection p_conexion, [ModelBinder]Opciones p_opciones, [FromUri]ValoresEntidad_Peticion p_peticion)
        {
            //-> Serializamos las opciones para pasarlas a la base de datos.
            string v_opciones = JsonConvert.SerializeObject(p_opciones);
            //-> Establecemos los parámetros.
            IParam[] v_parametros = p_peticion.ENTIDAD_ID.SelectMany((element, i) =>
            {
                // Each ENTIDAD_ID pair yields exactly one parameter, so v_parametros has one entry
                // per pair, in the dictionary's enumeration order.
                return new IParam[]
                {
                    AddParameter(element.Key, element.Value)
                };
            }).ToArray();

            // The entity name is compared case-insensitively, so "linped" also takes this branch.
            if (String.Equals(p_peticion.ENTIDAD, "LINPED", StringComparison.OrdinalIgnoreCase))
            {                
                // Keys are matched case-insensitively, so "n_pedido" is found as N_PEDIDO. Two
                // names that differ only by case throw ArgumentException, and a missing name
                // throws KeyNotFoundException when it is read below.
                Dictionary<string, IParam> v_parametrosPorNombre = v_parametros
                    .ToDictionary(p_parametro => p_parametro.Nombre, StringComparer.OrdinalIgnoreCase);

                return UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
                {
                     // This branch reads the named values directly and does not pass the
                     // callback's id or v_opciones to the package call.
                     return ListaParametros.Ejecutar(p_transaccion, (decimal id) =>
                     {
                        // Convert.ToInt32 on a decimal rounds half to even, so an N_LIN of 12.5
                        // becomes 12. The two trailing arguments are null. In the response the
                        // fifth field is null, and CODLIBRE_SN and TIPO_CA are filled.
                        return this.EsOk(Ggpedxxx_tch_pkg.DAME_CLASIF_PEDLIN(p_transaccion
                        , p_peticion.EMPGRUPO_COD
                        , p_peticion.EMP_COD
                        , Convert.ToString(v_parametrosPorNombre["TIP_VC"].Valor)
                        , Convert.ToString(v_parametrosPorNombre["GGPEDTIP_COD"].Valor)
                        , Convert.ToInt32(v_parametrosPorNombre["N_PEDIDO"].Valor)
                        , Convert.ToInt32(v_parametrosPorNombre["N_LIN"].Valor)
                        , null
                        , null
                        )
                        .Select(p_registro => new ValoresEntidad_Respuesta(
                            p_registro.CLATIP_COD,
                            p_registro.CLATIP_DESCRIP,
                            p_registro.COD,
                            p_registro.DESCRIP,
                            null,
                            p_registro.CODLIBRE_SN,
                            p_registro.TIPO_CA
                        )
                        ).ToArray());
                    }, v_parametros);

                });

            }
            else
            {
                return UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
                {

                    // ListaParametros.Ejecutar receives all the ENTIDAD_ID parameters and gives
                    // the callback the decimal id that is passed on to DAME_VALORES_ENTIDAD.
                    return ListaParametros.Ejecutar(p_transaccion, (decimal id) =>
                    {
                        // The entity is upper-cased as in the other reads. In the response
                        // MODIF_SN is filled and the last two fields are null, the reverse of the
                        // LINPED branch.
                        return this.EsOk(Ggxxxclasi_tch_pkg.DAME_VALORES_ENTIDAD(p_transaccion
                        , p_peticion.EMPGRUPO_COD
                        , p_peticion.EMP_COD
                        , p_peticion.ENTIDAD.ToUpper()
                        , id
                        , v_opciones)
                        .Select(p_registro => new ValoresEntidad_Respuesta(
                            p_registro.XXCLATIP_COD,
                            p_registro.XXCLATIP_DESCRIP,
                            p_registro.XXCLASIF_COD,
                            p_registro.DESCRIP,
                            p_registro.MODIF_SN,
                            null,
                            null
                        )
                        ).ToArray());

                    }, v_parametros);

                });

            }
        }
        /// <summary>
        /// The filter "cod" is bound to XXCLASIF_COD, not to a COD field.
        /// </summary>
        public static TablaFiltros<Ggxxxclasi_tch_pkg.IDAME_VALORES_ENTIDAD> ValoresEntidadConfig()
        {
            return Opciones.Para<Ggxxxclasi_tch_pkg.IDAME_VALORES_ENTIDAD>()
                .Filtrar("cod", p_clasi => p_clasi.XXCLASIF_COD)
                .Filtrar("descrip", p_clasi => p_clasi.DESCRIP)
                .Filtrar("modif_sn", p_clasi => p_clasi.MODIF_SN);

        }
        /// <summary>
        /// Modifica el valor de la clasificación en la entidad indicada.
        /// </summary>
        [HttpPut]
        [SwaggerResponse(HttpStatusCode.Created, Type = typeof(Resultado<string>))]
        [InvalidaCache("TCH_Organizador/Actas")]
        public IHttpActionResult ModificarValoresEntidad([ModelBinder]IDbConnection p_conexion, [ModelBinder]UsuarioPeticion p_usuario, [FromBody]ModificaValor_Peticion p_peticion)
        {
            // The parameters are built the same way as in ValoresEntidad, one per ENTIDAD_ID pair.
            IParam[] parametros = p_peticion.ENTIDAD_ID.SelectMany((element, i) =>
            {
                return new IParam[]
                {
                    AddParameter(element.Key, element.Value)
                };
            }).ToArray();

            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
            {
                return ListaParametros.Ejecutar(p_transaccion, (decimal id) =>
                {
                    try
                    {
                        // ENTIDAD is passed exactly as received, without the ToUpper used by the
                        // read actions.
                        Ggxxxclasi_tch_pkg.ACTUALIZA_VALOR_ENTIDAD(p_transaccion
                                , p_peticion.EMPGRUPO_COD
                                , p_peticion.EMP_COD
                                , p_peticion.ENTIDAD
                                , id
                                , p_peticion.CLATIP_COD
                                , p_peticion.CLASIF_COD
                                , p_peticion.VALUE
                                );

                        return this.EsOk();
                    }
                    catch (Exception p_ex)
                    {
                        // An exception from the update does not leave the callback. It becomes an
                        // error result carrying only the exception message.
                        return this.EsError(p_ex.Message);
                    }
                }, parametros);

            });
        }

        /// <summary>
        /// Retorna los valores por defecto de las clasificaciones del pedido para cada tipo.
        /// </summary>
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.Created, Type = typeof(Resultado<DameValoresPedClaDef_Respuesta>))]
        public IHttpActionResult DameValoresPedClaDef([ModelBinder]IDbConnection p_conexion, [ModelBinder]Opciones p_opciones, [ModelBinder]UsuarioPeticion p_usuario, [FromUri]Empresa p_empresa, [FromUri]DameValoresPedClaDef_Peticion p_peticion)
        {
            // The options are turned into JSON for the package call, as in the other read actions.
            string v_opciones = JsonConvert.SerializeObject(p_opciones);
            // The try encloses the whole Ejecutar call, so a failure in the query or in building a
            // response object becomes an error result with its message.
            try
            {
                // p_peticion.Entidad is passed as received, without upper-casing; the company
                // codes come from p_empresa, not from the request body.
                var respuesta = UtilidadesBd.Ejecutar(p_conexion, p_transaccion => Ggxxxclasi_tch_pkg.DAME_VALORES_PEDCLADEF(p_transaccion
                   , p_empresa.EMPGRUPO_COD
                   , p_empresa.EMP_COD
                   , p_peticion.Entidad
                   , v_opciones)
                    .Select(p_registro => new DameValoresPedClaDef_Respuesta(
                        p_registro.XXCLATIP_COD,
                        p_registro.XXCLATIP_DESCRIP,
                        p_registro.COD,
                        p_registro.DESCRIP,
                        p_registro.DEFECTO_SN
                    ))
                .ToArray());

                return this.EsOk(respuesta);
            }
            catch (Exception p_ex)
            {
                return this.EsError(p_ex.Message);
            }
        }
        /// <summary>
        /// Besides its own fields, this table lets the options filter on the parent type code and
        /// description.
        /// </summary>
        public static TablaFiltros<Ggxxxclasi_tch_pkg.IDAME_VALORES_PEDCLADEF> DameValoresPedClaDefConfig()
        {
            return Opciones.Para<Ggxxxclasi_tch_pkg.IDAME_VALORES_PEDCLADEF>()
                .Filtrar("cod", p_clasi => p_clasi.COD)
                .Filtrar("descrip", p_clasi => p_clasi.DESCRIP)
                .Filtrar("defecto_sn", p_clasi => p_clasi.DEFECTO_SN)
                .Filtrar("xxclatip_cod", p_clasi => p_clasi.XXCLATIP_COD)
                .Filtrar("xxclatip_descrip", p_clasi => p_clasi.XXCLATIP_DESCRIP);
        }

        /// <summary>
        /// Verifica las clasificaciones obligatorias.
        /// </summary>
        [HttpPost]
        [SwaggerResponse(HttpStatusCode.Created, Type = typeof(Resultado<object>))]
        public IHttpActionResult VerificaClasificaciones([ModelBinder]IDbConnection p_conexion,  [FromBody]VerificaClasificaciones_Peticion p_peticion)
        {            
            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
            {
                Boolean error_sn = false;
                // Reads the parameter that decides whether values are checked; a null result
                // throws at the Equals below.
                string requireSat = Param_pkg.DAME_PARAM(p_transaccion, "TCH_SAT_SATTRAB_CONFIR_SN");
                // The comparison is ordinal and case-sensitive, so only an exact "N" skips the
                // check, while "n" goes on to compare the values.
                if (requireSat.Equals("N"))
                {
                    return this.EsOk(null);
                }
                else
                {
                    // Every submitted VALOR must equal the parameter text exactly. With the
                    // parameter "S" and values "S" and "N", the second value sets the flag and
                    // stops the loop. An empty VALORES list returns OK.
                    foreach (var valor in p_peticion.VALORES)
                    {
                        if (!valor.VALOR.Equals(requireSat))
                        {
                            error_sn = true;
                            break;
                        }
                    }
                    return error_sn ? this.EsError("Uno o varios valores no son correctos") : this.EsOk(null);
                }
            });
        }
    }
}
