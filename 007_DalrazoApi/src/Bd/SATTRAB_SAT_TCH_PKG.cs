/*
 * Turns a fixed set of procedures in one database package into static C# methods. Each method
 * reads the connection from the caller's transaction, asks Dalrazo.Api.Funcion.Crear for an
 * instance of the matching nested delegate type, and invokes it inside that same transaction.
 * Procedures that report failure through an out error string also get a shorter overload that
 * hides the string and throws instead. The listing procedures return sequences typed by the nested
 * row interfaces at the end of the class. The class has no fields, so nothing carries over from
 * one call to the next apart from what the transaction holds.
 */
using System;
using System.Collections.Generic;
using System.Data;
namespace Dalrazo.Api.Bd
{
    /// <summary>
    /// Wrappers that call the procedures of the SATTRAB_SAT_TCH_PKG database package through
    /// delegates built by Dalrazo.Api.Funcion.Crear. Each delegate's NombreAttribute names the
    /// procedure, and its VARCHAR2, NUMBER and DATE attributes give the size and type of each
    /// parameter. Every wrapper takes the connection from the transaction it is given, so the call
    /// runs inside that transaction. Committing or rolling back is left to the caller.
    /// </summary>
    public static class Sattrab_sat_tch_pkg
    {
        /// <summary>
        /// Full form of ASOCIAR_DOCUMENTO_SATTRAB. The procedure's error text comes back in
        /// p_mensaje_error and is not turned into an exception here, so the caller must check it.
        /// The overload below does that check. Only exceptions thrown while building or running the
        /// delegate are rethrown, as DalrazoException.
        /// </summary>
        public static void ASOCIAR_DOCUMENTO_SATTRAB(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_sattip_cod, System.Nullable<int> p_n_orden, System.Nullable<int> p_n_trabajo, string p_cod_descr, string p_path_fic, string p_descrip, out string p_mensaje_info, out string p_mensaje_error, Dalrazo.Api.Funcion.Config _p_config = null)
        {
            // Reading Connection happens outside both try blocks. A null transaction therefore
            // throws a plain NullReferenceException, not a DalrazoException.
            System.Data.IDbConnection v_conex = p_transaccion.Connection;
            // Declared before the try so it stays in scope for the second try. The compiler
            // accepts its later use because the catch always throws, so the variable is definitely
            // assigned once the call is reached.
            __ASOCIAR_DOCUMENTO_SATTRAB_VVVNNVVVoVoV v_delegado;
            // Creating and invoking are wrapped separately, but both catches use the same
            // procedure label. The only way to tell which stage failed is the caught exception,
            // which is passed as the third argument.
            try
            {
                // _p_config is handed on exactly as received, null included. This method adds no
                // default of its own.
                v_delegado = Dalrazo.Api.Funcion.Crear<Sattrab_sat_tch_pkg.__ASOCIAR_DOCUMENTO_SATTRAB_VVVNNVVVoVoV>(v_conex, _p_config);
            }
            catch (System.Exception v_excepcion)
            {
                // The new exception reuses the original message. Its second argument is the
                // package-qualified procedure name, which is the same text that appears in the
                // delegate's NombreAttribute.
                throw new Dalrazo.Api.DalrazoException(v_excepcion.Message, "SATTRAB_SAT_TCH_PKG.ASOCIAR_DOCUMENTO_SATTRAB", v_excepcion);
            }
            try
            {
                // Both out arguments are forwarded straight to the delegate, so the delegate call
                // assigns them. If the call throws, the catch below rethrows and this method never
                // returns normally.
                v_delegado(p_transaccion, p_empgrupo_cod, p_emp_cod, p_sattip_cod, p_n_orden, p_n_trabajo, p_cod_descr, p_path_fic, p_descrip, out p_mensaje_info, out p_mensaje_error);
            }
            catch (System.Exception v_excepcion)
            {
                // The label here is identical to the one in the first catch. Compare the caught
                // exception's type, not the label, to tell a creation failure from an execution
                // failure.
                throw new Dalrazo.Api.DalrazoException(v_excepcion.Message, "SATTRAB_SAT_TCH_PKG.ASOCIAR_DOCUMENTO_SATTRAB", v_excepcion);
            }
        }
        /// <summary>
        /// Short form: it raises the procedure's error message as a DalrazoException, so a caller
        /// gets either an exception or p_mensaje_info, never an unread error string. The parameter
        /// attributes repeat the limits of the delegate: codes of 4 characters, p_cod_descr of 20,
        /// p_path_fic of 400 and p_descrip of 80.
        /// </summary>
        public static void ASOCIAR_DOCUMENTO_SATTRAB(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_empgrupo_cod, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_emp_cod, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_sattip_cod, [Dalrazo.Api.NUMBERAttribute] System.Nullable<int> p_n_orden, [Dalrazo.Api.NUMBERAttribute] System.Nullable<int> p_n_trabajo, [Dalrazo.Api.VARCHAR2Attribute(20)] string p_cod_descr, [Dalrazo.Api.VARCHAR2Attribute(400)] string p_path_fic, [Dalrazo.Api.VARCHAR2Attribute(80)] string p_descrip, [Dalrazo.Api.VARCHAR2Attribute(4000)] out string p_mensaje_info)
        {
            // Receives the procedure's error text. Keeping it local is what removes
            // p_mensaje_error from this overload's signature.
            string v_MENSAJE_ERROR;
            // Passes null for _p_config explicitly, because this overload has no config parameter;
            // callers that need a config must use the full form and check the error themselves.
            // The extra out argument is also what makes this resolve to the full overload rather
            // than to this method itself.
            ASOCIAR_DOCUMENTO_SATTRAB(p_transaccion, p_empgrupo_cod, p_emp_cod, p_sattip_cod, p_n_orden, p_n_trabajo, p_cod_descr, p_path_fic, p_descrip, out p_mensaje_info, out v_MENSAJE_ERROR, null);
            // IsNullOrEmpty treats null and an empty string alike as success, and the method
            // returns with p_mensaje_info as the procedure set it. A message made only of spaces
            // is not empty and is raised.
            if ((string.IsNullOrEmpty(v_MENSAJE_ERROR) == false))
            {
                // Built with the procedure's own text and no third argument, since no exception
                // was caught. The label matches the full form's, so errors reported by the
                // procedure and exceptions from the call carry the same procedure name.
                throw new Dalrazo.Api.DalrazoException(v_MENSAJE_ERROR, "SATTRAB_SAT_TCH_PKG.ASOCIAR_DOCUMENTO_SATTRAB");
            }
        }
        /// <summary>
        /// Crear builds this signature for ASOCIAR_DOCUMENTO_SATTRAB, and the wrapper calls it
        /// positionally. Several neighbouring parameters are strings, so swapping two of them in
        /// the wrapper's call would still compile. Both out strings are sized 4000, the largest
        /// size used anywhere in this class.
        /// </summary>
        [Dalrazo.Api.NombreAttribute("SATTRAB_SAT_TCH_PKG.ASOCIAR_DOCUMENTO_SATTRAB")]
        public delegate void __ASOCIAR_DOCUMENTO_SATTRAB_VVVNNVVVoVoV(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_empgrupo_cod, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_emp_cod, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_sattip_cod, [Dalrazo.Api.NUMBERAttribute] System.Nullable<int> p_n_orden, [Dalrazo.Api.NUMBERAttribute] System.Nullable<int> p_n_trabajo, [Dalrazo.Api.VARCHAR2Attribute(20)] string p_cod_descr, [Dalrazo.Api.VARCHAR2Attribute(400)] string p_path_fic, [Dalrazo.Api.VARCHAR2Attribute(80)] string p_descrip, [Dalrazo.Api.VARCHAR2Attribute(4000)] out string p_mensaje_info, [Dalrazo.Api.VARCHAR2Attribute(4000)] out string p_mensaje_error);
        /// <summary>
        /// Full form of BORRA_SATTRAB_DOCUM. It takes the same inputs as ASOCIAR_DOCUMENTO_SATTRAB
        /// up to p_cod_descr, but no path or description, and returns only an error string. As with
        /// the other full forms, a non-empty p_mensaje_error is handed back to the caller, not
        /// thrown.
        /// </summary>
        public static void BORRA_SATTRAB_DOCUM(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_sattip_cod, System.Nullable<int> p_n_orden, System.Nullable<int> p_n_trabajo, string p_cod_descr, out string p_mensaje_error, Dalrazo.Api.Funcion.Config _p_config = null)
        {
            // A null transaction fails here, before the try blocks, so it is not wrapped in
            // DalrazoException.
            System.Data.IDbConnection v_conex = p_transaccion.Connection;
            __BORRA_SATTRAB_DOCUM_VVVNNVoV v_delegado;
            try
            {
                // A fresh delegate is requested from Crear on every call. Any reuse between calls
                // would have to come from Crear itself, since this class keeps nothing.
                v_delegado = Dalrazo.Api.Funcion.Crear<Sattrab_sat_tch_pkg.__BORRA_SATTRAB_DOCUM_VVVNNVoV>(v_conex, _p_config);
            }
            catch (System.Exception v_excepcion)
            {
                throw new Dalrazo.Api.DalrazoException(v_excepcion.Message, "SATTRAB_SAT_TCH_PKG.BORRA_SATTRAB_DOCUM", v_excepcion);
            }
            try
            {
                // p_mensaje_error is the only output. The delegate assigns it, and it reaches the
                // caller through the out parameter without being inspected here.
                v_delegado(p_transaccion, p_empgrupo_cod, p_emp_cod, p_sattip_cod, p_n_orden, p_n_trabajo, p_cod_descr, out p_mensaje_error);
            }
            catch (System.Exception v_excepcion)
            {
                throw new Dalrazo.Api.DalrazoException(v_excepcion.Message, "SATTRAB_SAT_TCH_PKG.BORRA_SATTRAB_DOCUM", v_excepcion);
            }
        }
        /// <summary>
        /// Short form: a non-empty error message from the procedure becomes a DalrazoException. On
        /// success nothing is returned.
        /// </summary>
        public static void BORRA_SATTRAB_DOCUM(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_empgrupo_cod, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_emp_cod, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_sattip_cod, [Dalrazo.Api.NUMBERAttribute] System.Nullable<int> p_n_orden, [Dalrazo.Api.NUMBERAttribute] System.Nullable<int> p_n_trabajo, [Dalrazo.Api.VARCHAR2Attribute(20)] string p_cod_descr)
        {
            string v_MENSAJE_ERROR;
            // The full overload runs first, and then the error text decides between returning and
            // throwing. When the procedure reports an error, the call has already run inside the
            // caller's transaction, so whatever it did remains in that transaction until the
            // caller commits or rolls back.
            BORRA_SATTRAB_DOCUM(p_transaccion, p_empgrupo_cod, p_emp_cod, p_sattip_cod, p_n_orden, p_n_trabajo, p_cod_descr, out v_MENSAJE_ERROR, null);
            if ((string.IsNullOrEmpty(v_MENSAJE_ERROR) == false))
            {
                throw new Dalrazo.Api.DalrazoException(v_MENSAJE_ERROR, "SATTRAB_SAT_TCH_PKG.BORRA_SATTRAB_DOCUM");
            }
        }
        /// <summary>
        /// Declares a single out parameter, the 4000-character error text. Unlike
        /// ASOCIAR_DOCUMENTO_SATTRAB and MODIFICAR_SATTRAB, this procedure has no info message.
        /// </summary>
        [Dalrazo.Api.NombreAttribute("SATTRAB_SAT_TCH_PKG.BORRA_SATTRAB_DOCUM")]
        public delegate void __BORRA_SATTRAB_DOCUM_VVVNNVoV(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_empgrupo_cod, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_emp_cod, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_sattip_cod, [Dalrazo.Api.NUMBERAttribute] System.Nullable<int> p_n_orden, [Dalrazo.Api.NUMBERAttribute] System.Nullable<int> p_n_trabajo, [Dalrazo.Api.VARCHAR2Attribute(20)] string p_cod_descr, [Dalrazo.Api.VARCHAR2Attribute(4000)] out string p_mensaje_error);
        /// <summary>
        /// Lists rows for the two company codes, with p_opciones passed through unchanged. There is
        /// no error out parameter and no short overload. The only failures this method raises are
        /// DalrazoExceptions wrapping exceptions from creating or running the delegate.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<IDAME_LISTADO_SATTIP> DAME_LISTADO_SATTIP(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_opciones, Dalrazo.Api.Funcion.Config _p_config = null)
        {
            // The connection is read once and used only to build the delegate. The delegate itself
            // receives the transaction.
            System.Data.IDbConnection v_conex = p_transaccion.Connection;
            __DAME_LISTADO_SATTIP_VVV v_delegado;
            // Declared before the try so that the value assigned inside the second try can be
            // returned after it.
            System.Collections.Generic.IEnumerable<IDAME_LISTADO_SATTIP> v_resultado;
            try
            {
                v_delegado = Dalrazo.Api.Funcion.Crear<Sattrab_sat_tch_pkg.__DAME_LISTADO_SATTIP_VVV>(v_conex, _p_config);
            }
            catch (System.Exception v_excepcion)
            {
                throw new Dalrazo.Api.DalrazoException(v_excepcion.Message, "SATTRAB_SAT_TCH_PKG.DAME_LISTADO_SATTIP", v_excepcion);
            }
            try
            {
                // Only the call itself is inside the try. If the returned sequence produces its
                // rows while the caller enumerates it, exceptions raised at that time occur
                // outside this method and are not turned into DalrazoException.
                v_resultado = v_delegado(p_transaccion, p_empgrupo_cod, p_emp_cod, p_opciones);
            }
            catch (System.Exception v_excepcion)
            {
                throw new Dalrazo.Api.DalrazoException(v_excepcion.Message, "SATTRAB_SAT_TCH_PKG.DAME_LISTADO_SATTIP", v_excepcion);
            }
            // Returns whatever the delegate returned, without copying it or reading it into a
            // list.
            return v_resultado;
        }
        /// <summary>
        /// Same inputs and same row members as DAME_LISTADO_SATTIP; only the procedure name and the
        /// row interface type differ. Because the interfaces are distinct types, results of the two
        /// cannot share one typed collection without converting.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<IDAME_LISTADO_SATTIP_P> DAME_LISTADO_SATTIP_P(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_opciones, Dalrazo.Api.Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection v_conex = p_transaccion.Connection;
            __DAME_LISTADO_SATTIP_P_VVV v_delegado;
            System.Collections.Generic.IEnumerable<IDAME_LISTADO_SATTIP_P> v_resultado;
            try
            {
                // The type argument must be the same delegate type as v_delegado, otherwise the
                // assignment does not compile.
                v_delegado = Dalrazo.Api.Funcion.Crear<Sattrab_sat_tch_pkg.__DAME_LISTADO_SATTIP_P_VVV>(v_conex, _p_config);
            }
            catch (System.Exception v_excepcion)
            {
                throw new Dalrazo.Api.DalrazoException(v_excepcion.Message, "SATTRAB_SAT_TCH_PKG.DAME_LISTADO_SATTIP_P", v_excepcion);
            }
            try
            {
                // Arguments go in the same order as the _P delegate declares them. Its inputs are
                // identical to those of the non-_P delegate.
                v_resultado = v_delegado(p_transaccion, p_empgrupo_cod, p_emp_cod, p_opciones);
            }
            catch (System.Exception v_excepcion)
            {
                throw new Dalrazo.Api.DalrazoException(v_excepcion.Message, "SATTRAB_SAT_TCH_PKG.DAME_LISTADO_SATTIP_P", v_excepcion);
            }
            return v_resultado;
        }
        /// <summary>
        /// Lists work rows for a company and user. The delegate caps p_user at 30 characters and
        /// allows 4000 for p_restric_sn, p_param_restric_sn and p_opciones. This wrapper's own
        /// parameters carry no size attributes and no checks; the limits live only on the delegate.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<IDAME_LISTADO_SATTRAB> DAME_LISTADO_SATTRAB(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_user, string p_restric_sn, string p_param_restric_sn, string p_opciones, Dalrazo.Api.Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection v_conex = p_transaccion.Connection;
            __DAME_LISTADO_SATTRAB_VVVVVV v_delegado;
            System.Collections.Generic.IEnumerable<IDAME_LISTADO_SATTRAB> v_resultado;
            try
            {
                v_delegado = Dalrazo.Api.Funcion.Crear<Sattrab_sat_tch_pkg.__DAME_LISTADO_SATTRAB_VVVVVV>(v_conex, _p_config);
            }
            catch (System.Exception v_excepcion)
            {
                throw new Dalrazo.Api.DalrazoException(v_excepcion.Message, "SATTRAB_SAT_TCH_PKG.DAME_LISTADO_SATTRAB", v_excepcion);
            }
            try
            {
                // Six string arguments in a row. The compiler cannot catch a swap among p_user,
                // p_restric_sn, p_param_restric_sn and p_opciones, so keep this order aligned with
                // the delegate declaration.
                v_resultado = v_delegado(p_transaccion, p_empgrupo_cod, p_emp_cod, p_user, p_restric_sn, p_param_restric_sn, p_opciones);
            }
            catch (System.Exception v_excepcion)
            {
                throw new Dalrazo.Api.DalrazoException(v_excepcion.Message, "SATTRAB_SAT_TCH_PKG.DAME_LISTADO_SATTRAB", v_excepcion);
            }
            // The sequence is returned unwrapped. Exceptions from enumerating it later are not
            // relabelled as DalrazoException.
            return v_resultado;
        }
        /// <summary>
        /// Mirror of DAME_LISTADO_SATTRAB: the same six inputs and a row interface with the same 42
        /// members. Only the procedure named and the row type differ.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<IDAME_LISTADO_SATTRAB_P> DAME_LISTADO_SATTRAB_P(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_user, string p_restric_sn, string p_param_restric_sn, string p_opciones, Dalrazo.Api.Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection v_conex = p_transaccion.Connection;
            __DAME_LISTADO_SATTRAB_P_VVVVVV v_delegado;
            System.Collections.Generic.IEnumerable<IDAME_LISTADO_SATTRAB_P> v_resultado;
            try
            {
                v_delegado = Dalrazo.Api.Funcion.Crear<Sattrab_sat_tch_pkg.__DAME_LISTADO_SATTRAB_P_VVVVVV>(v_conex, _p_config);
            }
            catch (System.Exception v_excepcion)
            {
                throw new Dalrazo.Api.DalrazoException(v_excepcion.Message, "SATTRAB_SAT_TCH_PKG.DAME_LISTADO_SATTRAB_P", v_excepcion);
            }
            try
            {
                // Same positional order as DAME_LISTADO_SATTRAB's call. A change to one of the two
                // delegates needs the matching change here.
                v_resultado = v_delegado(p_transaccion, p_empgrupo_cod, p_emp_cod, p_user, p_restric_sn, p_param_restric_sn, p_opciones);
            }
            catch (System.Exception v_excepcion)
            {
                throw new Dalrazo.Api.DalrazoException(v_excepcion.Message, "SATTRAB_SAT_TCH_PKG.DAME_LISTADO_SATTRAB_P", v_excepcion);
            }
            return v_resultado;
        }
        /// <summary>
        /// Takes the user but none of the restriction parameters that the work listings take. Each
        /// row carries two nullable decimal counters.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<IDAME_LISTADO_TOTALES> DAME_LISTADO_TOTALES(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_user, string p_opciones, Dalrazo.Api.Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection v_conex = p_transaccion.Connection;
            __DAME_LISTADO_TOTALES_VVVV v_delegado;
            System.Collections.Generic.IEnumerable<IDAME_LISTADO_TOTALES> v_resultado;
            try
            {
                v_delegado = Dalrazo.Api.Funcion.Crear<Sattrab_sat_tch_pkg.__DAME_LISTADO_TOTALES_VVVV>(v_conex, _p_config);
            }
            catch (System.Exception v_excepcion)
            {
                throw new Dalrazo.Api.DalrazoException(v_excepcion.Message, "SATTRAB_SAT_TCH_PKG.DAME_LISTADO_TOTALES", v_excepcion);
            }
            try
            {
                // p_user is capped at 30 characters by the delegate, and p_opciones at 4000.
                v_resultado = v_delegado(p_transaccion, p_empgrupo_cod, p_emp_cod, p_user, p_opciones);
            }
            catch (System.Exception v_excepcion)
            {
                throw new Dalrazo.Api.DalrazoException(v_excepcion.Message, "SATTRAB_SAT_TCH_PKG.DAME_LISTADO_TOTALES", v_excepcion);
            }
            return v_resultado;
        }
        /// <summary>
        /// _P twin of DAME_LISTADO_TOTALES with the same four inputs and the same two-member row
        /// shape.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<IDAME_LISTADO_TOTALES_P> DAME_LISTADO_TOTALES_P(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_user, string p_opciones, Dalrazo.Api.Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection v_conex = p_transaccion.Connection;
            __DAME_LISTADO_TOTALES_P_VVVV v_delegado;
            System.Collections.Generic.IEnumerable<IDAME_LISTADO_TOTALES_P> v_resultado;
            try
            {
                v_delegado = Dalrazo.Api.Funcion.Crear<Sattrab_sat_tch_pkg.__DAME_LISTADO_TOTALES_P_VVVV>(v_conex, _p_config);
            }
            catch (System.Exception v_excepcion)
            {
                throw new Dalrazo.Api.DalrazoException(v_excepcion.Message, "SATTRAB_SAT_TCH_PKG.DAME_LISTADO_TOTALES_P", v_excepcion);
            }
            try
            {
                v_resultado = v_delegado(p_transaccion, p_empgrupo_cod, p_emp_cod, p_user, p_opciones);
            }
            catch (System.Exception v_excepcion)
            {
                throw new Dalrazo.Api.DalrazoException(v_excepcion.Message, "SATTRAB_SAT_TCH_PKG.DAME_LISTADO_TOTALES_P", v_excepcion);
            }
            return v_resultado;
        }
        /// <summary>
        /// Lists document rows for the same five values that ASOCIAR_DOCUMENTO_SATTRAB and
        /// BORRA_SATTRAB_DOCUM take as their first inputs. p_n_orden and p_n_trabajo are nullable,
        /// and a null is forwarded as is; the database procedure decides how to treat it.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<IDAME_LISTA_SATTRAB_DOCUM> DAME_LISTA_SATTRAB_DOCUM(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_sattip_cod, System.Nullable<int> p_n_orden, System.Nullable<int> p_n_trabajo, string p_opciones, Dalrazo.Api.Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection v_conex = p_transaccion.Connection;
            __DAME_LISTA_SATTRAB_DOCUM_VVVNNV v_delegado;
            System.Collections.Generic.IEnumerable<IDAME_LISTA_SATTRAB_DOCUM> v_resultado;
            try
            {
                v_delegado = Dalrazo.Api.Funcion.Crear<Sattrab_sat_tch_pkg.__DAME_LISTA_SATTRAB_DOCUM_VVVNNV>(v_conex, _p_config);
            }
            catch (System.Exception v_excepcion)
            {
                throw new Dalrazo.Api.DalrazoException(v_excepcion.Message, "SATTRAB_SAT_TCH_PKG.DAME_LISTA_SATTRAB_DOCUM", v_excepcion);
            }
            try
            {
                // p_opciones is the only input not shared with the document procedures, and it may
                // be up to 4000 characters.
                v_resultado = v_delegado(p_transaccion, p_empgrupo_cod, p_emp_cod, p_sattip_cod, p_n_orden, p_n_trabajo, p_opciones);
            }
            catch (System.Exception v_excepcion)
            {
                throw new Dalrazo.Api.DalrazoException(v_excepcion.Message, "SATTRAB_SAT_TCH_PKG.DAME_LISTA_SATTRAB_DOCUM", v_excepcion);
            }
            return v_resultado;
        }
        /// <summary>
        /// Same signature and row members as DAME_LISTA_SATTRAB_DOCUM. It binds a different
        /// procedure name and returns the _P row interface.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<IDAME_LISTA_SATTRAB_DOCUM_P> DAME_LISTA_SATTRAB_DOCUM_P(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_sattip_cod, System.Nullable<int> p_n_orden, System.Nullable<int> p_n_trabajo, string p_opciones, Dalrazo.Api.Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection v_conex = p_transaccion.Connection;
            __DAME_LISTA_SATTRAB_DOCUM_P_VVVNNV v_delegado;
            System.Collections.Generic.IEnumerable<IDAME_LISTA_SATTRAB_DOCUM_P> v_resultado;
            try
            {
                v_delegado = Dalrazo.Api.Funcion.Crear<Sattrab_sat_tch_pkg.__DAME_LISTA_SATTRAB_DOCUM_P_VVVNNV>(v_conex, _p_config);
            }
            catch (System.Exception v_excepcion)
            {
                throw new Dalrazo.Api.DalrazoException(v_excepcion.Message, "SATTRAB_SAT_TCH_PKG.DAME_LISTA_SATTRAB_DOCUM_P", v_excepcion);
            }
            try
            {
                v_resultado = v_delegado(p_transaccion, p_empgrupo_cod, p_emp_cod, p_sattip_cod, p_n_orden, p_n_trabajo, p_opciones);
            }
            catch (System.Exception v_excepcion)
            {
                throw new Dalrazo.Api.DalrazoException(v_excepcion.Message, "SATTRAB_SAT_TCH_PKG.DAME_LISTA_SATTRAB_DOCUM_P", v_excepcion);
            }
            return v_resultado;
        }
        /// <summary>
        /// Same signature and same four row members as DAME_LISTA_SATTRAB_DOCUM; only the procedure
        /// named and the row interface type differ. Code written for document rows must be
        /// duplicated or adapted to read these, because the interfaces are unrelated types.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<IDAME_LISTA_SATTRAB_FOTOS> DAME_LISTA_SATTRAB_FOTOS(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_sattip_cod, System.Nullable<int> p_n_orden, System.Nullable<int> p_n_trabajo, string p_opciones, Dalrazo.Api.Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection v_conex = p_transaccion.Connection;
            __DAME_LISTA_SATTRAB_FOTOS_VVVNNV v_delegado;
            System.Collections.Generic.IEnumerable<IDAME_LISTA_SATTRAB_FOTOS> v_resultado;
            try
            {
                v_delegado = Dalrazo.Api.Funcion.Crear<Sattrab_sat_tch_pkg.__DAME_LISTA_SATTRAB_FOTOS_VVVNNV>(v_conex, _p_config);
            }
            catch (System.Exception v_excepcion)
            {
                throw new Dalrazo.Api.DalrazoException(v_excepcion.Message, "SATTRAB_SAT_TCH_PKG.DAME_LISTA_SATTRAB_FOTOS", v_excepcion);
            }
            try
            {
                // Forwards the five inputs and p_opciones in delegate order, unchanged.
                v_resultado = v_delegado(p_transaccion, p_empgrupo_cod, p_emp_cod, p_sattip_cod, p_n_orden, p_n_trabajo, p_opciones);
            }
            catch (System.Exception v_excepcion)
            {
                throw new Dalrazo.Api.DalrazoException(v_excepcion.Message, "SATTRAB_SAT_TCH_PKG.DAME_LISTA_SATTRAB_FOTOS", v_excepcion);
            }
            return v_resultado;
        }
        /// <summary>
        /// _P twin of DAME_LISTA_SATTRAB_FOTOS with the same inputs and row members.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<IDAME_LISTA_SATTRAB_FOTOS_P> DAME_LISTA_SATTRAB_FOTOS_P(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_sattip_cod, System.Nullable<int> p_n_orden, System.Nullable<int> p_n_trabajo, string p_opciones, Dalrazo.Api.Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection v_conex = p_transaccion.Connection;
            __DAME_LISTA_SATTRAB_FOTOS_P_VVVNNV v_delegado;
            System.Collections.Generic.IEnumerable<IDAME_LISTA_SATTRAB_FOTOS_P> v_resultado;
            try
            {
                v_delegado = Dalrazo.Api.Funcion.Crear<Sattrab_sat_tch_pkg.__DAME_LISTA_SATTRAB_FOTOS_P_VVVNNV>(v_conex, _p_config);
            }
            catch (System.Exception v_excepcion)
            {
                throw new Dalrazo.Api.DalrazoException(v_excepcion.Message, "SATTRAB_SAT_TCH_PKG.DAME_LISTA_SATTRAB_FOTOS_P", v_excepcion);
            }
            try
            {
                v_resultado = v_delegado(p_transaccion, p_empgrupo_cod, p_emp_cod, p_sattip_cod, p_n_orden, p_n_trabajo, p_opciones);
            }
            catch (System.Exception v_excepcion)
            {
                throw new Dalrazo.Api.DalrazoException(v_excepcion.Message, "SATTRAB_SAT_TCH_PKG.DAME_LISTA_SATTRAB_FOTOS_P", v_excepcion);
            }
            return v_resultado;
        }
        /// <summary>
        /// Takes the same six inputs as DAME_LISTADO_SATTRAB, but its rows have 13 members: 12 that
        /// also appear in the work listing's row, plus FIRMA_SN.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<IDAME_LISTINF_SATTRAB> DAME_LISTINF_SATTRAB(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_user, string p_restric_sn, string p_param_restric_sn, string p_opciones, Dalrazo.Api.Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection v_conex = p_transaccion.Connection;
            __DAME_LISTINF_SATTRAB_VVVVVV v_delegado;
            System.Collections.Generic.IEnumerable<IDAME_LISTINF_SATTRAB> v_resultado;
            try
            {
                v_delegado = Dalrazo.Api.Funcion.Crear<Sattrab_sat_tch_pkg.__DAME_LISTINF_SATTRAB_VVVVVV>(v_conex, _p_config);
            }
            catch (System.Exception v_excepcion)
            {
                throw new Dalrazo.Api.DalrazoException(v_excepcion.Message, "SATTRAB_SAT_TCH_PKG.DAME_LISTINF_SATTRAB", v_excepcion);
            }
            try
            {
                // The string arguments are positional, as in DAME_LISTADO_SATTRAB. Keep
                // p_restric_sn, p_param_restric_sn and p_opciones in the delegate's order.
                v_resultado = v_delegado(p_transaccion, p_empgrupo_cod, p_emp_cod, p_user, p_restric_sn, p_param_restric_sn, p_opciones);
            }
            catch (System.Exception v_excepcion)
            {
                throw new Dalrazo.Api.DalrazoException(v_excepcion.Message, "SATTRAB_SAT_TCH_PKG.DAME_LISTINF_SATTRAB", v_excepcion);
            }
            return v_resultado;
        }
        /// <summary>
        /// _P twin of DAME_LISTINF_SATTRAB with identical inputs and the same 13 row members.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<IDAME_LISTINF_SATTRAB_P> DAME_LISTINF_SATTRAB_P(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_user, string p_restric_sn, string p_param_restric_sn, string p_opciones, Dalrazo.Api.Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection v_conex = p_transaccion.Connection;
            __DAME_LISTINF_SATTRAB_P_VVVVVV v_delegado;
            System.Collections.Generic.IEnumerable<IDAME_LISTINF_SATTRAB_P> v_resultado;
            try
            {
                v_delegado = Dalrazo.Api.Funcion.Crear<Sattrab_sat_tch_pkg.__DAME_LISTINF_SATTRAB_P_VVVVVV>(v_conex, _p_config);
            }
            catch (System.Exception v_excepcion)
            {
                throw new Dalrazo.Api.DalrazoException(v_excepcion.Message, "SATTRAB_SAT_TCH_PKG.DAME_LISTINF_SATTRAB_P", v_excepcion);
            }
            try
            {
                v_resultado = v_delegado(p_transaccion, p_empgrupo_cod, p_emp_cod, p_user, p_restric_sn, p_param_restric_sn, p_opciones);
            }
            catch (System.Exception v_excepcion)
            {
                throw new Dalrazo.Api.DalrazoException(v_excepcion.Message, "SATTRAB_SAT_TCH_PKG.DAME_LISTINF_SATTRAB_P", v_excepcion);
            }
            return v_resultado;
        }
        /// <summary>
        /// Reads one text value through p_obser instead of returning rows. Its inputs stop at
        /// p_n_orden, with no p_n_trabajo, unlike the document and photo procedures. There is no
        /// error out parameter, so there is no short overload, and a null or empty p_obser is
        /// passed back as received.
        /// </summary>
        public static void DAME_OBSER_CIERRE(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_sattip_cod, System.Nullable<int> p_n_orden, out string p_obser, Dalrazo.Api.Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection v_conex = p_transaccion.Connection;
            __DAME_OBSER_CIERRE_VVVNoV v_delegado;
            try
            {
                v_delegado = Dalrazo.Api.Funcion.Crear<Sattrab_sat_tch_pkg.__DAME_OBSER_CIERRE_VVVNoV>(v_conex, _p_config);
            }
            catch (System.Exception v_excepcion)
            {
                throw new Dalrazo.Api.DalrazoException(v_excepcion.Message, "SATTRAB_SAT_TCH_PKG.DAME_OBSER_CIERRE", v_excepcion);
            }
            try
            {
                // p_obser is assigned by the delegate, which declares it as an out string of up to
                // 400 characters.
                v_delegado(p_transaccion, p_empgrupo_cod, p_emp_cod, p_sattip_cod, p_n_orden, out p_obser);
            }
            catch (System.Exception v_excepcion)
            {
                throw new Dalrazo.Api.DalrazoException(v_excepcion.Message, "SATTRAB_SAT_TCH_PKG.DAME_OBSER_CIERRE", v_excepcion);
            }
        }
        /// <summary>
        /// Returns the procedure's string result directly; the delegate's return is sized up to
        /// 4000 characters. The wrapper neither interprets nor checks the value, so comparing it
        /// with expected values is left to the caller.
        /// </summary>
        public static string DIME_SI_FIRMADO_SN(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_sattip_cod, System.Nullable<int> p_n_orden, System.Nullable<int> p_n_trabajo, Dalrazo.Api.Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection v_conex = p_transaccion.Connection;
            __DIME_SI_FIRMADO_SN_VVVNN v_delegado;
            string v_resultado;
            try
            {
                v_delegado = Dalrazo.Api.Funcion.Crear<Sattrab_sat_tch_pkg.__DIME_SI_FIRMADO_SN_VVVNN>(v_conex, _p_config);
            }
            catch (System.Exception v_excepcion)
            {
                throw new Dalrazo.Api.DalrazoException(v_excepcion.Message, "SATTRAB_SAT_TCH_PKG.DIME_SI_FIRMADO_SN", v_excepcion);
            }
            try
            {
                // There is no out parameter; the function's return value is the only output.
                v_resultado = v_delegado(p_transaccion, p_empgrupo_cod, p_emp_cod, p_sattip_cod, p_n_orden, p_n_trabajo);
            }
            catch (System.Exception v_excepcion)
            {
                throw new Dalrazo.Api.DalrazoException(v_excepcion.Message, "SATTRAB_SAT_TCH_PKG.DIME_SI_FIRMADO_SN", v_excepcion);
            }
            return v_resultado;
        }
        /// <summary>
        /// Full form of MODIFICAR_SATTRAB. Each of p_f_prevcomi, p_gpoper_cod and p_estado comes
        /// with an _ant and a _mod companion, passed in that order. The wrapper forwards all nine
        /// without comparing them. The _mod values are 4000-character strings even where the value
        /// they accompany is a date or a short code. Both messages come back unchecked.
        /// </summary>
        public static void MODIFICAR_SATTRAB(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_sattip_cod, System.Nullable<int> p_n_orden, System.Nullable<int> p_n_trabajo, System.Nullable<System.DateTime> p_f_prevcomi, System.Nullable<System.DateTime> p_f_prevcomi_ant, string p_f_prevcomi_mod, string p_gpoper_cod, string p_gpoper_cod_ant, string p_gpoper_cod_mod, string p_estado, string p_estado_ant, string p_estado_mod, out string p_mensaje_info, out string p_mensaje_error, Dalrazo.Api.Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection v_conex = p_transaccion.Connection;
            __MODIFICAR_SATTRAB_VVVNNDDVVVVVVVoVoV v_delegado;
            try
            {
                v_delegado = Dalrazo.Api.Funcion.Crear<Sattrab_sat_tch_pkg.__MODIFICAR_SATTRAB_VVVNNDDVVVVVVVoVoV>(v_conex, _p_config);
            }
            catch (System.Exception v_excepcion)
            {
                throw new Dalrazo.Api.DalrazoException(v_excepcion.Message, "SATTRAB_SAT_TCH_PKG.MODIFICAR_SATTRAB", v_excepcion);
            }
            try
            {
                // Seventeen positional arguments, most of them strings. The groups of three for
                // gpoper and estado have the same types, so mixing up two groups would compile
                // unnoticed.
                v_delegado(p_transaccion, p_empgrupo_cod, p_emp_cod, p_sattip_cod, p_n_orden, p_n_trabajo, p_f_prevcomi, p_f_prevcomi_ant, p_f_prevcomi_mod, p_gpoper_cod, p_gpoper_cod_ant, p_gpoper_cod_mod, p_estado, p_estado_ant, p_estado_mod, out p_mensaje_info, out p_mensaje_error);
            }
            catch (System.Exception v_excepcion)
            {
                throw new Dalrazo.Api.DalrazoException(v_excepcion.Message, "SATTRAB_SAT_TCH_PKG.MODIFICAR_SATTRAB", v_excepcion);
            }
        }
        /// <summary>
        /// Short form of MODIFICAR_SATTRAB. A non-empty error message becomes a DalrazoException.
        /// The group codes are limited to 6 characters and the status codes to 4.
        /// </summary>
        public static void MODIFICAR_SATTRAB(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_empgrupo_cod, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_emp_cod, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_sattip_cod, [Dalrazo.Api.NUMBERAttribute] System.Nullable<int> p_n_orden, [Dalrazo.Api.NUMBERAttribute] System.Nullable<int> p_n_trabajo, [Dalrazo.Api.DATEAttribute] System.Nullable<System.DateTime> p_f_prevcomi, [Dalrazo.Api.DATEAttribute] System.Nullable<System.DateTime> p_f_prevcomi_ant, [Dalrazo.Api.VARCHAR2Attribute(4000)] string p_f_prevcomi_mod, [Dalrazo.Api.VARCHAR2Attribute(6)] string p_gpoper_cod, [Dalrazo.Api.VARCHAR2Attribute(6)] string p_gpoper_cod_ant, [Dalrazo.Api.VARCHAR2Attribute(4000)] string p_gpoper_cod_mod, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_estado, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_estado_ant, [Dalrazo.Api.VARCHAR2Attribute(4000)] string p_estado_mod, [Dalrazo.Api.VARCHAR2Attribute(4000)] out string p_mensaje_info)
        {
            string v_MENSAJE_ERROR;
            // Forwards all fifteen inputs and the info out unchanged, adding only the local error
            // out and a null config. The nullable dates keep their type all the way through, so a
            // null passed here reaches the delegate as null.
            MODIFICAR_SATTRAB(p_transaccion, p_empgrupo_cod, p_emp_cod, p_sattip_cod, p_n_orden, p_n_trabajo, p_f_prevcomi, p_f_prevcomi_ant, p_f_prevcomi_mod, p_gpoper_cod, p_gpoper_cod_ant, p_gpoper_cod_mod, p_estado, p_estado_ant, p_estado_mod, out p_mensaje_info, out v_MENSAJE_ERROR, null);
            // Same test as the other short forms: the info message reaches a caller only when the
            // method returns normally.
            if ((string.IsNullOrEmpty(v_MENSAJE_ERROR) == false))
            {
                throw new Dalrazo.Api.DalrazoException(v_MENSAJE_ERROR, "SATTRAB_SAT_TCH_PKG.MODIFICAR_SATTRAB");
            }
        }
        /// <summary>
        /// Its return type fixes the row interface the results are exposed through. p_opciones is
        /// the only input wider than the 4-character codes.
        /// </summary>
        [Dalrazo.Api.NombreAttribute("SATTRAB_SAT_TCH_PKG.DAME_LISTADO_SATTIP_P")]
        public delegate System.Collections.Generic.IEnumerable<IDAME_LISTADO_SATTIP_P> __DAME_LISTADO_SATTIP_P_VVV(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_empgrupo_cod, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_emp_cod, [Dalrazo.Api.VARCHAR2Attribute(4000)] string p_opciones);
        /// <summary>
        /// Same parameters as the _P delegate above. It differs only in the procedure named and the
        /// row interface returned.
        /// </summary>
        [Dalrazo.Api.NombreAttribute("SATTRAB_SAT_TCH_PKG.DAME_LISTADO_SATTIP")]
        public delegate System.Collections.Generic.IEnumerable<IDAME_LISTADO_SATTIP> __DAME_LISTADO_SATTIP_VVV(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_empgrupo_cod, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_emp_cod, [Dalrazo.Api.VARCHAR2Attribute(4000)] string p_opciones);
        /// <summary>
        /// p_user is sized 30. That size appears only on p_user parameters in this class. The
        /// restriction strings and options share the 4000 size.
        /// </summary>
        [Dalrazo.Api.NombreAttribute("SATTRAB_SAT_TCH_PKG.DAME_LISTADO_SATTRAB_P")]
        public delegate System.Collections.Generic.IEnumerable<IDAME_LISTADO_SATTRAB_P> __DAME_LISTADO_SATTRAB_P_VVVVVV(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_empgrupo_cod, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_emp_cod, [Dalrazo.Api.VARCHAR2Attribute(30)] string p_user, [Dalrazo.Api.VARCHAR2Attribute(4000)] string p_restric_sn, [Dalrazo.Api.VARCHAR2Attribute(4000)] string p_param_restric_sn, [Dalrazo.Api.VARCHAR2Attribute(4000)] string p_opciones);
        /// <summary>
        /// Parameter list identical to the _P delegate above. A size change on one probably needs
        /// the same change on the other to keep the two listings aligned.
        /// </summary>
        [Dalrazo.Api.NombreAttribute("SATTRAB_SAT_TCH_PKG.DAME_LISTADO_SATTRAB")]
        public delegate System.Collections.Generic.IEnumerable<IDAME_LISTADO_SATTRAB> __DAME_LISTADO_SATTRAB_VVVVVV(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_empgrupo_cod, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_emp_cod, [Dalrazo.Api.VARCHAR2Attribute(30)] string p_user, [Dalrazo.Api.VARCHAR2Attribute(4000)] string p_restric_sn, [Dalrazo.Api.VARCHAR2Attribute(4000)] string p_param_restric_sn, [Dalrazo.Api.VARCHAR2Attribute(4000)] string p_opciones);
        /// <summary>
        /// Four inputs: the two codes, the 30-character user and the 4000-character options.
        /// </summary>
        [Dalrazo.Api.NombreAttribute("SATTRAB_SAT_TCH_PKG.DAME_LISTADO_TOTALES_P")]
        public delegate System.Collections.Generic.IEnumerable<IDAME_LISTADO_TOTALES_P> __DAME_LISTADO_TOTALES_P_VVVV(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_empgrupo_cod, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_emp_cod, [Dalrazo.Api.VARCHAR2Attribute(30)] string p_user, [Dalrazo.Api.VARCHAR2Attribute(4000)] string p_opciones);
        /// <summary>
        /// Same parameters as the _P totals delegate; only the procedure name and the row type
        /// differ.
        /// </summary>
        [Dalrazo.Api.NombreAttribute("SATTRAB_SAT_TCH_PKG.DAME_LISTADO_TOTALES")]
        public delegate System.Collections.Generic.IEnumerable<IDAME_LISTADO_TOTALES> __DAME_LISTADO_TOTALES_VVVV(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_empgrupo_cod, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_emp_cod, [Dalrazo.Api.VARCHAR2Attribute(30)] string p_user, [Dalrazo.Api.VARCHAR2Attribute(4000)] string p_opciones);
        /// <summary>
        /// The five inputs keep the sizes used by the document procedures: 4-character codes and
        /// nullable NUMBER values, followed by the 4000-character options.
        /// </summary>
        [Dalrazo.Api.NombreAttribute("SATTRAB_SAT_TCH_PKG.DAME_LISTA_SATTRAB_DOCUM_P")]
        public delegate System.Collections.Generic.IEnumerable<IDAME_LISTA_SATTRAB_DOCUM_P> __DAME_LISTA_SATTRAB_DOCUM_P_VVVNNV(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_empgrupo_cod, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_emp_cod, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_sattip_cod, [Dalrazo.Api.NUMBERAttribute] System.Nullable<int> p_n_orden, [Dalrazo.Api.NUMBERAttribute] System.Nullable<int> p_n_trabajo, [Dalrazo.Api.VARCHAR2Attribute(4000)] string p_opciones);
        /// <summary>
        /// Declares the same parameter sizes as its _P twin above.
        /// </summary>
        [Dalrazo.Api.NombreAttribute("SATTRAB_SAT_TCH_PKG.DAME_LISTA_SATTRAB_DOCUM")]
        public delegate System.Collections.Generic.IEnumerable<IDAME_LISTA_SATTRAB_DOCUM> __DAME_LISTA_SATTRAB_DOCUM_VVVNNV(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_empgrupo_cod, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_emp_cod, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_sattip_cod, [Dalrazo.Api.NUMBERAttribute] System.Nullable<int> p_n_orden, [Dalrazo.Api.NUMBERAttribute] System.Nullable<int> p_n_trabajo, [Dalrazo.Api.VARCHAR2Attribute(4000)] string p_opciones);
        /// <summary>
        /// Same parameter list as the document delegates. Only the named procedure and the row
        /// interface differ.
        /// </summary>
        [Dalrazo.Api.NombreAttribute("SATTRAB_SAT_TCH_PKG.DAME_LISTA_SATTRAB_FOTOS_P")]
        public delegate System.Collections.Generic.IEnumerable<IDAME_LISTA_SATTRAB_FOTOS_P> __DAME_LISTA_SATTRAB_FOTOS_P_VVVNNV(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_empgrupo_cod, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_emp_cod, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_sattip_cod, [Dalrazo.Api.NUMBERAttribute] System.Nullable<int> p_n_orden, [Dalrazo.Api.NUMBERAttribute] System.Nullable<int> p_n_trabajo, [Dalrazo.Api.VARCHAR2Attribute(4000)] string p_opciones);
        /// <summary>
        /// Parameter sizes repeat those of DAME_LISTA_SATTRAB_DOCUM's delegate exactly.
        /// </summary>
        [Dalrazo.Api.NombreAttribute("SATTRAB_SAT_TCH_PKG.DAME_LISTA_SATTRAB_FOTOS")]
        public delegate System.Collections.Generic.IEnumerable<IDAME_LISTA_SATTRAB_FOTOS> __DAME_LISTA_SATTRAB_FOTOS_VVVNNV(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_empgrupo_cod, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_emp_cod, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_sattip_cod, [Dalrazo.Api.NUMBERAttribute] System.Nullable<int> p_n_orden, [Dalrazo.Api.NUMBERAttribute] System.Nullable<int> p_n_trabajo, [Dalrazo.Api.VARCHAR2Attribute(4000)] string p_opciones);
        /// <summary>
        /// Same six inputs and sizes as the work-listing delegates; only the row interface differs.
        /// </summary>
        [Dalrazo.Api.NombreAttribute("SATTRAB_SAT_TCH_PKG.DAME_LISTINF_SATTRAB_P")]
        public delegate System.Collections.Generic.IEnumerable<IDAME_LISTINF_SATTRAB_P> __DAME_LISTINF_SATTRAB_P_VVVVVV(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_empgrupo_cod, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_emp_cod, [Dalrazo.Api.VARCHAR2Attribute(30)] string p_user, [Dalrazo.Api.VARCHAR2Attribute(4000)] string p_restric_sn, [Dalrazo.Api.VARCHAR2Attribute(4000)] string p_param_restric_sn, [Dalrazo.Api.VARCHAR2Attribute(4000)] string p_opciones);
        /// <summary>
        /// Parameter sizes match the _P delegate above one for one.
        /// </summary>
        [Dalrazo.Api.NombreAttribute("SATTRAB_SAT_TCH_PKG.DAME_LISTINF_SATTRAB")]
        public delegate System.Collections.Generic.IEnumerable<IDAME_LISTINF_SATTRAB> __DAME_LISTINF_SATTRAB_VVVVVV(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_empgrupo_cod, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_emp_cod, [Dalrazo.Api.VARCHAR2Attribute(30)] string p_user, [Dalrazo.Api.VARCHAR2Attribute(4000)] string p_restric_sn, [Dalrazo.Api.VARCHAR2Attribute(4000)] string p_param_restric_sn, [Dalrazo.Api.VARCHAR2Attribute(4000)] string p_opciones);
        /// <summary>
        /// The only procedure here whose output is a single text value, declared as an out string
        /// of up to 400 characters.
        /// </summary>
        [Dalrazo.Api.NombreAttribute("SATTRAB_SAT_TCH_PKG.DAME_OBSER_CIERRE")]
        public delegate void __DAME_OBSER_CIERRE_VVVNoV(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_empgrupo_cod, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_emp_cod, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_sattip_cod, [Dalrazo.Api.NUMBERAttribute] System.Nullable<int> p_n_orden, [Dalrazo.Api.VARCHAR2Attribute(400)] out string p_obser);
        /// <summary>
        /// The [return:] attribute sizes the function result, because a return value has no
        /// parameter of its own to carry the attribute.
        /// </summary>
        [Dalrazo.Api.NombreAttribute("SATTRAB_SAT_TCH_PKG.DIME_SI_FIRMADO_SN")]
        [return: Dalrazo.Api.VARCHAR2Attribute(4000)]
        public delegate string __DIME_SI_FIRMADO_SN_VVVNN(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_empgrupo_cod, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_emp_cod, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_sattip_cod, [Dalrazo.Api.NUMBERAttribute] System.Nullable<int> p_n_orden, [Dalrazo.Api.NUMBERAttribute] System.Nullable<int> p_n_trabajo);
        /// <summary>
        /// Sizes differ between the three groups of three: the dates use DATEAttribute, the gpoper
        /// codes 6, the estado codes 4, and every _mod companion 4000. Both trailing out messages
        /// are 4000.
        /// </summary>
        [Dalrazo.Api.NombreAttribute("SATTRAB_SAT_TCH_PKG.MODIFICAR_SATTRAB")]
        public delegate void __MODIFICAR_SATTRAB_VVVNNDDVVVVVVVoVoV(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_empgrupo_cod, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_emp_cod, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_sattip_cod, [Dalrazo.Api.NUMBERAttribute] System.Nullable<int> p_n_orden, [Dalrazo.Api.NUMBERAttribute] System.Nullable<int> p_n_trabajo, [Dalrazo.Api.DATEAttribute] System.Nullable<System.DateTime> p_f_prevcomi, [Dalrazo.Api.DATEAttribute] System.Nullable<System.DateTime> p_f_prevcomi_ant, [Dalrazo.Api.VARCHAR2Attribute(4000)] string p_f_prevcomi_mod, [Dalrazo.Api.VARCHAR2Attribute(6)] string p_gpoper_cod, [Dalrazo.Api.VARCHAR2Attribute(6)] string p_gpoper_cod_ant, [Dalrazo.Api.VARCHAR2Attribute(4000)] string p_gpoper_cod_mod, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_estado, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_estado_ant, [Dalrazo.Api.VARCHAR2Attribute(4000)] string p_estado_mod, [Dalrazo.Api.VARCHAR2Attribute(4000)] out string p_mensaje_info, [Dalrazo.Api.VARCHAR2Attribute(4000)] out string p_mensaje_error);
        /// <summary>
        /// Row shape for DAME_LISTADO_SATTIP. All six members are get-only strings, so callers can
        /// read a row through this interface but not change it.
        /// </summary>
        public interface IDAME_LISTADO_SATTIP
        {
            string EMPGRUPO_COD
            {
                get;
            }
            string EMP_COD
            {
                get;
            }
            string SATTIP_COD
            {
                get;
            }
            string DESCRIP
            {
                get;
            }
            string AGRUP_SN
            {
                get;
            }
            string DET_SNO
            {
                get;
            }
        }
        /// <summary>
        /// _P twin of IDAME_LISTADO_SATTIP with identical members. As a separate interface, a value
        /// of one type is not assignable to the other even though the member lists match.
        /// </summary>
        public interface IDAME_LISTADO_SATTIP_P
        {
            string EMPGRUPO_COD
            {
                get;
            }
            string EMP_COD
            {
                get;
            }
            string SATTIP_COD
            {
                get;
            }
            string DESCRIP
            {
                get;
            }
            string AGRUP_SN
            {
                get;
            }
            string DET_SNO
            {
                get;
            }
        }
        /// <summary>
        /// Row shape for DAME_LISTADO_SATTRAB: 42 get-only members, mostly strings, with nullable
        /// int, decimal and DateTime members for numbers and dates.
        /// </summary>
        public interface IDAME_LISTADO_SATTRAB
        {
            string EMPGRUPO_COD
            {
                get;
            }
            string EMP_COD
            {
                get;
            }
            /// <summary>
            /// The three codes are plain strings here. When fed back into the procedures above, the
            /// delegates limit each to 4 characters.
            /// </summary>
            string SATTIP_COD
            {
                get;
            }
            /// <summary>
            /// N_ORDEN and N_TRABAJO are int?, the same type as the p_n_orden and p_n_trabajo
            /// inputs. A row's values can therefore go straight into DAME_LISTA_SATTRAB_DOCUM,
            /// DIME_SI_FIRMADO_SN or MODIFICAR_SATTRAB without conversion.
            /// </summary>
            System.Nullable<int> N_ORDEN
            {
                get;
            }
            System.Nullable<int> N_TRABAJO
            {
                get;
            }
            string SERVICIO
            {
                get;
            }
            string TAREA
            {
                get;
            }
            /// <summary>
            /// Passed back as MODIFICAR_SATTRAB's p_estado or p_estado_ant, this value is limited
            /// by the delegate to 4 characters.
            /// </summary>
            string ESTADO
            {
                get;
            }
            string ESTADO_DESCRIP
            {
                get;
            }
            /// <summary>
            /// Unlike the other codes in this row, GGCLIPR_COD is an int?, not a string.
            /// </summary>
            System.Nullable<int> GGCLIPR_COD
            {
                get;
            }
            string GGCLIPR_NOMBRE
            {
                get;
            }
            string GGCLIPR_RSOCIAL
            {
                get;
            }
            /// <summary>
            /// The coordinates are typed decimal?, not double, so a caller that needs double must
            /// convert them and handle null.
            /// </summary>
            System.Nullable<decimal> LATITUD
            {
                get;
            }
            System.Nullable<decimal> LONGITUD
            {
                get;
            }
            /// <summary>
            /// Same DateTime? type as p_f_prevcomi and p_f_prevcomi_ant in MODIFICAR_SATTRAB, so it
            /// can be passed through unchanged.
            /// </summary>
            System.Nullable<System.DateTime> F_PREVCOMI
            {
                get;
            }
            string PRIORIDAD
            {
                get;
            }
            string RSOCDIR_COD
            {
                get;
            }
            string RSOCDIR_NOMBRE
            {
                get;
            }
            string DIR
            {
                get;
            }
            string POBLAC_COD
            {
                get;
            }
            string POBLAC_NOM
            {
                get;
            }
            string COD_POSTAL
            {
                get;
            }
            string PROVI_COD
            {
                get;
            }
            string PROVI_NOMBRE
            {
                get;
            }
            string PAISES_COD
            {
                get;
            }
            string PAISES_NOMBRE
            {
                get;
            }
            string TELEFONOS
            {
                get;
            }
            string E_MAIL
            {
                get;
            }
            /// <summary>
            /// When fed back as MODIFICAR_SATTRAB's p_gpoper_cod or p_gpoper_cod_ant, this value is
            /// limited to 6 characters by the delegate.
            /// </summary>
            string GPOPER_COD
            {
                get;
            }
            string GPOPER_NOMBRE
            {
                get;
            }
            string GGESTCAMPA_COD
            {
                get;
            }
            string GGESTCAMPA_DESCRIP
            {
                get;
            }
            /// <summary>
            /// Nullable date, so a row may carry no value here.
            /// </summary>
            System.Nullable<System.DateTime> FECHA_INF
            {
                get;
            }
            /// <summary>
            /// The members ending in 1 and those ending in 2 form two parallel groups of four
            /// strings with the same kinds of member.
            /// </summary>
            string CLATIP_COD1
            {
                get;
            }
            string CLATIP_DESCRIP1
            {
                get;
            }
            string COD1
            {
                get;
            }
            string DESCRIP1
            {
                get;
            }
            string CLATIP_COD2
            {
                get;
            }
            string CLATIP_DESCRIP2
            {
                get;
            }
            string COD2
            {
                get;
            }
            string DESCRIP2
            {
                get;
            }
            string GPOF_DESCRIP
            {
                get;
            }
        }
        /// <summary>
        /// _P twin of IDAME_LISTADO_SATTRAB: the same 42 members with the same types, in the same
        /// order.
        /// </summary>
        public interface IDAME_LISTADO_SATTRAB_P
        {
            string EMPGRUPO_COD
            {
                get;
            }
            string EMP_COD
            {
                get;
            }
            string SATTIP_COD
            {
                get;
            }
            /// <summary>
            /// Typed int? here too, matching the inputs of the procedures that take p_n_orden and
            /// p_n_trabajo.
            /// </summary>
            System.Nullable<int> N_ORDEN
            {
                get;
            }
            System.Nullable<int> N_TRABAJO
            {
                get;
            }
            string SERVICIO
            {
                get;
            }
            string TAREA
            {
                get;
            }
            string ESTADO
            {
                get;
            }
            string ESTADO_DESCRIP
            {
                get;
            }
            System.Nullable<int> GGCLIPR_COD
            {
                get;
            }
            string GGCLIPR_NOMBRE
            {
                get;
            }
            string GGCLIPR_RSOCIAL
            {
                get;
            }
            System.Nullable<decimal> LATITUD
            {
                get;
            }
            System.Nullable<decimal> LONGITUD
            {
                get;
            }
            /// <summary>
            /// Same DateTime? type as the non-_P row's F_PREVCOMI.
            /// </summary>
            System.Nullable<System.DateTime> F_PREVCOMI
            {
                get;
            }
            string PRIORIDAD
            {
                get;
            }
            string RSOCDIR_COD
            {
                get;
            }
            string RSOCDIR_NOMBRE
            {
                get;
            }
            string DIR
            {
                get;
            }
            string POBLAC_COD
            {
                get;
            }
            string POBLAC_NOM
            {
                get;
            }
            string COD_POSTAL
            {
                get;
            }
            string PROVI_COD
            {
                get;
            }
            string PROVI_NOMBRE
            {
                get;
            }
            string PAISES_COD
            {
                get;
            }
            string PAISES_NOMBRE
            {
                get;
            }
            string TELEFONOS
            {
                get;
            }
            string E_MAIL
            {
                get;
            }
            string GPOPER_COD
            {
                get;
            }
            string GPOPER_NOMBRE
            {
                get;
            }
            string GGESTCAMPA_COD
            {
                get;
            }
            string GGESTCAMPA_DESCRIP
            {
                get;
            }
            System.Nullable<System.DateTime> FECHA_INF
            {
                get;
            }
            string CLATIP_COD1
            {
                get;
            }
            string CLATIP_DESCRIP1
            {
                get;
            }
            string COD1
            {
                get;
            }
            string DESCRIP1
            {
                get;
            }
            string CLATIP_COD2
            {
                get;
            }
            string CLATIP_DESCRIP2
            {
                get;
            }
            string COD2
            {
                get;
            }
            string DESCRIP2
            {
                get;
            }
            string GPOF_DESCRIP
            {
                get;
            }
        }
        /// <summary>
        /// Both counters are decimal?, not int. A caller converting them to int must handle null
        /// and any value outside the int range.
        /// </summary>
        public interface IDAME_LISTADO_TOTALES
        {
            System.Nullable<decimal> TAREAS_PENDIENTES
            {
                get;
            }
            System.Nullable<decimal> TAREAS_RETRASADAS
            {
                get;
            }
        }
        /// <summary>
        /// _P twin of IDAME_LISTADO_TOTALES with the same two nullable decimal counters.
        /// </summary>
        public interface IDAME_LISTADO_TOTALES_P
        {
            System.Nullable<decimal> TAREAS_PENDIENTES
            {
                get;
            }
            System.Nullable<decimal> TAREAS_RETRASADAS
            {
                get;
            }
        }
        /// <summary>
        /// Four string members. COD_DESCR, PATH_FIC and DESCRIP share their names with inputs of
        /// ASOCIAR_DOCUMENTO_SATTRAB, which limits them to 20, 400 and 80 characters. COD_DESCR is
        /// a string like BORRA_SATTRAB_DOCUM's p_cod_descr, so it can be passed back alongside the
        /// same five values.
        /// </summary>
        public interface IDAME_LISTA_SATTRAB_DOCUM
        {
            string COD_DESCR
            {
                get;
            }
            string PATH_FIC
            {
                get;
            }
            string DESCRIP
            {
                get;
            }
            /// <summary>
            /// OBSER has no matching input in ASOCIAR_DOCUMENTO_SATTRAB.
            /// </summary>
            string OBSER
            {
                get;
            }
        }
        /// <summary>
        /// _P twin of IDAME_LISTA_SATTRAB_DOCUM with the same four string members.
        /// </summary>
        public interface IDAME_LISTA_SATTRAB_DOCUM_P
        {
            string COD_DESCR
            {
                get;
            }
            string PATH_FIC
            {
                get;
            }
            string DESCRIP
            {
                get;
            }
            string OBSER
            {
                get;
            }
        }
        /// <summary>
        /// Same four string members as the document row. It is a distinct type, so a photo row
        /// cannot be handled as a document row without mapping.
        /// </summary>
        public interface IDAME_LISTA_SATTRAB_FOTOS
        {
            string COD_DESCR
            {
                get;
            }
            string PATH_FIC
            {
                get;
            }
            string DESCRIP
            {
                get;
            }
            string OBSER
            {
                get;
            }
        }
        /// <summary>
        /// _P twin of IDAME_LISTA_SATTRAB_FOTOS with identical members.
        /// </summary>
        public interface IDAME_LISTA_SATTRAB_FOTOS_P
        {
            string COD_DESCR
            {
                get;
            }
            string PATH_FIC
            {
                get;
            }
            string DESCRIP
            {
                get;
            }
            string OBSER
            {
                get;
            }
        }
        /// <summary>
        /// Row shape for DAME_LISTINF_SATTRAB. Twelve of its 13 members also appear, with the same
        /// types, in IDAME_LISTADO_SATTRAB.
        /// </summary>
        public interface IDAME_LISTINF_SATTRAB
        {
            string EMPGRUPO_COD
            {
                get;
            }
            string EMP_COD
            {
                get;
            }
            string SATTIP_COD
            {
                get;
            }
            System.Nullable<int> N_ORDEN
            {
                get;
            }
            System.Nullable<int> N_TRABAJO
            {
                get;
            }
            string TAREA
            {
                get;
            }
            System.Nullable<int> GGCLIPR_COD
            {
                get;
            }
            string GGCLIPR_NOMBRE
            {
                get;
            }
            string GGESTCAMPA_COD
            {
                get;
            }
            string GGESTCAMPA_DESCRIP
            {
                get;
            }
            System.Nullable<System.DateTime> FECHA_INF
            {
                get;
            }
            string ESTADO
            {
                get;
            }
            /// <summary>
            /// FIRMA_SN is the only member here with no counterpart in IDAME_LISTADO_SATTRAB. It is
            /// a string, the same type that DIME_SI_FIRMADO_SN returns for a single set of inputs.
            /// </summary>
            string FIRMA_SN
            {
                get;
            }
        }
        /// <summary>
        /// _P twin of IDAME_LISTINF_SATTRAB: the same 13 members with the same types.
        /// </summary>
        public interface IDAME_LISTINF_SATTRAB_P
        {
            string EMPGRUPO_COD
            {
                get;
            }
            string EMP_COD
            {
                get;
            }
            string SATTIP_COD
            {
                get;
            }
            System.Nullable<int> N_ORDEN
            {
                get;
            }
            System.Nullable<int> N_TRABAJO
            {
                get;
            }
            string TAREA
            {
                get;
            }
            System.Nullable<int> GGCLIPR_COD
            {
                get;
            }
            string GGCLIPR_NOMBRE
            {
                get;
            }
            string GGESTCAMPA_COD
            {
                get;
            }
            string GGESTCAMPA_DESCRIP
            {
                get;
            }
            System.Nullable<System.DateTime> FECHA_INF
            {
                get;
            }
            string ESTADO
            {
                get;
            }
            string FIRMA_SN
            {
                get;
            }
        }
    }
}
