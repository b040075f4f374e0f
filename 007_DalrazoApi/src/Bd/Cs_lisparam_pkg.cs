/*
 * Calls the CS_LISPARAM_PKG routines from C#. CREA_LISPARAM returns a decimal? id, of the same
 * type the other methods take as p_id_lista_param. The PON_PARAM_* methods send one named value of
 * one type (number, text, date, rowid, boolean), the DAME_PARAM_* methods read one back by name,
 * and BORRA_LISPARAM takes just the id. Every routine is a [Nombre]-tagged delegate plus a static
 * wrapper that asks Funcion.Crear for the delegate on the transaction's connection, passing the
 * optional Funcion.Config through, and calls it with the transaction as first argument. Any
 * exception is rethrown as DalrazoException carrying the message, the routine name and the
 * original exception as inner.
 */
using System;
using System.Data;

namespace Dalrazo.Api.Bd
{
    /// <summary>
    /// Paquete CS_LISPARAM_PKG: listas temporales de parámetros con nombre (ver ListaParametros).
    /// </summary>
    public static class Cs_lisparam_pkg
    {
        /// <summary>
        /// NUMBER with no arguments leaves Precision and Escala at 0 and sets no size, so only the
        /// type is declared for the returned id, not a precision or scale.
        /// </summary>
        [Nombre("CS_LISPARAM_PKG.CREA_LISPARAM")]
        [return: NUMBER]
        public delegate decimal? __CREA_LISPARAM(IDbTransaction p_transaccion);

