/*
 * Serves Web API actions over RSocial records held in the Rsocial_tch_pkg and Rsocgraf_tch_pkg
 * database packages: a listing, its addresses, graphic documents and observations, plus insert and
 * update. Each action receives a connection and its request parameters through binding, runs its
 * package call inside UtilidadesBd.Ejecutar and returns a ResultadoActionResult. The static Config
 * methods declare, per row type, which filter names map to which row columns and which optional
 * blocks can be switched on. Get and Documentos read those blocks back through Opciones.Activable.
 * Put geocodes the address first, then sends original and updated values with per-field change
 * flags to MODIFICAR_RSOCIAL.
 */
using Swashbuckle.Swagger.Annotations;
using System;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using System.Web.Http.ModelBinding;
using System.Net;
using Newtonsoft.Json;
using Dalrazo.Api.Bd;
using Dalrazo.Api.Models;

using Swashbuckle.Swagger;
using static Dalrazo.Api.Models.MarcarPagina;
using static Dalrazo.Api.Models.Ordenar;
using System.Configuration;
using TCH_RSocial = Dalrazo.Api.Models.TCH_RSocial;
using System.IO;

namespace Dalrazo.Api.TCH
{
    /// <summary>
    /// These attributes apply to every action. SwaggerResponseRemoveDefaults drops Swashbuckle's
    /// default response, so each action documents only the responses it declares with
    /// SwaggerResponse.
    /// </summary>
    [LicenciaDalrazoAttribute("*CSLICTCHCRM_BAS", "*CSLICTCHSAT_BAS")]
    [SwaggerResponseRemoveDefaults]
    public class TCH_RSocialController : ApiController
    {
        /// <summary>
        /// Obtiene la lista de clientes.
        /// </summary>
        /// <param name="p_conexion">Conexión del usuario solicitante en el lateral derecho.</param>
        /// <param name="p_usuario">Usuario del usuario solicitante en el lateral derecho.</param>
        /// <param name="p_opciones">Modificadores de la petición.</param>
        /// <param name="p_peticion">Parámetros de la petición.</param>
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(TCH_RSocial.Get_Respuesta[]))]
        [Cacheado]
        public IHttpActionResult Get([ModelBinder]IDbConnection p_conexion, [ModelBinder]UsuarioPeticion p_usuario, [ModelBinder]Opciones p_opciones, [FromUri]TCH_RSocial.Get_Peticion p_peticion)
        {
            // The whole Opciones object, including its Filtros and Orden, is serialized to JSON
            // and passed as the last argument of DAME_LISTADO_RSOCIAL, so the procedure receives
            // the caller's modifiers as text.
            string v_opciones = JsonConvert.SerializeObject(p_opciones);
            // Yields either the mapping function ObtenerVisitas or null, depending on the
            // 'visitas' option. That one value drives both the "S"/"N" argument, which tells the
            // procedure whether visit data is wanted, and whether each response carries a Visitas_
            // block. With the option off, every row gets null there.
            var v_visitas = p_opciones.Activable<Rsocial_tch_pkg.IDAME_LISTADO_RSOCIAL, TCH_RSocial.Get_Respuesta.Visitas_>("visitas", ObtenerVisitas);
            // Rows are mapped one to one into Get_Respuesta and materialized with ToArray inside
            // the Ejecutar callback, so the whole sequence is read while that callback and its
            // transaction are still running.
            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion => ResultadoActionResult.EsOk(this, (from Rsocial_tch_pkg.IDAME_LISTADO_RSOCIAL p_registro in Rsocial_tch_pkg.DAME_LISTADO_RSOCIAL(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, (v_visitas != null) ? "S" : "N", p_usuario.USRNOM_COD, v_opciones)
                                                                                                       select new TCH_RSocial.Get_Respuesta(p_registro.COD, p_registro.NOMBRE, p_registro.WEB, p_registro.HIST_SN, p_registro.RSOCDIR_NOMBRE, p_registro.RSOCDIR_DIR, p_registro.RSOCDIR_POBLAC_COD, p_registro.RSOCDIR_POBLAC_NOM, p_registro.RSOCDIR_COD_POSTAL, p_registro.RSOCDIR_PROVI_COD, p_registro.RSOCDIR_PROVI_NOM, p_registro.RSOCDIR_PAISES_COD, p_registro.RSOCDIR_PAISES_NOM, p_registro.RSOCDIR_TELEFONOS, p_registro.RSOCDIR_E_MAIL, v_visitas?.Invoke(p_registro))).ToArray()));
        }

        /// <summary>
        /// Declares the filter names clients may use against Get's rows, each bound to one column
        /// of IDAME_LISTADO_RSOCIAL, plus the 'visitas' option that Get reads back through
        /// Activable. The five visitas_ filters carry a note that they are valid only together with
        /// that option.
        /// </summary>
        public static TablaFiltros<Rsocial_tch_pkg.IDAME_LISTADO_RSOCIAL> GetConfig()
        {
            return Opciones.Para<Rsocial_tch_pkg.IDAME_LISTADO_RSOCIAL>()
                .Filtrar("cod", p_rsocial => p_rsocial.COD)
                .Filtrar("nombre", p_rsocial => p_rsocial.NOMBRE)
                .Filtrar("web", p_rsocial => p_rsocial.WEB)
                .Filtrar("rsocdir_nombre", p_rsocial => p_rsocial.RSOCDIR_NOMBRE)
                .Filtrar("rsocdir_dir", p_rsocial => p_rsocial.RSOCDIR_DIR)
                .Filtrar("rsocdir_poblac_cod", p_rsocial => p_rsocial.RSOCDIR_POBLAC_COD)
                .Filtrar("rsocdir_poblac_nom", p_rsocial => p_rsocial.RSOCDIR_POBLAC_NOM)
                .Filtrar("rsocdir_cod_postal", p_rsocial => p_rsocial.RSOCDIR_COD_POSTAL)
                .Filtrar("rsocdir_provi_cod", p_rsocial => p_rsocial.RSOCDIR_PROVI_COD)
                .Filtrar("rsocdir_provi_nom", p_rsocial => p_rsocial.RSOCDIR_PROVI_NOM)
                .Filtrar("rsocdir_paises_cod", p_rsocial => p_rsocial.RSOCDIR_PAISES_COD)
                .Filtrar("rsocdir_paises_nom", p_rsocial => p_rsocial.RSOCDIR_PAISES_NOM)
                .Filtrar("rsocdir_telefonos", p_rsocial => p_rsocial.RSOCDIR_TELEFONOS)
                .Filtrar("rsocdir_e_mail", p_rsocial => p_rsocial.RSOCDIR_E_MAIL)
                .Filtrar("visitas_n_visi_total", p_rsocial => p_rsocial.VISITAS_N_VISI_TOTAL, "Válido únicamente con la opción 'visitas'")
                .Filtrar("visitas_f_visi_ult", p_cliep_rsocialte => p_cliep_rsocialte.VISITAS_F_VISI_ULT, "Válido únicamente con la opción 'visitas'")
                .Filtrar("visitas_n_informe_visi_ult", p_rsocial => p_rsocial.VISITAS_N_INFORME_VISI_ULT, "Válido únicamente con la opción 'visitas'")
                .Filtrar("visitas_usrnom_visi_ult", p_rsocial => p_rsocial.VISITAS_USRNOM_VISI_ULT, "Válido únicamente con la opción 'visitas'")
                .Filtrar("visitas_descriptor_visi_ult", p_rsocial => p_rsocial.VISITAS_DESCRIPTOR_VISI_ULT, "Válido únicamente con la opción 'visitas'")
                .Activable("visitas", "Resumen de visitas");
        }
        /// <summary>
        /// Obtiene las direcciones.
        /// </summary>
        /// <param name="p_conexion">Conexión del usuario solicitante en el lateral derecho.</param>
        /// <param name="p_opciones">Modificadores de la petición.</param>
        /// <param name="p_peticion">Parámetros de la petición.</param>
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(TCH_RSocial.Direcciones_Respuesta[]))]
        [Cacheado]
        public IHttpActionResult Direcciones([ModelBinder]IDbConnection p_conexion, [ModelBinder]Opciones p_opciones, [FromUri]TCH_RSocial.Direcciones_Peticion p_peticion)
        {
            string v_opciones = JsonConvert.SerializeObject(p_opciones);
            // The procedure takes no options, so the filters and ordering of DireccionesConfig are applied to its rows here.
            var v_filtro = DireccionesConfig().Aplicar(p_opciones?.Filtros);
            // The Where runs on the procedure's rows first and v_orden then sorts what remains, so
            // ordering only sees filtered rows. The same DireccionesConfig table serves both
            // Aplicar calls, one for Filtros and one for Orden.
            var v_orden = DireccionesConfig().Aplicar(p_opciones?.Orden);
            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion => ResultadoActionResult.EsOk(this, (from Rsocial_tch_pkg.IDAME_LISTA_RSOCDIR p_registro in v_orden(Rsocial_tch_pkg.DAME_LISTA_RSOCDIR(p_transaccion, p_peticion.RSOCIAL_COD, null).Where(v_filtro))
                                                                                                       select new TCH_RSocial.Direcciones_Respuesta(p_registro.COD, p_registro.NOMBRE, p_registro.DIR, p_registro.COD_POSTAL, p_registro.PAISES_COD, p_registro.PAISES_NOMBRE, p_registro.PROVI_COD, p_registro.PROVI_NOMBRE, p_registro.POBLAC_COD, p_registro.POBLAC_NOM, p_registro.TELEFONOS, p_registro.TELEFAX, p_registro.E_MAIL, p_registro.LONGITUD, p_registro.LATITUD)).ToArray()));
        }

        /// <summary>
        /// Names for filtering and ordering address rows, including latitude and longitude;
        /// Direcciones applies them in memory, not through the procedure.
        /// </summary>
        public static TablaFiltros<Rsocial_tch_pkg.IDAME_LISTA_RSOCDIR> DireccionesConfig()
        {
            return Opciones.Para<Rsocial_tch_pkg.IDAME_LISTA_RSOCDIR>()
                .Filtrar("cod", p_rsocial => p_rsocial.COD)
                .Filtrar("nombre", p_rsocial => p_rsocial.NOMBRE)
                .Filtrar("dir", p_rsocial => p_rsocial.DIR)
                .Filtrar("cod_postal", p_rsocial => p_rsocial.COD_POSTAL)
                .Filtrar("paises_cod", p_rsocial => p_rsocial.PAISES_COD)
                .Filtrar("paises_nombre", p_rsocial => p_rsocial.PAISES_NOMBRE)
                .Filtrar("provi_cod", p_rsocial => p_rsocial.PROVI_COD)
                .Filtrar("provi_nombre", p_rsocial => p_rsocial.PROVI_NOMBRE)
                .Filtrar("poblac_cod", p_rsocial => p_rsocial.POBLAC_COD)
                .Filtrar("poblac_nom", p_rsocial => p_rsocial.POBLAC_NOM)
                .Filtrar("telefonos", p_rsocial => p_rsocial.TELEFONOS)
                .Filtrar("telefax", p_rsocial => p_rsocial.TELEFAX)
                .Filtrar("e_mail", p_rsocial => p_rsocial.E_MAIL)
                .Filtrar("latitud", p_rsocial => p_rsocial.LATITUD)
                .Filtrar("longitud", p_rsocial => p_rsocial.LONGITUD);
        }

        /// <summary>
        /// Builds the visit summary for one listing row. A null total count becomes 0, while the
        /// last visit's date, report number, user and descriptor are passed on as read, nulls
        /// included.
        /// </summary>
        private static TCH_RSocial.Get_Respuesta.Visitas_ ObtenerVisitas(Rsocial_tch_pkg.IDAME_LISTADO_RSOCIAL p_rsocial)
        {
            return new TCH_RSocial.Get_Respuesta.Visitas_(p_rsocial.VISITAS_N_VISI_TOTAL ?? 0, p_rsocial.VISITAS_F_VISI_ULT, p_rsocial.VISITAS_N_INFORME_VISI_ULT, p_rsocial.VISITAS_USRNOM_VISI_ULT, p_rsocial.VISITAS_DESCRIPTOR_VISI_ULT);
        }
        /// <summary>
        /// Proceso para obtener los documentos gráficos de un cliente.
        /// </summary>
        /// <param name="p_conexion">Conexión del usuario solicitante en el lateral derecho.</param>
        /// <param name="p_usuario">Usuario del usuario solicitante en el lateral derecho.</param>
        /// <param name="p_opciones">Modificadores de la petición.</param>
        /// <param name="p_peticion">Parámetros de la petición.</param>
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<TCH_RSocial.Get_Documentos_Respuesta[]>))]
        public IHttpActionResult Documentos([ModelBinder]IDbConnection p_conexion, [ModelBinder]UsuarioPeticion p_usuario, [ModelBinder]Opciones p_opciones, [FromUri]TCH_RSocial.Get_Documentos_Peticion p_peticion)
        {
            // As in Get, the serialized options are handed to the procedure, here
            // DAME_LISTADO_RSOCGRAF.
            string v_opciones = JsonConvert.SerializeObject(p_opciones);

            // Activable is given Ficheros.Obtener and the extra argument "base64"; the result is a
            // function of the file path, or null when the 'fichero' option is off. In that case
            // v_fichero?.Invoke yields null and each document is returned without file content.
            Func<string, string> v_fichero = p_opciones.Activable<string, string, string>("fichero", Ficheros.Obtener, "base64");

            // The extension is taken from PATH_FIC without its dot: "docs/plano.pdf" gives ".pdf"
            // and then "pdf". A path with no extension gives an empty string, and a null path
            // gives null; both are reported as null.
            var v_documentos = UtilidadesBd.Ejecutar(p_conexion, p_transaccion => (
                            from Rsocgraf_tch_pkg.IDAME_LISTADO_RSOCGRAF p_registro in Rsocgraf_tch_pkg.DAME_LISTADO_RSOCGRAF(p_transaccion, p_peticion.RSOCIAL_COD, p_usuario.USRNOM_COD, v_opciones)
                            let extension = Path.GetExtension(p_registro.PATH_FIC)
                            select new TCH_RSocial.Get_Documentos_Respuesta(p_registro.COD_DESCR, v_fichero?.Invoke(p_registro.PATH_FIC), p_registro.DESCRIP, p_registro.OBSER, !string.IsNullOrEmpty(extension) ? extension.Substring(1) : null)
                            ).ToArray());
            // The array is built inside Ejecutar and wrapped in the OK result only after Ejecutar
            // returns.
            return ResultadoActionResult.EsOk(this, v_documentos);
        }

        /// <summary>
        /// Filters on description code, description and observations, plus the 'fichero' option
        /// that Documentos reads to decide whether file content is loaded.
        /// </summary>
        public static TablaFiltros<Rsocgraf_tch_pkg.IDAME_LISTADO_RSOCGRAF> DocumentosConfig()
        {
            return Opciones.Para<Rsocgraf_tch_pkg.IDAME_LISTADO_RSOCGRAF>()
                .Filtrar("cod_descr", reg => reg.COD_DESCR)
                .Filtrar("descrip", reg => reg.DESCRIP)
                .Filtrar("obser", reg => reg.OBSER)
                .Activable("fichero", "Fichero");
        }
        /// <summary>
        /// Añade un cliente.
        /// </summary>
        /// <param name="p_conexion">Conexión del usuario solicitante en el lateral derecho.</param>
        /// <param name="p_peticion">Parámetros de la petición.</param>
        [HttpPost]
        [SwaggerResponse(HttpStatusCode.Created, Type = typeof(Resultado<string>))]
        [InvalidaCache("TCH_RSocial/Get")]
        public IHttpActionResult Post([ModelBinder]IDbConnection p_conexion, [ModelBinder]UsuarioPeticion p_usuario, [FromBody]TCH_RSocial.Post_Peticion p_peticion)
        {
            // Inserts a record and returns the value INSERTAR_RSOCIAL writes to its out parameter;
            // a success also invalidates cached TCH_RSocial/Get results. v_host is declared
            // outside the lambda so that value is still available after Ejecutar returns.
            string v_host = string.Empty;

            try
            {
                // The insert passes the request's coordinates as given; unlike Put, no geocoding
                // happens here.
                UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
                {
                    Rsocial_tch_pkg.INSERTAR_RSOCIAL(p_transaccion, p_peticion.COD, p_peticion.NOMBRE, p_peticion.WEB, p_peticion.RSOCDIR_NOMBRE, p_peticion.RSOCDIR_DIR, p_peticion.RSOCDIR_POBLAC_COD, p_peticion.RSOCDIR_POBLAC_NOM, p_peticion.RSOCDIR_COD_POSTAL, p_peticion.RSOCDIR_PROVI_COD, p_peticion.RSOCDIR_PAISES_COD, p_peticion.RSOCDIR_TELEFONOS, p_peticion.RSOCDIR_LONGITUD, p_peticion.RSOCDIR_LATITUD, p_peticion.RSOCDIR_E_MAIL, p_usuario.USRNOM_COD, out v_host);
                });
                this.Url.Link("DalrazoApi", new Sustituir<string, string>("TCH_RSocial", "(cod:'" + p_peticion.COD + "')"));
                return ResultadoActionResult.EsOk(this, v_host);
            }
            catch (Exception ex)
            {
                // Any exception from the insert, database errors included, becomes an error result
                // carrying the exception's message and Source instead of escaping the action.
                return ResultadoActionResult.EsError(this, ex.Message, ex.Source);
            }
        }

        /// <summary>
        /// Modifica un cliente.
        /// </summary>
        /// <param name="p_conexion">Conexión del usuario solicitante en el lateral derecho.</param>
        /// <param name="p_peticion">Parámetros de la petición.</param>
        [HttpPut]
        [InvalidaCache("TCH_RSocial/Get")]
        public IHttpActionResult Put([ModelBinder]IDbConnection p_conexion, [FromBody]TCH_RSocial.Put_Peticion p_peticion)
        {
            // Updates a record from two snapshots, data_orig and data_updated, after geocoding the
            // resulting address. A success invalidates cached TCH_RSocial/Get results. Errors are
            // split by type: a rejected edit leaves Ejecutar as an exception, and every other
            // failure is turned into a result inside it.
            try
            {
                return UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
                {
                    try
                    {
                        // The geocoding key is read from the database parameter
                        // TCH_GEOLOCALIZACION_API_KEY and the service URL from application
                        // settings. A separate setting is used when the incoming request came over
                        // HTTPS.
                        string apiKey = Param_pkg.DAME_PARAM(p_transaccion, "TCH_GEOLOCALIZACION_API_KEY");
                        string apiAddress = ConfigurationManager.AppSettings["geolocalizacion_url"];
                        if (HttpContext.Current.Request.IsSecureConnection)
                        {
                            apiAddress = ConfigurationManager.AppSettings["geolocalizacion_url_ssl"];
                        }
                        // With an empty or missing key the URL is used as configured. Otherwise
                        // the key is appended with '&', as one more query parameter after those
                        // already in the configured URL.
                        if (!string.IsNullOrEmpty(apiKey))
                        {
                            apiAddress += $"&key={apiKey}";
                        }
                        // Each address part sent to the geocoder is the updated value or, where
                        // the update leaves it null, the original. The country code goes through
                        // Paises_pkg.DAME_ISO_PAIS first, and its result is what the geocoder
                        // receives.
                        string pais = Paises_pkg.DAME_ISO_PAIS(p_transaccion, p_peticion.data_updated.RSOCDIR_PAISES_COD ?? p_peticion.data_orig.RSOCDIR_PAISES_COD);

                        Geolocalizacion geolocalizacion = new Geolocalizacion(apiKey, apiAddress);
                        string geocodeError = string.Empty;
                        // This call must come before MODIFICAR_RSOCIAL, because the update reads
                        // the coordinates and their _specified flags from data_updated, where the
                        // success callback stores them.
                        geolocalizacion.Geolocalizar(
                            p_peticion.data_updated.RSOCDIR_DIR ?? p_peticion.data_orig.RSOCDIR_DIR,
                            p_peticion.data_updated.RSOCDIR_COD_POSTAL ?? p_peticion.data_orig.RSOCDIR_COD_POSTAL,
                            p_peticion.data_updated.RSOCDIR_POBLAC_NOM ?? p_peticion.data_orig.RSOCDIR_POBLAC_NOM, pais,
                            (latitud, longitud) =>
                            {
                                // Coordinates arrive as text and are parsed with the invariant
                                // culture, so "-3.7038" reads the same whatever the server's
                                // culture. Text that fails to parse leaves the value at 0. Both
                                // coordinates are then marked specified, so the procedure receives
                                // them with "S".
                                decimal.TryParse(longitud, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal p_longitud);
                                decimal.TryParse(latitud, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal p_latitud);
                                p_peticion.data_updated.RSOCDIR_LONGITUD = p_longitud;
                                p_peticion.data_updated.RSOCDIR_LONGITUD_specified = true;
                                p_peticion.data_updated.RSOCDIR_LATITUD = p_latitud;
                                p_peticion.data_updated.RSOCDIR_LATITUD_specified = true;
                            },
                            error => geocodeError = error);
                        string v_resultjson = string.Empty;
                        string v_mesg = string.Empty;
                        // Each address field contributes three arguments: the original value, the
                        // updated value (or the original when the update is null) and "S" or "N"
                        // from its _specified flag. For example, an update that sets only
                        // RSOCDIR_TELEFONOS passes the original address with "N" and the new
                        // phones with "S".
                        Rsocial_tch_pkg.MODIFICAR_RSOCIAL(p_transaccion, p_peticion.COD,
                            p_peticion.data_updated.NOMBRE, p_peticion.data_orig.NOMBRE, p_peticion.data_updated.NOMBRE_specified ? "S" : "N",
                            p_peticion.data_orig.WEB, p_peticion.data_updated.WEB, p_peticion.data_updated.WEB_specified ? "S" : "N",
                            p_peticion.data_orig.RSOCDIR_NOMBRE, p_peticion.data_updated.RSOCDIR_NOMBRE ?? p_peticion.data_orig.RSOCDIR_NOMBRE, p_peticion.data_updated.RSOCDIR_NOMBRE_specified ? "S" : "N",
                            p_peticion.data_orig.RSOCDIR_DIR, p_peticion.data_updated.RSOCDIR_DIR ?? p_peticion.data_orig.RSOCDIR_DIR, p_peticion.data_updated.RSOCDIR_DIR_specified ? "S" : "N",
                            p_peticion.data_orig.RSOCDIR_POBLAC_COD, p_peticion.data_updated.RSOCDIR_POBLAC_COD ?? p_peticion.data_orig.RSOCDIR_POBLAC_COD, p_peticion.data_updated.RSOCDIR_POBLAC_COD_specified ? "S" : "N",
                            p_peticion.data_orig.RSOCDIR_POBLAC_NOM, p_peticion.data_updated.RSOCDIR_POBLAC_NOM ?? p_peticion.data_orig.RSOCDIR_POBLAC_NOM, p_peticion.data_updated.RSOCDIR_POBLAC_NOM_specified ? "S" : "N",
                            p_peticion.data_orig.RSOCDIR_COD_POSTAL, p_peticion.data_updated.RSOCDIR_COD_POSTAL ?? p_peticion.data_orig.RSOCDIR_COD_POSTAL, p_peticion.data_updated.RSOCDIR_COD_POSTAL_specified ? "S" : "N",
                            p_peticion.data_orig.RSOCDIR_PROVI_COD, p_peticion.data_updated.RSOCDIR_PROVI_COD ?? p_peticion.data_orig.RSOCDIR_PROVI_COD, p_peticion.data_updated.RSOCDIR_PROVI_COD_specified ? "S" : "N",
                            p_peticion.data_orig.RSOCDIR_PAISES_COD, p_peticion.data_updated.RSOCDIR_PAISES_COD ?? p_peticion.data_orig.RSOCDIR_PAISES_COD, p_peticion.data_updated.RSOCDIR_PAISES_COD_specified ? "S" : "N",
                            p_peticion.data_orig.RSOCDIR_TELEFONOS, p_peticion.data_updated.RSOCDIR_TELEFONOS ?? p_peticion.data_orig.RSOCDIR_TELEFONOS, p_peticion.data_updated.RSOCDIR_TELEFONOS_specified ? "S" : "N",
                            p_peticion.data_orig.RSOCDIR_E_MAIL, p_peticion.data_updated.RSOCDIR_E_MAIL ?? p_peticion.data_orig.RSOCDIR_E_MAIL, p_peticion.data_updated.RSOCDIR_E_MAIL_specified ? "S" : "N",
                            p_peticion.data_orig.RSOCDIR_LONGITUD, p_peticion.data_updated.RSOCDIR_LONGITUD != null ? p_peticion.data_updated.RSOCDIR_LONGITUD : p_peticion.data_orig.RSOCDIR_LONGITUD, p_peticion.data_updated.RSOCDIR_LONGITUD_specified ? "S" : "N",
                            p_peticion.data_orig.RSOCDIR_LATITUD, p_peticion.data_updated.RSOCDIR_LATITUD != null ? p_peticion.data_updated.RSOCDIR_LATITUD : p_peticion.data_orig.RSOCDIR_LATITUD, p_peticion.data_updated.RSOCDIR_LATITUD_specified ? "S" : "N",
                            out v_resultjson, out v_mesg);
                        // A non-empty message means the procedure rejected the change. The result text
                        // is parsed as JSON and attached to an EdicionException so the client can see
                        // the conflicting data. If the text is not valid JSON, the message is raised
                        // as a DalrazoException tagged with the procedure name instead.
                        if (!string.IsNullOrEmpty(v_mesg))
                        {
                            object v_result;
                            try { v_result = JsonConvert.DeserializeObject(v_resultjson); }
                            catch { throw new DalrazoException(v_mesg, "RSOCIAL_TCH_PKG.MODIFICAR_RSOCIAL"); }
                            throw new EdicionException(v_mesg, v_result);
                        }
                        // An accepted change returns an empty string as its result.
                        return ResultadoActionResult.EsOk(this, string.Empty);
                    }
                    catch (Exception ex) when (!(ex is EdicionException))
                    {
                        // Any other failure, including the DalrazoException raised above for a
                        // rejected edit with unreadable detail, is turned into an error result
                        // carrying the exception message.
                        return ResultadoActionResult.EsError(this, ex.Message, null);
                    }
                });
            }
            catch (EdicionException ex)
            {
                // A rejected edit leaves the transaction, which rolls it back, and keeps its parsed detail.
                return ResultadoActionResult.EsError(this, ex.Message, ex.Info);
            }
        }

        /// <summary>
        /// Obtiene las observaciones del acreedor.
        /// </summary>
        /// <param name="p_conexion">Conexión del usuario solicitante en el lateral derecho.</param>
        /// <param name="p_usuario">Usuario del usuario solicitante en el lateral derecho.</param>
        /// <param name="p_opciones">Modificadores de la petición.</param>
        /// <param name="p_peticion">Parámetros de la petición.</param>
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<TCH_RSocial.Observaciones_Respuesta[]>))]
        [Cacheado]
        public IHttpActionResult Observaciones([ModelBinder]IDbConnection p_conexion, [ModelBinder]UsuarioPeticion p_usuario, [ModelBinder]Opciones p_opciones, [FromUri]TCH_RSocial.Observaciones_Peticion p_peticion)
        {
            // The serialized options go to DAME_LISTA_RSOCOBS, as in the other read actions.
            string v_opciones = JsonConvert.SerializeObject(p_opciones);

            // The group, company and record codes and the requesting user are passed to the
            // procedure. Each row becomes an Observaciones_Respuesta holding the observation type
            // code, its description and the comment.
            var v_observaciones = UtilidadesBd.Ejecutar(p_conexion, p_transaccion => (
                            from Rsocial_tch_pkg.IDAME_LISTA_RSOCOBS p_registro in Rsocial_tch_pkg.DAME_LISTA_RSOCOBS(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.RSOCIAL_COD, p_usuario.USRNOM_COD, v_opciones)
                            select new TCH_RSocial.Observaciones_Respuesta(p_registro.GGOBSTIP_COD, p_registro.GGOBSTIP_DESCRIP, p_registro.COMENTARIO)
                            ).ToArray());

            // As in Documentos, the rows are wrapped only after Ejecutar has returned them.
            return ResultadoActionResult.EsOk(this, v_observaciones);
        }

        /// <summary>
        /// Filter names for observation rows: the type code, its description and the comment text.
        /// </summary>
        public static TablaFiltros<Rsocial_tch_pkg.IDAME_LISTA_RSOCOBS> ObservacionesConfig()
        {
            return Opciones.Para<Rsocial_tch_pkg.IDAME_LISTA_RSOCOBS>()
                .Filtrar("ggobstip_cod", p_observacion => p_observacion.GGOBSTIP_COD)
                .Filtrar("ggobstip_descrip", p_observacion => p_observacion.GGOBSTIP_DESCRIP)
                .Filtrar("comentario", p_observacion => p_observacion.COMENTARIO);
        }
    }
}
