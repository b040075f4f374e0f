/*
 * Exposes contact records over HTTP for listing, creating, modifying and removing them, plus a
 * list of contact types. Each action runs one procedure from the statically imported database
 * package through UtilidadesBd.Ejecutar, which hands the lambda a transaction object. GetConfig
 * and TiposConfig declare which row columns a caller's Opciones may filter by name. The write
 * actions carry InvalidaCache naming the Get route, which is itself marked Cacheado. Put and
 * Delete turn a procedure's error message into an exception, carrying structured detail when the
 * companion output text parses as JSON.
 */
using System.Data;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.ModelBinding;
using Swashbuckle.Swagger.Annotations;
using Dalrazo.Api.Models;
using System;
using System.Linq;
using static Dalrazo.Api.Bd.Rsoccontac_tch_pkg;
using Dalrazo.Api.Models.TCH_Contactos;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using Swashbuckle.Swagger;

namespace Dalrazo.Api.TCH
{
    /// <summary>
    /// Access is gated by LicenciaDalrazoAttribute with two codes, and
    /// SwaggerResponseRemoveDefaults drops Swashbuckle's default response entries so only the
    /// declared SwaggerResponse types are documented.
    /// </summary>
    [LicenciaDalrazoAttribute("*CSLICTCHCRM_BAS", "*CSLICTCHSAT_BAS")]
    [SwaggerResponseRemoveDefaults]
    public class TCH_ContactosController : ApiController
    {

        /// <summary>
        /// Flat contact shape filled entirely through its constructor; it has a single TELEFONO,
        /// whereas Get below builds Get_Respuesta from three separate phone columns.
        /// </summary>
        public class Contactos_Get
        {
            public Int32? GGCLIPR_COD { get; set; }
            public string GGCLIPR_NOMBRE { get; set; }
            public string RSOCIAL_COD { get; set; }
            public string RSOCIAL_NOMBRE { get; set; }
            public string PATH_FOTO { get; set; }
            public string CONTACTIP_COD { get; set; }
            public string NOMBRE { get; set; }
            public string TELEFONO { get; set; }
            public string EMAIL { get; set; }

