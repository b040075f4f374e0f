/*
 * Serves a Web API controller over Usrmail_tch_pkg for actas (keyed by USRTMENSA_COD, N_INFORME
 * and N_SEQ), their follow-up messages, acta and follow-up types, users and attached documents.
 * Every database call runs inside a UtilidadesBd.Ejecutar callback that receives the transaction.
 * Actas, Seguimiento and TiposActas each have a public static form that takes p_crm_sat and
 * returns an (ok, mensajeError, registros) tuple, and an HTTP action that passes "CRM" and turns
 * the tuple into EsOk or EsError. The *Config methods build TablaFiltros tables that map filter
 * names to row properties. CrearActa, ModificarActa and EliminarActa write data and carry
 * InvalidaCache naming the cached Actas route.
 */
using Dalrazo.Api.Bd;
using Dalrazo.Api.Models;
using Dalrazo.Api.Models.TCH_Organizador;
using Dalrazo.Api.TCH.Models.TCH_Organizador;
using Swashbuckle.Swagger.Annotations;
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Web.Http;
using System.Web.Http.ModelBinding;

namespace Dalrazo.Api.TCH
{
    /// <summary>
    /// Both licence codes are handed to LicenciaDalrazo. SwaggerResponseRemoveDefaults drops
    /// Swashbuckle's default response entries, so only the SwaggerResponse types declared on each
    /// action are documented.
    /// </summary>
    [LicenciaDalrazo("*CSLICTCHCRM_BAS", "*CSLICTCHSAT_BAS")]
    [SwaggerResponseRemoveDefaults]
    public class TCH_OrganizadorController : ApiController
    {
        /// <summary>
        /// Lists actas and, for each one, its documents, all within one transaction. p_peticion is
        /// accepted but not read here. Any exception, including the InvalidOperationException that
        /// N_INFORME.Value or N_SEQ.Value throw when the procedure returns a null key, is turned
        /// into (false, message, null) instead of propagating.
        /// </summary>
        public static (bool ok, string mensajeError, Get_Actas_Respuesta[] registros) Actas(IDbConnection p_conexion, UsuarioPeticion p_usuario, Opciones p_opciones, Get_Actas_Peticion p_peticion, Empresa p_empresa, string p_crm_sat)
        {
            // The whole options object is serialized and handed to DAME_LISTA_ACTAS as JSON, so
            // filtering happens in the procedure. TiposActas and Usuarios instead filter in
            // memory.
            string v_opciones = Newtonsoft.Json.JsonConvert.SerializeObject(p_opciones);
            // Returns a converter from stored path to file content, requesting "base64". The
            // ?.Invoke calls below imply it can be null, and then every document's content field
            // is null.
            Func<string, string> v_fichero = p_opciones.Activable<string, string, string>("fichero", Ficheros.Obtener, "base64");

            try
            {
                // The current user's code is passed twice, once for each user parameter. Both
                // ToArray calls force every query, including one DAME_LISTA_USRMAIL_DOCUM call per
                // acta row, to run inside the callback while its transaction is in use. A lazily
                // evaluated Select would only run after Ejecutar had returned.
                Get_Actas_Respuesta[] registros = UtilidadesBd.Ejecutar<Get_Actas_Respuesta[]>(p_conexion, transaccion =>
                        Usrmail_tch_pkg.DAME_LISTA_ACTAS(transaccion, p_empresa.EMPGRUPO_COD, p_empresa.EMP_COD, p_usuario.USRNOM_COD, p_usuario.USRNOM_COD, p_crm_sat, v_opciones, null).Select(p_registro => new Get_Actas_Respuesta(
                            p_registro.USRTMENSA_COD,
                            p_registro.USRTMENSA_DESCRIP,
                            p_registro.N_INFORME.Value,
                            p_registro.N_SEQ.Value,
                            p_registro.USRNOM_ORI,
                            p_registro.USRNOM_DES,
                            p_registro.FECHA,
                            p_registro.FECHA_PREV,
                            p_registro.DESCRIPTOR,
                            p_registro.DESCRIP,
                            p_registro.RSOCIAL_COD,
                            p_registro.RSOCIAL_NOMBRE,
                            p_registro.EMPGRUPO_COD,
                            p_registro.TIP_VC,
                            p_registro.GGCLIPR_COD,
                            p_registro.GGCLIPR_NOMBRE,
                            p_registro.USTREFER_COD,
                            p_registro.SERIE,
                            p_registro.NUMERO,
                            p_registro.HIST_SN,
                            p_registro.DURACION,
                            p_registro.HORA_INI,
                            p_registro.RSOCDIR_COD,
                            p_registro.DIR_NOMBRE,
                            p_registro.DIR,
                            p_registro.COD_POSTAL,
                            p_registro.PAISES_COD,
                            p_registro.PROVI_COD,
                            p_registro.PROVI_NOMBRE,
                            p_registro.POBLAC_COD,
                            p_registro.POBLAC_NOM,
                            Usrmail_tch_pkg.DAME_LISTA_USRMAIL_DOCUM(transaccion, p_registro.USRTMENSA_COD, p_registro.N_INFORME, p_registro.N_SEQ, "{}", null).Select(p_registro2 => new Get_Actas_Respuesta.Documentos_Respuesta(
                                p_registro2.COD_DESCR,
                                v_fichero?.Invoke(p_registro2.PATH_FIC),
                                p_registro2.DESCRIP,
                                p_registro2.OBSER,
                                Path.GetExtension(p_registro2.PATH_FIC) is string x && !string.IsNullOrEmpty(x) ? x.Substring(1) is string r && !string.IsNullOrEmpty(r) ? r : null as string : null
                            )).ToArray()
                        )).ToArray());

                // On success the message slot is null. The HTTP action forwards it to EsOk
                // unchanged.
                return (true, null, registros);
            }
            catch (Exception e)
            {
                // Only the exception message is kept. The stack trace and the exception type are
                // not returned to the caller.
                return (false, e.Message, null);
            }
        }

