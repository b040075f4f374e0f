/*
 * Exposes a set of database routines as typed static methods; each routine is named by the Nombre
 * attribute on a matching nested delegate type. Every wrapper follows the same path: it reads the
 * connection from the caller's transaction, asks Funcion.Crear to build a delegate of the nested
 * type on that connection, and then invokes it with the transaction and the arguments. Failures in
 * either step are rethrown as DalrazoException, carrying only the original message and the
 * routine's qualified name. The class holds no fields, so calls share no state in this code, and
 * Funcion.Crear runs again on every call.
 */
using System;
using System.Data;
using Dalrazo.Api;

namespace Dalrazo.Api.Bd
{
    /// <summary>
    /// Static holder pairing each wrapper method with a delegate type whose parameter attributes
    /// (NUMBER, VARCHAR2 with a length, DATE) describe the database types of the arguments and
    /// results.
    /// </summary>
    public static class Cs_control_amedida_pkg
    {

        public static void BORRA_LISTA_PARAM ( System.Data.IDbTransaction p_transaccion , System.Nullable<decimal> p_id_lisparam )
        {
            // p_transaccion must be non-null: its Connection is read before any try block, so a
            // null transaction throws a NullReferenceException that is not wrapped in
            // DalrazoException.
            System.Data.IDbConnection conn = p_transaccion.Connection;
            // Creation and invocation sit in separate try blocks but are tagged with the same
            // routine name, so a caller cannot tell from the tag which step failed, only from the
            // message.
            __BORRA_LISTA_PARAM del;
            try { del = Funcion.Crear<__BORRA_LISTA_PARAM>(conn); }
            catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.BORRA_LISTA_PARAM"); }
            // No inner exception is passed to DalrazoException, so the original exception type and
            // stack trace are not kept.
            try { del(p_transaccion  ,p_id_lisparam ); }
            catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.BORRA_LISTA_PARAM"); }
        }

        /// <summary>
        /// The Nombre string and the tag in both catch blocks of the wrapper are the same text;
        /// renaming the routine means changing all three places.
        /// </summary>
        [Dalrazo.Api.Nombre("CS_CONTROL_AMEDIDA_PKG.BORRA_LISTA_PARAM")]
        public delegate void __BORRA_LISTA_PARAM ( System.Data.IDbTransaction p_transaccion , [Dalrazo.Api.NUMBER] System.Nullable<decimal> p_id_lisparam );

        /// <summary>
        /// Takes only the transaction, and its nullable decimal result has the same type as the
        /// p_id_lisparam argument of the other list methods.
        /// </summary>
        public static System.Nullable<decimal> CREA_LISTA_PARAM ( System.Data.IDbTransaction p_transaccion )
        {
            System.Data.IDbConnection conn = p_transaccion.Connection;
            __CREA_LISTA_PARAM fun;
            try { fun = Funcion.Crear<__CREA_LISTA_PARAM>(conn); }
            catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.CREA_LISTA_PARAM"); }
            // The return sits inside the try so that errors raised while the routine runs are
            // wrapped too; a null result is passed back to the caller unchanged.
            try { return fun(p_transaccion ); }
            catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.CREA_LISTA_PARAM"); }
        }

        /// <summary>
        /// Unlike the void delegates, this one annotates its result with [return: NUMBER] as well
        /// as its parameters.
        /// </summary>
        [Dalrazo.Api.Nombre("CS_CONTROL_AMEDIDA_PKG.CREA_LISTA_PARAM")]
        [return: Dalrazo.Api.NUMBER]
        public delegate System.Nullable<decimal> __CREA_LISTA_PARAM ( System.Data.IDbTransaction p_transaccion );

        /// <summary>
        /// Reads a text value for a list id and a name; the delegate caps both the name and the
        /// result at VARCHAR2(4000).
        /// </summary>
        public static System.String DAME_PARAM_CAR ( System.Data.IDbTransaction p_transaccion , System.Nullable<decimal> p_id_lisparam , System.String p_nombre )
        {
            System.Data.IDbConnection conn = p_transaccion.Connection;
            __DAME_PARAM_CAR fun;
            try { fun = Funcion.Crear<__DAME_PARAM_CAR>(conn); }
            catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.DAME_PARAM_CAR"); }
            try { return fun(p_transaccion  ,p_id_lisparam  ,p_nombre ); }
            catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.DAME_PARAM_CAR"); }
        }

        [Dalrazo.Api.Nombre("CS_CONTROL_AMEDIDA_PKG.DAME_PARAM_CAR")]
        [return: Dalrazo.Api.VARCHAR2(4000)]
        public delegate System.String __DAME_PARAM_CAR ( System.Data.IDbTransaction p_transaccion , [Dalrazo.Api.NUMBER] System.Nullable<decimal> p_id_lisparam , [Dalrazo.Api.VARCHAR2(4000)] System.String p_nombre );