            public Contactos_Get(Int32? p_ggclipr_cod, string p_ggclipr_nombre, string p_rsocial_cod, string p_rsocial_nombre, string p_path_foto, string p_contactip_cod, string p_nombre, string p_telefono, string p_email)
            {
                GGCLIPR_COD = p_ggclipr_cod;
                GGCLIPR_NOMBRE = p_ggclipr_nombre;
                RSOCIAL_COD = p_rsocial_cod;
                RSOCIAL_NOMBRE = p_rsocial_nombre;
                PATH_FOTO = p_path_foto;
                CONTACTIP_COD = p_contactip_cod;
                NOMBRE = p_nombre;
                TELEFONO = p_telefono;
                EMAIL = p_email;
            }
        }

        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Get_Respuesta[]>))]
        [Cacheado]
        public IHttpActionResult Get([ModelBinder] IDbConnection p_conexion, [ModelBinder] UsuarioPeticion p_usuario, [ModelBinder] Opciones p_opciones, [FromUri] Empresa p_empresa, [FromUri] Get_Peticion p_peticion)
        {
            // The caller's options travel to the procedure as one JSON string, so filtering
            // described by GetConfig is handed to the database call rather than applied over the
            // returned rows in this method.
            var v_opc = Newtonsoft.Json.JsonConvert.SerializeObject(p_opciones);
            // The "logo" key matches the Desactivable entry registered in GetConfig; when this
            // returns null, the ?.Invoke below leaves the photo null instead of resolving each
            // row's IMAGEN through Ficheros.Obtener.
            var v_logo = p_opciones.Desactivable("logo", Ficheros.Obtener, "imagen");

            return UtilidadesBd.Ejecutar(p_conexion, (transaccion) =>
            {
                // Rows are scoped by company group, company and the requesting user's code, with
                // RESTRIC_SN and VIENE taken straight from the query string.
                var registros = DAME_LISTA_CONTACTOS(transaccion, p_empresa.EMPGRUPO_COD, p_empresa.EMP_COD, p_usuario.USRNOM_COD, p_peticion.RESTRIC_SN, p_peticion.VIENE, v_opc);

                // ToArray runs inside the Ejecutar lambda, so every row is mapped before the
                // transaction callback returns; the photo goes fifth, followed by the three phone
                // columns TELEFONOS, TELFIJODIR and MOVILCONTAC in that order.
                var contactos = (from p_registro in registros
                                 select new
                                 Get_Respuesta(
                                     p_registro.GGCLIPR_COD,
                                     p_registro.GGCLIPR_NOMBRE,
                                     p_registro.RSOCIAL_COD,
                                     p_registro.RSOCIAL_NOMBRE,
                                     v_logo?.Invoke(p_registro.IMAGEN),
                                     p_registro.CONTACTIP_COD,
                                     p_registro.NOMBRE,
                                     p_registro.TELEFONOS,
                                     p_registro.TELFIJODIR,
                                     p_registro.MOVILCONTAC,
                                     p_registro.E_MAIL)).ToArray();
                                     
                return ResultadoActionResult.EsOk(this, contactos);
            });
        }

        /// <summary>
        /// Single-code shape for a contact type, mirroring the COD column that Tipos reads.
        /// </summary>
        public class Contactos_Tipo
        {
            public string COD { get; set; }

            public Contactos_Tipo(string p_cod)
            {
                COD = p_cod;
            }
        }

        /// <summary>
        /// Builds the filter table for the contact list: each Filtrar maps a lowercase option key
        /// to one column of IDAME_LISTA_CONTACTOS, and config is reassigned after every call so the
        /// returned value becomes the current table.
        /// </summary>
        public static TablaFiltros<IDAME_LISTA_CONTACTOS> GetConfig()
        {
            var config = Opciones.Para<IDAME_LISTA_CONTACTOS>();

            config = config.Filtrar("contactip_cod", p_contacto => p_contacto.CONTACTIP_COD);
            config = config.Filtrar("ggclipr_cod", p_contacto => p_contacto.GGCLIPR_COD);
            config = config.Filtrar("rsocial_cod", p_contacto => p_contacto.RSOCIAL_COD);
            config = config.Filtrar("nombre", p_contacto => p_contacto.NOMBRE);
            config = config.Filtrar("telefonos", p_contacto => p_contacto.TELEFONOS);
            config = config.Filtrar("telfijodir", p_contacto => p_contacto.TELFIJODIR);
            config = config.Filtrar("movilcontac", p_contacto => p_contacto.MOVILCONTAC);
            // Registers the "logo" switch labelled "Foto" that Get reads back with
            // p_opciones.Desactivable to decide whether photos are resolved.
            config = config.Desactivable("logo", "Foto");

            return config;
        }

        /// <summary>
        /// File payload as two strings, content plus extension, used as the LOGO member of the Post
        /// and Put shapes.
        /// </summary>
        public class DocumentoContacto
        {
            public string CONTENIDO { get; set; }
            public string EXTENSION { get; set; }
        }

        /// <summary>
        /// Request shape for creating a contact, identifying the owner by company reason code,
        /// company group, TIP_VC and GGCLIPR_COD.
        /// </summary>
        public class Contactos_Post
        {
            public string RSOCIAL_COD { get; set; }
            public string EMPGRUPO_COD { get; set; }
            public string TIP_VC { get; set; }
            public Int32? GGCLIPR_COD { get; set; }
            public string CONTACTIP_COD { get; set; }
            public string NOMBRE { get; set; }
            public string TELEFONO { get; set; }
            public string EMAIL { get; set; }
            public DocumentoContacto LOGO { get; set; }
        }

        [HttpPost]
        [InvalidaCache("TCH_Contactos/Get")]
        public IHttpActionResult Post([ModelBinder] IDbConnection p_conexion, [FromBody] Post_Peticion p_peticion)
        {
            // Any exception from the procedure call, not just edit errors, is caught and returned
            // as an error result that carries only the exception message.
            try
            {
                var resul = UtilidadesBd.Ejecutar(p_conexion, (transaccion) =>
                {
                    string obj;

                    // Phone data is sent as TELFIJODIR, then EMAIL, then MOVILCONTAC; the
                    // procedure's single out value is returned unchanged as the success payload.
                    CREA_CONTACTO(transaccion,
                    p_peticion.RSOCIAL_COD,
                    p_peticion.EMPGRUPO_COD,
                    p_peticion.TIP_VC,
                    p_peticion.GGCLIPR_COD,
                    p_peticion.CONTACTIP_COD,
                    p_peticion.NOMBRE,
                    p_peticion.TELFIJODIR,
                    p_peticion.EMAIL,
                    p_peticion.MOVILCONTAC,
                    out obj);
                    return obj;
                });
                return ResultadoActionResult.EsOk(this, resul);
            }
            catch (Exception exc)
            {
                return ResultadoActionResult.EsError(this, exc.Message);
            }
        }

        /// <summary>
        /// Put shape pairing the values the client last saw (Original) with the new ones
        /// (Actualizado); each _specified flag tells whether that field was meant to change, so a
        /// null new value can be told apart from an untouched field.
        /// </summary>
        public class Contactos_Put
        {
            public class Original
            {
                public string CONTACTIP_COD { get; set; }
                public string NOMBRE { get; set; }
                public string TELEFONO { get; set; }
                public string TELFIJODIR { get; set; }
                public string MOVILCONTAC { get; set; }
                public string EMAIL { get; set; }
            }
            public class Actualizado : Original
            {
                public bool CONTACTIP_COD_specified { get; set; }
                public bool NOMBRE_specified { get; set; }
                public bool TELEFONO_specified { get; set; }
                public bool TELFIJODIR_specified { get; set; }
                public bool MOVILCONTAC_specified { get; set; }
                public bool EMAIL_specified { get; set; }
            }

            public string RSOCIAL_COD { get; set; }
            public string EMPGRUPO_COD { get; set; }
            public string TIP_VC { get; set; }
            public Int32? GGCLIPR_COD { get; set; }
            public Original data_orig { get; set; }
            public Actualizado data_updated { get; set; }
            public DocumentoContacto LOGO { get; set; }
        }

        [HttpPut]
        [InvalidaCache("TCH_Contactos/Get")]
        public IHttpActionResult Put([ModelBinder] IDbConnection p_conexion, [FromBody] Put_Peticion p_peticion)
        {
            try
            {
                return UtilidadesBd.Ejecutar(p_conexion, (transaccion) =>
                {
                    string result;
                    string pv_msg_err;
                    // Each editable field goes to the procedure as a triple of old value, new
                    // value and flag; for example NOMBRE_specified true sends "S" and false sends
                    // "N".
                    MODIFICA_CONTACTO(transaccion,
                    p_peticion.RSOCIAL_COD,
                    p_peticion.EMPGRUPO_COD,
                    p_peticion.TIP_VC,
                    p_peticion.GGCLIPR_COD,
                    p_peticion.data_orig.CONTACTIP_COD,
                    p_peticion.data_updated.CONTACTIP_COD,
                    p_peticion.data_updated.CONTACTIP_COD_specified ? "S" : "N",
                    p_peticion.data_orig.NOMBRE,
                    p_peticion.data_updated.NOMBRE,
                    p_peticion.data_updated.NOMBRE_specified  ? "S" : "N",
                    p_peticion.data_orig.TELFIJODIR,
                    p_peticion.data_updated.TELFIJODIR,
                    p_peticion.data_updated.TELFIJODIR_specified ? "S" : "N",
                    p_peticion.data_orig.EMAIL,
                    p_peticion.data_updated.EMAIL,
                    p_peticion.data_updated.EMAIL_specified ? "S" : "N",
                    p_peticion.data_updated.MOVILCONTAC,
                    p_peticion.data_orig.MOVILCONTAC,
                    p_peticion.data_updated.MOVILCONTAC_specified ? "S" : "N",
                    out result,
                    out pv_msg_err);
                    
                    // A non-empty error message means the procedure rejected the change. If the
                    // result text parses as JSON it travels back to the client as structured
                    // detail through EdicionException. Otherwise a DalrazoException carries only
                    // the message and the procedure name, and the catch below does not handle it.
                    if (!String.IsNullOrEmpty(pv_msg_err))
                    {
                        object errInfo;
                        try
                        {
                            // DeserializeObject<object> accepts any valid JSON text; a null or
                            // non-JSON result throws here, which lands in the catch that raises
                            // DalrazoException instead.
                            errInfo = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Object>(result);
                        }
                        catch (Exception)
                        {
                            throw new DalrazoException(pv_msg_err, "RSOCCONTAC_TCH_PKG.MODIFICA_CONTACTO");
                        }
                        throw new EdicionException(pv_msg_err, errInfo);
                    }
                    return ResultadoActionResult.EsOk(this, result);
                });
            }
            catch (EdicionException err)
            {
                // Only EdicionException is converted into an error result, with its message and
                // the parsed detail object.
                return ResultadoActionResult.EsError(this, err.Message, err.Info);
            }
        }

        /// <summary>
        /// Identifies the contact to remove by company reason code, contact type and name; this
        /// class is bound directly as the request body.
        /// </summary>
        public class Contactos_Delete
        {
            public string RSOCIAL_COD { get; set; }
            public string CONTACTIP_COD { get; set; }
            public string NOMBRE { get; set; }
        }

        [HttpDelete]
        [InvalidaCache("TCH_Contactos/Get")]
        public IHttpActionResult Delete([ModelBinder] IDbConnection p_conexion, [FromBody] Contactos_Delete p_data)
        {
            try
            {
                return UtilidadesBd.Ejecutar(p_conexion, (transaccion) =>
                {
                    string pv_atrasn;
                    string pv_msg_err;
                    // pv_atrasn serves two roles: it is the success payload, and when pv_msg_err
                    // is set it is parsed as the error detail.
                    DAR_DE_BAJA_CONTACTO(transaccion,
                    p_data.RSOCIAL_COD,
                    p_data.CONTACTIP_COD,
                    p_data.NOMBRE,
                    out pv_atrasn,
                    out pv_msg_err);
                    
                    // Same error pattern as Put: a message with JSON detail becomes
                    // EdicionException, and a message whose detail does not parse becomes
                    // DalrazoException naming the procedure.
                    if (!String.IsNullOrEmpty(pv_msg_err))
                    {
                        object errInfo;
                        try
                        {
                            errInfo = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Object>(pv_atrasn);
                        }
                        catch (Exception)
                        {
                            throw new DalrazoException(pv_msg_err, "RSOCCONTAC_TCH_PKG.DAR_DE_BAJA_CONTACTO");
                        }
                        throw new EdicionException(pv_msg_err, errInfo);
                    }
                    return ResultadoActionResult.EsOk(this, pv_atrasn);
                });
            }
            catch (EdicionException err)
            {
                return ResultadoActionResult.EsError(this, err.Message, err.Info);
            }
        }


        /// <summary>
        /// Lists contact types; unlike Get it carries no Cacheado attribute and passes nothing from
        /// the options or company to the procedure.
        /// </summary>
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Get_TiposContacto_Respuesta[]>))]
        public IHttpActionResult Tipos([ModelBinder] IDbConnection p_conexion, [ModelBinder] Opciones p_opciones, [FromUri] Empresa p_empresa)
        {
            var v_opc = Newtonsoft.Json.JsonConvert.SerializeObject(p_opciones);
            var registro = UtilidadesBd.Ejecutar(p_conexion, (transaccion) =>
            {
                // The procedure is called with null as its only argument besides the transaction,
                // and each row's COD becomes one response entry.
                var registros = DAME_LISTA_CONTACTIP(transaccion, null);
                return (from p_registro in registros select new Get_TiposContacto_Respuesta(p_registro.COD)).ToArray();
            });
            // The result is wrapped after Ejecutar returns, whereas Get wraps it inside the
            // lambda.
            return ResultadoActionResult.EsOk(this, registro);
        }

        /// <summary>
        /// Filter table for the type list, exposing only the "cod" key mapped to the COD column.
        /// </summary>
        public static TablaFiltros<IDAME_LISTA_CONTACTIP> TiposConfig()
        {
            var config = Opciones.Para<IDAME_LISTA_CONTACTIP>();

            config = config.Filtrar("cod", p_contactip => p_contactip.COD);

            return config;
        }
    }
}