        /// <summary>
        /// The GET result is marked [Cacheado]. CrearActa, ModificarActa and EliminarActa each
        /// declare InvalidaCache for this route, so any change made through them is tied to this
        /// cached list.
        /// </summary>
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Get_Actas_Respuesta[]>))]
        [Cacheado]
        public IHttpActionResult Actas([ModelBinder] IDbConnection p_conexion, [ModelBinder] UsuarioPeticion p_usuario, [ModelBinder] Opciones p_opciones, [ModelBinder] Get_Actas_Peticion p_peticion, [FromUri] Empresa p_empresa)
        {
            var v_resultado = Actas(p_conexion, p_usuario, p_opciones, p_peticion, p_empresa, "CRM");

            // EsOk receives mensajeError, which is always null on this branch, as its info
            // message.
            if (v_resultado.ok)
                return ResultadoActionResult.EsOk(this, v_resultado.registros, v_resultado.mensajeError);
            else
                return ResultadoActionResult.EsError(this, v_resultado.mensajeError);
        }

        /// <summary>
        /// Declares which filters are accepted for acta rows. Untyped Filtrar entries work on
        /// string properties. The Filtrar&lt;int&gt; and Filtrar&lt;DateTime&gt; entries declare
        /// the value type for numeric and date columns. The two Activable entries declare
        /// switchable options with a description.
        /// </summary>
        public static TablaFiltros<Usrmail_tch_pkg.IDAME_LISTA_ACTAS> ActasConfig()
        {
            return Opciones.Para<Usrmail_tch_pkg.IDAME_LISTA_ACTAS>()
                .Filtrar<int>("n_seq", p_mensaje => p_mensaje.N_SEQ)
                .Filtrar<int>("n_informe", p_mensaje => p_mensaje.N_INFORME)
                .Filtrar("usrtmensa_cod", p_mensaje => p_mensaje.USRTMENSA_COD)
                .Filtrar("usrtmensa_descrip", p_mensaje => p_mensaje.USRTMENSA_DESCRIP)
                .Filtrar("usrnom_ori", p_mensaje => p_mensaje.USRNOM_ORI)
                .Filtrar("usrnom_des", p_mensaje => p_mensaje.USRNOM_DES)
                .Filtrar<DateTime>("fecha", p_mensaje => p_mensaje.FECHA)
                .Filtrar("rsocial_cod", p_mensaje => p_mensaje.RSOCIAL_COD)
                .Filtrar("rsocial_nombre", p_mensaje => p_mensaje.RSOCIAL_NOMBRE)
                .Filtrar<int>("ggclipr_cod", p_mensaje => p_mensaje.GGCLIPR_COD)
                .Filtrar("ggclipr_nombre", p_mensaje => p_mensaje.GGCLIPR_NOMBRE)
                .Filtrar("descriptor", p_mensaje => p_mensaje.DESCRIPTOR)
                .Filtrar("descrip", p_mensaje => p_mensaje.DESCRIP)
                .Filtrar("ustrefer_cod", p_mensaje => p_mensaje.USTREFER_COD)
                .Filtrar("serie", p_mensaje => p_mensaje.SERIE)
                .Filtrar<int>("numero", p_mensaje => p_mensaje.NUMERO)
                .Filtrar("hist_sn", p_mensaje => p_mensaje.HIST_SN)
                .Filtrar("hora_ini", p_mensaje => p_mensaje.HORA_INI)
                .Filtrar("rsocdir_cod", p_mensaje => p_mensaje.RSOCDIR_COD)
                .Filtrar("dir_nombre", p_mensaje => p_mensaje.DIR_NOMBRE)
                .Filtrar("dir", p_mensaje => p_mensaje.DIR)
                .Filtrar("cod_postal", p_mensaje => p_mensaje.COD_POSTAL)
                .Filtrar("paises_cod", p_mensaje => p_mensaje.PAISES_COD)
                .Filtrar("provi_cod", p_mensaje => p_mensaje.PROVI_COD)
                .Filtrar("provi_nombre", p_mensaje => p_mensaje.PROVI_NOMBRE)
                .Filtrar("poblac_cod", p_mensaje => p_mensaje.POBLAC_COD)
                .Filtrar("poblac_nom", p_mensaje => p_mensaje.POBLAC_NOM)
                .Activable("Documentos", "Documentos")
                .Activable("fichero", "Fichero")
            ;
        }


        /// <summary>
        /// Lists follow-up messages. Documents are loaded only when the "documentos" option is
        /// active, and per-document content only when "fichero" is active. A null origin user is
        /// passed, so only the destination user is constrained to the current user. Errors are
        /// handled as in Actas.
        /// </summary>
        public static (bool ok, string mensajeError, Mensaje[] registros) Seguimiento([ModelBinder] IDbConnection p_conexion, [ModelBinder] UsuarioPeticion p_usuario, [ModelBinder] Opciones p_opciones, [FromUri] Empresa p_empresa, string p_crm_sat)
        {
            // Serialized options go to DAME_LISTA_SEGUIMIENTOS as JSON, as in Actas.
            string v_opciones = Newtonsoft.Json.JsonConvert.SerializeObject(p_opciones);
            Func<string, string> v_fichero = p_opciones.Activable<string, string, string>("fichero", Ficheros.Obtener, "base64");
            // Builds a per-row loader taking the transaction and the row, or null when
            // "documentos" is off. The loader passes null options to DAME_LISTA_USRMAIL_DOCUM,
            // whereas Actas passes "{}". Its extension expression works like the one in
            // Documentos.
            var v_documentos = p_opciones.Activable<IDbTransaction, Usrmail_tch_pkg.IDAME_LISTA_SEGUIMIENTOS, Mensaje.Documentos_Respuesta[]>("documentos", (IDbTransaction p_transaccion, Usrmail_tch_pkg.IDAME_LISTA_SEGUIMIENTOS p_registro) => Usrmail_tch_pkg.DAME_LISTA_USRMAIL_DOCUM(p_transaccion, p_registro.USRTMENSA_COD, p_registro.N_INFORME, p_registro.N_SEQ, null, null).Select(p_registro2 => new Mensaje.Documentos_Respuesta(
                p_registro2.COD_DESCR,
                v_fichero?.Invoke(p_registro2.PATH_FIC),
                p_registro2.DESCRIP,
                p_registro2.OBSER,
                Path.GetExtension(p_registro2.PATH_FIC) is string x && !string.IsNullOrEmpty(x) ? x.Substring(1) is string r && !string.IsNullOrEmpty(r) ? r : null as string : null
            )).ToArray()
            );

            try
            {
                // Follow-up rows have no expected date, serie, numero or duration, so those
                // constructor slots are null. CLASE fills the slot that Actas uses for
                // USTREFER_COD. v_documentos?.Invoke leaves Documentos null when the option is
                // off, and it runs inside the callback so it shares the transaction.
                Mensaje[] registros = UtilidadesBd.Ejecutar<Mensaje[]>(p_conexion, p_transaccion =>
                        Usrmail_tch_pkg.DAME_LISTA_SEGUIMIENTOS(p_transaccion, p_empresa.EMPGRUPO_COD, p_empresa.EMP_COD, null, p_usuario.USRNOM_COD, p_crm_sat, v_opciones, null).Select(p_registro => new Mensaje(
                            p_registro.USRTMENSA_COD,
                            p_registro.USRTMENSA_DESCRIP,
                            p_registro.N_INFORME.Value,
                            p_registro.N_SEQ.Value,
                            p_registro.USRNOM_ORI,
                            p_registro.USRNOM_DES,
                            p_registro.FECHA,
                            null,
                            p_registro.DESCRIPTOR,
                            p_registro.DESCRIP,
                            p_registro.RSOCIAL_COD,
                            p_registro.RSOCIAL_NOMBRE,
                            p_registro.EMPGRUPO_COD,
                            p_registro.TIP_VC,
                            p_registro.GGCLIPR_COD,
                            p_registro.GGCLIPR_NOMBRE,
                            p_registro.CLASE,
                            null,
                            null,
                            null,
                            p_registro.HIST_SN,
                            v_documentos?.Invoke(p_transaccion, p_registro)
                        )).ToArray());

                // A failure on a single row discards the whole list, because the catch below
                // covers the entire projection.
                return (true, null, registros);
            }
            catch (Exception e)
            {
                return (false, e.Message, null);
            }
        }

        /// <summary>
        /// Cached like Actas. The HTTP form always requests "CRM" follow-ups.
        /// </summary>
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Mensaje[]>))]
        [Cacheado]
        public IHttpActionResult Seguimiento([ModelBinder] IDbConnection p_conexion, [ModelBinder] UsuarioPeticion p_usuario, [ModelBinder] Opciones p_opciones, [FromUri] Empresa p_empresa)
        {
            var v_resultado = Seguimiento(p_conexion, p_usuario, p_opciones, p_empresa, "CRM");

            if (v_resultado.ok)
                return ResultadoActionResult.EsOk(this, v_resultado.registros, v_resultado.mensajeError);
            else
                return ResultadoActionResult.EsError(this, v_resultado.mensajeError);
        }

        /// <summary>
        /// Filter table for follow-up rows. Compared with ActasConfig it has no n_seq, n_informe,
        /// address or serie/numero filters, and it adds clase.
        /// </summary>
        public static TablaFiltros<Usrmail_tch_pkg.IDAME_LISTA_SEGUIMIENTOS> SeguimientoConfig()
        {
            return Opciones.Para<Usrmail_tch_pkg.IDAME_LISTA_SEGUIMIENTOS>()
                .Filtrar("usrtmensa_cod", p_mensaje => p_mensaje.USRTMENSA_COD)
                .Filtrar("usrtmensa_descrip", p_mensaje => p_mensaje.USRTMENSA_DESCRIP)
                .Filtrar("usrnom_ori", p_mensaje => p_mensaje.USRNOM_ORI)
                .Filtrar("usrnom_des", p_mensaje => p_mensaje.USRNOM_DES)
                .Filtrar<DateTime>("fecha", p_mensaje => p_mensaje.FECHA)
                .Filtrar("rsocial_cod", p_mensaje => p_mensaje.RSOCIAL_COD)
                .Filtrar("rsocial_nombre", p_mensaje => p_mensaje.RSOCIAL_NOMBRE)
                .Filtrar<int>("ggclipr_cod", p_mensaje => p_mensaje.GGCLIPR_COD)
                .Filtrar("ggclipr_nombre", p_mensaje => p_mensaje.GGCLIPR_NOMBRE)
                .Filtrar("descriptor", p_mensaje => p_mensaje.DESCRIPTOR)
                .Filtrar("descrip", p_mensaje => p_mensaje.DESCRIP)
                .Filtrar("clase", p_mensaje => p_mensaje.CLASE)
                .Filtrar("hist_sn", p_mensaje => p_mensaje.HIST_SN)
                .Activable("Documentos", "Lista de documentos del mensaje")
                .Activable("Fichero", "Fichero")
            ;
        }


        /// <summary>
        /// Unlike Actas, this method filters, orders and pages in memory over the full
        /// LISTADO_TIPOS_ACTAS result. There is no try block, so exceptions propagate to the caller
        /// and ok is always true when the method returns.
        /// </summary>
        public static (bool ok, string mensajeError, Organizador_TiposActas[] registros) TiposActas([ModelBinder] IDbConnection p_conexion, [ModelBinder] Opciones p_opciones, [FromUri] Empresa p_empresa, string p_crm_sat)
        {
            // The same config table that drives filtering also resolves the requested order, so
            // only names declared in TiposActasConfig can be used for either.
            var v_confK = TiposActasConfig();

            // Aplicar on filters yields the predicate used in Where. Aplicar on the order yields a
            // function applied to the filtered sequence.
            var v_filtro = v_confK.Aplicar(p_opciones?.Filtros);
            var v_orden = v_confK.Aplicar(p_opciones?.Orden);

            // Paginar receives the already filtered and ordered rows plus the projection into
            // Organizador_TiposActas. This keeps the order filter, sort, page.
            var registros = UtilidadesBd.Ejecutar<Organizador_TiposActas[]>(p_conexion, transaccion =>
                    p_opciones.Paginar(v_orden(Usrmail_tch_pkg.LISTADO_TIPOS_ACTAS(transaccion, p_empresa.EMPGRUPO_COD, p_empresa.EMP_COD, p_crm_sat, null).Where(v_filtro)), p_registro => new Organizador_TiposActas(p_registro.COD, p_registro.DESCRIP)));

            return (true, null, registros);
        }


        /// <summary>
        /// Not cached, unlike Actas and Seguimiento.
        /// </summary>
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Organizador_TiposActas[]>))]
        public IHttpActionResult TiposActas([ModelBinder] IDbConnection p_conexion, [ModelBinder] Opciones p_opciones, [FromUri] Empresa p_empresa)
        {
            var v_resultado = TiposActas(p_conexion, p_opciones, p_empresa, "CRM");

            if (v_resultado.ok)
                return ResultadoActionResult.EsOk(this, v_resultado.registros, v_resultado.mensajeError);
            else
                return ResultadoActionResult.EsError(this, v_resultado.mensajeError);
        }

        /// <summary>
        /// Only cod and descrip can be filtered or ordered for acta types.
        /// </summary>
        public static TablaFiltros<Usrmail_tch_pkg.ILISTADO_TIPOS_ACTAS> TiposActasConfig()
        {
            return Opciones.Para<Usrmail_tch_pkg.ILISTADO_TIPOS_ACTAS>()
                .Filtrar("cod", p_usrtmensa => p_usrtmensa.COD)
                .Filtrar("descrip", p_usrtmensa => p_usrtmensa.DESCRIP)
            ;
        }

        /// <summary>
        /// Creates an acta and then stores and links any attached documents in the same
        /// transaction. Only DalrazoException is turned into an error result. Other exceptions
        /// leave the callback.
        /// </summary>
        [HttpPost]
        [SwaggerResponse(System.Net.HttpStatusCode.Created, Type = typeof(Resultado<ResultadoNuevaActa>))]
        [InvalidaCache("TCH_Organizador/Actas")]
        public IHttpActionResult CrearActa([ModelBinder] IDbConnection p_conexion, [ModelBinder] UsuarioPeticion p_usuario, [FromBody] Organizador_CrearActa p_peticion)
        {
            // The whole request is traced, including each document's CONTENIDO.
            System.Diagnostics.Trace.WriteLine("Peticion: " + Newtonsoft.Json.JsonConvert.SerializeObject(p_peticion));
            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
            {
                try
                {
                    // A composite code is built only when SERIE is non-empty and NUMERO has a
                    // value. For example, group "01", company "2", serie "A" and number 15 give
                    // "01 2 V A 15". Otherwise null is passed.
                    string v_seg_cod = null;
                    if (!string.IsNullOrEmpty(p_peticion.SERIE))
                        if (p_peticion.NUMERO.HasValue)
                            v_seg_cod = $"{p_peticion.EMPGRUPO_COD} {p_peticion.EMP_COD} V {p_peticion.SERIE} {p_peticion.NUMERO}";

                    // The current user is passed as both users and TIP_VC is fixed to "V",
                    // matching the "V" in v_seg_cod. The new report number, sequence and an info
                    // message come back through out parameters.
                    Usrmail_tch_pkg.CREA_ACTA(p_transaccion, p_peticion.USRTMENSA_COD, p_usuario.USRNOM_COD, p_usuario.USRNOM_COD, p_peticion.FECHA, p_peticion.DESCRIPTOR, p_peticion.DESCRIP, p_peticion.RSOCIAL_COD, p_peticion.EMPGRUPO_COD, "V", p_peticion.GGCLIPR_COD, p_peticion.USTREFER_COD, v_seg_cod, p_peticion.HORA_INI, p_peticion.DURACION, out int? v_n_informe, out int? v_n_seq, out string mensajeInfo);

                    // The pattern match skips the block when DOCUMENTOS is null. An empty array
                    // enters it but stores nothing.
                    if (p_peticion.DOCUMENTOS is DocumentoActa[] v_documentos)
                    {
                        // The target directory is read from the TCH_ACTAS_DOCUMENTOS_PATH
                        // parameter through the same transaction.
                        string v_dir = Param_pkg.DAME_PARAM(p_transaccion, "TCH_ACTAS_DOCUMENTOS_PATH");
                        int v_i = 0;
                        foreach (var documento in v_documentos)
                        {
                            // The file name is the user code, the current day as yyyyMMdd, the
                            // message type, the new report number and a counter starting at 0,
                            // then the document's extension. Three documents get _0, _1 and _2, so
                            // names don't collide within one request.
                            string v_file_name = RutaDocumento(v_dir, $"{p_usuario.USRNOM_COD}_{DateTime.Now:yyyyMMdd}_{p_peticion.USRTMENSA_COD}_{v_n_informe}_{v_i++}.{documento.EXTENSION}");
                            // The file is written to disk before its path is linked to the acta,
                            // so the stored path refers to an existing file.
                            Ficheros.GuardaImagen(v_file_name, documento.CONTENIDO);
                            Usrmail_tch_pkg.ASOCIAR_DOCUMENTO_ACTA(p_transaccion, p_peticion.USRTMENSA_COD, v_n_informe, v_n_seq, documento.COD_DESCR, v_file_name, out mensajeInfo);
                        }
                    };
                    

                    // v_n_informe.Value and v_n_seq.Value throw InvalidOperationException if the
                    // procedure returned null. That exception is not a DalrazoException and is not
                    // caught below.
                    return ResultadoActionResult.EsOk(this, new ResultadoNuevaActa(v_n_informe.Value, v_n_seq.Value), mensajeInfo);
                }
                catch (DalrazoException e)
                {
                    // This also covers the invalid-name DalrazoException that RutaDocumento
                    // throws.
                    return ResultadoActionResult.EsError(this, e.Message);
                }
            });
        }

        /// <summary>
        /// Updates an acta from original and updated field values, optionally replaces its
        /// documents through the file API, and turns database-reported errors into
        /// EdicionException. Only EdicionException is caught outside the transaction callback.
        /// </summary>
        [HttpPut]
        [InvalidaCache("TCH_Organizador/Actas")]
        public IHttpActionResult ModificarActa([ModelBinder] IDbConnection p_conexion, [ModelBinder] UsuarioPeticion p_usuario, [FromBody] Organizador_ModificarActa p_edicion)
        {
            try
            {                
                return UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
                {
                    string v_mensaje_info, v_mensaje_error;
                    // Documents are filed under the updated message type when that field was sent,
                    // otherwise under the original one.
                    string usrmnensa_cod = p_edicion.data_updated.USRTMENSA_COD_specified ? p_edicion.data_updated.USRTMENSA_COD : p_edicion.data_orig.USRTMENSA_COD;

                    // Each field is passed as an original value, a new value and an "S"/"N" flag
                    // telling the procedure whether the field was sent. Both user triplets use the
                    // current user with "N", so users are never reported as changed.
                    Usrmail_tch_pkg.MODIFICA_ACTA(p_transaccion, p_edicion.N_INFORME, p_edicion.N_SEQ,
                        p_edicion.data_orig.USRTMENSA_COD, p_edicion.data_updated.USRTMENSA_COD, p_edicion.data_updated.USRTMENSA_COD_specified ? "S" : "N",
                        p_usuario.USRNOM_COD, p_usuario.USRNOM_COD, "N",
                        p_usuario.USRNOM_COD, p_usuario.USRNOM_COD, "N",
                        p_edicion.data_orig.FECHA, p_edicion.data_updated.FECHA, p_edicion.data_updated.FECHA_specified ? "S" : "N",
                        p_edicion.data_orig.DESCRIPTOR, p_edicion.data_updated.DESCRIPTOR, p_edicion.data_updated.DESCRIPTOR_specified ? "S" : "N",
                        p_edicion.data_orig.DESCRIP, p_edicion.data_updated.DESCRIP, p_edicion.data_updated.DESCRIP_specified ? "S" : "N",
                        p_edicion.data_orig.RSOCIAL_COD, p_edicion.data_updated.RSOCIAL_COD, p_edicion.data_updated.RSOCIAL_COD_specified ? "S" : "N",
                        p_edicion.data_orig.EMPGRUPO_COD, p_edicion.data_updated.EMPGRUPO_COD, p_edicion.data_updated.EMPGRUPO_COD_specified ? "S" : "N",
                        p_edicion.data_orig.TIP_VC, p_edicion.data_updated.TIP_VC, p_edicion.data_updated.TIP_VC_specified ? "S" : "N",
                        p_edicion.data_orig.GGCLIPR_COD, p_edicion.data_updated.GGCLIPR_COD, p_edicion.data_updated.GGCLIPR_COD_specified ? "S" : "N",
                        p_edicion.data_orig.HORA_INI, p_edicion.data_updated.HORA_INI, p_edicion.data_updated.HORA_INI_specified ? "S" : "N",
                        p_edicion.data_orig.DURACION, p_edicion.data_updated.DURACION, p_edicion.data_updated.DURACION_specified ? "S" : "N",
                        out v_mensaje_info, out v_mensaje_error);

                    // Documents are touched only when DOCUMENTOS was sent and MODIFICA_ACTA
                    // reported no error.
                    if (p_edicion.DOCUMENTOS != null && string.IsNullOrEmpty(v_mensaje_error))
                    {
                        // Existing documents are deleted only for a non-empty list, so an empty
                        // array leaves them in place. The delete's error output overwrites
                        // v_mensaje_error, which is next checked only after the loop below.
                        if (p_edicion.DOCUMENTOS.Length > 0)
                        {

                            Usrmail_tch_pkg.BORRAR_DOCUMENTOS_ACTA(p_transaccion, usrmnensa_cod, p_edicion.N_INFORME, p_edicion.N_SEQ, out v_mensaje_info, out v_mensaje_error);
                        }

                        // Uses the same parameter and naming scheme as CrearActa, with the chosen
                        // message type and the edited report number.
                        string v_dir = Param_pkg.DAME_PARAM(p_transaccion, "TCH_ACTAS_DOCUMENTOS_PATH");
                        int v_i = 0;
                        foreach (var documento in p_edicion.DOCUMENTOS)
                        {
                            string v_file_name = RutaDocumento(v_dir, $"{p_usuario.USRNOM_COD}_{DateTime.Now:yyyyMMdd}_{usrmnensa_cod}_{p_edicion.N_INFORME}_{v_i++}.{documento.EXTENSION}");

                            // The file API base URL comes from the url_api_ficheros app setting
                            // and is read again for each document.
                            string v_api_ficheros_url = ConfigurationManager.AppSettings["url_api_ficheros"];
                            string url = $"{v_api_ficheros_url}/Documentos";

                            // The body carries the document content, the computed target path and
                            // FIC_GUARDADO_SN set to true.
                            object body = new { FICHERO = documento.CONTENIDO
                                , RUTA = v_file_name
                                , FIC_GUARDADO_SN = true
                            };
                            try
                            {
                                // Sends a PUT with a JSON body and parses the text response as
                                // Resultado<ApiFicherosResult>. The document is linked to the acta
                                // only when the response reports Ok, so a non-Ok upload is skipped
                                // silently. The link overwrites v_mensaje_info.
                                UtilidadesWebApi.Invoca<Resultado<ApiFicherosResult>>("PUT", url, null, body, TipoContenido.ApplicationJson, TipoContenido.TextPlain, null, response =>
                            {
                                var retorno = Newtonsoft.Json.JsonConvert.DeserializeObject<Resultado<ApiFicherosResult>>(response);
                                if (retorno.Ok)
                                {
                                    Usrmail_tch_pkg.ASOCIAR_DOCUMENTO_ACTA(p_transaccion, usrmnensa_cod, p_edicion.N_INFORME, p_edicion.N_SEQ, documento.COD_DESCR, v_file_name, out v_mensaje_info);
                                }
                                return retorno;
                            });
                            }
                            catch (Exception e)
                            {
                                // The message is traced and the exception rethrown unchanged. It
                                // is not an EdicionException, so it leaves ModificarActa.
                                System.Diagnostics.Trace.WriteLine(e.Message);
                                throw;
                            }
                            
                        }
                    };

                    // A reported error is returned through EdicionException only when
                    // v_mensaje_info parses as JSON. Then its parsed value travels as Info.
                    // Otherwise a DalrazoException tagged with the procedure name is thrown and is
                    // not caught in this method.
                    if (!string.IsNullOrEmpty(v_mensaje_error))
                    {
                        object v_info = null;
                        try
                        {
                            v_info = Newtonsoft.Json.JsonConvert.DeserializeObject(v_mensaje_info);
                        }
                        catch (Exception)
                        {
                            throw new DalrazoException(v_mensaje_error, "USRMAIL_TCH_PKG.MODIFICA_ACTA");
                        }
                        throw new EdicionException(v_mensaje_error, v_info);
                    }

                    // On success the info message from the last procedure call that set it is
                    // returned.
                    return ResultadoActionResult.EsOk(this, v_mensaje_info);
                });
            }
            catch (EdicionException e)
            {
                // The EdicionException escapes the Ejecutar callback before being caught here, so
                // the error result carries both the message and the parsed info.
                return ResultadoActionResult.EsError(this, e.Message, e.Info);
            }
        }

        /// <summary>
        /// Rejects any name containing a character from Path.GetInvalidFileNameChars, which
        /// includes directory separators, before combining. The file therefore always lands
        /// directly in p_dir.
        /// </summary>
        private static string RutaDocumento(string p_dir, string p_nombre)
        {
            if (p_nombre.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                throw new DalrazoException($"Nombre de fichero no válido: {p_nombre}", "TCH_ACTAS_DOCUMENTOS_PATH");
            return Path.Combine(p_dir, p_nombre);
        }

        /// <summary>
        /// Deletes an acta and passes OPCION through to ACTA_ELIMINAR unchanged. Error reporting
        /// follows ModificarActa: EdicionException with parsed info when v_mensajeInfo is JSON,
        /// otherwise DalrazoException.
        /// </summary>
        [HttpDelete]
        [InvalidaCache("TCH_Organizador/Actas")]
        public IHttpActionResult EliminarActa([ModelBinder] IDbConnection p_conexion, [ModelBinder] UsuarioPeticion p_usuario, [FromBody] Organizador_EliminarActa p_data)
        {
            try
            {
                return UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
                {
                    Usrmail_tch_pkg.ACTA_ELIMINAR(p_transaccion, p_data.USRTMENSA_COD, p_data.N_INFORME, p_data.N_SEQ, p_data.OPCION, out string v_mensajeInfo, out string v_mensajeError);

                    if (!string.IsNullOrEmpty(v_mensajeError))
                    {
                        object v_info = null;
                        try
                        {
                            v_info = Newtonsoft.Json.JsonConvert.DeserializeObject(v_mensajeInfo);
                        }
                        catch (Exception)
                        {
                            throw new DalrazoException(v_mensajeError, "USRMAIL_TCH_PKG.ACTA_ELIMINAR");
                        }
                        throw new EdicionException(v_mensajeError, v_info);
                    }

                    return ResultadoActionResult.EsOk(this, v_mensajeInfo);
                });
            }
            catch (EdicionException e)
            {
                return ResultadoActionResult.EsError(this, e.Message, e.Info);
            }
        }



        /// <summary>
        /// Lists the company's users with in-memory filtering, ordering and paging. The result is
        /// wrapped with EsOk inside the callback, so paging runs while the transaction is in use.
        /// </summary>
        [HttpGet]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Resultado<OrganizadorUsuario[]>))]
        public IHttpActionResult Usuarios([ModelBinder] IDbConnection p_conexion, [ModelBinder] Opciones p_opciones, [FromUri] Empresa p_empresa)
        {
            var v_confK = UsuariosConfig();

            var v_filtro = v_confK.Aplicar(p_opciones?.Filtros);
            var v_orden = v_confK.Aplicar(p_opciones?.Orden);

            return UtilidadesBd.Ejecutar(p_conexion, p_transaccion => ResultadoActionResult.EsOk(this, p_opciones.Paginar(v_orden(Usrmail_tch_pkg.DAME_USUARIOS(p_transaccion, p_empresa.EMPGRUPO_COD, p_empresa.EMP_COD, null).Where(v_filtro)), p_registro => new OrganizadorUsuario(p_registro.USRNOM_COD, p_registro.USRNOM_NOMBRE)), null));
        }

        /// <summary>
        /// Users can be filtered or ordered only by code and name.
        /// </summary>
        public static TablaFiltros<Usrmail_tch_pkg.IDAME_USUARIOS> UsuariosConfig()
        {
            return Opciones.Para<Usrmail_tch_pkg.IDAME_USUARIOS>()
                .Filtrar("usrnom_cod", p_mensaje => p_mensaje.USRNOM_COD)
                .Filtrar("usrnom_nombre", p_mensaje => p_mensaje.USRNOM_NOMBRE)
           ;
        }

        /// <summary>
        /// Same in-memory pattern as TiposActas, over the follow-up types of the company. There is
        /// no error tuple, so exceptions propagate.
        /// </summary>
        [HttpGet]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(ListadoTiposSeguimiento_Response))]
        public IHttpActionResult ListadoTiposSeguimiento([ModelBinder] IDbConnection p_conexion, [ModelBinder] Opciones p_opciones, [FromUri] Empresa p_empresa)
        {
            var v_confK = ListadoTiposSeguimientoConfig();

            var v_filtro = v_confK.Aplicar(p_opciones?.Filtros);
            var v_orden = v_confK.Aplicar(p_opciones?.Orden);

            var registros = UtilidadesBd.Ejecutar<ListadoTiposSeguimiento_Response[]>(p_conexion, transaccion =>
                    p_opciones.Paginar(v_orden(Usrmail_tch_pkg.LISTADO_TIPOS_SEGUIMIENTO(transaccion, p_empresa.EMPGRUPO_COD, p_empresa.EMP_COD, null).Where(v_filtro)), p_registro => new ListadoTiposSeguimiento_Response(p_registro.COD, p_registro.DESCRIP)));

            return ResultadoActionResult.EsOk(this, registros);
        }

        public static TablaFiltros<Usrmail_tch_pkg.ILISTADO_TIPOS_SEGUIMIENTO> ListadoTiposSeguimientoConfig()
        {
            return Opciones.Para<Usrmail_tch_pkg.ILISTADO_TIPOS_SEGUIMIENTO>()
                .Filtrar("cod", p_mensaje => p_mensaje.COD)
                .Filtrar("descrip", p_mensaje => p_mensaje.DESCRIP)
            ;
        }

        /// <summary>
        /// Lists the documents of one acta selected by USRTMENSA_COD, N_INFORME and N_SEQ from the
        /// query string. The serialized options go to the procedure, and content is filled only
        /// when "fichero" yields a converter.
        /// </summary>
        [HttpGet]
        [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Documentos_Respuesta[]>))]
        public IHttpActionResult Documentos([ModelBinder] IDbConnection p_conexion, [ModelBinder] Opciones p_opciones, [FromUri] Documentos_Peticion p_peticion)
        {
            string v_opciones = Newtonsoft.Json.JsonConvert.SerializeObject(p_opciones);
            Func<string, string> v_fichero = p_opciones.Activable<string, string, string>("fichero", Ficheros.Obtener, "base64");

            // The extension is derived from PATH_FIC without its dot. "c:\docs\a.pdf" gives ".pdf"
            // and then "pdf". A path with no extension gives "", and a null path gives null, so
            // both end as null.
            var registros = UtilidadesBd.Ejecutar<Documentos_Respuesta[]>(p_conexion, p_transaccion =>
                    Usrmail_tch_pkg.DAME_LISTA_USRMAIL_DOCUM(p_transaccion, p_peticion.USRTMENSA_COD, p_peticion.N_INFORME, p_peticion.N_SEQ, v_opciones, null).Select(p_registro => new Documentos_Respuesta(
                            p_registro.COD_DESCR,
                            v_fichero?.Invoke(p_registro.PATH_FIC),
                            p_registro.DESCRIP,
                            p_registro.OBSER,
                            Path.GetExtension(p_registro.PATH_FIC) is string x && !string.IsNullOrEmpty(x) ? x.Substring(1) is string r && !string.IsNullOrEmpty(r) ? r : null as string : null
                        )).ToArray());

            return ResultadoActionResult.EsOk(this, registros, null);
        }

        /// <summary>
        /// Document rows can be filtered by cod_descr, descrip and obser. The "fichero" option
        /// switches on content loading.
        /// </summary>
        public static TablaFiltros<Usrmail_tch_pkg.IDAME_LISTA_USRMAIL_DOCUM> DocumentosConfig()
        {
            return Opciones.Para<Usrmail_tch_pkg.IDAME_LISTA_USRMAIL_DOCUM>()
                .Filtrar("cod_descr", p_reg => p_reg.COD_DESCR)
                .Filtrar("descrip", p_reg => p_reg.DESCRIP)
                .Filtrar("obser", p_reg => p_reg.OBSER)
                .Activable("fichero", "Fichero")
            ;
        }
    }
}