        /// <summary>
        /// Same lookup shape as DAME_PARAM_CAR, but the result is annotated DATE and surfaces as a
        /// nullable DateTime.
        /// </summary>
        public static System.Nullable<System.DateTime> DAME_PARAM_FEC ( System.Data.IDbTransaction p_transaccion , System.Nullable<decimal> p_id_lisparam , System.String p_nombre )
        {
            System.Data.IDbConnection conn = p_transaccion.Connection;
            __DAME_PARAM_FEC fun;
            try { fun = Funcion.Crear<__DAME_PARAM_FEC>(conn); }
            catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.DAME_PARAM_FEC"); }
            try { return fun(p_transaccion  ,p_id_lisparam  ,p_nombre ); }
            catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.DAME_PARAM_FEC"); }
        }

        [Dalrazo.Api.Nombre("CS_CONTROL_AMEDIDA_PKG.DAME_PARAM_FEC")]
        [return: Dalrazo.Api.DATE]
        public delegate System.Nullable<System.DateTime> __DAME_PARAM_FEC ( System.Data.IDbTransaction p_transaccion , [Dalrazo.Api.NUMBER] System.Nullable<decimal> p_id_lisparam , [Dalrazo.Api.VARCHAR2(4000)] System.String p_nombre );

        /// <summary>
        /// Numeric counterpart of the lookup methods; the NUMBER result comes back as a nullable
        /// decimal.
        /// </summary>
        public static System.Nullable<decimal> DAME_PARAM_NUM ( System.Data.IDbTransaction p_transaccion , System.Nullable<decimal> p_id_lisparam , System.String p_nombre )
        {
            System.Data.IDbConnection conn = p_transaccion.Connection;
            __DAME_PARAM_NUM fun;
            try { fun = Funcion.Crear<__DAME_PARAM_NUM>(conn); }
            catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.DAME_PARAM_NUM"); }
            try { return fun(p_transaccion  ,p_id_lisparam  ,p_nombre ); }
            catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.DAME_PARAM_NUM"); }
        }

        [Dalrazo.Api.Nombre("CS_CONTROL_AMEDIDA_PKG.DAME_PARAM_NUM")]
        [return: Dalrazo.Api.NUMBER]
        public delegate System.Nullable<decimal> __DAME_PARAM_NUM ( System.Data.IDbTransaction p_transaccion , [Dalrazo.Api.NUMBER] System.Nullable<decimal> p_id_lisparam , [Dalrazo.Api.VARCHAR2(4000)] System.String p_nombre );

        /// <summary>
        /// Both text arguments are declared VARCHAR2(100) on the delegate, narrower than the 4000
        /// used for names elsewhere, while the returned string is VARCHAR2(4000).
        /// </summary>
        public static System.String EJECUTAR_PROCESO_SN ( System.Data.IDbTransaction p_transaccion , System.String p_evento , System.String p_orden_ejec )
        {
            System.Data.IDbConnection conn = p_transaccion.Connection;
            __EJECUTAR_PROCESO_SN fun;
            try { fun = Funcion.Crear<__EJECUTAR_PROCESO_SN>(conn); }
            catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.EJECUTAR_PROCESO_SN"); }
            try { return fun(p_transaccion  ,p_evento  ,p_orden_ejec ); }
            catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.EJECUTAR_PROCESO_SN"); }
        }

        /// <summary>
        /// The p_evento and p_orden_ejec attributes are the only VARCHAR2(100) sizes in this class.
        /// </summary>
        [Dalrazo.Api.Nombre("CS_CONTROL_AMEDIDA_PKG.EJECUTAR_PROCESO_SN")]
        [return: Dalrazo.Api.VARCHAR2(4000)]
        public delegate System.String __EJECUTAR_PROCESO_SN ( System.Data.IDbTransaction p_transaccion , [Dalrazo.Api.VARCHAR2(100)] System.String p_evento , [Dalrazo.Api.VARCHAR2(100)] System.String p_orden_ejec );

        /// <summary>
        /// Passes no arguments beyond the transaction and returns nothing, so a thrown
        /// DalrazoException is the only sign of failure.
        /// </summary>
        public static void NO_CONTINUAR_PROC_STD ( System.Data.IDbTransaction p_transaccion  )
        {
            System.Data.IDbConnection conn = p_transaccion.Connection;
            __NO_CONTINUAR_PROC_STD del;
            try { del = Funcion.Crear<__NO_CONTINUAR_PROC_STD>(conn); }
            catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.NO_CONTINUAR_PROC_STD"); }
            // Any exception from the routine is rethrown wrapped, as in every other wrapper.
            try { del(p_transaccion  ); }
            catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.NO_CONTINUAR_PROC_STD"); }
        }

