/*
 * Exposes the routines of the GGOFEXXX_TCH_PKG database package as static C# methods that run
 * inside a transaction the caller supplies. For each routine, a nested delegate type records the
 * package-qualified name in NombreAttribute and the declared database type and size of each
 * parameter after the transaction. The matching public method asks Funcion.Crear for an instance
 * of that delegate on the transaction's connection and invokes it with the caller's arguments, and
 * a failure in either step is rethrown as DalrazoException tagged with the routine name. Each
 * routine that reports errors through p_mensaje_error also gets a shorter overload that turns a
 * non-empty message into an exception. The nested interfaces describe the rows returned by the
 * list functions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using Dalrazo.Api;
using static Dalrazo.Api.Funcion;
namespace Dalrazo.Api.Bd
{
    /// <summary>Wrapper generado automáticamente. package GGOFEXXX_TCH_PKG</summary>
    public static class Ggofexxx_tch_pkg
    {
        /// <summary>Function DAME_IMPORTE_PENDIENTE_LINEA. function GGOFEXXX_TCH_PKG.DAME_IMPORTE_PENDIENTE_LINEA, overload 1</summary>
        [NombreAttribute("GGOFEXXX_TCH_PKG.DAME_IMPORTE_PENDIENTE_LINEA")]
        [return: NUMBERAttribute(14, 2)]
        public delegate Nullable<decimal> __DAME_IMPORTE_PENDIENTE_LINEA_NNN(
            IDbTransaction p_transaccion,
            [NUMBERAttribute(13, 4)] Nullable<decimal> p_c_uni1,
            [NUMBERAttribute(13, 4)] Nullable<decimal> p_c_serv1,
            [NUMBERAttribute(14, 2)] Nullable<decimal> p_i_netoemp);

        /// <summary>Función DAME_IMPORTE_PENDIENTE_LINEA. function GGOFEXXX_TCH_PKG.DAME_IMPORTE_PENDIENTE_LINEA, overload 1</summary>
        public static Nullable<decimal> DAME_IMPORTE_PENDIENTE_LINEA(
            IDbTransaction p_transaccion,
            Nullable<decimal> p_c_uni1,
            Nullable<decimal> p_c_serv1,
            Nullable<decimal> p_i_netoemp,
            Config _p_config = null)
        {
            // The routine runs on the connection of the caller's transaction, so its reads and
            // writes share that transaction. A null p_transaccion throws NullReferenceException
            // here, outside the try blocks, so it is not wrapped in DalrazoException.
            IDbConnection conn = p_transaccion.Connection;
            // Declared before the first try so it is still in scope in the second one. The
            // compiler accepts the later use because the only way out of the first try without
            // assigning it is the catch, and that catch always throws.
            __DAME_IMPORTE_PENDIENTE_LINEA_NNN delegado;
            try
            {
                // A delegate is requested on every call, using the transaction's connection and
                // the optional config, which stays null unless the caller passes one. The type
                // argument is this routine's delegate type, which carries the routine name and the
                // per-parameter database types.
                delegado = Funcion.Crear<__DAME_IMPORTE_PENDIENTE_LINEA_NNN>(conn, _p_config);
            }
            catch(Exception exc)
            {
                // Failures while building the call and failures while running it are wrapped the
                // same way. Both keep the original exception as inner and tag it with the routine
                // name, so callers catch only DalrazoException.
                throw new DalrazoException(exc.Message, "GGOFEXXX_TCH_PKG.DAME_IMPORTE_PENDIENTE_LINEA", exc);
            }

            // This try is separate from the first, so the invocation runs only once a delegate
            // exists. Both stages still produce the same wrapper exception, and only the inner
            // exception tells them apart.
            try
            {
                // Arguments are passed in the delegate's declared order. p_c_uni1 and p_c_serv1
                // are NUMBER(13,4), which allows at most nine digits before the decimal point and
                // four after, for example 123456789.1234. p_i_netoemp and the result are
                // NUMBER(14,2), at most twelve and two, for example 123456789012.34. The result is
                // nullable, so callers must handle null as well as zero.
                return delegado(p_transaccion , p_c_uni1 , p_c_serv1 , p_i_netoemp);
            }
            catch(Exception exc)
            {
                // The wrapper reuses exc.Message as its own message, so the outer exception's text
                // matches the inner one. The routine name is passed as a separate argument.
                throw new DalrazoException(exc.Message, "GGOFEXXX_TCH_PKG.DAME_IMPORTE_PENDIENTE_LINEA", exc);
            }
        }

        /// <summary>Function DAME_IMPORTE_PENDIENTE. function GGOFEXXX_TCH_PKG.DAME_IMPORTE_PENDIENTE, overload 1</summary>
        [NombreAttribute("GGOFEXXX_TCH_PKG.DAME_IMPORTE_PENDIENTE")]
        [return: NUMBERAttribute(14, 2)]
        public delegate Nullable<decimal> __DAME_IMPORTE_PENDIENTE_VVVVN(
            IDbTransaction p_transaccion,
            [VARCHAR2Attribute(4)] string p_empgrupo_cod,
            [VARCHAR2Attribute(4)] string p_emp_cod,
            [VARCHAR2Attribute(1)] string p_tip_vc,
            [VARCHAR2Attribute(8)] string p_ggofetip_cod,
            [NUMBERAttribute] Nullable<int> p_n_ofe);

        /// <summary>Función DAME_IMPORTE_PENDIENTE. function GGOFEXXX_TCH_PKG.DAME_IMPORTE_PENDIENTE, overload 1</summary>
        public static Nullable<decimal> DAME_IMPORTE_PENDIENTE(
            IDbTransaction p_transaccion,
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_tip_vc,
            string p_ggofetip_cod,
            Nullable<int> p_n_ofe,
            Config _p_config = null)
        {
            IDbConnection conn = p_transaccion.Connection;
            __DAME_IMPORTE_PENDIENTE_VVVVN delegado;
            try
            {
                // Unlike the line-level function above, this one identifies an offer by key: group
                // and company codes of up to four characters, a one-character p_tip_vc, an offer
                // type of up to eight characters and an integer offer number. The same five values
                // identify an offer in GGESTADO_ACTUALIZA and GGOFECAB_DATOS_DERIVADOS.
                delegado = Funcion.Crear<__DAME_IMPORTE_PENDIENTE_VVVVN>(conn, _p_config);
            }
            catch(Exception exc)
            {
                throw new DalrazoException(exc.Message, "GGOFEXXX_TCH_PKG.DAME_IMPORTE_PENDIENTE", exc);
            }

            try
            {
                // The result is declared NUMBER(14,2), like that of DAME_IMPORTE_PENDIENTE_LINEA,
                // and arrives as a nullable decimal. A null p_n_ofe is forwarded as is; this
                // method does not reject it.
                return delegado(p_transaccion , p_empgrupo_cod , p_emp_cod , p_tip_vc , p_ggofetip_cod , p_n_ofe);
            }
            catch(Exception exc)
            {
                throw new DalrazoException(exc.Message, "GGOFEXXX_TCH_PKG.DAME_IMPORTE_PENDIENTE", exc);
            }
        }

        /// <summary>Function DAME_LISTA_GGESTADO_P. function GGOFEXXX_TCH_PKG.DAME_LISTA_GGESTADO_P, overload 1</summary>
        [NombreAttribute("GGOFEXXX_TCH_PKG.DAME_LISTA_GGESTADO_P")]
        public delegate IEnumerable<IDAME_LISTA_GGESTADO_P> __DAME_LISTA_GGESTADO_P_VV(
            IDbTransaction p_transaccion,
            [VARCHAR2Attribute(1)] string p_tip_vcap,
            [VARCHAR2Attribute(4000)] string p_opciones);

        /// <summary>Función DAME_LISTA_GGESTADO_P. function GGOFEXXX_TCH_PKG.DAME_LISTA_GGESTADO_P, overload 1</summary>
        public static IEnumerable<IDAME_LISTA_GGESTADO_P> DAME_LISTA_GGESTADO_P(
            IDbTransaction p_transaccion,
            string p_tip_vcap,
            string p_opciones,
            Config _p_config = null)
        {
            IDbConnection conn = p_transaccion.Connection;
            __DAME_LISTA_GGESTADO_P_VV delegado;
            try
            {
                // p_opciones is declared VARCHAR2(4000) and p_tip_vcap VARCHAR2(1). This wrapper
                // does no length checks of its own before building or invoking the delegate.
                delegado = Funcion.Crear<__DAME_LISTA_GGESTADO_P_VV>(conn, _p_config);
            }
            catch(Exception exc)
            {
                throw new DalrazoException(exc.Message, "GGOFEXXX_TCH_PKG.DAME_LISTA_GGESTADO_P", exc);
            }

            try
            {
                // The sequence is returned exactly as the delegate produced it. This method
                // neither copies nor enumerates it, so whether the rows are already loaded depends
                // on the object the delegate returned.
                return delegado(p_transaccion , p_tip_vcap , p_opciones);
            }
            catch(Exception exc)
            {
                throw new DalrazoException(exc.Message, "GGOFEXXX_TCH_PKG.DAME_LISTA_GGESTADO_P", exc);
            }
        }

        /// <summary>Function DAME_LISTA_GGESTADO. function GGOFEXXX_TCH_PKG.DAME_LISTA_GGESTADO, overload 1</summary>
        [NombreAttribute("GGOFEXXX_TCH_PKG.DAME_LISTA_GGESTADO")]
        public delegate IEnumerable<IDAME_LISTA_GGESTADO> __DAME_LISTA_GGESTADO_VV(
            IDbTransaction p_transaccion,
            [VARCHAR2Attribute(1)] string p_tip_vcap,
            [VARCHAR2Attribute(4000)] string p_opciones);

        /// <summary>Función DAME_LISTA_GGESTADO. function GGOFEXXX_TCH_PKG.DAME_LISTA_GGESTADO, overload 1</summary>
        public static IEnumerable<IDAME_LISTA_GGESTADO> DAME_LISTA_GGESTADO(
            IDbTransaction p_transaccion,
            string p_tip_vcap,
            string p_opciones,
            Config _p_config = null)
        {
            IDbConnection conn = p_transaccion.Connection;
            __DAME_LISTA_GGESTADO_VV delegado;
            try
            {
                // Takes the same two arguments as DAME_LISTA_GGESTADO_P but names a different
                // routine in its delegate and returns IDAME_LISTA_GGESTADO rows. The two row
                // interfaces declare the same members yet are distinct types, so a sequence of one
                // cannot be assigned to a sequence of the other.
                delegado = Funcion.Crear<__DAME_LISTA_GGESTADO_VV>(conn, _p_config);
            }
            catch(Exception exc)
            {
                throw new DalrazoException(exc.Message, "GGOFEXXX_TCH_PKG.DAME_LISTA_GGESTADO", exc);
            }

            try
            {
                return delegado(p_transaccion , p_tip_vcap , p_opciones);
            }
            catch(Exception exc)
            {
                throw new DalrazoException(exc.Message, "GGOFEXXX_TCH_PKG.DAME_LISTA_GGESTADO", exc);
            }
        }

        /// <summary>Function DAME_LISTA_LINEAS_VENTAS_P. function GGOFEXXX_TCH_PKG.DAME_LISTA_LINEAS_VENTAS_P, overload 2</summary>
        [NombreAttribute("GGOFEXXX_TCH_PKG.DAME_LISTA_LINEAS_VENTAS_P")]
        public delegate IEnumerable<IDAME_LISTA_LINEAS_VENTAS_P> __DAME_LISTA_LINEAS_VENTAS_P_VVVNVV(
            IDbTransaction p_transaccion,
            [VARCHAR2Attribute(4)] string p_empgrupo_cod,
            [VARCHAR2Attribute(4)] string p_emp_cod,
            [VARCHAR2Attribute(8)] string p_ggofetip_cod,
            [NUMBERAttribute] Nullable<int> p_n_ofe,
            [VARCHAR2Attribute(30)] string p_user,
            [VARCHAR2Attribute(4000)] string p_opciones);

        /// <summary>Función DAME_LISTA_LINEAS_VENTAS_P. function GGOFEXXX_TCH_PKG.DAME_LISTA_LINEAS_VENTAS_P, overload 2</summary>
        public static IEnumerable<IDAME_LISTA_LINEAS_VENTAS_P> DAME_LISTA_LINEAS_VENTAS_P(
            IDbTransaction p_transaccion,
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_ggofetip_cod,
            Nullable<int> p_n_ofe,
            string p_user,
            string p_opciones,
            Config _p_config = null)
        {
            IDbConnection conn = p_transaccion.Connection;
            __DAME_LISTA_LINEAS_VENTAS_P_VVVNVV delegado;
            try
            {
                // Six values select the lines of one offer for a user: group, company, offer type,
                // offer number, a user name of up to 30 characters and the options string. There
                // is no p_tip_vc here, unlike DAME_IMPORTE_PENDIENTE and GGESTADO_ACTUALIZA.
                delegado = Funcion.Crear<__DAME_LISTA_LINEAS_VENTAS_P_VVVNVV>(conn, _p_config);
            }
            catch(Exception exc)
            {
                throw new DalrazoException(exc.Message, "GGOFEXXX_TCH_PKG.DAME_LISTA_LINEAS_VENTAS_P", exc);
            }

            try
            {
                // Each returned row exposes GGOFETIP_COD, N_OFE and N_LIN, which share names with
                // the key and line parameters of GGOFELIN_DATOS_DERIVADOS. It also exposes C_UNI1,
                // C_SERV1, I_NETOEXT, I_NETOEMP and HIST_SN, which share names and C# types with
                // the inputs of GGXXXXLIN_DATOS_PEND.
                return delegado(p_transaccion , p_empgrupo_cod , p_emp_cod , p_ggofetip_cod , p_n_ofe , p_user , p_opciones);
            }
            catch(Exception exc)
            {
                throw new DalrazoException(exc.Message, "GGOFEXXX_TCH_PKG.DAME_LISTA_LINEAS_VENTAS_P", exc);
            }
        }

        /// <summary>Function DAME_LISTA_LINEAS_VENTAS. function GGOFEXXX_TCH_PKG.DAME_LISTA_LINEAS_VENTAS, overload 1</summary>
        [NombreAttribute("GGOFEXXX_TCH_PKG.DAME_LISTA_LINEAS_VENTAS")]
        public delegate IEnumerable<IDAME_LISTA_LINEAS_VENTAS> __DAME_LISTA_LINEAS_VENTAS_VVVNVV(
            IDbTransaction p_transaccion,
            [VARCHAR2Attribute(4)] string p_empgrupo_cod,
            [VARCHAR2Attribute(4)] string p_emp_cod,
            [VARCHAR2Attribute(8)] string p_ggofetip_cod,
            [NUMBERAttribute] Nullable<int> p_n_ofe,
            [VARCHAR2Attribute(30)] string p_user,
            [VARCHAR2Attribute(4000)] string p_opciones);

        /// <summary>Función DAME_LISTA_LINEAS_VENTAS. function GGOFEXXX_TCH_PKG.DAME_LISTA_LINEAS_VENTAS, overload 1</summary>
        public static IEnumerable<IDAME_LISTA_LINEAS_VENTAS> DAME_LISTA_LINEAS_VENTAS(
            IDbTransaction p_transaccion,
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_ggofetip_cod,
            Nullable<int> p_n_ofe,
            string p_user,
            string p_opciones,
            Config _p_config = null)
        {
            IDbConnection conn = p_transaccion.Connection;
            __DAME_LISTA_LINEAS_VENTAS_VVVNVV delegado;
            try
            {
                // Same argument list and declared sizes as DAME_LISTA_LINEAS_VENTAS_P. Only the
                // routine named by the delegate and the row interface returned differ.
                delegado = Funcion.Crear<__DAME_LISTA_LINEAS_VENTAS_VVVNVV>(conn, _p_config);
            }
            catch(Exception exc)
            {
                throw new DalrazoException(exc.Message, "GGOFEXXX_TCH_PKG.DAME_LISTA_LINEAS_VENTAS", exc);
            }

            try
            {
                // Returns IDAME_LISTA_LINEAS_VENTAS rows, whose members match those of
                // IDAME_LISTA_LINEAS_VENTAS_P one for one. The two interfaces share no base type,
                // so code that handles both rows has to be written against each separately.
                return delegado(p_transaccion , p_empgrupo_cod , p_emp_cod , p_ggofetip_cod , p_n_ofe , p_user , p_opciones);
            }
            catch(Exception exc)
            {
                throw new DalrazoException(exc.Message, "GGOFEXXX_TCH_PKG.DAME_LISTA_LINEAS_VENTAS", exc);
            }
        }

        /// <summary>Function DAME_LISTA_OFERTAS_VENTAS_P. function GGOFEXXX_TCH_PKG.DAME_LISTA_OFERTAS_VENTAS_P, overload 1</summary>
        [NombreAttribute("GGOFEXXX_TCH_PKG.DAME_LISTA_OFERTAS_VENTAS_P")]
        public delegate IEnumerable<IDAME_LISTA_OFERTAS_VENTAS_P> __DAME_LISTA_OFERTAS_VENTAS_P_VVVVV(
            IDbTransaction p_transaccion,
            [VARCHAR2Attribute(4)] string p_empgrupo_cod,
            [VARCHAR2Attribute(4)] string p_emp_cod,
            [VARCHAR2Attribute(30)] string p_user,
            [VARCHAR2Attribute(4000)] string p_restric_sn,
            [VARCHAR2Attribute(4000)] string p_opciones);

        /// <summary>Función DAME_LISTA_OFERTAS_VENTAS_P. function GGOFEXXX_TCH_PKG.DAME_LISTA_OFERTAS_VENTAS_P, overload 1</summary>
        public static IEnumerable<IDAME_LISTA_OFERTAS_VENTAS_P> DAME_LISTA_OFERTAS_VENTAS_P(
            IDbTransaction p_transaccion,
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_user,
            string p_restric_sn,
            string p_opciones,
            Config _p_config = null)
        {
            IDbConnection conn = p_transaccion.Connection;
            __DAME_LISTA_OFERTAS_VENTAS_P_VVVVV delegado;
            try
            {
                // Lists offers for a group, company and user. p_restric_sn and p_opciones are both
                // declared VARCHAR2(4000), while p_user is limited to 30 characters, as in the
                // line lists.
                delegado = Funcion.Crear<__DAME_LISTA_OFERTAS_VENTAS_P_VVVVV>(conn, _p_config);
            }
            catch(Exception exc)
            {
                throw new DalrazoException(exc.Message, "GGOFEXXX_TCH_PKG.DAME_LISTA_OFERTAS_VENTAS_P", exc);
            }

            try
            {
                // Each row carries the offer key (GGOFETIP_COD, N_OFE) with state, product,
                // customer and currency data. Its GGCLIPR_COD and RSOCIAL_COD have the same names
                // and C# types as the keys taken by GGCLIPR_DATOS_PEND and RSOCIAL_DATOS_PEND.
                return delegado(p_transaccion , p_empgrupo_cod , p_emp_cod , p_user , p_restric_sn , p_opciones);
            }
            catch(Exception exc)
            {
                throw new DalrazoException(exc.Message, "GGOFEXXX_TCH_PKG.DAME_LISTA_OFERTAS_VENTAS_P", exc);
            }
        }

        /// <summary>Function DAME_LISTA_OFER_VENTAS_TOT_P. function GGOFEXXX_TCH_PKG.DAME_LISTA_OFER_VENTAS_TOT_P, overload 1</summary>
        [NombreAttribute("GGOFEXXX_TCH_PKG.DAME_LISTA_OFER_VENTAS_TOT_P")]
        public delegate IEnumerable<IDAME_LISTA_OFER_VENTAS_TOT_P> __DAME_LISTA_OFER_VENTAS_TOT_P_VVVVV(
            IDbTransaction p_transaccion,
            [VARCHAR2Attribute(4)] string p_empgrupo_cod,
            [VARCHAR2Attribute(4)] string p_emp_cod,
            [VARCHAR2Attribute(30)] string p_user,
            [VARCHAR2Attribute(4000)] string p_restric_sn,
            [VARCHAR2Attribute(4000)] string p_opciones);

        /// <summary>Función DAME_LISTA_OFER_VENTAS_TOT_P. function GGOFEXXX_TCH_PKG.DAME_LISTA_OFER_VENTAS_TOT_P, overload 1</summary>
        public static IEnumerable<IDAME_LISTA_OFER_VENTAS_TOT_P> DAME_LISTA_OFER_VENTAS_TOT_P(
            IDbTransaction p_transaccion,
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_user,
            string p_restric_sn,
            string p_opciones,
            Config _p_config = null)
        {
            IDbConnection conn = p_transaccion.Connection;
            __DAME_LISTA_OFER_VENTAS_TOT_P_VVVVV delegado;
            try
            {
                // Takes exactly the arguments of DAME_LISTA_OFERTAS_VENTAS_P in the same order, so
                // one set of filter values can be passed to both. This one returns totals rows
                // with two amounts instead of per-offer rows.
                delegado = Funcion.Crear<__DAME_LISTA_OFER_VENTAS_TOT_P_VVVVV>(conn, _p_config);
            }
            catch(Exception exc)
            {
                throw new DalrazoException(exc.Message, "GGOFEXXX_TCH_PKG.DAME_LISTA_OFER_VENTAS_TOT_P", exc);
            }

            try
            {
                // Although typed as a sequence, each element of IDAME_LISTA_OFER_VENTAS_TOT_P
                // carries only TOT_LINEMP and TOT_LINPDTEMP. How many elements come back is
                // decided by the routine, not by this method.
                return delegado(p_transaccion , p_empgrupo_cod , p_emp_cod , p_user , p_restric_sn , p_opciones);
            }
            catch(Exception exc)
            {
                throw new DalrazoException(exc.Message, "GGOFEXXX_TCH_PKG.DAME_LISTA_OFER_VENTAS_TOT_P", exc);
            }
        }

        /// <summary>Function DAME_LISTA_OFERTAS_VENTAS. function GGOFEXXX_TCH_PKG.DAME_LISTA_OFERTAS_VENTAS, overload 1</summary>
        [NombreAttribute("GGOFEXXX_TCH_PKG.DAME_LISTA_OFERTAS_VENTAS")]
        public delegate IEnumerable<IDAME_LISTA_OFERTAS_VENTAS> __DAME_LISTA_OFERTAS_VENTAS_VVVVV(
            IDbTransaction p_transaccion,
            [VARCHAR2Attribute(4)] string p_empgrupo_cod,
            [VARCHAR2Attribute(4)] string p_emp_cod,
            [VARCHAR2Attribute(30)] string p_user,
            [VARCHAR2Attribute(4000)] string p_restric_sn,
            [VARCHAR2Attribute(4000)] string p_opciones);

        /// <summary>Función DAME_LISTA_OFERTAS_VENTAS. function GGOFEXXX_TCH_PKG.DAME_LISTA_OFERTAS_VENTAS, overload 1</summary>
        public static IEnumerable<IDAME_LISTA_OFERTAS_VENTAS> DAME_LISTA_OFERTAS_VENTAS(
            IDbTransaction p_transaccion,
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_user,
            string p_restric_sn,
            string p_opciones,
            Config _p_config = null)
        {
            IDbConnection conn = p_transaccion.Connection;
            __DAME_LISTA_OFERTAS_VENTAS_VVVVV delegado;
            try
            {
                // Same argument list as DAME_LISTA_OFERTAS_VENTAS_P. The two differ only in the
                // routine named by the delegate and in the row interface returned.
                delegado = Funcion.Crear<__DAME_LISTA_OFERTAS_VENTAS_VVVVV>(conn, _p_config);
            }
            catch(Exception exc)
            {
                throw new DalrazoException(exc.Message, "GGOFEXXX_TCH_PKG.DAME_LISTA_OFERTAS_VENTAS", exc);
            }

            try
            {
                return delegado(p_transaccion , p_empgrupo_cod , p_emp_cod , p_user , p_restric_sn , p_opciones);
            }
            catch(Exception exc)
            {
                throw new DalrazoException(exc.Message, "GGOFEXXX_TCH_PKG.DAME_LISTA_OFERTAS_VENTAS", exc);
            }
        }

        /// <summary>Function DAME_LISTA_OFER_VENTAS_TOT. function GGOFEXXX_TCH_PKG.DAME_LISTA_OFER_VENTAS_TOT, overload 1</summary>
        [NombreAttribute("GGOFEXXX_TCH_PKG.DAME_LISTA_OFER_VENTAS_TOT")]
        public delegate IEnumerable<IDAME_LISTA_OFER_VENTAS_TOT> __DAME_LISTA_OFER_VENTAS_TOT_VVVVV(
            IDbTransaction p_transaccion,
            [VARCHAR2Attribute(4)] string p_empgrupo_cod,
            [VARCHAR2Attribute(4)] string p_emp_cod,
            [VARCHAR2Attribute(30)] string p_user,
            [VARCHAR2Attribute(4000)] string p_restric_sn,
            [VARCHAR2Attribute(4000)] string p_opciones);

        /// <summary>Función DAME_LISTA_OFER_VENTAS_TOT. function GGOFEXXX_TCH_PKG.DAME_LISTA_OFER_VENTAS_TOT, overload 1</summary>
        public static IEnumerable<IDAME_LISTA_OFER_VENTAS_TOT> DAME_LISTA_OFER_VENTAS_TOT(
            IDbTransaction p_transaccion,
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_user,
            string p_restric_sn,
            string p_opciones,
            Config _p_config = null)
        {
            IDbConnection conn = p_transaccion.Connection;
            __DAME_LISTA_OFER_VENTAS_TOT_VVVVV delegado;
            try
            {
                // Counterpart of DAME_LISTA_OFER_VENTAS_TOT_P with the same five filters. It
                // returns IDAME_LISTA_OFER_VENTAS_TOT rows, which declare the same two totals.
                delegado = Funcion.Crear<__DAME_LISTA_OFER_VENTAS_TOT_VVVVV>(conn, _p_config);
            }
            catch(Exception exc)
            {
                throw new DalrazoException(exc.Message, "GGOFEXXX_TCH_PKG.DAME_LISTA_OFER_VENTAS_TOT", exc);
            }

            try
            {
                return delegado(p_transaccion , p_empgrupo_cod , p_emp_cod , p_user , p_restric_sn , p_opciones);
            }
            catch(Exception exc)
            {
                throw new DalrazoException(exc.Message, "GGOFEXXX_TCH_PKG.DAME_LISTA_OFER_VENTAS_TOT", exc);
            }
        }

        /// <summary>Function DAME_TIPO_OFERTAS. function GGOFEXXX_TCH_PKG.DAME_TIPO_OFERTAS, overload 1</summary>
        [NombreAttribute("GGOFEXXX_TCH_PKG.DAME_TIPO_OFERTAS")]
        public delegate IEnumerable<IDAME_TIPO_OFERTAS> __DAME_TIPO_OFERTAS_VV(
            IDbTransaction p_transaccion,
            [VARCHAR2Attribute(4)] string p_empgrupo_cod,
            [VARCHAR2Attribute(1)] string p_tip_vc);

        /// <summary>Función DAME_TIPO_OFERTAS. function GGOFEXXX_TCH_PKG.DAME_TIPO_OFERTAS, overload 1</summary>
        public static IEnumerable<IDAME_TIPO_OFERTAS> DAME_TIPO_OFERTAS(
            IDbTransaction p_transaccion,
            string p_empgrupo_cod,
            string p_tip_vc,
            Config _p_config = null)
        {
            IDbConnection conn = p_transaccion.Connection;
            __DAME_TIPO_OFERTAS_VV delegado;
            try
            {
                // Offer types are looked up by group code and p_tip_vc only. No company code is
                // passed, unlike the offer and line lists.
                delegado = Funcion.Crear<__DAME_TIPO_OFERTAS_VV>(conn, _p_config);
            }
            catch(Exception exc)
            {
                throw new DalrazoException(exc.Message, "GGOFEXXX_TCH_PKG.DAME_TIPO_OFERTAS", exc);
            }

            try
            {
                // Each returned row has a COD and a DESCRIP. The offer-type parameters elsewhere
                // in this class, p_ggofetip_cod, are declared VARCHAR2(8).
                return delegado(p_transaccion , p_empgrupo_cod , p_tip_vc);
            }
            catch(Exception exc)
            {
                throw new DalrazoException(exc.Message, "GGOFEXXX_TCH_PKG.DAME_TIPO_OFERTAS", exc);
            }
        }

        /// <summary>Procedure DATOS_CALCULADOS_GGOFECAB. procedure GGOFEXXX_TCH_PKG.DATOS_CALCULADOS_GGOFECAB, overload 1</summary>
        [NombreAttribute("GGOFEXXX_TCH_PKG.DATOS_CALCULADOS_GGOFECAB")]
        public delegate void __DATOS_CALCULADOS_GGOFECAB_VoNoNoNoNoV(
            IDbTransaction p_transaccion,
            [VARCHAR2Attribute(4000)] string p_id,
            [NUMBERAttribute] out Nullable<decimal> p_outs_lines_amount_doc_curr,
            [NUMBERAttribute] out Nullable<decimal> p_outs_lines_amount_comp_curr,
            [NUMBERAttribute] out Nullable<decimal> p_outs_quote_amount_doc_curr,
            [NUMBERAttribute] out Nullable<decimal> p_outs_quote_amount_comp_curr,
            [VARCHAR2Attribute(4000)] out string p_mensaje_error);

        /// <summary>Procedimiento DATOS_CALCULADOS_GGOFECAB. procedure GGOFEXXX_TCH_PKG.DATOS_CALCULADOS_GGOFECAB, overload 1</summary>
        public static void DATOS_CALCULADOS_GGOFECAB(
            IDbTransaction p_transaccion,
            string p_id,
            out Nullable<decimal> p_outs_lines_amount_doc_curr,
            out Nullable<decimal> p_outs_lines_amount_comp_curr,
            out Nullable<decimal> p_outs_quote_amount_doc_curr,
            out Nullable<decimal> p_outs_quote_amount_comp_curr,
            out string p_mensaje_error,
            Config _p_config = null)
        {
            IDbConnection conn = p_transaccion.Connection;
            __DATOS_CALCULADOS_GGOFECAB_VoNoNoNoNoV delegado;
            try
            {
                // This routine identifies its record by a single p_id of up to 4000 characters,
                // not by the five-part offer key that GGOFECAB_DATOS_DERIVADOS takes.
                delegado = Funcion.Crear<__DATOS_CALCULADOS_GGOFECAB_VoNoNoNoNoV>(conn, _p_config);
            }
            catch(Exception exc)
            {
                throw new DalrazoException(exc.Message, "GGOFEXXX_TCH_PKG.DATOS_CALCULADOS_GGOFECAB", exc);
            }

            try
            {
                // This overload hands p_mensaje_error back to the caller unchanged and throws only
                // when obtaining or invoking the delegate fails. An error the routine reports
                // therefore arrives as a message, not an exception, and the caller must check it;
                // the shorter overload below does that check itself.
                delegado(p_transaccion , p_id , out p_outs_lines_amount_doc_curr , out p_outs_lines_amount_comp_curr , out p_outs_quote_amount_doc_curr , out p_outs_quote_amount_comp_curr , out p_mensaje_error);
            }
            catch(Exception exc)
            {
                throw new DalrazoException(exc.Message, "GGOFEXXX_TCH_PKG.DATOS_CALCULADOS_GGOFECAB", exc);
            }
        }

        /// <summary>Procedimiento DATOS_CALCULADOS_GGOFECAB. procedure GGOFEXXX_TCH_PKG.DATOS_CALCULADOS_GGOFECAB, overload 1</summary>
        public static void DATOS_CALCULADOS_GGOFECAB(
            IDbTransaction p_transaccion,
            [VARCHAR2Attribute(4000)] string p_id,
            [NUMBERAttribute] out Nullable<decimal> p_outs_lines_amount_doc_curr,
            [NUMBERAttribute] out Nullable<decimal> p_outs_lines_amount_comp_curr,
            [NUMBERAttribute] out Nullable<decimal> p_outs_quote_amount_doc_curr,
            [NUMBERAttribute] out Nullable<decimal> p_outs_quote_amount_comp_curr)
        {
            // The outputs go into locals first, so if an error message comes back, the caller's
            // out arguments are never assigned from this call.
            Nullable<decimal> v_p_outs_lines_amount_doc_curr;
            Nullable<decimal> v_p_outs_lines_amount_comp_curr;
            Nullable<decimal> v_p_outs_quote_amount_doc_curr;
            Nullable<decimal> v_p_outs_quote_amount_comp_curr;
            string v_p_mensaje_error;
            // Passing null explicitly for the config selects the full overload rather than this
            // one. This overload has no Config parameter of its own, so it always runs with the
            // default config.
            DATOS_CALCULADOS_GGOFECAB(p_transaccion, p_id, out v_p_outs_lines_amount_doc_curr, out v_p_outs_lines_amount_comp_curr, out v_p_outs_quote_amount_doc_curr, out v_p_outs_quote_amount_comp_curr, out v_p_mensaje_error, null);
            // IsNullOrEmpty treats both null and "" as success. Any other text, even a single
            // space, is treated as an error and thrown.
            if(!string.IsNullOrEmpty(v_p_mensaje_error))
            {
                // No inner exception is attached because the failure was reported as a value, not
                // thrown. The message is the routine's text exactly as it came back.
                throw new DalrazoException(v_p_mensaje_error, "GGOFEXXX_TCH_PKG.DATOS_CALCULADOS_GGOFECAB");
            }
            // Reached only when no message came back, so all four amounts are assigned together.
            // Each of them may still be null.
            p_outs_lines_amount_doc_curr = v_p_outs_lines_amount_doc_curr;
            p_outs_lines_amount_comp_curr = v_p_outs_lines_amount_comp_curr;
            p_outs_quote_amount_doc_curr = v_p_outs_quote_amount_doc_curr;
            p_outs_quote_amount_comp_curr = v_p_outs_quote_amount_comp_curr;
        }

        /// <summary>Procedure DATOS_CALCULADOS_GGOFELIN. procedure GGOFEXXX_TCH_PKG.DATOS_CALCULADOS_GGOFELIN, overload 1</summary>
        [NombreAttribute("GGOFEXXX_TCH_PKG.DATOS_CALCULADOS_GGOFELIN")]
        public delegate void __DATOS_CALCULADOS_GGOFELIN_VoNoNoV(
            IDbTransaction p_transaccion,
            [VARCHAR2Attribute(4000)] string p_id,
            [NUMBERAttribute] out Nullable<decimal> p_outstanding_amount_doc_curr,
            [NUMBERAttribute] out Nullable<decimal> p_average_discount,
            [VARCHAR2Attribute(4000)] out string p_mensaje_error);

        /// <summary>Procedimiento DATOS_CALCULADOS_GGOFELIN. procedure GGOFEXXX_TCH_PKG.DATOS_CALCULADOS_GGOFELIN, overload 1</summary>
        public static void DATOS_CALCULADOS_GGOFELIN(
            IDbTransaction p_transaccion,
            string p_id,
            out Nullable<decimal> p_outstanding_amount_doc_curr,
            out Nullable<decimal> p_average_discount,
            out string p_mensaje_error,
            Config _p_config = null)
        {
            IDbConnection conn = p_transaccion.Connection;
            __DATOS_CALCULADOS_GGOFELIN_VoNoNoV delegado;
            try
            {
                // Like DATOS_CALCULADOS_GGOFECAB, this routine takes a single p_id of up to 4000
                // characters and reports errors through p_mensaje_error rather than by throwing.
                // It returns an outstanding amount and an average discount.
                delegado = Funcion.Crear<__DATOS_CALCULADOS_GGOFELIN_VoNoNoV>(conn, _p_config);
            }
            catch(Exception exc)
            {
                throw new DalrazoException(exc.Message, "GGOFEXXX_TCH_PKG.DATOS_CALCULADOS_GGOFELIN", exc);
            }

            try
            {
                // The message is handed back untouched, and callers of this overload decide what a
                // non-empty p_mensaje_error means. The four-argument overload below throws on it
                // instead.
                delegado(p_transaccion , p_id , out p_outstanding_amount_doc_curr , out p_average_discount , out p_mensaje_error);
            }
            catch(Exception exc)
            {
                throw new DalrazoException(exc.Message, "GGOFEXXX_TCH_PKG.DATOS_CALCULADOS_GGOFELIN", exc);
            }
        }

        /// <summary>Procedimiento DATOS_CALCULADOS_GGOFELIN. procedure GGOFEXXX_TCH_PKG.DATOS_CALCULADOS_GGOFELIN, overload 1</summary>
        public static void DATOS_CALCULADOS_GGOFELIN(
            IDbTransaction p_transaccion,
            [VARCHAR2Attribute(4000)] string p_id,
            [NUMBERAttribute] out Nullable<decimal> p_outstanding_amount_doc_curr,
            [NUMBERAttribute] out Nullable<decimal> p_average_discount)
        {
            Nullable<decimal> v_p_outstanding_amount_doc_curr;
            Nullable<decimal> v_p_average_discount;
            string v_p_mensaje_error;
            // Same pattern as DATOS_CALCULADOS_GGOFECAB: a reported error message becomes a
            // DalrazoException with no inner exception, and the out amounts are left unassigned.
            DATOS_CALCULADOS_GGOFELIN(p_transaccion, p_id, out v_p_outstanding_amount_doc_curr, out v_p_average_discount, out v_p_mensaje_error, null);
            // As in the header variant, only null and empty strings count as success. A message
            // made only of whitespace still throws.
            if(!string.IsNullOrEmpty(v_p_mensaje_error))
            {
                throw new DalrazoException(v_p_mensaje_error, "GGOFEXXX_TCH_PKG.DATOS_CALCULADOS_GGOFELIN");
            }
            // Both outputs are copied together after the check. Either may still be null.
            p_outstanding_amount_doc_curr = v_p_outstanding_amount_doc_curr;
            p_average_discount = v_p_average_discount;
        }

        /// <summary>Procedure GGCLIPR_DATOS_PEND. procedure GGOFEXXX_TCH_PKG.GGCLIPR_DATOS_PEND</summary>
        [NombreAttribute("GGOFEXXX_TCH_PKG.GGCLIPR_DATOS_PEND")]
        public delegate void __GGCLIPR_DATOS_PEND_VVVNVoNoN(
            IDbTransaction p_transaccion,
            [VARCHAR2Attribute(4)] string p_empgrupo_cod,
            [VARCHAR2Attribute(4)] string p_emp_cod,
            [VARCHAR2Attribute(1)] string p_tip_vc,
            [NUMBERAttribute] Nullable<int> p_ggclipr_cod,
            [VARCHAR2Attribute(4000)] string p_opcion,
            [NUMBERAttribute] out Nullable<decimal> p_n_lin_pend,
            [NUMBERAttribute(14, 2)] out Nullable<decimal> p_i_netoemp_pend);

        /// <summary>Procedimiento GGCLIPR_DATOS_PEND. procedure GGOFEXXX_TCH_PKG.GGCLIPR_DATOS_PEND</summary>
        public static void GGCLIPR_DATOS_PEND(
            IDbTransaction p_transaccion,
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_tip_vc,
            Nullable<int> p_ggclipr_cod,
            string p_opcion,
            out Nullable<decimal> p_n_lin_pend,
            out Nullable<decimal> p_i_netoemp_pend,
            Config _p_config = null)
        {
            IDbConnection conn = p_transaccion.Connection;
            __GGCLIPR_DATOS_PEND_VVVNVoNoN delegado;
            try
            {
                // The product is identified by an integer p_ggclipr_cod together with the group,
                // company and p_tip_vc. p_n_lin_pend is declared NUMBER without precision but
                // arrives as a nullable decimal, while p_i_netoemp_pend is NUMBER(14,2).
                delegado = Funcion.Crear<__GGCLIPR_DATOS_PEND_VVVNVoNoN>(conn, _p_config);
            }
            catch(Exception exc)
            {
                throw new DalrazoException(exc.Message, "GGOFEXXX_TCH_PKG.GGCLIPR_DATOS_PEND", exc);
            }

            try
            {
                // Out values are assigned only if the invocation returns. On an exception the
                // caller's variables stay unassigned and the DalrazoException propagates instead.
                delegado(p_transaccion , p_empgrupo_cod , p_emp_cod , p_tip_vc , p_ggclipr_cod , p_opcion , out p_n_lin_pend , out p_i_netoemp_pend);
            }
            catch(Exception exc)
            {
                // This procedure has no message output and no shorter overload. Apart from its two
                // amounts, the exception is the only failure signal this wrapper gives.
                throw new DalrazoException(exc.Message, "GGOFEXXX_TCH_PKG.GGCLIPR_DATOS_PEND", exc);
            }
        }

        /// <summary>Procedure GGESTADO_ACTUALIZA. procedure GGOFEXXX_TCH_PKG.GGESTADO_ACTUALIZA, overload 1</summary>
        [NombreAttribute("GGOFEXXX_TCH_PKG.GGESTADO_ACTUALIZA")]
        public delegate void __GGESTADO_ACTUALIZA_VVVVNVVVoV(
            IDbTransaction p_transaccion,
            [VARCHAR2Attribute(4)] string p_empgrupo_cod,
            [VARCHAR2Attribute(4)] string p_emp_cod,
            [VARCHAR2Attribute(1)] string p_tip_vc,
            [VARCHAR2Attribute(8)] string p_ggofetip_cod,
            [NUMBERAttribute] Nullable<int> p_n_ofe,
            [VARCHAR2Attribute(1)] string p_tip_vcap,
            [VARCHAR2Attribute(4)] string p_ggestado_cod,
            [VARCHAR2Attribute(1000)] string p_obser,
            [VARCHAR2Attribute(4000)] out string p_mensaje_error);

        /// <summary>Procedimiento GGESTADO_ACTUALIZA. procedure GGOFEXXX_TCH_PKG.GGESTADO_ACTUALIZA, overload 1</summary>
        public static void GGESTADO_ACTUALIZA(
            IDbTransaction p_transaccion,
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_tip_vc,
            string p_ggofetip_cod,
            Nullable<int> p_n_ofe,
            string p_tip_vcap,
            string p_ggestado_cod,
            string p_obser,
            out string p_mensaje_error,
            Config _p_config = null)
        {
            IDbConnection conn = p_transaccion.Connection;
            __GGESTADO_ACTUALIZA_VVVVNVVVoV delegado;
            try
            {
                // Changes an offer's state. The offer is named by the five key values, p_tip_vcap
                // is one character, the new state code is up to four characters and p_obser up to
                // 1000. DAME_LISTA_GGESTADO and DAME_LISTA_GGESTADO_P take the same one-character
                // p_tip_vcap and return COD values documented as offer state codes.
                delegado = Funcion.Crear<__GGESTADO_ACTUALIZA_VVVVNVVVoV>(conn, _p_config);
            }
            catch(Exception exc)
            {
                throw new DalrazoException(exc.Message, "GGOFEXXX_TCH_PKG.GGESTADO_ACTUALIZA", exc);
            }

            try
            {
                // With this overload, a rejected change comes back only as text in p_mensaje_error
                // and nothing is thrown for it. Any work the routine does stays in the caller's
                // transaction, which this wrapper neither commits nor rolls back.
                delegado(p_transaccion , p_empgrupo_cod , p_emp_cod , p_tip_vc , p_ggofetip_cod , p_n_ofe , p_tip_vcap , p_ggestado_cod , p_obser , out p_mensaje_error);
            }
            catch(Exception exc)
            {
                throw new DalrazoException(exc.Message, "GGOFEXXX_TCH_PKG.GGESTADO_ACTUALIZA", exc);
            }
        }

        /// <summary>Procedimiento GGESTADO_ACTUALIZA. procedure GGOFEXXX_TCH_PKG.GGESTADO_ACTUALIZA, overload 1</summary>
        public static void GGESTADO_ACTUALIZA(
            IDbTransaction p_transaccion,
            [VARCHAR2Attribute(4)] string p_empgrupo_cod,
            [VARCHAR2Attribute(4)] string p_emp_cod,
            [VARCHAR2Attribute(1)] string p_tip_vc,
            [VARCHAR2Attribute(8)] string p_ggofetip_cod,
            [NUMBERAttribute] Nullable<int> p_n_ofe,
            [VARCHAR2Attribute(1)] string p_tip_vcap,
            [VARCHAR2Attribute(4)] string p_ggestado_cod,
            [VARCHAR2Attribute(1000)] string p_obser)
        {
            string v_p_mensaje_error;
            // This overload hides p_mensaje_error. A state change the routine rejects surfaces as
            // a DalrazoException that carries the routine's own message.
            GGESTADO_ACTUALIZA(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggofetip_cod, p_n_ofe, p_tip_vcap, p_ggestado_cod, p_obser, out v_p_mensaje_error, null);
            if(!string.IsNullOrEmpty(v_p_mensaje_error))
            {
                // The routine has already run in the caller's transaction when this is thrown. The
                // wrapper does not roll back, so the caller decides what happens to any work done
                // there.
                throw new DalrazoException(v_p_mensaje_error, "GGOFEXXX_TCH_PKG.GGESTADO_ACTUALIZA");
            }
        }

        /// <summary>Procedure GGOFECAB_DATOS_DERIVADOS. procedure GGOFEXXX_TCH_PKG.GGOFECAB_DATOS_DERIVADOS</summary>
        [NombreAttribute("GGOFEXXX_TCH_PKG.GGOFECAB_DATOS_DERIVADOS")]
        public delegate void __GGOFECAB_DATOS_DERIVADOS_VVVVNVNVoNoNoNoN(
            IDbTransaction p_transaccion,
            [VARCHAR2Attribute(4)] string p_empgrupo_cod,
            [VARCHAR2Attribute(4)] string p_emp_cod,
            [VARCHAR2Attribute(1)] string p_tip_vc,
            [VARCHAR2Attribute(8)] string p_ggofetip_cod,
            [NUMBERAttribute] Nullable<int> p_n_ofe,
            [VARCHAR2Attribute(4)] string p_monedas_emp,
            [NUMBERAttribute] Nullable<int> p_n_decim_emp,
            [VARCHAR2Attribute(4000)] string p_opcion,
            [NUMBERAttribute(14, 2)] out Nullable<decimal> p_i_linext_pend,
            [NUMBERAttribute(14, 2)] out Nullable<decimal> p_i_linemp_pend,
            [NUMBERAttribute(14, 2)] out Nullable<decimal> p_i_ofeext_pend,
            [NUMBERAttribute(14, 2)] out Nullable<decimal> p_i_ofeemp_pend);

        /// <summary>Procedimiento GGOFECAB_DATOS_DERIVADOS. procedure GGOFEXXX_TCH_PKG.GGOFECAB_DATOS_DERIVADOS</summary>
        public static void GGOFECAB_DATOS_DERIVADOS(
            IDbTransaction p_transaccion,
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_tip_vc,
            string p_ggofetip_cod,
            Nullable<int> p_n_ofe,
            string p_monedas_emp,
            Nullable<int> p_n_decim_emp,
            string p_opcion,
            out Nullable<decimal> p_i_linext_pend,
            out Nullable<decimal> p_i_linemp_pend,
            out Nullable<decimal> p_i_ofeext_pend,
            out Nullable<decimal> p_i_ofeemp_pend,
            Config _p_config = null)
        {
            IDbConnection conn = p_transaccion.Connection;
            __GGOFECAB_DATOS_DERIVADOS_VVVVNVNVoNoNoNoN delegado;
            try
            {
                // Computes pending amounts for a whole offer from its key, the company currency
                // code (up to four characters) and a number of decimals passed as an integer. All
                // four outputs are declared NUMBER(14,2), at most twelve integer digits and two
                // decimals.
                delegado = Funcion.Crear<__GGOFECAB_DATOS_DERIVADOS_VVVVNVNVoNoNoNoN>(conn, _p_config);
            }
            catch(Exception exc)
            {
                throw new DalrazoException(exc.Message, "GGOFEXXX_TCH_PKG.GGOFECAB_DATOS_DERIVADOS", exc);
            }

            try
            {
                // The outputs come in two pairs, line amounts and offer amounts, and each pair has
                // an ext and an emp member. They are assigned only when the delegate returns
                // normally.
                delegado(p_transaccion , p_empgrupo_cod , p_emp_cod , p_tip_vc , p_ggofetip_cod , p_n_ofe , p_monedas_emp , p_n_decim_emp , p_opcion , out p_i_linext_pend , out p_i_linemp_pend , out p_i_ofeext_pend , out p_i_ofeemp_pend);
            }
            catch(Exception exc)
            {
                throw new DalrazoException(exc.Message, "GGOFEXXX_TCH_PKG.GGOFECAB_DATOS_DERIVADOS", exc);
            }
        }

        /// <summary>Procedure GGOFELIN_DATOS_DERIVADOS. procedure GGOFEXXX_TCH_PKG.GGOFELIN_DATOS_DERIVADOS</summary>
        [NombreAttribute("GGOFEXXX_TCH_PKG.GGOFELIN_DATOS_DERIVADOS")]
        public delegate void __GGOFELIN_DATOS_DERIVADOS_VVVVNNVoNoNoNoN(
            IDbTransaction p_transaccion,
            [VARCHAR2Attribute(4)] string p_empgrupo_cod,
            [VARCHAR2Attribute(4)] string p_emp_cod,
            [VARCHAR2Attribute(1)] string p_tip_vc,
            [VARCHAR2Attribute(8)] string p_ggofetip_cod,
            [NUMBERAttribute] Nullable<int> p_n_ofe,
            [NUMBERAttribute] Nullable<int> p_n_lin,
            [VARCHAR2Attribute(4000)] string p_opcion,
            [NUMBERAttribute(13, 4)] out Nullable<decimal> p_c_pend1,
            [NUMBERAttribute(14, 2)] out Nullable<decimal> p_i_netoext_pend,
            [NUMBERAttribute(14, 2)] out Nullable<decimal> p_i_netoemp_pend,
            [NUMBERAttribute(14, 5)] out Nullable<decimal> p_dto_medio);

        /// <summary>Procedimiento GGOFELIN_DATOS_DERIVADOS. procedure GGOFEXXX_TCH_PKG.GGOFELIN_DATOS_DERIVADOS</summary>
        public static void GGOFELIN_DATOS_DERIVADOS(
            IDbTransaction p_transaccion,
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_tip_vc,
            string p_ggofetip_cod,
            Nullable<int> p_n_ofe,
            Nullable<int> p_n_lin,
            string p_opcion,
            out Nullable<decimal> p_c_pend1,
            out Nullable<decimal> p_i_netoext_pend,
            out Nullable<decimal> p_i_netoemp_pend,
            out Nullable<decimal> p_dto_medio,
            Config _p_config = null)
        {
            IDbConnection conn = p_transaccion.Connection;
            __GGOFELIN_DATOS_DERIVADOS_VVVVNNVoNoNoNoN delegado;
            try
            {
                // Works on one line of an offer, named by the offer key plus p_n_lin. The outputs
                // have different scales: p_c_pend1 is NUMBER(13,4), the two amounts NUMBER(14,2)
                // and p_dto_medio NUMBER(14,5). So a value such as 12.34567 fits the declared
                // scale only in the last.
                delegado = Funcion.Crear<__GGOFELIN_DATOS_DERIVADOS_VVVVNNVoNoNoNoN>(conn, _p_config);
            }
            catch(Exception exc)
            {
                throw new DalrazoException(exc.Message, "GGOFEXXX_TCH_PKG.GGOFELIN_DATOS_DERIVADOS", exc);
            }

            try
            {
                // The first three outputs share their names and declared sizes with those of
                // GGXXXXLIN_DATOS_PEND. This procedure differs by taking the line by key and by
                // adding p_dto_medio.
                delegado(p_transaccion , p_empgrupo_cod , p_emp_cod , p_tip_vc , p_ggofetip_cod , p_n_ofe , p_n_lin , p_opcion , out p_c_pend1 , out p_i_netoext_pend , out p_i_netoemp_pend , out p_dto_medio);
            }
            catch(Exception exc)
            {
                throw new DalrazoException(exc.Message, "GGOFEXXX_TCH_PKG.GGOFELIN_DATOS_DERIVADOS", exc);
            }
        }

        /// <summary>Procedure GGXXXXLIN_DATOS_PEND. procedure GGOFEXXX_TCH_PKG.GGXXXXLIN_DATOS_PEND</summary>
        [NombreAttribute("GGOFEXXX_TCH_PKG.GGXXXXLIN_DATOS_PEND")]
        public delegate void __GGXXXXLIN_DATOS_PEND_NNNNVVoNoNoN(
            IDbTransaction p_transaccion,
            [NUMBERAttribute(13, 4)] Nullable<decimal> p_c_uni1,
            [NUMBERAttribute(13, 4)] Nullable<decimal> p_c_serv1,
            [NUMBERAttribute(14, 2)] Nullable<decimal> p_i_netoext,
            [NUMBERAttribute(14, 2)] Nullable<decimal> p_i_netoemp,
            [VARCHAR2Attribute(1)] string p_hist_sn,
            [VARCHAR2Attribute(4000)] string p_opcion,
            [NUMBERAttribute(13, 4)] out Nullable<decimal> p_c_pend1,
            [NUMBERAttribute(14, 2)] out Nullable<decimal> p_i_netoext_pend,
            [NUMBERAttribute(14, 2)] out Nullable<decimal> p_i_netoemp_pend);

        /// <summary>Procedimiento GGXXXXLIN_DATOS_PEND. procedure GGOFEXXX_TCH_PKG.GGXXXXLIN_DATOS_PEND</summary>
        public static void GGXXXXLIN_DATOS_PEND(
            IDbTransaction p_transaccion,
            Nullable<decimal> p_c_uni1,
            Nullable<decimal> p_c_serv1,
            Nullable<decimal> p_i_netoext,
            Nullable<decimal> p_i_netoemp,
            string p_hist_sn,
            string p_opcion,
            out Nullable<decimal> p_c_pend1,
            out Nullable<decimal> p_i_netoext_pend,
            out Nullable<decimal> p_i_netoemp_pend,
            Config _p_config = null)
        {
            IDbConnection conn = p_transaccion.Connection;
            __GGXXXXLIN_DATOS_PEND_NNNNVVoNoNoN delegado;
            try
            {
                // Takes no key at all: the line's quantities, amounts and p_hist_sn are passed in
                // as values. It can therefore be called with numbers the caller already holds,
                // such as the C_UNI1, C_SERV1, I_NETOEXT, I_NETOEMP and HIST_SN members of a
                // returned line row, which have the same names and C# types.
                delegado = Funcion.Crear<__GGXXXXLIN_DATOS_PEND_NNNNVVoNoNoN>(conn, _p_config);
            }
            catch(Exception exc)
            {
                throw new DalrazoException(exc.Message, "GGOFEXXX_TCH_PKG.GGXXXXLIN_DATOS_PEND", exc);
            }

            try
            {
                // Inputs and outputs use matching scales: p_c_uni1, p_c_serv1 and p_c_pend1 are
                // NUMBER(13,4), and the amounts are NUMBER(14,2). For example, a quantity of
                // 10.1234 fits, while 10.12345 has one decimal more than the declared scale.
                delegado(p_transaccion , p_c_uni1 , p_c_serv1 , p_i_netoext , p_i_netoemp , p_hist_sn , p_opcion , out p_c_pend1 , out p_i_netoext_pend , out p_i_netoemp_pend);
            }
            catch(Exception exc)
            {
                throw new DalrazoException(exc.Message, "GGOFEXXX_TCH_PKG.GGXXXXLIN_DATOS_PEND", exc);
            }
        }

        /// <summary>Procedure RSOCIAL_DATOS_PEND. procedure GGOFEXXX_TCH_PKG.RSOCIAL_DATOS_PEND</summary>
        [NombreAttribute("GGOFEXXX_TCH_PKG.RSOCIAL_DATOS_PEND")]
        public delegate void __RSOCIAL_DATOS_PEND_VVVVVoNoN(
            IDbTransaction p_transaccion,
            [VARCHAR2Attribute(4)] string p_empgrupo_cod,
            [VARCHAR2Attribute(4)] string p_emp_cod,
            [VARCHAR2Attribute(1)] string p_tip_vc,
            [VARCHAR2Attribute(20)] string p_rsocial_cod,
            [VARCHAR2Attribute(4000)] string p_opcion,
            [NUMBERAttribute] out Nullable<decimal> p_n_lin_pend,
            [NUMBERAttribute(14, 2)] out Nullable<decimal> p_i_netoemp_pend);

        /// <summary>Procedimiento RSOCIAL_DATOS_PEND. procedure GGOFEXXX_TCH_PKG.RSOCIAL_DATOS_PEND</summary>
        public static void RSOCIAL_DATOS_PEND(
            IDbTransaction p_transaccion,
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_tip_vc,
            string p_rsocial_cod,
            string p_opcion,
            out Nullable<decimal> p_n_lin_pend,
            out Nullable<decimal> p_i_netoemp_pend,
            Config _p_config = null)
        {
            IDbConnection conn = p_transaccion.Connection;
            __RSOCIAL_DATOS_PEND_VVVVVoNoN delegado;
            try
            {
                // Counterpart of GGCLIPR_DATOS_PEND with the same arguments and outputs, except
                // that the key p_rsocial_cod is a string of up to 20 characters instead of an
                // integer.
                delegado = Funcion.Crear<__RSOCIAL_DATOS_PEND_VVVVVoNoN>(conn, _p_config);
            }
            catch(Exception exc)
            {
                throw new DalrazoException(exc.Message, "GGOFEXXX_TCH_PKG.RSOCIAL_DATOS_PEND", exc);
            }

            try
            {
                // As in GGCLIPR_DATOS_PEND, p_n_lin_pend comes back as a nullable decimal, while
                // the offer and line numbers passed in elsewhere in this class are nullable ints.
                delegado(p_transaccion , p_empgrupo_cod , p_emp_cod , p_tip_vc , p_rsocial_cod , p_opcion , out p_n_lin_pend , out p_i_netoemp_pend);
            }
            catch(Exception exc)
            {
                throw new DalrazoException(exc.Message, "GGOFEXXX_TCH_PKG.RSOCIAL_DATOS_PEND", exc);
            }
        }

        /// <summary>Tipo de resultados de la función DAME_LISTA_GGESTADO_P</summary>
        public interface IDAME_LISTA_GGESTADO_P
        {
            /// <summary>Codigo del estado de las ofertas</summary>
            string COD {
                // This and every other row interface here declares only getters, so code holding a
                // row cannot change it through the interface.
                get;
            }

            /// <summary>Descripción del estado de las ofertas</summary>
            string DESCRIP {
                get;
            }
        }

        /// <summary>Tipo de resultados de la función DAME_LISTA_GGESTADO</summary>
        public interface IDAME_LISTA_GGESTADO
        {
            /// <summary>Codigo del estado de las ofertas</summary>
            string COD {
                // Declares the same two members as IDAME_LISTA_GGESTADO_P, but the two are
                // separate types with no common base.
                get;
            }

            /// <summary>Descripción del estado de las ofertas</summary>
            string DESCRIP {
                get;
            }
        }

        /// <summary>Tipo de resultados de la función DAME_LISTA_LINEAS_VENTAS_P</summary>
        public interface IDAME_LISTA_LINEAS_VENTAS_P
        {
            /// <summary>Tipo de la oferta de ventas</summary>
            string GGOFETIP_COD {
                // GGOFETIP_COD and N_OFE have the same names and C# types as the offer-type and
                // offer-number parameters used across this class, so a row's values type-check as
                // those arguments.
                get;
            }

            /// <summary>Numeración de la oferta</summary>
            Nullable<int> N_OFE {
                get;
            }

            /// <summary>Numero de línea</summary>
            Nullable<int> N_LIN {
                // N_LIN is a nullable int, the same type as the p_n_lin parameter of
                // GGOFELIN_DATOS_DERIVADOS.
                get;
            }

            /// <summary>Artículo</summary>
            string GAART_COD {
                get;
            }

            /// <summary>Descripción</summary>
            string DESCRIP {
                get;
            }

            /// <summary>Número de Unidades o Coeficiente tipo 1: es obligatorio obtener un sólo campo a completar</summary>
            Nullable<decimal> C_UNI1 {
                // C_UNI1 and C_SERV1 are nullable decimals. That is the type of the NUMBER(13,4)
                // parameters p_c_uni1 and p_c_serv1 in DAME_IMPORTE_PENDIENTE_LINEA and
                // GGXXXXLIN_DATOS_PEND.
                get;
            }

            /// <summary>Número de Unidades o Coeficiente tipo 2: es obligatorio obtener un sólo campo a completar</summary>
            Nullable<decimal> C_SERV1 {
                get;
            }

            /// <summary>Importe unitario</summary>
            Nullable<decimal> PR_PRECIO {
                get;
            }

            /// <summary>Importe bruto de la línea</summary>
            Nullable<decimal> I_NETOEXT {
                get;
            }

            /// <summary>Importe bruto de la línea</summary>
            Nullable<decimal> I_NETOEMP {
                get;
            }

            /// <summary>Fecha entrega prevista</summary>
            Nullable<System.DateTime> F_ENTRPREV {
                // Nullable, so a missing value is null rather than DateTime.MinValue.
                get;
            }

            /// <summary>Hay historico en la oferta</summary>
            string HIST_SN {
                // HIST_SN is a string; the parameter of the same name in GGXXXXLIN_DATOS_PEND,
                // p_hist_sn, is declared VARCHAR2(1).
                get;
            }

            /// <summary>Condición del producto</summary>
            Nullable<int> GGCLIPR_COD {
                // GGCLIPR_COD and RSOCIAL_COD have the same names and types as the keys of
                // GGCLIPR_DATOS_PEND and RSOCIAL_DATOS_PEND.
                get;
            }

            /// <summary>Razón social</summary>
            string RSOCIAL_COD {
                get;
            }

            /// <summary>Importe pendiente de la línea</summary>
            Nullable<decimal> I_PTEEMP {
                // I_PTEEMP is a nullable decimal, the same type as the pending amount returned by
                // DAME_IMPORTE_PENDIENTE_LINEA.
                get;
            }

            /// <summary>Descuento medio</summary>
            Nullable<decimal> DTO_MEDIO {
                // DTO_MEDIO shares its name with the p_dto_medio output of
                // GGOFELIN_DATOS_DERIVADOS, which is declared NUMBER(14,5).
                get;
            }

            /// <summary>Unidades del artículo</summary>
            string GAUNITIP_UNI1 {
                get;
            }

            /// <summary>Unidad del precio</summary>
            string GAUNITIP_PR {
                get;
            }
        }

        /// <summary>Tipo de resultados de la función DAME_LISTA_LINEAS_VENTAS</summary>
        public interface IDAME_LISTA_LINEAS_VENTAS
        {
            /// <summary>Tipo de la oferta de ventas</summary>
            string GGOFETIP_COD {
                // Declares the same members, with the same types and in the same order, as
                // IDAME_LISTA_LINEAS_VENTAS_P. Code that handles both rows must be written against
                // each separately.
                get;
            }

            /// <summary>Numeración de la oferta</summary>
            Nullable<int> N_OFE {
                get;
            }

            /// <summary>Numero de línea</summary>
            Nullable<int> N_LIN {
                get;
            }

            /// <summary>Artículo</summary>
            string GAART_COD {
                get;
            }

            /// <summary>Descripción</summary>
            string DESCRIP {
                get;
            }

            /// <summary>Número de Unidades o Coeficiente tipo 1: es obligatorio obtener un sólo campo a completar</summary>
            Nullable<decimal> C_UNI1 {
                get;
            }

            /// <summary>Número de Unidades o Coeficiente tipo 2: es obligatorio obtener un sólo campo a completar</summary>
            Nullable<decimal> C_SERV1 {
                get;
            }

            /// <summary>Importe unitario</summary>
            Nullable<decimal> PR_PRECIO {
                get;
            }

            /// <summary>Importe bruto de la línea</summary>
            Nullable<decimal> I_NETOEXT {
                get;
            }

            /// <summary>Importe bruto de la línea</summary>
            Nullable<decimal> I_NETOEMP {
                get;
            }

            /// <summary>Fecha entrega prevista</summary>
            Nullable<System.DateTime> F_ENTRPREV {
                get;
            }

            /// <summary>Hay historico en la oferta</summary>
            string HIST_SN {
                get;
            }

            /// <summary>Condición del producto</summary>
            Nullable<int> GGCLIPR_COD {
                get;
            }

            /// <summary>Razón social</summary>
            string RSOCIAL_COD {
                get;
            }

            /// <summary>Importe pendiente de la línea</summary>
            Nullable<decimal> I_PTEEMP {
                get;
            }

            /// <summary>Descuento medio</summary>
            Nullable<decimal> DTO_MEDIO {
                get;
            }

            /// <summary>Unidades del artículo</summary>
            string GAUNITIP_UNI1 {
                get;
            }

            /// <summary>Unidad del precio</summary>
            string GAUNITIP_PR {
                get;
            }
        }

        /// <summary>Tipo de resultados de la función DAME_LISTA_OFERTAS_VENTAS_P</summary>
        public interface IDAME_LISTA_OFERTAS_VENTAS_P
        {
            /// <summary>Tipo de la oferta de ventas</summary>
            string GGOFETIP_COD {
                // GGOFETIP_COD and N_OFE form part of the offer key here as well. The group,
                // company and p_tip_vc parts that GGESTADO_ACTUALIZA also needs are not members of
                // this row and must come from the caller.
                get;
            }

            /// <summary>Descripción del tipo de la oferta</summary>
            string GGOFETIP_DESCRIP {
                get;
            }

            /// <summary>Numeración de la oferta</summary>
            Nullable<int> N_OFE {
                get;
            }

            /// <summary>Estado de las ofertas</summary>
            string GGESTADO_COD {
                // GGESTADO_COD is a string; p_ggestado_cod in GGESTADO_ACTUALIZA is declared
                // VARCHAR2(4).
                get;
            }

            /// <summary>Descripción del estado de las ofertas</summary>
            string GGESTADO_DESCRIP {
                get;
            }

            /// <summary>Color fondo de Estado de las ofertas</summary>
            string GGESTADO_COLOR_FONDO {
                // GGESTADO_COLOR_FONDO is a plain string, and this class neither parses nor checks
                // it.
                get;
            }

            /// <summary>Condición del producto</summary>
            Nullable<int> GGCLIPR_COD {
                get;
            }

            /// <summary>Nombre corto del producto</summary>
            string GGCLIPR_NOMBRE {
                get;
            }

            /// <summary>Fecha de la oferta</summary>
            Nullable<System.DateTime> F_OFE {
                // F_OFE is nullable, like the delivery date in the line rows.
                get;
            }

            /// <summary>Referencia sugerida de la oferta</summary>
            string SU_REF_OFE {
                get;
            }

            /// <summary>Tarifa</summary>
            string GATARIFTIP_COD {
                get;
            }

            /// <summary>Descripción</summary>
            string GATARIFTIP_DESCRIP {
                get;
            }

            /// <summary>Importe de la oferta</summary>
            Nullable<decimal> I_LINEXT {
                // I_LINEXT and LINEAS_I_NETOEMP are nullable decimals. The totals functions return
                // TOT_LINEMP and TOT_LINPDTEMP in their own rows, not in these.
                get;
            }

            /// <summary>Importe bruto de la línea</summary>
            Nullable<decimal> LINEAS_I_NETOEMP {
                get;
            }

            /// <summary>Razón social</summary>
            string RSOCIAL_COD {
                get;
            }

            /// <summary>Nombre de la razón  social</summary>
            string RSOCIAL_NOMBRE {
                get;
            }

            /// <summary>Path del logo de venta</summary>
            string PATH_LOGO {
                get;
            }

            /// <summary>Moneda de ventas</summary>
            string MONEDAS_COD {
                get;
            }

            /// <summary>Descripcion de la moneda</summary>
            string MONEDAS_DESCRIP {
                get;
            }

            /// <summary>Hay historico en la oferta</summary>
            string HIST_SN {
                get;
            }

            /// <summary>Agente de ventas</summary>
            Nullable<int> GVAGENTE_COD {
                // GVAGENTE_COD is a nullable int and the only agent member in these rows.
                get;
            }

            /// <summary>Importe pendiente de la línea</summary>
            Nullable<decimal> I_PTEEMP {
                get;
            }
        }

        /// <summary>Tipo de resultados de la función DAME_LISTA_OFERTAS_VENTAS</summary>
        public interface IDAME_LISTA_OFERTAS_VENTAS
        {
            /// <summary>Tipo de la oferta de ventas</summary>
            string GGOFETIP_COD {
                // Same members, in the same order, as IDAME_LISTA_OFERTAS_VENTAS_P, declared as a
                // separate type.
                get;
            }

            /// <summary>Descripción del tipo de la oferta</summary>
            string GGOFETIP_DESCRIP {
                get;
            }

            /// <summary>Numeración de la oferta</summary>
            Nullable<int> N_OFE {
                get;
            }

            /// <summary>Estado de las ofertas</summary>
            string GGESTADO_COD {
                get;
            }

            /// <summary>Descripción del estado de las ofertas</summary>
            string GGESTADO_DESCRIP {
                get;
            }

            /// <summary>Color fondo de Estado de las ofertas</summary>
            string GGESTADO_COLOR_FONDO {
                get;
            }

            /// <summary>Condición del producto</summary>
            Nullable<int> GGCLIPR_COD {
                get;
            }

            /// <summary>Nombre corto del producto</summary>
            string GGCLIPR_NOMBRE {
                get;
            }

            /// <summary>Fecha de la oferta</summary>
            Nullable<System.DateTime> F_OFE {
                get;
            }

            /// <summary>Referencia sugerida de la oferta</summary>
            string SU_REF_OFE {
                get;
            }

            /// <summary>Tarifa</summary>
            string GATARIFTIP_COD {
                get;
            }

            /// <summary>Descripción</summary>
            string GATARIFTIP_DESCRIP {
                get;
            }

            /// <summary>Importe de la oferta</summary>
            Nullable<decimal> I_LINEXT {
                get;
            }

            /// <summary>Importe bruto de la línea</summary>
            Nullable<decimal> LINEAS_I_NETOEMP {
                get;
            }

            /// <summary>Razón social</summary>
            string RSOCIAL_COD {
                get;
            }

            /// <summary>Nombre de la razón  social</summary>
            string RSOCIAL_NOMBRE {
                get;
            }

            /// <summary>Path del logo de venta</summary>
            string PATH_LOGO {
                get;
            }

            /// <summary>Moneda de ventas</summary>
            string MONEDAS_COD {
                get;
            }

            /// <summary>Descripcion de la moneda</summary>
            string MONEDAS_DESCRIP {
                get;
            }

            /// <summary>Hay historico en la oferta</summary>
            string HIST_SN {
                get;
            }

            /// <summary>Agente de ventas</summary>
            Nullable<int> GVAGENTE_COD {
                get;
            }

            /// <summary>Importe pendiente de la línea</summary>
            Nullable<decimal> I_PTEEMP {
                get;
            }
        }

        /// <summary>Tipo de resultados de la función DAME_LISTA_OFER_VENTAS_TOT_P</summary>
        public interface IDAME_LISTA_OFER_VENTAS_TOT_P
        {
            /// <summary>Importe bruto de la línea</summary>
            Nullable<decimal> TOT_LINEMP {
                // Both totals are nullable decimals, so callers must allow for null as well as
                // zero.
                get;
            }

            /// <summary>Importe bruto de la línea</summary>
            Nullable<decimal> TOT_LINPDTEMP {
                get;
            }
        }

        /// <summary>Tipo de resultados de la función DAME_LISTA_OFER_VENTAS_TOT</summary>
        public interface IDAME_LISTA_OFER_VENTAS_TOT
        {
            /// <summary>Importe bruto de la línea</summary>
            Nullable<decimal> TOT_LINEMP {
                // Same two members as IDAME_LISTA_OFER_VENTAS_TOT_P.
                get;
            }

            /// <summary>Importe bruto de la línea</summary>
            Nullable<decimal> TOT_LINPDTEMP {
                get;
            }
        }

        /// <summary>Tipo de resultados de la función DAME_TIPO_OFERTAS</summary>
        public interface IDAME_TIPO_OFERTAS
        {
            /// <summary>Codigo del tipo de ofertas</summary>
            string COD {
                // COD is a string. The offer-type parameters in this class, p_ggofetip_cod, are
                // declared VARCHAR2(8), and GGOFETIP_COD in the list rows is also a string.
                get;
            }

            /// <summary>Descripción del tipo de ofertas</summary>
            string DESCRIP {
                get;
            }
        }
    }
}
