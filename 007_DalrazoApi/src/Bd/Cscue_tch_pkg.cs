namespace Dalrazo.Api.Bd
{
    /// <summary>
    /// Paquete API - Cuestionarios Touch
    /// </summary>
    public static class Cscue_tch_pkg
    {
        /// <summary>
        /// Escoger los documentos de un cuestionario
        /// </summary>
        /// <param name="p_usrnom_cod">Usuario de nómina</param>
        /// <param name="p_fecha">Fecha del evento de documento</param>
        /// <param name="p_csdcue_cod">Código cuest.</param>
        /// <param name="p_cod_descr">"codigo" en campo de descripción del documento (por defecto)</param>
        /// <param name="p_path_fic">path del Documento</param>
        /// <param name="p_descrip">Descripción del documento</param>
        /// <param name="p_mensaje_info">mensaje informativo</param>
        /// <param name="p_mensaje_error">Mensaje Error (si existiera)</param>
        public static void ASOCIAR_DOCUMENTO_CUE(System.Data.IDbTransaction p_transaccion, System.String p_usrnom_cod, System.Nullable<System.DateTime> p_fecha, System.String p_csdcue_cod, System.String p_cod_descr, System.String p_path_fic, System.String p_descrip, out System.String p_mensaje_info, out System.String p_mensaje_error, Funcion.Config _p_config = null)
        {
            // The connection is read before the try, so a null transaction fails here with a
            // NullReferenceException that is not wrapped in DalrazoException. The procedure runs
            // on this transaction's connection and inside the transaction, so commit or rollback
            // belongs to the caller.
            var _con = p_transaccion.Connection;
            try
            {
                // The delegate type's Nombre attribute carries the database name
                // CSCUE_TCH_PKG.ASOCIAR_DOCUMENTO_CUE that is called. The parameter attributes set
                // the sizes: VARCHAR2(400) for the path, VARCHAR2(80) for the description, and
                // VARCHAR2(4000) for each message. When _p_config is null, Funcion.Crear gets null
                // and falls back to whatever default it applies.
                var _proc = Funcion.Crear<__ASOCIAR_DOCUMENTO_CUE_VDVVVVoVoV>(_con, _p_config);
                // The database's error message comes back in p_mensaje_error and does not throw
                // here. Only exceptions raised while building or calling the delegate are caught
                // below. A caller of this overload must check p_mensaje_error itself.
                _proc(p_transaccion, p_usrnom_cod, p_fecha, p_csdcue_cod, p_cod_descr, p_path_fic, p_descrip, out p_mensaje_info, out p_mensaje_error);
            }
            catch (System.Exception ex)
            {
                // Any failure is rewrapped with the package and procedure name as the second
                // argument, and the original exception is kept as the inner exception. Keep that
                // string in step with the delegate's Nombre attribute so logs name the procedure
                // that was really called.
                throw new Dalrazo.Api.DalrazoException(ex.Message, "CSCUE_TCH_PKG.ASOCIAR_DOCUMENTO_CUE", ex);
            }
        }

        /// <summary>
        /// Escoger los documentos de un cuestionario
        /// </summary>
        /// <param name="p_usrnom_cod">Usuario de nómina</param>
        /// <param name="p_fecha">Fecha del evento de documento</param>
        /// <param name="p_csdcue_cod">Código cuest.</param>
        /// <param name="p_cod_descr">"codigo" en campo de descripción del documento (por defecto)</param>
        /// <param name="p_path_fic">path del Documento</param>
        /// <param name="p_descrip">Descripción del documento</param>
        /// <param name="p_mensaje_info">mensaje informativo</param>
        public static void ASOCIAR_DOCUMENTO_CUE(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2Attribute(30)]System.String p_usrnom_cod, [Dalrazo.Api.DATEAttribute()]System.Nullable<System.DateTime> p_fecha, [Dalrazo.Api.VARCHAR2Attribute(8)]System.String p_csdcue_cod, [Dalrazo.Api.VARCHAR2Attribute(20)]System.String p_cod_descr, [Dalrazo.Api.VARCHAR2Attribute(400)]System.String p_path_fic, [Dalrazo.Api.VARCHAR2Attribute(80)]System.String p_descrip, [Dalrazo.Api.VARCHAR2Attribute(4000)] out System.String p_mensaje_info)
        {
            // This overload has no config parameter, so it always calls the full overload with the
            // default config. It turns a non-empty error message into an exception.
            System.String _p_mensaje_info;
            System.String _p_mensaje_error;
            ASOCIAR_DOCUMENTO_CUE(p_transaccion, p_usrnom_cod, p_fecha, p_csdcue_cod, p_cod_descr, p_path_fic, p_descrip, out _p_mensaje_info, out _p_mensaje_error);
            // The check uses IsNullOrEmpty, so both a null and an empty error message count as
            // success. This exception has no inner exception, because the message came from the
            // procedure rather than from a thrown error.
            if (!System.String.IsNullOrEmpty(_p_mensaje_error)) throw new Dalrazo.Api.DalrazoException(_p_mensaje_error, "CSCUE_TCH_PKG.ASOCIAR_DOCUMENTO_CUE");
            // The info message is copied out only after the error check. When the procedure
            // reports an error, the caller gets the exception and never sees the info text.
            p_mensaje_info = _p_mensaje_info;
        }

        /// <summary>
        /// Borra los documentos de un cuestionario
        /// </summary>
        /// <param name="p_usrnom_cod">Usuario de nómina</param>
        /// <param name="p_fecha">Fecha del evento de documento</param>
        /// <param name="p_csdcue_cod">Código cuest.</param>
        /// <param name="p_cod_descr">"codigo" en campo de descripción del documento (por defecto)</param>
        /// <param name="p_mensaje_error">Mensaje Error (si existiera)</param>
        public static void BORRA_CSXCUEFIR_DOCUM(System.Data.IDbTransaction p_transaccion, System.String p_usrnom_cod, System.Nullable<System.DateTime> p_fecha, System.String p_csdcue_cod, System.String p_cod_descr, out System.String p_mensaje_error, Funcion.Config _p_config = null)
        {
            // The connection is read before the try, so a null transaction throws
            // NullReferenceException unwrapped. The work joins the caller's transaction.
            var _con = p_transaccion.Connection;
            try
            {
                // This procedure returns only an error message and no info message, so it uses a
                // different delegate from the one for attaching documents. p_cod_descr is limited
                // to VARCHAR2(20), the same size used when the document was attached.
                var _proc = Funcion.Crear<__BORRA_CSXCUEFIR_DOCUM_VDVVoV>(_con, _p_config);
                // Errors reported by the procedure come back in p_mensaje_error and are not raised
                // here.
                _proc(p_transaccion, p_usrnom_cod, p_fecha, p_csdcue_cod, p_cod_descr, out p_mensaje_error);
            }
            catch (System.Exception ex)
            {
                // Exceptions are wrapped with the procedure name, and the original is kept as the
                // inner exception.
                throw new Dalrazo.Api.DalrazoException(ex.Message, "CSCUE_TCH_PKG.BORRA_CSXCUEFIR_DOCUM", ex);
            }
        }

        /// <summary>
        /// Borra los documentos de un cuestionario
        /// </summary>
        /// <param name="p_usrnom_cod">Usuario de nómina</param>
        /// <param name="p_fecha">Fecha del evento de documento</param>
        /// <param name="p_csdcue_cod">Código cuest.</param>
        /// <param name="p_cod_descr">"codigo" en campo de descripción del documento (por defecto)</param>
        public static void BORRA_CSXCUEFIR_DOCUM(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2Attribute(30)]System.String p_usrnom_cod, [Dalrazo.Api.DATEAttribute()]System.Nullable<System.DateTime> p_fecha, [Dalrazo.Api.VARCHAR2Attribute(8)]System.String p_csdcue_cod, [Dalrazo.Api.VARCHAR2Attribute(20)]System.String p_cod_descr)
        {
            // This overload uses the default config and throws when the procedure reports a
            // non-empty error message.
            System.String _p_mensaje_error;
            BORRA_CSXCUEFIR_DOCUM(p_transaccion, p_usrnom_cod, p_fecha, p_csdcue_cod, p_cod_descr, out _p_mensaje_error);
            // A null or empty error message counts as success. There is no output to copy
            // afterwards.
            if (!System.String.IsNullOrEmpty(_p_mensaje_error)) throw new Dalrazo.Api.DalrazoException(_p_mensaje_error, "CSCUE_TCH_PKG.BORRA_CSXCUEFIR_DOCUM");
        }

        /// <summary>
        /// Borrar un cuestionario enterito
        /// </summary>
        /// <param name="p_usrnom_cod">Usuario de nómina</param>
        /// <param name="p_fecha">Fecha del evento del documento</param>
        /// <param name="p_csdcue_cod">Código cuest.</param>
        /// <param name="p_mensaje_info">mensaje informativo</param>
        /// <param name="p_mensaje_error">mensaje error</param>
        public static void BORRAR_CSCUE(System.Data.IDbTransaction p_transaccion, System.String p_usrnom_cod, System.Nullable<System.DateTime> p_fecha, System.String p_csdcue_cod, out System.String p_mensaje_info, out System.String p_mensaje_error, Funcion.Config _p_config = null)
        {
            // The connection is read outside the try, so a null transaction is not wrapped. The
            // deletion runs inside the caller's transaction.
            var _con = p_transaccion.Connection;
            try
            {
                // The procedure has both an info message and an error message as outputs, each
                // VARCHAR2(4000).
                var _proc = Funcion.Crear<__BORRAR_CSCUE_VDVoVoV>(_con, _p_config);
                // A failure reported by the database arrives in p_mensaje_error and does not raise
                // an exception in this overload.
                _proc(p_transaccion, p_usrnom_cod, p_fecha, p_csdcue_cod, out p_mensaje_info, out p_mensaje_error);
            }
            catch (System.Exception ex)
            {
                // Only exceptions thrown while creating or running the call are wrapped here, with
                // the procedure name.
                throw new Dalrazo.Api.DalrazoException(ex.Message, "CSCUE_TCH_PKG.BORRAR_CSCUE", ex);
            }
        }

        /// <summary>
        /// Borrar un cuestionario enterito
        /// </summary>
        /// <param name="p_usrnom_cod">Usuario de nómina</param>
        /// <param name="p_fecha">Fecha del evento del documento</param>
        /// <param name="p_csdcue_cod">Código cuest.</param>
        /// <param name="p_mensaje_info">mensaje informativo</param>
        public static void BORRAR_CSCUE(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2Attribute(30)]System.String p_usrnom_cod, [Dalrazo.Api.DATEAttribute()]System.Nullable<System.DateTime> p_fecha, [Dalrazo.Api.VARCHAR2Attribute(8)]System.String p_csdcue_cod, [Dalrazo.Api.VARCHAR2Attribute(4000)] out System.String p_mensaje_info)
        {
            // This overload uses the default config, raises the procedure's error message as an
            // exception, and returns only the info text.
            System.String _p_mensaje_info;
            System.String _p_mensaje_error;
            BORRAR_CSCUE(p_transaccion, p_usrnom_cod, p_fecha, p_csdcue_cod, out _p_mensaje_info, out _p_mensaje_error);
            // A null or empty error counts as success. Otherwise the info text is discarded,
            // because the throw comes before the assignment below.
            if (!System.String.IsNullOrEmpty(_p_mensaje_error)) throw new Dalrazo.Api.DalrazoException(_p_mensaje_error, "CSCUE_TCH_PKG.BORRAR_CSCUE");
            p_mensaje_info = _p_mensaje_info;
        }

        /// <summary>
        /// Marca que el cuestionario está confirmado por el hostelero.
        /// El mail se envía en proceso batch
        /// </summary>
        /// <param name="p_usrnom_cod">Usuario de nómina</param>
        /// <param name="p_fecha">Fecha del evento de hecho</param>
        /// <param name="p_csdcue_cod">Código cuest.</param>
        /// <param name="p_f_conf">Fecha de confirmación para el mail</param>
        /// <param name="p_mensaje_error">mensaje error</param>
        public static void CONFIRMA_ENCUESTA(System.Data.IDbTransaction p_transaccion, System.String p_usrnom_cod, System.Nullable<System.DateTime> p_fecha, System.String p_csdcue_cod, System.Nullable<System.DateTime> p_f_conf, out System.String p_mensaje_error, Funcion.Config _p_config = null)
        {
            // The connection is read outside the try. The confirmation is written inside the
            // caller's transaction.
            var _con = p_transaccion.Connection;
            try
            {
                // p_f_conf is sent as a separate DATE from p_fecha. p_fecha, together with the
                // user and the questionnaire code, picks the questionnaire, and p_f_conf is the
                // confirmation date stored for it.
                var _proc = Funcion.Crear<__CONFIRMA_ENCUESTA_VDVDoV>(_con, _p_config);
                // An error reported by the database is returned in p_mensaje_error rather than
                // thrown.
                _proc(p_transaccion, p_usrnom_cod, p_fecha, p_csdcue_cod, p_f_conf, out p_mensaje_error);
            }
            catch (System.Exception ex)
            {
                // Exceptions are wrapped with the procedure name, and the original is kept as the
                // inner exception.
                throw new Dalrazo.Api.DalrazoException(ex.Message, "CSCUE_TCH_PKG.CONFIRMA_ENCUESTA", ex);
            }
        }

        /// <summary>
        /// Marca que el cuestionario está confirmado por el hostelero.
        /// El mail se envía en proceso batch
        /// </summary>
        /// <param name="p_usrnom_cod">Usuario de nómina</param>
        /// <param name="p_fecha">Fecha del evento de hecho</param>
        /// <param name="p_csdcue_cod">Código cuest.</param>
        /// <param name="p_f_conf">Fecha de confirmación para el mail</param>
        public static void CONFIRMA_ENCUESTA(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2Attribute(30)]System.String p_usrnom_cod, [Dalrazo.Api.DATEAttribute()]System.Nullable<System.DateTime> p_fecha, [Dalrazo.Api.VARCHAR2Attribute(8)]System.String p_csdcue_cod, [Dalrazo.Api.DATEAttribute()]System.Nullable<System.DateTime> p_f_conf)
        {
            // This overload uses the default config and throws when the procedure reports a
            // non-empty error message.
            System.String _p_mensaje_error;
            CONFIRMA_ENCUESTA(p_transaccion, p_usrnom_cod, p_fecha, p_csdcue_cod, p_f_conf, out _p_mensaje_error);
            if (!System.String.IsNullOrEmpty(_p_mensaje_error)) throw new Dalrazo.Api.DalrazoException(_p_mensaje_error, "CSCUE_TCH_PKG.CONFIRMA_ENCUESTA");
        }

        /// <summary>
        /// Crea una encuesta-cuestionario para el hostelero desde TOUCH
        /// </summary>
        /// <param name="p_empgrupo_cod">código grupo</param>
        /// <param name="p_emp_cod">código empresa</param>
        /// <param name="p_csdcue_cod">código de cuestionario</param>
        /// <param name="p_tip_vc">Tip vehículo comercial</param>
        /// <param name="p_ggclipr_cod">Cliente vehículo comercial</param>
        /// <param name="p_rsocial_cod">RSocial cliente</param>
        /// <param name="p_f_encuesta">fecha asociada al cuestionario</param>
        /// <param name="p_usrnom_cod_in">Usuario de nómina</param>
        /// <param name="p_ggestcampa_cod">Estandar de campaña</param>
        /// <param name="p_sattip_cod">tipo satisf</param>
        /// <param name="p_sat_n_orden">N orden</param>
        /// <param name="p_n_trabajo">N trabajo</param>
        /// <param name="p_fecha">fecha</param>
        /// <param name="p_usrnom_cod">Usuario de nómina</param>
        /// <param name="p_mensaje_info">mensaje informativo</param>
        /// <param name="p_mensaje_error">mensaje error</param>
        public static void CREA_ENCUESTA(System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_cod, System.String p_emp_cod, System.String p_csdcue_cod, System.String p_tip_vc, System.Nullable<System.Int32> p_ggclipr_cod, System.String p_rsocial_cod, System.Nullable<System.DateTime> p_f_encuesta, System.String p_usrnom_cod_in, System.String p_ggestcampa_cod, System.String p_sattip_cod, System.Nullable<System.Int32> p_sat_n_orden, System.Nullable<System.Int32> p_n_trabajo, out System.Nullable<System.DateTime> p_fecha, out System.String p_usrnom_cod, out System.String p_mensaje_info, out System.String p_mensaje_error, Funcion.Config _p_config = null)
        {
            // The connection is read outside the try. The new questionnaire is created inside the
            // caller's transaction, so it exists for the follow-up calls in that transaction only
            // until the caller commits.
            var _con = p_transaccion.Connection;
            try
            {
                // The sizes come from the delegate: the group and company codes are VARCHAR2(4),
                // p_tip_vc is VARCHAR2(1), p_ggestcampa_cod is VARCHAR2(10), and p_n_trabajo is
                // NUMBER(6). The client code and the order number are NUMBER(8), so a value such
                // as 123456789, which fits in an Int32, is larger than the declared column size.
                var _proc = Funcion.Crear<__CREA_ENCUESTA_VVVVNVDVVVNNoDoVoVoV>(_con, _p_config);
                // p_fecha and p_usrnom_cod are outputs here. Together with p_csdcue_cod, they are
                // the same three values that the answer, confirm, delete and document calls in
                // this class take to pick one questionnaire. Errors come back in p_mensaje_error
                // and are not thrown.
                _proc(p_transaccion, p_empgrupo_cod, p_emp_cod, p_csdcue_cod, p_tip_vc, p_ggclipr_cod, p_rsocial_cod, p_f_encuesta, p_usrnom_cod_in, p_ggestcampa_cod, p_sattip_cod, p_sat_n_orden, p_n_trabajo, out p_fecha, out p_usrnom_cod, out p_mensaje_info, out p_mensaje_error);
            }
            catch (System.Exception ex)
            {
                // Exceptions are wrapped with the procedure name, and the original is kept as the
                // inner exception.
                throw new Dalrazo.Api.DalrazoException(ex.Message, "CSCUE_TCH_PKG.CREA_ENCUESTA", ex);
            }
        }

        /// <summary>
        /// Crea una encuesta-cuestionario para el hostelero desde TOUCH
        /// </summary>
        /// <param name="p_empgrupo_cod">código grupo</param>
        /// <param name="p_emp_cod">código empresa</param>
        /// <param name="p_csdcue_cod">código de cuestionario</param>
        /// <param name="p_tip_vc">Tip vehículo comercial</param>
        /// <param name="p_ggclipr_cod">Cliente vehículo comercial</param>
        /// <param name="p_rsocial_cod">RSocial cliente</param>
        /// <param name="p_f_encuesta">fecha asociada al cuestionario</param>
        /// <param name="p_usrnom_cod_in">Usuario de nómina</param>
        /// <param name="p_ggestcampa_cod">Estandar de campaña</param>
        /// <param name="p_sattip_cod">tipo satisf</param>
        /// <param name="p_sat_n_orden">N orden</param>
        /// <param name="p_n_trabajo">N trabajo</param>
        /// <param name="p_fecha">fecha</param>
        /// <param name="p_usrnom_cod">Usuario de nómina</param>
        /// <param name="p_mensaje_info">mensaje informativo</param>
        public static void CREA_ENCUESTA(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2Attribute(4)]System.String p_empgrupo_cod, [Dalrazo.Api.VARCHAR2Attribute(4)]System.String p_emp_cod, [Dalrazo.Api.VARCHAR2Attribute(8)]System.String p_csdcue_cod, [Dalrazo.Api.VARCHAR2Attribute(1)]System.String p_tip_vc, [Dalrazo.Api.NUMBERAttribute(8)]System.Nullable<System.Int32> p_ggclipr_cod, [Dalrazo.Api.VARCHAR2Attribute(20)]System.String p_rsocial_cod, [Dalrazo.Api.DATEAttribute()]System.Nullable<System.DateTime> p_f_encuesta, [Dalrazo.Api.VARCHAR2Attribute(30)]System.String p_usrnom_cod_in, [Dalrazo.Api.VARCHAR2Attribute(10)]System.String p_ggestcampa_cod, [Dalrazo.Api.VARCHAR2Attribute(4)]System.String p_sattip_cod, [Dalrazo.Api.NUMBERAttribute(8)]System.Nullable<System.Int32> p_sat_n_orden, [Dalrazo.Api.NUMBERAttribute(6)]System.Nullable<System.Int32> p_n_trabajo, [Dalrazo.Api.DATEAttribute()] out System.Nullable<System.DateTime> p_fecha, [Dalrazo.Api.VARCHAR2Attribute(30)] out System.String p_usrnom_cod, [Dalrazo.Api.VARCHAR2Attribute(4000)] out System.String p_mensaje_info)
        {
            // This overload uses the default config. It gathers all four outputs first and copies
            // them only after the error check.
            System.Nullable<System.DateTime> _p_fecha;
            System.String _p_usrnom_cod;
            System.String _p_mensaje_info;
            System.String _p_mensaje_error;
            CREA_ENCUESTA(p_transaccion, p_empgrupo_cod, p_emp_cod, p_csdcue_cod, p_tip_vc, p_ggclipr_cod, p_rsocial_cod, p_f_encuesta, p_usrnom_cod_in, p_ggestcampa_cod, p_sattip_cod, p_sat_n_orden, p_n_trabajo, out _p_fecha, out _p_usrnom_cod, out _p_mensaje_info, out _p_mensaje_error);
            // When the procedure reports an error, none of the outputs are assigned and the caller
            // gets only the exception. A null or empty error counts as success.
            if (!System.String.IsNullOrEmpty(_p_mensaje_error)) throw new Dalrazo.Api.DalrazoException(_p_mensaje_error, "CSCUE_TCH_PKG.CREA_ENCUESTA");
            // p_fecha can still be null after a success, because the procedure's output is a
            // nullable DATE.
            p_fecha = _p_fecha;
            p_usrnom_cod = _p_usrnom_cod;
            p_mensaje_info = _p_mensaje_info;
        }

        /// <summary>
        /// This is the row shape returned by DAME_CSDCUE. The rows are read-only, and every column
        /// is a string that may be null.
        /// </summary>
        public interface IDAME_CSDCUE
        {
            System.String TIPO_ASIGNACION { get; }
            System.String COD { get; }
            System.String DESCRIP { get; }
        }

        /// <summary>
        /// Nombre binds this delegate to the database function CSCUE_TCH_PKG.DAME_CSDCUE. p_por and
        /// p_opciones are each VARCHAR2(4000).
        /// </summary>
        [Nombre("CSCUE_TCH_PKG.DAME_CSDCUE")]
        public delegate System.Collections.Generic.IEnumerable<IDAME_CSDCUE> __DAME_CSDCUE_VVV(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2Attribute(20)]System.String p_tipo_asignacion, [Dalrazo.Api.VARCHAR2Attribute(4000)]System.String p_por, [Dalrazo.Api.VARCHAR2Attribute(4000)]System.String p_opciones);

        /// <summary>
        /// Lista de cuestionarios
        /// </summary>
        /// <param name="p_tipo_asignacion">Tipo asignacion</param>
        /// <param name="p_por">con que parámetros, las "campos" a escoger</param>
        /// <param name="p_opciones">Opciones: ORDER BY</param>
        public static System.Collections.Generic.IEnumerable<IDAME_CSDCUE> DAME_CSDCUE(System.Data.IDbTransaction p_transaccion, System.String p_tipo_asignacion, System.String p_por, System.String p_opciones, Funcion.Config _p_config = null)
        {
            // The connection is read outside the try, so a null transaction is not wrapped. The
            // query runs inside the caller's transaction.
            var _con = p_transaccion.Connection;
            try
            {
                var _f = Funcion.Crear<__DAME_CSDCUE_VVV>(_con, _p_config);
                // The sequence is returned as is. If it is produced lazily, errors raised while
                // the caller enumerates it happen outside this try and are not rewrapped with the
                // procedure name.
                return _f(p_transaccion, p_tipo_asignacion, p_por, p_opciones);
            }
            catch (System.Exception ex)
            {
                // Only exceptions raised while creating or calling the delegate are wrapped here.
                throw new Dalrazo.Api.DalrazoException(ex.Message, "CSCUE_TCH_PKG.DAME_CSDCUE", ex);
            }
        }

        /// <summary>
        /// This is the row shape for the question list. N_ORDEN is a nullable Int32, so ordering on
        /// it must handle null.
        /// </summary>
        public interface IDAME_CSDCUEPREG
        {
            System.String TIPO_ASIGNACION { get; }
            System.String CSDCUE_COD { get; }
            System.String CSDCUE_DESCRIP { get; }
            System.String COD { get; }
            System.String DESCRIP { get; }
            System.Nullable<System.Int32> N_ORDEN { get; }
            System.String TIPO { get; }
            System.String CSDCUERESP_DEF { get; }
            System.String ESTADO { get; }
            System.String OBLI_SNO { get; }
        }

        /// <summary>
        /// Lista de preguntas
        /// </summary>
        /// <param name="p_tipo_asignacion">Tipo asignacion cuestionario</param>
        /// <param name="p_opciones">Opciones: ORDER BY</param>
        [Nombre("CSCUE_TCH_PKG.DAME_CSDCUEPREG")]
        public delegate System.Collections.Generic.IEnumerable<IDAME_CSDCUEPREG> __DAME_CSDCUEPREG_VV(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2Attribute(20)]System.String p_tipo_asignacion, [Dalrazo.Api.VARCHAR2Attribute(4000)]System.String p_opciones);

        /// <summary>
        /// Lista de preguntas
        /// </summary>
        /// <param name="p_tipo_asignacion">Tipo asignacion cuestionario</param>
        /// <param name="p_opciones">Opciones: ORDER BY</param>
        public static System.Collections.Generic.IEnumerable<IDAME_CSDCUEPREG> DAME_CSDCUEPREG(System.Data.IDbTransaction p_transaccion, System.String p_tipo_asignacion, System.String p_opciones, Funcion.Config _p_config = null)
        {
            // The connection is read outside the try. The query runs inside the caller's
            // transaction.
            var _con = p_transaccion.Connection;
            try
            {
                var _f = Funcion.Crear<__DAME_CSDCUEPREG_VV>(_con, _p_config);
                // If the sequence is lazy, errors raised during enumeration are not caught by the
                // block below.
                return _f(p_transaccion, p_tipo_asignacion, p_opciones);
            }
            catch (System.Exception ex)
            {
                // Exceptions are wrapped with the procedure name, and the original is kept as the
                // inner exception.
                throw new Dalrazo.Api.DalrazoException(ex.Message, "CSCUE_TCH_PKG.DAME_CSDCUEPREG", ex);
            }
        }

        /// <summary>
        /// This is the row shape for the possible answers of one question. N_ORDEN may be null.
        /// </summary>
        public interface IDAME_CSDCUERESP
        {
            System.String COD { get; }
            System.String DESCRIP { get; }
            System.Nullable<System.Int32> N_ORDEN { get; }
            System.String COLOR_ASOCIADO { get; }
            System.String ESTADO { get; }
        }

        /// <summary>
        /// Lista de respuestas posibles
        /// </summary>
        /// <param name="p_csdcue_cod">codigo cuestionario</param>
        /// <param name="p_csdcuepreg_cod">codigo pregunta</param>
        /// <param name="p_opciones">Opciones: ORDER BY</param>
        [Nombre("CSCUE_TCH_PKG.DAME_CSDCUERESP")]
        public delegate System.Collections.Generic.IEnumerable<IDAME_CSDCUERESP> __DAME_CSDCUERESP_VVV(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2Attribute(8)]System.String p_csdcue_cod, [Dalrazo.Api.VARCHAR2Attribute(8)]System.String p_csdcuepreg_cod, [Dalrazo.Api.VARCHAR2Attribute(4000)]System.String p_opciones);

        /// <summary>
        /// Lista de respuestas posibles
        /// </summary>
        /// <param name="p_csdcue_cod">codigo cuestionario</param>
        /// <param name="p_csdcuepreg_cod">codigo pregunta</param>
        /// <param name="p_opciones">Opciones: ORDER BY</param>
        public static System.Collections.Generic.IEnumerable<IDAME_CSDCUERESP> DAME_CSDCUERESP(System.Data.IDbTransaction p_transaccion, System.String p_csdcue_cod, System.String p_csdcuepreg_cod, System.String p_opciones, Funcion.Config _p_config = null)
        {
            // The connection is read outside the try. The query runs inside the caller's
            // transaction.
            var _con = p_transaccion.Connection;
            try
            {
                var _f = Funcion.Crear<__DAME_CSDCUERESP_VVV>(_con, _p_config);
                // Both codes are VARCHAR2(8) in the delegate. If the sequence is lazy, errors
                // raised during enumeration are not wrapped here.
                return _f(p_transaccion, p_csdcue_cod, p_csdcuepreg_cod, p_opciones);
            }
            catch (System.Exception ex)
            {
                // Exceptions are wrapped with the procedure name, and the original is kept as the
                // inner exception.
                throw new Dalrazo.Api.DalrazoException(ex.Message, "CSCUE_TCH_PKG.DAME_CSDCUERESP", ex);
            }
        }

        /// <summary>
        /// This is the row shape for a group's questionnaires. It lists the same columns, in the
        /// same order, as IDAME_UNA_CSXCUE, but it is a separate type, so a row from one cannot be
        /// passed where the other is expected. F_CONF and the numeric columns may be null.
        /// </summary>
        public interface IDAME_CSXCUE
        {
            System.String TIPO_ASIGNACION { get; }
            System.String CSDCUE_COD { get; }
            System.String CSDCUE_DESCRIP { get; }
            System.Nullable<System.DateTime> FECHA { get; }
            System.String USRNOM_COD { get; }
            System.String USRNOM_NOMBRE { get; }
            System.String OBSER { get; }
            System.String RSOCIAL_COD { get; }
            System.String RSOCIAL_NOMBRE { get; }
            System.String TIP_VC { get; }
            System.Nullable<System.Int32> GGCLIPR_COD { get; }
            System.String GGCLIPR_NOMBRE { get; }
            System.Nullable<System.DateTime> F_CONF { get; }
            System.String GGESTCAMPA_COD { get; }
            System.String GGESTCAMPA_DESCRIP { get; }
            System.String SATTIP_COD { get; }
            System.Nullable<System.Int32> N_ORDEN { get; }
            System.Nullable<System.Int32> N_TRABAJO { get; }
            System.String MAILENV_SN { get; }
        }

        /// <summary>
        /// Lista de cuestionarios de un cliente
        /// </summary>
        /// <param name="p_empgrupo_cod">Grupo</param>
        /// <param name="p_tipo_asignacion">Tipo Asignación CSDCUE</param>
        /// <param name="p_opciones">Opciones: ORDER BY</param>
        [Nombre("CSCUE_TCH_PKG.DAME_CSXCUE")]
        public delegate System.Collections.Generic.IEnumerable<IDAME_CSXCUE> __DAME_CSXCUE_VVV(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2Attribute(4)]System.String p_empgrupo_cod, [Dalrazo.Api.VARCHAR2Attribute(20)]System.String p_tipo_asignacion, [Dalrazo.Api.VARCHAR2Attribute(4000)]System.String p_opciones);

        /// <summary>
        /// Lista de cuestionarios de un cliente
        /// </summary>
        /// <param name="p_empgrupo_cod">Grupo</param>
        /// <param name="p_tipo_asignacion">Tipo Asignación CSDCUE</param>
        /// <param name="p_opciones">Opciones: ORDER BY</param>
        public static System.Collections.Generic.IEnumerable<IDAME_CSXCUE> DAME_CSXCUE(System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_cod, System.String p_tipo_asignacion, System.String p_opciones, Funcion.Config _p_config = null)
        {
            // The connection is read outside the try. The query runs inside the caller's
            // transaction.
            var _con = p_transaccion.Connection;
            try
            {
                var _f = Funcion.Crear<__DAME_CSXCUE_VVV>(_con, _p_config);
                // p_empgrupo_cod is VARCHAR2(4). If the sequence is lazy, errors raised during
                // enumeration are not wrapped here.
                return _f(p_transaccion, p_empgrupo_cod, p_tipo_asignacion, p_opciones);
            }
            catch (System.Exception ex)
            {
                // Exceptions are wrapped with the procedure name, and the original is kept as the
                // inner exception.
                throw new Dalrazo.Api.DalrazoException(ex.Message, "CSCUE_TCH_PKG.DAME_CSXCUE", ex);
            }
        }

        /// <summary>
        /// This is one row per question of a questionnaire, with its answer. N_SEC is the value
        /// passed back as p_n_sec to RESPONDE_PREGUNTA. It is nullable, so check it before
        /// answering.
        /// </summary>
        public interface IDAME_CSXCUEDET
        {
            System.Nullable<System.DateTime> FECHA { get; }
            System.String USRNOM_COD { get; }
            System.Nullable<System.Int32> N_SEC { get; }
            System.String CSDCUEPREG_COD { get; }
            System.String CSDCUEPREG_DESCRIP { get; }
            System.Nullable<System.Int32> N_ORDEN { get; }
            System.String TIPO { get; }
            System.String CSDCUERESP_COD { get; }
            System.String RESPUESTA { get; }
            System.String TIP_VC { get; }
            System.Nullable<System.Int32> GGCLIPR_COD { get; }
            System.String GGCLIPR_NOMBRE { get; }
            System.String RSOCIAL_COD { get; }
            System.String RSOCIAL_NOMBRE { get; }
            System.String GGESTCAMPA_COD { get; }
            System.String GGESTCAMPA_DESCRIP { get; }
            System.String SATTIP_COD { get; }
            System.Nullable<System.Int32> SAT_N_ORDEN { get; }
            System.Nullable<System.Int32> N_TRABAJO { get; }
        }

        /// <summary>
        /// Acceso al detalle de un cuestionario- con las preguntas y sus respuestas
        /// </summary>
        /// <param name="p_csdcue_cod">Código cuest.</param>
        /// <param name="p_fecha">Fecha - si es vacío, la última</param>
        /// <param name="p_usrnom_cod">Usuario (en nómina, de gproveaux)</param>
        /// <param name="p_csdcuepreg_cod">Código pregunta, sino todas</param>
        /// <param name="p_opcion">Tipo de pregunta (ej: I-inspeccion; S-encuesta)</param>
        /// <param name="p_opciones">Opciones: ORDER BY</param>
        [Nombre("CSCUE_TCH_PKG.DAME_CSXCUEDET")]
        public delegate System.Collections.Generic.IEnumerable<IDAME_CSXCUEDET> __DAME_CSXCUEDET_VVVVVV(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2Attribute(8)]System.String p_csdcue_cod, [Dalrazo.Api.VARCHAR2Attribute(4000)]System.String p_fecha, [Dalrazo.Api.VARCHAR2Attribute(30)]System.String p_usrnom_cod, [Dalrazo.Api.VARCHAR2Attribute(8)]System.String p_csdcuepreg_cod, [Dalrazo.Api.VARCHAR2Attribute(4000)]System.String p_opcion, [Dalrazo.Api.VARCHAR2Attribute(4000)]System.String p_opciones);

        /// <summary>
        /// Acceso al detalle de un cuestionario- con las preguntas y sus respuestas
        /// </summary>
        /// <param name="p_csdcue_cod">Código cuest.</param>
        /// <param name="p_fecha">Fecha - si es vacío, la última</param>
        /// <param name="p_usrnom_cod">Usuario (en nómina, de gproveaux)</param>
        /// <param name="p_csdcuepreg_cod">Código pregunta, sino todas</param>
        /// <param name="p_opcion">Tipo de pregunta (ej: I-inspeccion; S-encuesta)</param>
        /// <param name="p_opciones">Opciones: ORDER BY</param>
        public static System.Collections.Generic.IEnumerable<IDAME_CSXCUEDET> DAME_CSXCUEDET(System.Data.IDbTransaction p_transaccion, System.String p_csdcue_cod, System.String p_fecha, System.String p_usrnom_cod, System.String p_csdcuepreg_cod, System.String p_opcion, System.String p_opciones, Funcion.Config _p_config = null)
        {
            // The connection is read outside the try. The query runs inside the caller's
            // transaction.
            var _con = p_transaccion.Connection;
            try
            {
                var _f = Funcion.Crear<__DAME_CSXCUEDET_VVVVVV>(_con, _p_config);
                // p_fecha is a VARCHAR2(4000) string here and not a DATE, unlike in the write
                // procedures. Any conversion from a date happens before this call.
                return _f(p_transaccion, p_csdcue_cod, p_fecha, p_usrnom_cod, p_csdcuepreg_cod, p_opcion, p_opciones);
            }
            catch (System.Exception ex)
            {
                // Exceptions are wrapped with the procedure name, and the original is kept as the
                // inner exception.
                throw new Dalrazo.Api.DalrazoException(ex.Message, "CSCUE_TCH_PKG.DAME_CSXCUEDET", ex);
            }
        }

        /// <summary>
        /// This is the row shape for attached documents. COD_DESCR, PATH_FIC and DESCRIP correspond
        /// to the p_cod_descr, p_path_fic and p_descrip values sent by ASOCIAR_DOCUMENTO_CUE.
        /// </summary>
        public interface IDAME_LISTA_CSXCUEFIR_DOCUM
        {
            System.String COD_DESCR { get; }
            System.String PATH_FIC { get; }
            System.String DESCRIP { get; }
        }

        /// <summary>
        /// Grabar edición del gestor documental desde transaccion TOUCH.
        /// Lista la cabecera de documento relacionado
        /// </summary>
        /// <param name="p_usrnom_cod">Usuario de nómina</param>
        /// <param name="p_fecha">fecha</param>
        /// <param name="p_csdcue_cod">Código cuest.</param>
        /// <param name="p_opciones">Opciones: ORDER BY</param>
        [Nombre("CSCUE_TCH_PKG.DAME_LISTA_CSXCUEFIR_DOCUM")]
        public delegate System.Collections.Generic.IEnumerable<IDAME_LISTA_CSXCUEFIR_DOCUM> __DAME_LISTA_CSXCUEFIR_DOCUM_VDVV(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2Attribute(30)]System.String p_usrnom_cod, [Dalrazo.Api.DATEAttribute()]System.Nullable<System.DateTime> p_fecha, [Dalrazo.Api.VARCHAR2Attribute(8)]System.String p_csdcue_cod, [Dalrazo.Api.VARCHAR2Attribute(4000)]System.String p_opciones);

        /// <summary>
        /// Grabar edición del gestor documental desde transaccion TOUCH.
        /// Lista la cabecera de documento relacionado
        /// </summary>
        /// <param name="p_usrnom_cod">Usuario de nómina</param>
        /// <param name="p_fecha">fecha</param>
        /// <param name="p_csdcue_cod">Código cuest.</param>
        /// <param name="p_opciones">Opciones: ORDER BY</param>
        public static System.Collections.Generic.IEnumerable<IDAME_LISTA_CSXCUEFIR_DOCUM> DAME_LISTA_CSXCUEFIR_DOCUM(System.Data.IDbTransaction p_transaccion, System.String p_usrnom_cod, System.Nullable<System.DateTime> p_fecha, System.String p_csdcue_cod, System.String p_opciones, Funcion.Config _p_config = null)
        {
            // The connection is read outside the try. The query runs inside the caller's
            // transaction.
            var _con = p_transaccion.Connection;
            try
            {
                var _f = Funcion.Crear<__DAME_LISTA_CSXCUEFIR_DOCUM_VDVV>(_con, _p_config);
                // Unlike DAME_CSXCUEDET and DAME_UNA_CSXCUE, this call takes p_fecha as a DATE.
                return _f(p_transaccion, p_usrnom_cod, p_fecha, p_csdcue_cod, p_opciones);
            }
            catch (System.Exception ex)
            {
                // Exceptions are wrapped with the procedure name, and the original is kept as the
                // inner exception.
                throw new Dalrazo.Api.DalrazoException(ex.Message, "CSCUE_TCH_PKG.DAME_LISTA_CSXCUEFIR_DOCUM", ex);
            }
        }

        /// <summary>
        /// This is the row shape for a single questionnaire. It has the same columns as
        /// IDAME_CSXCUE but is a distinct interface type.
        /// </summary>
        public interface IDAME_UNA_CSXCUE
        {
            System.String TIPO_ASIGNACION { get; }
            System.String CSDCUE_COD { get; }
            System.String CSDCUE_DESCRIP { get; }
            System.Nullable<System.DateTime> FECHA { get; }
            System.String USRNOM_COD { get; }
            System.String USRNOM_NOMBRE { get; }
            System.String OBSER { get; }
            System.String RSOCIAL_COD { get; }
            System.String RSOCIAL_NOMBRE { get; }
            System.String TIP_VC { get; }
            System.Nullable<System.Int32> GGCLIPR_COD { get; }
            System.String GGCLIPR_NOMBRE { get; }
            System.Nullable<System.DateTime> F_CONF { get; }
            System.String GGESTCAMPA_COD { get; }
            System.String GGESTCAMPA_DESCRIP { get; }
            System.String SATTIP_COD { get; }
            System.Nullable<System.Int32> N_ORDEN { get; }
            System.Nullable<System.Int32> N_TRABAJO { get; }
            System.String MAILENV_SN { get; }
        }

        /// <summary>
        /// Lista una encuesta en concreto
        /// </summary>
        /// <param name="p_empgrupo_cod">Grupo</param>
        /// <param name="p_fecha">fecha</param>
        /// <param name="p_csdcue_cod">Código cuest.</param>
        /// <param name="p_opciones">Opciones: ORDER BY</param>
        [Nombre("CSCUE_TCH_PKG.DAME_UNA_CSXCUE")]
        public delegate System.Collections.Generic.IEnumerable<IDAME_UNA_CSXCUE> __DAME_UNA_CSXCUE_VVVV(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2Attribute(4)]System.String p_empgrupo_cod, [Dalrazo.Api.VARCHAR2Attribute(4000)]System.String p_fecha, [Dalrazo.Api.VARCHAR2Attribute(8)]System.String p_csdcue_cod, [Dalrazo.Api.VARCHAR2Attribute(4000)]System.String p_opciones);

        /// <summary>
        /// Lista una encuesta en concreto
        /// </summary>
        /// <param name="p_empgrupo_cod">Grupo</param>
        /// <param name="p_fecha">fecha</param>
        /// <param name="p_csdcue_cod">Código cuest.</param>
        /// <param name="p_opciones">Opciones: ORDER BY</param>
        public static System.Collections.Generic.IEnumerable<IDAME_UNA_CSXCUE> DAME_UNA_CSXCUE(System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_cod, System.String p_fecha, System.String p_csdcue_cod, System.String p_opciones, Funcion.Config _p_config = null)
        {
            // The connection is read outside the try. The query runs inside the caller's
            // transaction.
            var _con = p_transaccion.Connection;
            try
            {
                var _f = Funcion.Crear<__DAME_UNA_CSXCUE_VVVV>(_con, _p_config);
                // p_fecha is passed as a VARCHAR2(4000) string. The result is still a sequence, so
                // the caller handles zero rows or more than one.
                return _f(p_transaccion, p_empgrupo_cod, p_fecha, p_csdcue_cod, p_opciones);
            }
            catch (System.Exception ex)
            {
                // Exceptions are wrapped with the procedure name, and the original is kept as the
                // inner exception.
                throw new Dalrazo.Api.DalrazoException(ex.Message, "CSCUE_TCH_PKG.DAME_UNA_CSXCUE", ex);
            }
        }

        /// <summary>
        /// Responde a una pregunta vienendo de Touch
        /// </summary>
        /// <param name="p_usrnom_cod">Usuario de nómina</param>
        /// <param name="p_fecha">Fecha del evenot del documento</param>
        /// <param name="p_csdcue_cod">Código cuest.</param>
        /// <param name="p_n_sec">identificador único de la pregunta</param>
        /// <param name="p_respuesta_nueva">Respuesta seleccionada(en formato texto)</param>
        /// <param name="p_mensaje_error">mensaje de error (si existe)</param>
        public static void RESPONDE_PREGUNTA(System.Data.IDbTransaction p_transaccion, System.String p_usrnom_cod, System.Nullable<System.DateTime> p_fecha, System.String p_csdcue_cod, System.Nullable<System.Int32> p_n_sec, System.String p_respuesta_nueva, out System.String p_mensaje_error, Funcion.Config _p_config = null)
        {
            // The connection is read outside the try. The answer is written inside the caller's
            // transaction.
            var _con = p_transaccion.Connection;
            try
            {
                // p_n_sec is NUMBER(8), and p_respuesta_nueva is text of up to 4000 characters.
                var _proc = Funcion.Crear<__RESPONDE_PREGUNTA_VDVNVoV>(_con, _p_config);
                // An error reported by the database comes back in p_mensaje_error and is not
                // thrown here.
                _proc(p_transaccion, p_usrnom_cod, p_fecha, p_csdcue_cod, p_n_sec, p_respuesta_nueva, out p_mensaje_error);
            }
            catch (System.Exception ex)
            {
                // Exceptions are wrapped with the procedure name, and the original is kept as the
                // inner exception.
                throw new Dalrazo.Api.DalrazoException(ex.Message, "CSCUE_TCH_PKG.RESPONDE_PREGUNTA", ex);
            }
        }

        /// <summary>
        /// Responde a una pregunta vienendo de Touch
        /// </summary>
        /// <param name="p_usrnom_cod">Usuario de nómina</param>
        /// <param name="p_fecha">Fecha del evenot del documento</param>
        /// <param name="p_csdcue_cod">Código cuest.</param>
        /// <param name="p_n_sec">identificador único de la pregunta</param>
        /// <param name="p_respuesta_nueva">Respuesta seleccionada(en formato texto)</param>
        public static void RESPONDE_PREGUNTA(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2Attribute(30)]System.String p_usrnom_cod, [Dalrazo.Api.DATEAttribute()]System.Nullable<System.DateTime> p_fecha, [Dalrazo.Api.VARCHAR2Attribute(8)]System.String p_csdcue_cod, [Dalrazo.Api.NUMBERAttribute(8)]System.Nullable<System.Int32> p_n_sec, [Dalrazo.Api.VARCHAR2Attribute(4000)]System.String p_respuesta_nueva)
        {
            // This overload uses the default config and throws when the procedure reports a
            // non-empty error message.
            System.String _p_mensaje_error;
            RESPONDE_PREGUNTA(p_transaccion, p_usrnom_cod, p_fecha, p_csdcue_cod, p_n_sec, p_respuesta_nueva, out _p_mensaje_error);
            if (!System.String.IsNullOrEmpty(_p_mensaje_error)) throw new Dalrazo.Api.DalrazoException(_p_mensaje_error, "CSCUE_TCH_PKG.RESPONDE_PREGUNTA");
        }

        /// <summary>
        /// Each of these delegates is bound to its database procedure through Nombre. The letters
        /// after the name follow the parameters in order: V is a string, D is a nullable DateTime,
        /// N is a nullable Int32, and o marks an out parameter. For example, VDVDoV is string,
        /// date, string, date, then an out string.
        /// </summary>
        [Nombre("CSCUE_TCH_PKG.ASOCIAR_DOCUMENTO_CUE")]
        public delegate void __ASOCIAR_DOCUMENTO_CUE_VDVVVVoVoV(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2Attribute(30)]System.String p_usrnom_cod, [Dalrazo.Api.DATEAttribute()]System.Nullable<System.DateTime> p_fecha, [Dalrazo.Api.VARCHAR2Attribute(8)]System.String p_csdcue_cod, [Dalrazo.Api.VARCHAR2Attribute(20)]System.String p_cod_descr, [Dalrazo.Api.VARCHAR2Attribute(400)]System.String p_path_fic, [Dalrazo.Api.VARCHAR2Attribute(80)]System.String p_descrip, [Dalrazo.Api.VARCHAR2Attribute(4000)] out System.String p_mensaje_info, [Dalrazo.Api.VARCHAR2Attribute(4000)] out System.String p_mensaje_error);

        [Nombre("CSCUE_TCH_PKG.BORRAR_CSCUE")]
        public delegate void __BORRAR_CSCUE_VDVoVoV(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2Attribute(30)]System.String p_usrnom_cod, [Dalrazo.Api.DATEAttribute()]System.Nullable<System.DateTime> p_fecha, [Dalrazo.Api.VARCHAR2Attribute(8)]System.String p_csdcue_cod, [Dalrazo.Api.VARCHAR2Attribute(4000)] out System.String p_mensaje_info, [Dalrazo.Api.VARCHAR2Attribute(4000)] out System.String p_mensaje_error);

        [Nombre("CSCUE_TCH_PKG.BORRA_CSXCUEFIR_DOCUM")]
        public delegate void __BORRA_CSXCUEFIR_DOCUM_VDVVoV(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2Attribute(30)]System.String p_usrnom_cod, [Dalrazo.Api.DATEAttribute()]System.Nullable<System.DateTime> p_fecha, [Dalrazo.Api.VARCHAR2Attribute(8)]System.String p_csdcue_cod, [Dalrazo.Api.VARCHAR2Attribute(20)]System.String p_cod_descr, [Dalrazo.Api.VARCHAR2Attribute(4000)] out System.String p_mensaje_error);

        [Nombre("CSCUE_TCH_PKG.CONFIRMA_ENCUESTA")]
        public delegate void __CONFIRMA_ENCUESTA_VDVDoV(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2Attribute(30)]System.String p_usrnom_cod, [Dalrazo.Api.DATEAttribute()]System.Nullable<System.DateTime> p_fecha, [Dalrazo.Api.VARCHAR2Attribute(8)]System.String p_csdcue_cod, [Dalrazo.Api.DATEAttribute()]System.Nullable<System.DateTime> p_f_conf, [Dalrazo.Api.VARCHAR2Attribute(4000)] out System.String p_mensaje_error);

        /// <summary>
        /// The out parameters come last and must stay in this order, because the wrapper passes
        /// them in this order.
        /// </summary>
        [Nombre("CSCUE_TCH_PKG.CREA_ENCUESTA")]
        public delegate void __CREA_ENCUESTA_VVVVNVDVVVNNoDoVoVoV(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2Attribute(4)]System.String p_empgrupo_cod, [Dalrazo.Api.VARCHAR2Attribute(4)]System.String p_emp_cod, [Dalrazo.Api.VARCHAR2Attribute(8)]System.String p_csdcue_cod, [Dalrazo.Api.VARCHAR2Attribute(1)]System.String p_tip_vc, [Dalrazo.Api.NUMBERAttribute(8)]System.Nullable<System.Int32> p_ggclipr_cod, [Dalrazo.Api.VARCHAR2Attribute(20)]System.String p_rsocial_cod, [Dalrazo.Api.DATEAttribute()]System.Nullable<System.DateTime> p_f_encuesta, [Dalrazo.Api.VARCHAR2Attribute(30)]System.String p_usrnom_cod_in, [Dalrazo.Api.VARCHAR2Attribute(10)]System.String p_ggestcampa_cod, [Dalrazo.Api.VARCHAR2Attribute(4)]System.String p_sattip_cod, [Dalrazo.Api.NUMBERAttribute(8)]System.Nullable<System.Int32> p_sat_n_orden, [Dalrazo.Api.NUMBERAttribute(6)]System.Nullable<System.Int32> p_n_trabajo, [Dalrazo.Api.DATEAttribute()] out System.Nullable<System.DateTime> p_fecha, [Dalrazo.Api.VARCHAR2Attribute(30)] out System.String p_usrnom_cod, [Dalrazo.Api.VARCHAR2Attribute(4000)] out System.String p_mensaje_info, [Dalrazo.Api.VARCHAR2Attribute(4000)] out System.String p_mensaje_error);

        /// <summary>
        /// RESPONDE_PREGUNTA has only an error output and no info output.
        /// </summary>
        [Nombre("CSCUE_TCH_PKG.RESPONDE_PREGUNTA")]
        public delegate void __RESPONDE_PREGUNTA_VDVNVoV(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2Attribute(30)]System.String p_usrnom_cod, [Dalrazo.Api.DATEAttribute()]System.Nullable<System.DateTime> p_fecha, [Dalrazo.Api.VARCHAR2Attribute(8)]System.String p_csdcue_cod, [Dalrazo.Api.NUMBERAttribute(8)]System.Nullable<System.Int32> p_n_sec, [Dalrazo.Api.VARCHAR2Attribute(4000)]System.String p_respuesta_nueva, [Dalrazo.Api.VARCHAR2Attribute(4000)] out System.String p_mensaje_error);
    }
}