        [Dalrazo.Api.Nombre("CS_CONTROL_AMEDIDA_PKG.NO_CONTINUAR_PROC_STD")]
        public delegate void __NO_CONTINUAR_PROC_STD ( System.Data.IDbTransaction p_transaccion  );

        /// <summary>
        /// Writes a text value under a name for a list id; the setters pass p_valor through as
        /// given, including null.
        /// </summary>
        public static void PON_PARAM_CAR ( System.Data.IDbTransaction p_transaccion , System.Nullable<decimal> p_id_lisparam , System.String p_nombre , System.String p_valor )
        {
            System.Data.IDbConnection conn = p_transaccion.Connection;
            __PON_PARAM_CAR del;
            try { del = Funcion.Crear<__PON_PARAM_CAR>(conn); }
            catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.PON_PARAM_CAR"); }
            // The argument order (list id, name, value) must match the delegate's parameter order.
            try { del(p_transaccion  ,p_id_lisparam  ,p_nombre  ,p_valor ); }
            catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.PON_PARAM_CAR"); }
        }

        [Dalrazo.Api.Nombre("CS_CONTROL_AMEDIDA_PKG.PON_PARAM_CAR")]
        public delegate void __PON_PARAM_CAR ( System.Data.IDbTransaction p_transaccion , [Dalrazo.Api.NUMBER] System.Nullable<decimal> p_id_lisparam , [Dalrazo.Api.VARCHAR2(4000)] System.String p_nombre , [Dalrazo.Api.VARCHAR2(4000)] System.String p_valor );

        /// <summary>
        /// Date setter; the nullable DateTime argument matches the DATE-annotated p_valor of the
        /// delegate.
        /// </summary>
        public static void PON_PARAM_FEC ( System.Data.IDbTransaction p_transaccion , System.Nullable<decimal> p_id_lisparam , System.String p_nombre , System.Nullable<System.DateTime> p_valor )
        {
            System.Data.IDbConnection conn = p_transaccion.Connection;
            __PON_PARAM_FEC del;
            try { del = Funcion.Crear<__PON_PARAM_FEC>(conn); }
            catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.PON_PARAM_FEC"); }
            try { del(p_transaccion  ,p_id_lisparam  ,p_nombre  ,p_valor ); }
            catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.PON_PARAM_FEC"); }
        }

        /// <summary>
        /// Only this delegate and __DAME_PARAM_FEC use the DATE attribute.
        /// </summary>
        [Dalrazo.Api.Nombre("CS_CONTROL_AMEDIDA_PKG.PON_PARAM_FEC")]
        public delegate void __PON_PARAM_FEC ( System.Data.IDbTransaction p_transaccion , [Dalrazo.Api.NUMBER] System.Nullable<decimal> p_id_lisparam , [Dalrazo.Api.VARCHAR2(4000)] System.String p_nombre , [Dalrazo.Api.DATE] System.Nullable<System.DateTime> p_valor );

        /// <summary>
        /// Numeric setter; a null p_valor is forwarded as a null NUMBER argument.
        /// </summary>
        public static void PON_PARAM_NUM ( System.Data.IDbTransaction p_transaccion , System.Nullable<decimal> p_id_lisparam , System.String p_nombre , System.Nullable<decimal> p_valor )
        {
            System.Data.IDbConnection conn = p_transaccion.Connection;
            __PON_PARAM_NUM del;
            try { del = Funcion.Crear<__PON_PARAM_NUM>(conn); }
            catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.PON_PARAM_NUM"); }
            try { del(p_transaccion  ,p_id_lisparam  ,p_nombre  ,p_valor ); }
            catch (System.Exception ex) { throw new DalrazoException(ex.Message, "CS_CONTROL_AMEDIDA_PKG.PON_PARAM_NUM"); }
        }

        /// <summary>
        /// Every parameter after the transaction carries a type attribute; the transaction itself
        /// has none in any delegate here.
        /// </summary>
        [Dalrazo.Api.Nombre("CS_CONTROL_AMEDIDA_PKG.PON_PARAM_NUM")]
        public delegate void __PON_PARAM_NUM ( System.Data.IDbTransaction p_transaccion , [Dalrazo.Api.NUMBER] System.Nullable<decimal> p_id_lisparam , [Dalrazo.Api.VARCHAR2(4000)] System.String p_nombre , [Dalrazo.Api.NUMBER] System.Nullable<decimal> p_valor );

    }
}
