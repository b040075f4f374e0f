/*
 * Lets callers run the agenda, acta, seguimiento and mail-data routines of USRMAIL_TCH_PKG as
 * plain static methods. Each routine has a [Nombre]-tagged delegate, a row interface where it
 * returns a listing, and a wrapper that gets the delegate through the private Crear helper and
 * calls it inside a try whose catch builds the exception with Error. Most write routines report
 * back through p_mensaje_info and p_mensaje_error out strings instead of a return value. No
 * wrapper takes a Funcion.Config, because Crear calls Funcion.Crear with the connection alone.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Dalrazo.Api.Bd
{
    /// <summary>
    /// Paquete USRMAIL_TCH_PKG: agenda, actas, seguimientos y datos de correo de los mensajes de usuario.
    /// Cada método llama a la rutina de su delegado en la transacción dada; un fallo se relanza como
    /// DalrazoException marcada con la rutina.
    /// </summary>
    public static class Usrmail_tch_pkg
    {
        /// <summary>
        /// Wraps only delegate creation failures, including the NullReferenceException from a null
        /// p_transaccion, in DalrazoException with the routine name; since no config is passed,
        /// every delegate in this class is built the same way.
        /// </summary>
        private static T Crear<T>(IDbTransaction p_transaccion, string p_rutina) where T : class
        {
            try { return Funcion.Crear<T>(p_transaccion.Connection); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, p_rutina, ex); }
        }

        /// <summary>
        /// Returns the exception instead of throwing it, so each catch can write throw Error(...);
        /// the compiler then sees that the catch never falls through and that the out parameters
        /// are never left unassigned on a normal return.
        /// </summary>
        private static DalrazoException Error(Exception p_ex, string p_rutina) => new DalrazoException(p_ex.Message, p_rutina, p_ex);

        /// <summary>
        /// Row of DAME_LISTADO_AGENDA. USRTMENSA_COD, N_INFORME and N_SEQ are the three values that
        /// MODIFICA_AGENDA and BORRA_AGENDA take, and N_INFORME and N_SEQ are what CREA_AGENDA
        /// hands back as outs; of the three row types, only this one has FIRMA.
        /// </summary>
        public interface IDAME_LISTADO_AGENDA
        {
            string USRTMENSA_COD { get; }
            string USRTMENSA_DESCRIP { get; }
            int? N_INFORME { get; }
            int? N_SEQ { get; }
            string USRNOM_ORI { get; }
            string USRNOM_DES { get; }
            DateTime? FECHA { get; }
            DateTime? FECHA_PREV { get; }
            string DESCRIPTOR { get; }
            string DESCRIP { get; }
            string RSOCIAL_COD { get; }
            string RSOCIAL_NOMBRE { get; }
            string EMPGRUPO_COD { get; }
            string TIP_VC { get; }
            int? GGCLIPR_COD { get; }
            string GGCLIPR_NOMBRE { get; }
            string HIST_SN { get; }
            string USTREFER_COD { get; }
            string SERIE { get; }
            int? NUMERO { get; }
            string FIRMA { get; }
            decimal? DURACION { get; }
            string HORA_INI { get; }
        }

        /// <summary>
        /// Row of DAME_LISTA_ACTAS: the agenda columns without FIRMA, plus nine address columns
        /// from RSOCDIR_COD to POBLAC_NOM; here HIST_SN sits after NUMERO.
        /// </summary>
        public interface IDAME_LISTA_ACTAS
        {
            string USRTMENSA_COD { get; }
            string USRTMENSA_DESCRIP { get; }
            int? N_INFORME { get; }
            int? N_SEQ { get; }
            string USRNOM_ORI { get; }
            string USRNOM_DES { get; }
            DateTime? FECHA { get; }
            DateTime? FECHA_PREV { get; }
            string DESCRIPTOR { get; }
            string DESCRIP { get; }
            string RSOCIAL_COD { get; }
            string RSOCIAL_NOMBRE { get; }
            string EMPGRUPO_COD { get; }
            string TIP_VC { get; }
            int? GGCLIPR_COD { get; }
            string GGCLIPR_NOMBRE { get; }
            string USTREFER_COD { get; }
            string SERIE { get; }
            int? NUMERO { get; }
            string HIST_SN { get; }
            decimal? DURACION { get; }
            string HORA_INI { get; }
            string RSOCDIR_COD { get; }
            string DIR_NOMBRE { get; }
            string DIR { get; }
            string COD_POSTAL { get; }
            string PAISES_COD { get; }
            string PROVI_COD { get; }
            string PROVI_NOMBRE { get; }
            string POBLAC_COD { get; }
            string POBLAC_NOM { get; }
        }

        /// <summary>
        /// Row of DAME_LISTA_SEGUIMIENTOS: it has no FECHA_PREV, USTREFER_COD, SERIE, NUMERO,
        /// FIRMA, DURACION or HORA_INI, but it has a CLASE column of its own.
        /// </summary>
        public interface IDAME_LISTA_SEGUIMIENTOS
        {
            string USRTMENSA_COD { get; }
            string USRTMENSA_DESCRIP { get; }
            int? N_INFORME { get; }
            int? N_SEQ { get; }
            string USRNOM_ORI { get; }
            string USRNOM_DES { get; }
            DateTime? FECHA { get; }
            string DESCRIPTOR { get; }
            string DESCRIP { get; }
            string RSOCIAL_COD { get; }
            string RSOCIAL_NOMBRE { get; }
            string EMPGRUPO_COD { get; }
            string TIP_VC { get; }
            int? GGCLIPR_COD { get; }
            string GGCLIPR_NOMBRE { get; }
            string CLASE { get; }
            string HIST_SN { get; }
        }

        /// <summary>
        /// Row of DAME_LISTA_USRMAIL_DOCUM; COD_DESCR and PATH_FIC have the same names as the
        /// values that ASOCIAR_DOCUMENTO_ACTA sends.
        /// </summary>
        public interface IDAME_LISTA_USRMAIL_DOCUM
        {
            string COD_DESCR { get; }
            string PATH_FIC { get; }
            string DESCRIP { get; }
            string OBSER { get; }
        }

        /// <summary>
        /// Row of DAME_USUARIOS: a user code paired with its name.
        /// </summary>
        public interface IDAME_USUARIOS
        {
            string USRNOM_COD { get; }
            string USRNOM_NOMBRE { get; }
        }

        /// <summary>
        /// ILISTADO_TIPOS_AGENDA, ILISTADO_TIPOS_ACTAS and ILISTADO_TIPOS_SEGUIMIENTO have the same
        /// COD/DESCRIP shape but are unrelated types, so a sequence of one cannot be passed where
        /// another is expected.
        /// </summary>
        public interface ILISTADO_TIPOS_AGENDA
        {
            string COD { get; }
            string DESCRIP { get; }
        }

        public interface ILISTADO_TIPOS_ACTAS
        {
            string COD { get; }
            string DESCRIP { get; }
        }

        public interface ILISTADO_TIPOS_SEGUIMIENTO
        {
            string COD { get; }
            string DESCRIP { get; }
        }

        #region Agenda
        /// <summary>
        /// After the transaction come fourteen input values, then N_INFORME and N_SEQ as
        /// NUMBER-tagged outs, then the two message strings as VARCHAR2(4000) outs.
        /// </summary>
        [Nombre("USRMAIL_TCH_PKG.CREA_AGENDA")]
        public delegate void __CREA_AGENDA(IDbTransaction p_transaccion, string p_usrtmensa_cod, string p_usrnom_ori, string p_usrnom_des, DateTime? p_fecha,
            string p_descriptor, string p_descrip, string p_rsocial_cod, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, string p_ustrefer_cod,
            string p_refer, string p_hora_ini, decimal? p_duracion, [NUMBER] out int? p_n_informe, [NUMBER] out int? p_n_seq,
            [VARCHAR2(4000)] out string p_mensaje_info, [VARCHAR2(4000)] out string p_mensaje_error);

        /// <summary>
        /// The outs reach the caller only through the delegate call; if that call throws, the
        /// caller gets the DalrazoException and no values.
        /// </summary>
        public static void CREA_AGENDA(IDbTransaction p_transaccion, string p_usrtmensa_cod, string p_usrnom_ori, string p_usrnom_des, DateTime? p_fecha,
            string p_descriptor, string p_descrip, string p_rsocial_cod, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, string p_ustrefer_cod,
            string p_refer, string p_hora_ini, decimal? p_duracion, out int? p_n_informe, out int? p_n_seq, out string p_mensaje_info, out string p_mensaje_error)
        {
            const string c_rutina = "USRMAIL_TCH_PKG.CREA_AGENDA";
            // Created before the try: Crear already wraps its own failures, so creating it inside
            // the try would have Error wrap that DalrazoException a second time.
            var v_f = Crear<__CREA_AGENDA>(p_transaccion, c_rutina);
            try
            {
                // Arguments are positional and mostly strings, so their order must match
                // __CREA_AGENDA exactly; swapping two string parameters still compiles.
                v_f(p_transaccion, p_usrtmensa_cod, p_usrnom_ori, p_usrnom_des, p_fecha, p_descriptor, p_descrip, p_rsocial_cod, p_empgrupo_cod, p_tip_vc,
                    p_ggclipr_cod, p_ustrefer_cod, p_refer, p_hora_ini, p_duracion, out p_n_informe, out p_n_seq, out p_mensaje_info, out p_mensaje_error);
            }
            catch (Exception ex) { throw Error(ex, c_rutina); }
        }

        /// <summary>
        /// Each of the seven editable fields (fecha, descriptor, descrip, hora_ini, duracion,
        /// ggclipr_cod, rsocial_cod) comes as a triple: its _ant value, its new value and a _mod
        /// string. The entry itself is given by usrtmensa_cod, n_informe and n_seq, which come
        /// first.
        /// </summary>
        [Nombre("USRMAIL_TCH_PKG.MODIFICA_AGENDA")]
        public delegate void __MODIFICA_AGENDA(IDbTransaction p_transaccion, string p_usrtmensa_cod, int? p_n_informe, int? p_n_seq,
            DateTime? p_fecha_ant, DateTime? p_fecha, string p_fecha_mod, string p_descriptor_ant, string p_descriptor, string p_descriptor_mod,
            string p_descrip_ant, string p_descrip, string p_descrip_mod, string p_hora_ini_ant, string p_hora_ini, string p_hora_ini_mod,
            decimal? p_duracion_ant, decimal? p_duracion, string p_duracion_mod, int? p_ggclipr_cod_ant, int? p_ggclipr_cod, string p_ggclipr_cod_mod,
            string p_rsocial_cod_ant, string p_rsocial_cod, string p_rsocial_cod_mod, [VARCHAR2(4000)] out string p_mensaje_info, [VARCHAR2(4000)] out string p_mensaje_error);

        /// <summary>
        /// Mirrors the delegate's parameter list one to one, only without the type attributes on
        /// the two outs.
        /// </summary>
        public static void MODIFICA_AGENDA(IDbTransaction p_transaccion, string p_usrtmensa_cod, int? p_n_informe, int? p_n_seq,
            DateTime? p_fecha_ant, DateTime? p_fecha, string p_fecha_mod, string p_descriptor_ant, string p_descriptor, string p_descriptor_mod,
            string p_descrip_ant, string p_descrip, string p_descrip_mod, string p_hora_ini_ant, string p_hora_ini, string p_hora_ini_mod,
            decimal? p_duracion_ant, decimal? p_duracion, string p_duracion_mod, int? p_ggclipr_cod_ant, int? p_ggclipr_cod, string p_ggclipr_cod_mod,
            string p_rsocial_cod_ant, string p_rsocial_cod, string p_rsocial_cod_mod, out string p_mensaje_info, out string p_mensaje_error)
        {
            const string c_rutina = "USRMAIL_TCH_PKG.MODIFICA_AGENDA";
            var v_f = Crear<__MODIFICA_AGENDA>(p_transaccion, c_rutina);
            try
            {
                // The triples stay in delegate order, value_ant, value, value_mod, field after
                // field; misplacing one shifts every later value without any compile error.
                v_f(p_transaccion, p_usrtmensa_cod, p_n_informe, p_n_seq, p_fecha_ant, p_fecha, p_fecha_mod, p_descriptor_ant, p_descriptor, p_descriptor_mod,
                    p_descrip_ant, p_descrip, p_descrip_mod, p_hora_ini_ant, p_hora_ini, p_hora_ini_mod, p_duracion_ant, p_duracion, p_duracion_mod,
                    p_ggclipr_cod_ant, p_ggclipr_cod, p_ggclipr_cod_mod, p_rsocial_cod_ant, p_rsocial_cod, p_rsocial_cod_mod, out p_mensaje_info, out p_mensaje_error);
            }
            catch (Exception ex) { throw Error(ex, c_rutina); }
        }

        /// <summary>
        /// Identifies the entry by the same three values as the agenda row and returns only the two
        /// messages.
        /// </summary>
        [Nombre("USRMAIL_TCH_PKG.BORRA_AGENDA")]
        public delegate void __BORRA_AGENDA(IDbTransaction p_transaccion, string p_usrtmensa_cod, int? p_n_informe, int? p_n_seq,
            [VARCHAR2(4000)] out string p_mensaje_info, [VARCHAR2(4000)] out string p_mensaje_error);

        public static void BORRA_AGENDA(IDbTransaction p_transaccion, string p_usrtmensa_cod, int? p_n_informe, int? p_n_seq, out string p_mensaje_info, out string p_mensaje_error)
        {
            const string c_rutina = "USRMAIL_TCH_PKG.BORRA_AGENDA";
            var v_f = Crear<__BORRA_AGENDA>(p_transaccion, c_rutina);
            // Only the routine call is inside this try, so a failure there becomes
            // DalrazoException naming BORRA_AGENDA.
            try { v_f(p_transaccion, p_usrtmensa_cod, p_n_informe, p_n_seq, out p_mensaje_info, out p_mensaje_error); }
            catch (Exception ex) { throw Error(ex, c_rutina); }
        }

        /// <summary>
        /// Listing for one user code and an options string; each element is an
        /// IDAME_LISTADO_AGENDA.
        /// </summary>
        [Nombre("USRMAIL_TCH_PKG.DAME_LISTADO_AGENDA")]
        public delegate IEnumerable<IDAME_LISTADO_AGENDA> __DAME_LISTADO_AGENDA(IDbTransaction p_transaccion, string p_usrnom_cod, string p_opciones);

        public static IEnumerable<IDAME_LISTADO_AGENDA> DAME_LISTADO_AGENDA(IDbTransaction p_transaccion, string p_usrnom_cod, string p_opciones)
        {
            const string c_rutina = "USRMAIL_TCH_PKG.DAME_LISTADO_AGENDA";
            var v_f = Crear<__DAME_LISTADO_AGENDA>(p_transaccion, c_rutina);
            // Only the call that returns the sequence is inside the try: an exception thrown
            // later, while the caller enumerates it, escapes this catch unwrapped.
            try { return v_f(p_transaccion, p_usrnom_cod, p_opciones); }
            catch (Exception ex) { throw Error(ex, c_rutina); }
        }

        /// <summary>
        /// Agenda types take only an options string, while the acta and seguimiento type lists also
        /// take group and company codes.
        /// </summary>
        [Nombre("USRMAIL_TCH_PKG.LISTADO_TIPOS_AGENDA")]
        public delegate IEnumerable<ILISTADO_TIPOS_AGENDA> __LISTADO_TIPOS_AGENDA(IDbTransaction p_transaccion, string p_opciones);

        public static IEnumerable<ILISTADO_TIPOS_AGENDA> LISTADO_TIPOS_AGENDA(IDbTransaction p_transaccion, string p_opciones)
        {
            const string c_rutina = "USRMAIL_TCH_PKG.LISTADO_TIPOS_AGENDA";
            var v_f = Crear<__LISTADO_TIPOS_AGENDA>(p_transaccion, c_rutina);
            try { return v_f(p_transaccion, p_opciones); }
            catch (Exception ex) { throw Error(ex, c_rutina); }
        }
        #endregion

        #region Actas y seguimientos
        /// <summary>
        /// DAME_LISTA_ACTAS and DAME_LISTA_SEGUIMIENTOS take the same seven arguments in the same
        /// order and differ only in the routine and the row type.
        /// </summary>
        [Nombre("USRMAIL_TCH_PKG.DAME_LISTA_ACTAS")]
        public delegate IEnumerable<IDAME_LISTA_ACTAS> __DAME_LISTA_ACTAS(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod,
            string p_usrnom_ori, string p_usrnom_des, string p_crm_sat, string p_opciones, string p_opcion);

        public static IEnumerable<IDAME_LISTA_ACTAS> DAME_LISTA_ACTAS(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod,
            string p_usrnom_ori, string p_usrnom_des, string p_crm_sat, string p_opciones, string p_opcion)
        {
            const string c_rutina = "USRMAIL_TCH_PKG.DAME_LISTA_ACTAS";
            var v_f = Crear<__DAME_LISTA_ACTAS>(p_transaccion, c_rutina);
            try { return v_f(p_transaccion, p_empgrupo_cod, p_emp_cod, p_usrnom_ori, p_usrnom_des, p_crm_sat, p_opciones, p_opcion); }
            catch (Exception ex) { throw Error(ex, c_rutina); }
        }

        /// <summary>
        /// Seguimiento rows carry no DURACION or HORA_INI, so this listing cannot supply those
        /// values to an edit the way the agenda and acta listings can.
        /// </summary>
        [Nombre("USRMAIL_TCH_PKG.DAME_LISTA_SEGUIMIENTOS")]
        public delegate IEnumerable<IDAME_LISTA_SEGUIMIENTOS> __DAME_LISTA_SEGUIMIENTOS(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod,
            string p_usrnom_ori, string p_usrnom_des, string p_crm_sat, string p_opciones, string p_opcion);

        public static IEnumerable<IDAME_LISTA_SEGUIMIENTOS> DAME_LISTA_SEGUIMIENTOS(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod,
            string p_usrnom_ori, string p_usrnom_des, string p_crm_sat, string p_opciones, string p_opcion)
        {
            const string c_rutina = "USRMAIL_TCH_PKG.DAME_LISTA_SEGUIMIENTOS";
            var v_f = Crear<__DAME_LISTA_SEGUIMIENTOS>(p_transaccion, c_rutina);
            try { return v_f(p_transaccion, p_empgrupo_cod, p_emp_cod, p_usrnom_ori, p_usrnom_des, p_crm_sat, p_opciones, p_opcion); }
            catch (Exception ex) { throw Error(ex, c_rutina); }
        }

        /// <summary>
        /// Documents of one message, picked by usrtmensa_cod, n_informe and n_seq, with both a
        /// p_opciones and a p_opcion string.
        /// </summary>
        [Nombre("USRMAIL_TCH_PKG.DAME_LISTA_USRMAIL_DOCUM")]
        public delegate IEnumerable<IDAME_LISTA_USRMAIL_DOCUM> __DAME_LISTA_USRMAIL_DOCUM(IDbTransaction p_transaccion, string p_usrtmensa_cod, int? p_n_informe,
            int? p_n_seq, string p_opciones, string p_opcion);

        public static IEnumerable<IDAME_LISTA_USRMAIL_DOCUM> DAME_LISTA_USRMAIL_DOCUM(IDbTransaction p_transaccion, string p_usrtmensa_cod, int? p_n_informe,
            int? p_n_seq, string p_opciones, string p_opcion)
        {
            const string c_rutina = "USRMAIL_TCH_PKG.DAME_LISTA_USRMAIL_DOCUM";
            var v_f = Crear<__DAME_LISTA_USRMAIL_DOCUM>(p_transaccion, c_rutina);
            try { return v_f(p_transaccion, p_usrtmensa_cod, p_n_informe, p_n_seq, p_opciones, p_opcion); }
            catch (Exception ex) { throw Error(ex, c_rutina); }
        }

        /// <summary>
        /// Acta types take p_crm_sat besides group, company and option; LISTADO_TIPOS_SEGUIMIENTO
        /// below has no crm_sat.
        /// </summary>
        [Nombre("USRMAIL_TCH_PKG.LISTADO_TIPOS_ACTAS")]
        public delegate IEnumerable<ILISTADO_TIPOS_ACTAS> __LISTADO_TIPOS_ACTAS(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_crm_sat, string p_opcion);

        public static IEnumerable<ILISTADO_TIPOS_ACTAS> LISTADO_TIPOS_ACTAS(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_crm_sat, string p_opcion)
        {
            const string c_rutina = "USRMAIL_TCH_PKG.LISTADO_TIPOS_ACTAS";
            var v_f = Crear<__LISTADO_TIPOS_ACTAS>(p_transaccion, c_rutina);
            try { return v_f(p_transaccion, p_empgrupo_cod, p_emp_cod, p_crm_sat, p_opcion); }
            catch (Exception ex) { throw Error(ex, c_rutina); }
        }

        [Nombre("USRMAIL_TCH_PKG.LISTADO_TIPOS_SEGUIMIENTO")]
        public delegate IEnumerable<ILISTADO_TIPOS_SEGUIMIENTO> __LISTADO_TIPOS_SEGUIMIENTO(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_opcion);

        public static IEnumerable<ILISTADO_TIPOS_SEGUIMIENTO> LISTADO_TIPOS_SEGUIMIENTO(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_opcion)
        {
            const string c_rutina = "USRMAIL_TCH_PKG.LISTADO_TIPOS_SEGUIMIENTO";
            var v_f = Crear<__LISTADO_TIPOS_SEGUIMIENTO>(p_transaccion, c_rutina);
            try { return v_f(p_transaccion, p_empgrupo_cod, p_emp_cod, p_opcion); }
            catch (Exception ex) { throw Error(ex, c_rutina); }
        }

        /// <summary>
        /// Same arguments as LISTADO_TIPOS_SEGUIMIENTO; the rows are user code and name.
        /// </summary>
        [Nombre("USRMAIL_TCH_PKG.DAME_USUARIOS")]
        public delegate IEnumerable<IDAME_USUARIOS> __DAME_USUARIOS(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_opcion);

        public static IEnumerable<IDAME_USUARIOS> DAME_USUARIOS(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_opcion)
        {
            const string c_rutina = "USRMAIL_TCH_PKG.DAME_USUARIOS";
            var v_f = Crear<__DAME_USUARIOS>(p_transaccion, c_rutina);
            try { return v_f(p_transaccion, p_empgrupo_cod, p_emp_cod, p_opcion); }
            catch (Exception ex) { throw Error(ex, c_rutina); }
        }

        /// <summary>
        /// Same fourteen inputs and NUMBER outs as CREA_AGENDA, but only p_mensaje_info comes back,
        /// with no error-message out.
        /// </summary>
        [Nombre("USRMAIL_TCH_PKG.CREA_ACTA")]
        public delegate void __CREA_ACTA(IDbTransaction p_transaccion, string p_usrtmensa_cod, string p_usrnom_ori, string p_usrnom_des, DateTime? p_fecha,
            string p_descriptor, string p_descrip, string p_rsocial_cod, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, string p_ustrefer_cod,
            string p_refer, string p_hora_ini, decimal? p_duracion, [NUMBER] out int? p_n_informe, [NUMBER] out int? p_n_seq, [VARCHAR2(4000)] out string p_mensaje_info);

        public static void CREA_ACTA(IDbTransaction p_transaccion, string p_usrtmensa_cod, string p_usrnom_ori, string p_usrnom_des, DateTime? p_fecha,
            string p_descriptor, string p_descrip, string p_rsocial_cod, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, string p_ustrefer_cod,
            string p_refer, string p_hora_ini, decimal? p_duracion, out int? p_n_informe, out int? p_n_seq, out string p_mensaje_info)
        {
            const string c_rutina = "USRMAIL_TCH_PKG.CREA_ACTA";
            var v_f = Crear<__CREA_ACTA>(p_transaccion, c_rutina);
            try
            {
                v_f(p_transaccion, p_usrtmensa_cod, p_usrnom_ori, p_usrnom_des, p_fecha, p_descriptor, p_descrip, p_rsocial_cod, p_empgrupo_cod, p_tip_vc,
                    p_ggclipr_cod, p_ustrefer_cod, p_refer, p_hora_ini, p_duracion, out p_n_informe, out p_n_seq, out p_mensaje_info);
            }
            catch (Exception ex) { throw Error(ex, c_rutina); }
        }

        /// <summary>
        /// Unlike MODIFICA_AGENDA, n_informe and n_seq come first, and usrtmensa_cod is itself one
        /// of twelve editable triples (_ant, value, _mod), together with usrnom_ori, usrnom_des,
        /// fecha, descriptor, descrip, rsocial_cod, empgrupo_cod, tip_vc, ggclipr_cod, hora_ini and
        /// duracion.
        /// </summary>
        [Nombre("USRMAIL_TCH_PKG.MODIFICA_ACTA")]
        public delegate void __MODIFICA_ACTA(IDbTransaction p_transaccion, int? p_n_informe, int? p_n_seq,
            string p_usrtmensa_cod_ant, string p_usrtmensa_cod, string p_usrtmensa_cod_mod, string p_usrnom_ori_ant, string p_usrnom_ori, string p_usrnom_ori_mod,
            string p_usrnom_des_ant, string p_usrnom_des, string p_usrnom_des_mod, DateTime? p_fecha_ant, DateTime? p_fecha, string p_fecha_mod,
            string p_descriptor_ant, string p_descriptor, string p_descriptor_mod, string p_descrip_ant, string p_descrip, string p_descrip_mod,
            string p_rsocial_cod_ant, string p_rsocial_cod, string p_rsocial_cod_mod, string p_empgrupo_cod_ant, string p_empgrupo_cod, string p_empgrupo_cod_mod,
            string p_tip_vc_ant, string p_tip_vc, string p_tip_vc_mod, int? p_ggclipr_cod_ant, int? p_ggclipr_cod, string p_ggclipr_cod_mod,
            string p_hora_ini_ant, string p_hora_ini, string p_hora_ini_mod, decimal? p_duracion_ant, decimal? p_duracion, string p_duracion_mod,
            [VARCHAR2(4000)] out string p_mensaje_info, [VARCHAR2(4000)] out string p_mensaje_error);

        public static void MODIFICA_ACTA(IDbTransaction p_transaccion, int? p_n_informe, int? p_n_seq,
            string p_usrtmensa_cod_ant, string p_usrtmensa_cod, string p_usrtmensa_cod_mod, string p_usrnom_ori_ant, string p_usrnom_ori, string p_usrnom_ori_mod,
            string p_usrnom_des_ant, string p_usrnom_des, string p_usrnom_des_mod, DateTime? p_fecha_ant, DateTime? p_fecha, string p_fecha_mod,
            string p_descriptor_ant, string p_descriptor, string p_descriptor_mod, string p_descrip_ant, string p_descrip, string p_descrip_mod,
            string p_rsocial_cod_ant, string p_rsocial_cod, string p_rsocial_cod_mod, string p_empgrupo_cod_ant, string p_empgrupo_cod, string p_empgrupo_cod_mod,
            string p_tip_vc_ant, string p_tip_vc, string p_tip_vc_mod, int? p_ggclipr_cod_ant, int? p_ggclipr_cod, string p_ggclipr_cod_mod,
            string p_hora_ini_ant, string p_hora_ini, string p_hora_ini_mod, decimal? p_duracion_ant, decimal? p_duracion, string p_duracion_mod,
            out string p_mensaje_info, out string p_mensaje_error)
        {
            const string c_rutina = "USRMAIL_TCH_PKG.MODIFICA_ACTA";
            var v_f = Crear<__MODIFICA_ACTA>(p_transaccion, c_rutina);
            try
            {
                // Forty-one positional arguments, most of them strings, so the compiler catches no
                // swap within a triple or between triples.
                v_f(p_transaccion, p_n_informe, p_n_seq, p_usrtmensa_cod_ant, p_usrtmensa_cod, p_usrtmensa_cod_mod, p_usrnom_ori_ant, p_usrnom_ori, p_usrnom_ori_mod,
                    p_usrnom_des_ant, p_usrnom_des, p_usrnom_des_mod, p_fecha_ant, p_fecha, p_fecha_mod, p_descriptor_ant, p_descriptor, p_descriptor_mod,
                    p_descrip_ant, p_descrip, p_descrip_mod, p_rsocial_cod_ant, p_rsocial_cod, p_rsocial_cod_mod, p_empgrupo_cod_ant, p_empgrupo_cod, p_empgrupo_cod_mod,
                    p_tip_vc_ant, p_tip_vc, p_tip_vc_mod, p_ggclipr_cod_ant, p_ggclipr_cod, p_ggclipr_cod_mod, p_hora_ini_ant, p_hora_ini, p_hora_ini_mod,
                    p_duracion_ant, p_duracion, p_duracion_mod, out p_mensaje_info, out p_mensaje_error);
            }
            catch (Exception ex) { throw Error(ex, c_rutina); }
        }

        /// <summary>
        /// Links a document to an acta by the acta's three key values plus cod_descr and path_fic;
        /// only p_mensaje_info comes back.
        /// </summary>
        [Nombre("USRMAIL_TCH_PKG.ASOCIAR_DOCUMENTO_ACTA")]
        public delegate void __ASOCIAR_DOCUMENTO_ACTA(IDbTransaction p_transaccion, string p_usrtmensa_cod, int? p_n_informe, int? p_n_seq, string p_cod_descr,
            string p_path_fic, [VARCHAR2(4000)] out string p_mensaje_info);

        public static void ASOCIAR_DOCUMENTO_ACTA(IDbTransaction p_transaccion, string p_usrtmensa_cod, int? p_n_informe, int? p_n_seq, string p_cod_descr,
            string p_path_fic, out string p_mensaje_info)
        {
            const string c_rutina = "USRMAIL_TCH_PKG.ASOCIAR_DOCUMENTO_ACTA";
            var v_f = Crear<__ASOCIAR_DOCUMENTO_ACTA>(p_transaccion, c_rutina);
            try { v_f(p_transaccion, p_usrtmensa_cod, p_n_informe, p_n_seq, p_cod_descr, p_path_fic, out p_mensaje_info); }
            catch (Exception ex) { throw Error(ex, c_rutina); }
        }

        /// <summary>
        /// Same signature as BORRA_AGENDA; only [Nombre] makes it a different routine.
        /// </summary>
        [Nombre("USRMAIL_TCH_PKG.BORRAR_DOCUMENTOS_ACTA")]
        public delegate void __BORRAR_DOCUMENTOS_ACTA(IDbTransaction p_transaccion, string p_usrtmensa_cod, int? p_n_informe, int? p_n_seq,
            [VARCHAR2(4000)] out string p_mensaje_info, [VARCHAR2(4000)] out string p_mensaje_error);

        public static void BORRAR_DOCUMENTOS_ACTA(IDbTransaction p_transaccion, string p_usrtmensa_cod, int? p_n_informe, int? p_n_seq,
            out string p_mensaje_info, out string p_mensaje_error)
        {
            const string c_rutina = "USRMAIL_TCH_PKG.BORRAR_DOCUMENTOS_ACTA";
            var v_f = Crear<__BORRAR_DOCUMENTOS_ACTA>(p_transaccion, c_rutina);
            try { v_f(p_transaccion, p_usrtmensa_cod, p_n_informe, p_n_seq, out p_mensaje_info, out p_mensaje_error); }
            catch (Exception ex) { throw Error(ex, c_rutina); }
        }

        /// <summary>
        /// Like BORRAR_DOCUMENTOS_ACTA, with an extra p_opcion string before the outs.
        /// </summary>
        [Nombre("USRMAIL_TCH_PKG.ACTA_ELIMINAR")]
        public delegate void __ACTA_ELIMINAR(IDbTransaction p_transaccion, string p_usrtmensa_cod, int? p_n_informe, int? p_n_seq, string p_opcion,
            [VARCHAR2(4000)] out string p_mensaje_info, [VARCHAR2(4000)] out string p_mensaje_error);

        public static void ACTA_ELIMINAR(IDbTransaction p_transaccion, string p_usrtmensa_cod, int? p_n_informe, int? p_n_seq, string p_opcion,
            out string p_mensaje_info, out string p_mensaje_error)
        {
            const string c_rutina = "USRMAIL_TCH_PKG.ACTA_ELIMINAR";
            var v_f = Crear<__ACTA_ELIMINAR>(p_transaccion, c_rutina);
            try { v_f(p_transaccion, p_usrtmensa_cod, p_n_informe, p_n_seq, p_opcion, out p_mensaje_info, out p_mensaje_error); }
            catch (Exception ex) { throw Error(ex, c_rutina); }
        }
        #endregion

        #region Datos de correo
        /// <summary>
        /// Datos del correo de una encuesta respondida: cuenta de envío, destinatarios, texto y razón social.
        /// </summary>
        [Nombre("USRMAIL_TCH_PKG.DAME_DATOS_MAIL")]
        public delegate void __DAME_DATOS_MAIL_ENCUESTA(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_usrnom_cod,
            string p_sattip_cod, int? p_n_orden, int? p_ggclipr_cod, string p_csdcue_cod, string p_csdcue_descrip, string p_organizador_sn, string p_entidad,
            [VARCHAR2(4000)] out string p_origen, [VARCHAR2(4000)] out string p_pass, [VARCHAR2(4000)] out string p_destinatarios,
            [VARCHAR2(4000)] out string p_destinatarios_copia, [VARCHAR2(4000)] out string p_destinatarios_copia_oculta, [VARCHAR2(4000)] out string p_asunto,
            [VARCHAR2(4000)] out string p_cuerpo, [VARCHAR2(4000)] out string p_smtp, [VARCHAR2(4000)] out string p_puerto, [VARCHAR2(4000)] out string p_ssl,
            [VARCHAR2(4000)] out string p_rsocial_cod, [VARCHAR2(4000)] out string p_rsocial_nombre);

        /// <summary>
        /// This overload and the one below share the same ten input values and differ only in their
        /// outs, twelve here and thirteen below, so the caller picks one by the out arguments it
        /// passes; both delegates carry the same [Nombre], DAME_DATOS_MAIL.
        /// </summary>
        public static void DAME_DATOS_MAIL(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_usrnom_cod,
            string p_sattip_cod, int? p_n_orden, int? p_ggclipr_cod, string p_csdcue_cod, string p_csdcue_descrip, string p_organizador_sn, string p_entidad,
            out string p_origen, out string p_pass, out string p_destinatarios, out string p_destinatarios_copia, out string p_destinatarios_copia_oculta,
            out string p_asunto, out string p_cuerpo, out string p_smtp, out string p_puerto, out string p_ssl, out string p_rsocial_cod, out string p_rsocial_nombre)
        {
            const string c_rutina = "USRMAIL_TCH_PKG.DAME_DATOS_MAIL";
            // Both overloads share this c_rutina, so a DalrazoException from either one names the
            // same routine; only the delegate type asked of Crear differs.
            var v_f = Crear<__DAME_DATOS_MAIL_ENCUESTA>(p_transaccion, c_rutina);
            try
            {
                // The outs follow the encuesta order: origen, pass, the three recipient lists,
                // asunto, cuerpo, smtp, puerto, ssl, then rsocial_cod and rsocial_nombre.
                v_f(p_transaccion, p_empgrupo_cod, p_emp_cod, p_usrnom_cod, p_sattip_cod, p_n_orden, p_ggclipr_cod, p_csdcue_cod, p_csdcue_descrip,
                    p_organizador_sn, p_entidad, out p_origen, out p_pass, out p_destinatarios, out p_destinatarios_copia, out p_destinatarios_copia_oculta,
                    out p_asunto, out p_cuerpo, out p_smtp, out p_puerto, out p_ssl, out p_rsocial_cod, out p_rsocial_nombre);
            }
            catch (Exception ex) { throw Error(ex, c_rutina); }
        }

        /// <summary>
        /// Datos del correo de una tarea: servidor, cuenta de envío, destinatarios, texto y mensajes de la rutina.
        /// </summary>
        [Nombre("USRMAIL_TCH_PKG.DAME_DATOS_MAIL")]
        public delegate void __DAME_DATOS_MAIL_TAREA(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_usrnom_cod,
            string p_sattip_cod, int? p_n_orden, int? p_ggclipr_cod, string p_csdcue_cod, string p_csdcue_descrip, string p_organizador_sn, string p_entidad,
            [VARCHAR2(4000)] out string p_servidor, [VARCHAR2(4000)] out string p_remitente, [VARCHAR2(4000)] out string p_destinatarios,
            [VARCHAR2(4000)] out string p_destinatarios_copia, [VARCHAR2(4000)] out string p_destinatarios_copia_oculta, [VARCHAR2(4000)] out string p_asunto,
            [VARCHAR2(4000)] out string p_cuerpo, [VARCHAR2(4000)] out string p_usuario, [VARCHAR2(4000)] out string p_password, [VARCHAR2(4000)] out string p_puerto,
            [VARCHAR2(4000)] out string p_ssl, [VARCHAR2(4000)] out string p_mensaje_info, [VARCHAR2(4000)] out string p_mensaje_error);

        /// <summary>
        /// Thirteen outs: p_servidor, p_remitente, the three recipient lists, p_asunto, p_cuerpo,
        /// p_usuario, p_password, p_puerto and p_ssl, plus p_mensaje_info and p_mensaje_error,
        /// which the encuesta overload does not return.
        /// </summary>
        public static void DAME_DATOS_MAIL(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_usrnom_cod,
            string p_sattip_cod, int? p_n_orden, int? p_ggclipr_cod, string p_csdcue_cod, string p_csdcue_descrip, string p_organizador_sn, string p_entidad,
            out string p_servidor, out string p_remitente, out string p_destinatarios, out string p_destinatarios_copia, out string p_destinatarios_copia_oculta,
            out string p_asunto, out string p_cuerpo, out string p_usuario, out string p_password, out string p_puerto, out string p_ssl,
            out string p_mensaje_info, out string p_mensaje_error)
        {
            const string c_rutina = "USRMAIL_TCH_PKG.DAME_DATOS_MAIL";
            var v_f = Crear<__DAME_DATOS_MAIL_TAREA>(p_transaccion, c_rutina);
            try
            {
                // The outs follow the tarea order, where p_usuario and p_password come after
                // p_cuerpo and come before p_puerto and p_ssl, so they cannot be passed in the
                // encuesta overload's order.
                v_f(p_transaccion, p_empgrupo_cod, p_emp_cod, p_usrnom_cod, p_sattip_cod, p_n_orden, p_ggclipr_cod, p_csdcue_cod, p_csdcue_descrip,
                    p_organizador_sn, p_entidad, out p_servidor, out p_remitente, out p_destinatarios, out p_destinatarios_copia, out p_destinatarios_copia_oculta,
                    out p_asunto, out p_cuerpo, out p_usuario, out p_password, out p_puerto, out p_ssl, out p_mensaje_info, out p_mensaje_error);
            }
            catch (Exception ex) { throw Error(ex, c_rutina); }
        }
        #endregion
    }
}