        /// <summary>
        /// _p_config is not a routine argument: it defaults to null and only goes to Funcion.Crear,
        /// while the delegate call receives the transaction and the routine's own values.
        /// </summary>
        public static decimal? CREA_LISPARAM(IDbTransaction p_transaccion, Funcion.Config _p_config = null)
        {
            // Reading Connection and building the delegate both sit inside the try, so a null
            // p_transaccion or a delegate that cannot be built surfaces as DalrazoException for
            // this routine, just like an error raised by the routine itself.
            try { return Funcion.Crear<__CREA_LISPARAM>(p_transaccion.Connection, _p_config)(p_transaccion); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_LISPARAM_PKG.CREA_LISPARAM", ex); }
        }

        /// <summary>
        /// Void delegate whose parameters carry no TipoBd attributes, so only their C# types
        /// describe the call.
        /// </summary>
        [Nombre("CS_LISPARAM_PKG.BORRA_LISPARAM")]
        public delegate void __BORRA_LISPARAM(IDbTransaction p_transaccion, decimal? p_id_lista_param);

        /// <summary>
        /// Nothing is returned, so a failed call shows up only as the DalrazoException.
        /// </summary>
        public static void BORRA_LISPARAM(IDbTransaction p_transaccion, decimal? p_id_lista_param, Funcion.Config _p_config = null)
        {
            try { Funcion.Crear<__BORRA_LISPARAM>(p_transaccion.Connection, _p_config)(p_transaccion, p_id_lista_param); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_LISPARAM_PKG.BORRA_LISPARAM", ex); }
        }

        /// <summary>
        /// The five PON_PARAM_* delegates share the shape (transaction, list id, name, value) and
        /// differ only in the value's C# type and the routine named.
        /// </summary>
        [Nombre("CS_LISPARAM_PKG.PON_PARAM_NUM")]
        public delegate void __PON_PARAM_NUM(IDbTransaction p_transaccion, decimal? p_id_lista_param, string p_nombre, decimal? p_valor);

        public static void PON_PARAM_NUM(IDbTransaction p_transaccion, decimal? p_id_lista_param, string p_nombre, decimal? p_valor, Funcion.Config _p_config = null)
        {
            try { Funcion.Crear<__PON_PARAM_NUM>(p_transaccion.Connection, _p_config)(p_transaccion, p_id_lista_param, p_nombre, p_valor); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_LISPARAM_PKG.PON_PARAM_NUM", ex); }
        }

        /// <summary>
        /// Same signature as PON_PARAM_ROWID, string value included; only [Nombre] tells the two
        /// apart, so calling the wrong wrapper still compiles.
        /// </summary>
        [Nombre("CS_LISPARAM_PKG.PON_PARAM_CAR")]
        public delegate void __PON_PARAM_CAR(IDbTransaction p_transaccion, decimal? p_id_lista_param, string p_nombre, string p_valor);

        public static void PON_PARAM_CAR(IDbTransaction p_transaccion, decimal? p_id_lista_param, string p_nombre, string p_valor, Funcion.Config _p_config = null)
        {
            try { Funcion.Crear<__PON_PARAM_CAR>(p_transaccion.Connection, _p_config)(p_transaccion, p_id_lista_param, p_nombre, p_valor); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_LISPARAM_PKG.PON_PARAM_CAR", ex); }
        }

        /// <summary>
        /// The date goes as DateTime? with no DATE attribute on the parameter, unlike the
        /// DATE-tagged return of DAME_PARAM_FEC.
        /// </summary>
        [Nombre("CS_LISPARAM_PKG.PON_PARAM_FEC")]
        public delegate void __PON_PARAM_FEC(IDbTransaction p_transaccion, decimal? p_id_lista_param, string p_nombre, DateTime? p_valor);

        public static void PON_PARAM_FEC(IDbTransaction p_transaccion, decimal? p_id_lista_param, string p_nombre, DateTime? p_valor, Funcion.Config _p_config = null)
        {
            try { Funcion.Crear<__PON_PARAM_FEC>(p_transaccion.Connection, _p_config)(p_transaccion, p_id_lista_param, p_nombre, p_valor); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_LISPARAM_PKG.PON_PARAM_FEC", ex); }
        }

        /// <summary>
        /// The rowid travels as a plain string, with no ROWID attribute on the parameter.
        /// </summary>
        [Nombre("CS_LISPARAM_PKG.PON_PARAM_ROWID")]
        public delegate void __PON_PARAM_ROWID(IDbTransaction p_transaccion, decimal? p_id_lista_param, string p_nombre, string p_valor);

        public static void PON_PARAM_ROWID(IDbTransaction p_transaccion, decimal? p_id_lista_param, string p_nombre, string p_valor, Funcion.Config _p_config = null)
        {
            try { Funcion.Crear<__PON_PARAM_ROWID>(p_transaccion.Connection, _p_config)(p_transaccion, p_id_lista_param, p_nombre, p_valor); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_LISPARAM_PKG.PON_PARAM_ROWID", ex); }
        }

        /// <summary>
        /// The value is a bool?; the reading side, DAME_PARAM_BOOL, tags its return BOOLEAN.
        /// </summary>
        [Nombre("CS_LISPARAM_PKG.PON_PARAM_BOOL")]
        public delegate void __PON_PARAM_BOOL(IDbTransaction p_transaccion, decimal? p_id_lista_param, string p_nombre, bool? p_valor);

        public static void PON_PARAM_BOOL(IDbTransaction p_transaccion, decimal? p_id_lista_param, string p_nombre, bool? p_valor, Funcion.Config _p_config = null)
        {
            try { Funcion.Crear<__PON_PARAM_BOOL>(p_transaccion.Connection, _p_config)(p_transaccion, p_id_lista_param, p_nombre, p_valor); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_LISPARAM_PKG.PON_PARAM_BOOL", ex); }
        }

        /// <summary>
        /// The DAME_PARAM_* delegates all take (transaction, list id, name) and differ in the
        /// returned C# type and its [return:] attribute; NUMBER here, as for the id from
        /// CREA_LISPARAM.
        /// </summary>
        [Nombre("CS_LISPARAM_PKG.DAME_PARAM_NUM")]
        [return: NUMBER]
        public delegate decimal? __DAME_PARAM_NUM(IDbTransaction p_transaccion, decimal? p_id_lista_param, string p_nombre);

        public static decimal? DAME_PARAM_NUM(IDbTransaction p_transaccion, decimal? p_id_lista_param, string p_nombre, Funcion.Config _p_config = null)
        {
            try { return Funcion.Crear<__DAME_PARAM_NUM>(p_transaccion.Connection, _p_config)(p_transaccion, p_id_lista_param, p_nombre); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_LISPARAM_PKG.DAME_PARAM_NUM", ex); }
        }

        /// <summary>
        /// VARCHAR2(4000) is the same size VARCHAR2Attribute uses when none is given.
        /// </summary>
        [Nombre("CS_LISPARAM_PKG.DAME_PARAM_CAR")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_PARAM_CAR(IDbTransaction p_transaccion, decimal? p_id_lista_param, string p_nombre);

        public static string DAME_PARAM_CAR(IDbTransaction p_transaccion, decimal? p_id_lista_param, string p_nombre, Funcion.Config _p_config = null)
        {
            try { return Funcion.Crear<__DAME_PARAM_CAR>(p_transaccion.Connection, _p_config)(p_transaccion, p_id_lista_param, p_nombre); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_LISPARAM_PKG.DAME_PARAM_CAR", ex); }
        }

        /// <summary>
        /// DATE sets no size, so its Tamaño stays 0.
        /// </summary>
        [Nombre("CS_LISPARAM_PKG.DAME_PARAM_FEC")]
        [return: DATE]
        public delegate DateTime? __DAME_PARAM_FEC(IDbTransaction p_transaccion, decimal? p_id_lista_param, string p_nombre);

        public static DateTime? DAME_PARAM_FEC(IDbTransaction p_transaccion, decimal? p_id_lista_param, string p_nombre, Funcion.Config _p_config = null)
        {
            try { return Funcion.Crear<__DAME_PARAM_FEC>(p_transaccion.Connection, _p_config)(p_transaccion, p_id_lista_param, p_nombre); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_LISPARAM_PKG.DAME_PARAM_FEC", ex); }
        }

        /// <summary>
        /// The rowid comes back declared VARCHAR2(4000) and typed string, not with ROWIDAttribute,
        /// whose size is 18.
        /// </summary>
        [Nombre("CS_LISPARAM_PKG.DAME_PARAM_ROWID")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_PARAM_ROWID(IDbTransaction p_transaccion, decimal? p_id_lista_param, string p_nombre);

        public static string DAME_PARAM_ROWID(IDbTransaction p_transaccion, decimal? p_id_lista_param, string p_nombre, Funcion.Config _p_config = null)
        {
            try { return Funcion.Crear<__DAME_PARAM_ROWID>(p_transaccion.Connection, _p_config)(p_transaccion, p_id_lista_param, p_nombre); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_LISPARAM_PKG.DAME_PARAM_ROWID", ex); }
        }

        /// <summary>
        /// BOOLEAN sets no size; the result maps to bool?.
        /// </summary>
        [Nombre("CS_LISPARAM_PKG.DAME_PARAM_BOOL")]
        [return: BOOLEAN]
        public delegate bool? __DAME_PARAM_BOOL(IDbTransaction p_transaccion, decimal? p_id_lista_param, string p_nombre);

        public static bool? DAME_PARAM_BOOL(IDbTransaction p_transaccion, decimal? p_id_lista_param, string p_nombre, Funcion.Config _p_config = null)
        {
            try { return Funcion.Crear<__DAME_PARAM_BOOL>(p_transaccion.Connection, _p_config)(p_transaccion, p_id_lista_param, p_nombre); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CS_LISPARAM_PKG.DAME_PARAM_BOOL", ex); }
        }
    }
}
