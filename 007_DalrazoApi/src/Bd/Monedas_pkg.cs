/*
 * Exposes the routines of one database package as typed static methods that run against a caller's
 * transaction. Each routine has a delegate type. The delegate's Nombre attribute gives the routine
 * name, and its parameter and return attributes give database types and sizes. The matching static
 * method reads the connection from the transaction and passes that connection, plus an optional
 * Config, to Funcion.Crear to get an instance of the delegate. It then calls that instance with
 * the transaction and the caller's arguments. Results, out values and ref values come back from
 * that call without change, and any exception from either step is replaced by a DalrazoException
 * tagged with the routine name.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using Oracle.ManagedDataAccess.Client;
using static Dalrazo.Api.Funcion;
using Newtonsoft.Json;

namespace Dalrazo.Api.Bd
{
    /// <summary>
    /// The class has no fields, so it keeps no state between calls. Nothing in this class ties one
    /// call to another; each wrapper depends only on the transaction and config handed to it.
    /// </summary>
    public static class Monedas_pkg
    {
        /// <summary>
        /// Shares its Nombre value with the next delegate; the two differ only by p_mon_direct, and
        /// each is used by its own CALCULA_PARIDADES overload. The two out values are filled by the
        /// call. v_cpra_vta is input only, despite its v_ prefix, because it carries neither out
        /// nor ref.
        /// </summary>
        [Nombre("MONEDAS_PKG.CALCULA_PARIDADES")]
        public delegate void __CALCULA_PARIDADES_DVVVoNoNV(IDbTransaction p_transaccion,
 [DATE]DateTime? p_fecha,
[VARCHAR2(4000)]String p_mon_ori,
[VARCHAR2(4000)]String p_mon_dest,
[VARCHAR2(4000)]String p_mon_direct,
[NUMBER]out decimal? v_parid_m,
[NUMBER]out decimal? v_parid_d,
[VARCHAR2(4000)]String v_cpra_vta );

        /// <summary>
        /// Same routine name without p_mon_direct. It backs the CALCULA_PARIDADES overload whose
        /// fifth argument is already the first out value.
        /// </summary>
        [Nombre("MONEDAS_PKG.CALCULA_PARIDADES")]
        public delegate void __CALCULA_PARIDADES_DVVoNoNV(IDbTransaction p_transaccion,
 [DATE]DateTime? p_fecha,
[VARCHAR2(4000)]String p_mon_ori,
[VARCHAR2(4000)]String p_mon_dest,
[NUMBER]out decimal? v_parid_m,
[NUMBER]out decimal? v_parid_d,
[VARCHAR2(4000)]String v_cpra_vta );

        /// <summary>
        /// The return attribute tags the function result in the same way the parameter attributes
        /// tag inputs. This delegate and the next share one Nombre value and differ only by the
        /// trailing p_cpra_vta.
        /// </summary>
        [return: NUMBER]
        [Nombre("MONEDAS_PKG.CALCULA_PARIDAD")]
        public delegate decimal? __CALCULA_PARIDAD_DVV(IDbTransaction p_transaccion,
 [DATE]DateTime? p_fecha,
[VARCHAR2(4000)]String p_mon_ori,
[VARCHAR2(4000)]String p_mon_dest );

        [return: NUMBER]
        [Nombre("MONEDAS_PKG.CALCULA_PARIDAD")]
        public delegate decimal? __CALCULA_PARIDAD_DVVV(IDbTransaction p_transaccion,
 [DATE]DateTime? p_fecha,
[VARCHAR2(4000)]String p_mon_ori,
[VARCHAR2(4000)]String p_mon_dest,
[VARCHAR2(4000)]String p_cpra_vta );

        /// <summary>
        /// This delegate and the next share the DAME_CONVERSION name; both take p_importe after the
        /// two codes, and only the second adds p_cpra_vta.
        /// </summary>
        [return: NUMBER]
        [Nombre("MONEDAS_PKG.DAME_CONVERSION")]
        public delegate decimal? __DAME_CONVERSION_DVVN(IDbTransaction p_transaccion,
 [DATE]DateTime? p_fecha,
[VARCHAR2(4000)]String p_mon_ori,
[VARCHAR2(4000)]String p_mon_dest,
[NUMBER]decimal? p_importe );

        [return: NUMBER]
        [Nombre("MONEDAS_PKG.DAME_CONVERSION")]
        public delegate decimal? __DAME_CONVERSION_DVVNV(IDbTransaction p_transaccion,
 [DATE]DateTime? p_fecha,
[VARCHAR2(4000)]String p_mon_ori,
[VARCHAR2(4000)]String p_mon_dest,
[NUMBER]decimal? p_importe,
[VARCHAR2(4000)]String p_cpra_vta );

        /// <summary>
        /// Unlike the VARCHAR2(4000) strings on most delegates here, its codes are tagged
        /// VARCHAR2(4) and the amount NUMBER(14, 2). That precision appears elsewhere in this class
        /// only on DAME_CONVERSION_MON_GG_CF_EMP.
        /// </summary>
        [return: NUMBER]
        [Nombre("MONEDAS_PKG.DAME_CONVERSION_MON_CFEMPEJERC")]
        public delegate decimal? __DAME_CONVERSION_MON_CFEMPEJERC_VVDVN(IDbTransaction p_transaccion,
 [VARCHAR2(4)]String p_grupo,
 [VARCHAR2(4)]String p_empre,
 [DATE]DateTime? p_fecha,
[VARCHAR2(4)]String p_moneda,
[NUMBER(14, 2)]decimal? p_importe );

        /// <summary>
        /// Both amounts are ref rather than out, so the values the caller puts in them go into the
        /// call. Whatever the delegate leaves in them ends up in the caller's variables.
        /// </summary>
        [Nombre("MONEDAS_PKG.DAME_CONVERSION_MON_GG_CF_EMP")]
        public delegate void __DAME_CONVERSION_MON_GG_CF_EMP_VVVVVDVioNioN(IDbTransaction p_transaccion,
 [VARCHAR2(4)]String p_empgrupo_cod,
 [VARCHAR2(4)]String p_emp_cod,
 [VARCHAR2(4)]String p_cfejerc_cod,
 [VARCHAR2(4)]String p_ggemp_mon,
 [VARCHAR2(4)]String p_cfemp_mon,
 [DATE]DateTime? p_fecha_doc,
 [VARCHAR2(4)]String p_monedas_doc,
 [NUMBER(14, 2)] ref decimal? p_importe_ext,
 [NUMBER(14, 2)] ref decimal? p_importe_emp );

        /// <summary>
        /// There is no shorter overload for this routine, so callers must supply p_param and
        /// p_cpra_vta, seven arguments in all, before the optional config.
        /// </summary>
        [return: NUMBER]
        [Nombre("MONEDAS_PKG.DAME_CONVERSION_PARAM")]
        public delegate decimal? __DAME_CONVERSION_PARAM_DVVNVV(IDbTransaction p_transaccion,
 [DATE]DateTime? p_fecha,
[VARCHAR2(4000)]String p_mon_ori,
[VARCHAR2(4000)]String p_mon_dest,
[NUMBER]decimal? p_importe,
[VARCHAR2(4000)]String p_param,
[VARCHAR2(4000)]String p_cpra_vta );

        /// <summary>
        /// Same shape as DAME_CONVERSION with p_precio in place of p_importe. The next delegate is
        /// its p_cpra_vta form under the same Nombre value.
        /// </summary>
        [return: NUMBER]
        [Nombre("MONEDAS_PKG.DAME_CONVERSION_PRECIO")]
        public delegate decimal? __DAME_CONVERSION_PRECIO_DVVN(IDbTransaction p_transaccion,
 [DATE]DateTime? p_fecha,
[VARCHAR2(4000)]String p_mon_ori,
[VARCHAR2(4000)]String p_mon_dest,
[NUMBER]decimal? p_precio );

        [return: NUMBER]
        [Nombre("MONEDAS_PKG.DAME_CONVERSION_PRECIO")]
        public delegate decimal? __DAME_CONVERSION_PRECIO_DVVNV(IDbTransaction p_transaccion,
 [DATE]DateTime? p_fecha,
[VARCHAR2(4000)]String p_mon_ori,
[VARCHAR2(4000)]String p_mon_dest,
[NUMBER]decimal? p_precio,
[VARCHAR2(4000)]String p_cpra_vta );

        /// <summary>
        /// Gives its two results through out parameters typed int? and tagged NUMBER(1).
        /// DAME_DECIM_MONEDA and DAME_DECIM_MONEDA_PRECIO below each return a single NUMBER as
        /// decimal? instead.
        /// </summary>
        [Nombre("MONEDAS_PKG.DAME_DECIMALES_MONEDA")]
        public delegate void __DAME_DECIMALES_MONEDA_VoNoN(IDbTransaction p_transaccion,
 [VARCHAR2(4)]String p_monedas_cod,
[NUMBER(1)]out int? p_n_decim,
[NUMBER(1)]out int? p_n_decpr );

        /// <summary>
        /// Its only input is named moneda, without the p_ prefix used by most parameters here. A
        /// caller that passes it by name must use that exact name.
        /// </summary>
        [return: NUMBER]
        [Nombre("MONEDAS_PKG.DAME_DECIM_MONEDA_PRECIO")]
        public delegate decimal? __DAME_DECIM_MONEDA_PRECIO_V(IDbTransaction p_transaccion,
[VARCHAR2(4)]String moneda );

        [return: NUMBER]
        [Nombre("MONEDAS_PKG.DAME_DECIM_MONEDA")]
        public delegate decimal? __DAME_DECIM_MONEDA_V(IDbTransaction p_transaccion,
[VARCHAR2(4)]String moneda );

        /// <summary>
        /// VARCHAR2(25) is the only return size in this class below 4000.
        /// </summary>
        [return: VARCHAR2(25)]
        [Nombre("MONEDAS_PKG.DAME_DESCRIP")]
        public delegate String __DAME_DESCRIP_V(IDbTransaction p_transaccion,
 [VARCHAR2(4)]String p_monedas_cod );

        /// <summary>
        /// Takes a VARCHAR2(4) code and returns a string. DAME_MONEDA_ISO_NUM below takes a
        /// VARCHAR2(3) input instead.
        /// </summary>
        [return: VARCHAR2(4000)]
        [Nombre("MONEDAS_PKG.DAME_ISO_NUM")]
        public delegate String __DAME_ISO_NUM_V(IDbTransaction p_transaccion,
 [VARCHAR2(4)]String p_monedas_cod );

        /// <summary>
        /// This delegate and the next share the DAME_MASCARA name. p_longitud is a nullable NUMBER,
        /// and the second form adds p_i at the end.
        /// </summary>
        [return: VARCHAR2(4000)]
        [Nombre("MONEDAS_PKG.DAME_MASCARA")]
        public delegate String __DAME_MASCARA_VVN(IDbTransaction p_transaccion,
 [VARCHAR2(4000)]String p_es_report,
 [VARCHAR2(4000)]String p_moneda,
 [NUMBER]decimal? p_longitud );

        [return: VARCHAR2(4000)]
        [Nombre("MONEDAS_PKG.DAME_MASCARA")]
        public delegate String __DAME_MASCARA_VVNV(IDbTransaction p_transaccion,
 [VARCHAR2(4000)]String p_es_report,
 [VARCHAR2(4000)]String p_moneda,
 [NUMBER]decimal? p_longitud,
 [VARCHAR2(4000)]String p_i );

        /// <summary>
        /// Its input is tagged VARCHAR2(3), narrower than the four-character codes taken by the
        /// other lookups in this class.
        /// </summary>
        [return: VARCHAR2(4000)]
        [Nombre("MONEDAS_PKG.DAME_MONEDA_ISO_NUM")]
        public delegate String __DAME_MONEDA_ISO_NUM_V(IDbTransaction p_transaccion,
 [VARCHAR2(3)]String p_iso_num );

        /// <summary>
        /// Puts p_grupo and p_empre first and the date fourth, an order unlike the CALCULA_PARIDAD
        /// forms. The strings all share one type, so a positional call with arguments swapped still
        /// compiles.
        /// </summary>
        [return: NUMBER]
        [Nombre("MONEDAS_PKG.DAME_PARIDAD")]
        public delegate decimal? __DAME_PARIDAD_VVVDV(IDbTransaction p_transaccion,
 [VARCHAR2(4000)]String p_grupo,
 [VARCHAR2(4000)]String p_empre,
 [VARCHAR2(4000)]String p_moneda,
 [DATE]DateTime? p_fecha,
[VARCHAR2(4000)]String p_moneda_dest );

        /// <summary>
        /// Takes p_monedas_iso, not the p_monedas_cod that DAME_DESCRIP and DAME_ISO_NUM take.
        /// </summary>
        [return: VARCHAR2(4000)]
        [Nombre("MONEDAS_PKG.DAME_SIMBOLO")]
        public delegate String __DAME_SIMBOLO_V(IDbTransaction p_transaccion,
 [VARCHAR2(4000)]String p_monedas_iso );

        /// <summary>
        /// Returns a NUMBER and also fills p_paridad and p_error through out parameters. The
        /// wrapper hands all three back without comparing them, so callers choose which ones to
        /// read.
        /// </summary>
        [return: NUMBER]
        [Nombre("MONEDAS_PKG.EXTRAER_PARIDAD_RESUL_WS")]
        public delegate decimal? __EXTRAER_PARIDAD_RESUL_WS_VVVDoNoV(IDbTransaction p_transaccion,
 [VARCHAR2(4000)]String p_resul_ws,
 [VARCHAR2(4000)]String p_base,
 [VARCHAR2(4000)]String p_moneda,
 [DATE]DateTime? p_fecha,
[NUMBER]out decimal? p_paridad,
[VARCHAR2(4000)]out String p_error );

        /// <summary>
        /// A separate routine name from EXTRAER_PARIDAD_RESUL_WS above, differing by one letter,
        /// with its own delegate and wrapper. It returns a NUMBER and gives p_f_vigencia through an
        /// out parameter.
        /// </summary>
        [return: NUMBER]
        [Nombre("MONEDAS_PKG.EXTRAE_PARIDAD_RESUL_WS")]
        public delegate decimal? __EXTRAE_PARIDAD_RESUL_WS_VVoD(IDbTransaction p_transaccion,
 [VARCHAR2(4000)]String p_resul_ws,
 [VARCHAR2(4000)]String p_moneda_dest,
 [DATE]out DateTime? p_f_vigencia );

        /// <summary>
        /// Has no return value. The caller's transaction is passed into the call, and nothing in
        /// this class commits or rolls it back, so that is left to the caller.
        /// </summary>
        [Nombre("MONEDAS_PKG.INSERTA_PARIDAD_WS")]
        public delegate void __INSERTA_PARIDAD_WS_VVV(IDbTransaction p_transaccion,
 [VARCHAR2(4000)]String p_moneda_base,
 [VARCHAR2(4000)]String p_moneda_ori,
 [VARCHAR2(4000)]String p_resul_ws );

        /// <summary>
        /// This delegate and the next have the same shape: one VARCHAR2(4) code in and a
        /// VARCHAR2(4000) string out.
        /// </summary>
        [return: VARCHAR2(4000)]
        [Nombre("MONEDAS_PKG.MONEDAS_CEE_SN")]
        public delegate String __MONEDAS_CEE_SN_V(IDbTransaction p_transaccion,
[VARCHAR2(4)]String p_moneda );

        [return: VARCHAR2(4000)]
        [Nombre("MONEDAS_PKG.MONEDAS_GENERO")]
        public delegate String __MONEDAS_GENERO_V(IDbTransaction p_transaccion,
[VARCHAR2(4)]String p_moneda );

        /// <summary>
        /// All public methods share this shape. The connection is taken from the transaction, so
        /// p_transaccion must not be null. A null transaction throws a NullReferenceException here,
        /// outside both try blocks, and it reaches the caller without being wrapped in
        /// DalrazoException. _p_config may be null and is passed to Crear as given.
        /// </summary>
        public static decimal? CALCULA_PARIDAD(IDbTransaction p_transaccion,
 DateTime? p_fecha,
String p_mon_ori,
String p_mon_dest,
 Config _p_config = null)
        {
            // The connection is read before Crear is called, so a transaction whose Connection is
            // null still reaches Crear. Whatever Crear throws in that case is wrapped by the first
            // catch.
            IDbConnection __o = p_transaccion.Connection;
            // Crear is called anew on every call of this method. This method does not keep the
            // instance, so any reuse across calls would be Crear's own doing.
            __CALCULA_PARIDAD_DVV ___p;
            // Building the delegate has its own try block, separate from the call. A failure in
            // either step is rethrown as a DalrazoException that carries only the original
            // message and the routine name, so the two failures can be told apart only by their
            // message text.
            try
            {
                // The delegate type is the only description of the routine given to Crear. The
                // name string in each catch is a separate literal that matches the type's Nombre
                // value, and the two must be edited together.
                ___p = Dalrazo.Api.Funcion.Crear<__CALCULA_PARIDAD_DVV>(__o, _p_config);
            }
            catch (Exception __x)
            {
                // catch (Exception) also catches a DalrazoException raised inside Crear and
                // rewraps it, so the routine name on the outer exception is always this method's.
                throw (new DalrazoException(__x.Message, "MONEDAS_PKG.CALCULA_PARIDAD"));
            }
            try
            {
                // The transaction itself, not only its connection, is the first argument to the
                // delegate. A null p_fecha is passed on as null, and nothing here substitutes a
                // date.
                decimal? rdo = ___p(p_transaccion, p_fecha, p_mon_ori, p_mon_dest);
                return rdo;
            }
            catch (Exception __x)
            {
                throw (new DalrazoException(__x.Message, "MONEDAS_PKG.CALCULA_PARIDAD"));
            }
        }

        /// <summary>
        /// Overloads share the routine name and the trailing optional config. A call such as
        /// CALCULA_PARIDAD(t, f, a, b, null) binds to the four-argument overload above with null as
        /// _p_config, because C# prefers the candidate that needs no default value. To reach this
        /// overload with a null p_cpra_vta, pass a string-typed variable or name the argument.
        /// </summary>
        public static decimal? CALCULA_PARIDAD(IDbTransaction p_transaccion,
 DateTime? p_fecha,
String p_mon_ori,
String p_mon_dest,
String p_cpra_vta,
 Config _p_config = null)
        {
            IDbConnection __o = p_transaccion.Connection;
            __CALCULA_PARIDAD_DVVV ___p;
            try
            {
                ___p = Dalrazo.Api.Funcion.Crear<__CALCULA_PARIDAD_DVVV>(__o, _p_config);
            }
            catch (Exception __x)
            {
                throw (new DalrazoException(__x.Message, "MONEDAS_PKG.CALCULA_PARIDAD"));
            }
            try
            {
                // p_cpra_vta is passed last, after the two codes, matching the parameter order of
                // __CALCULA_PARIDAD_DVVV.
                decimal? rdo = ___p(p_transaccion, p_fecha, p_mon_ori, p_mon_dest, p_cpra_vta);
                return rdo;
            }
            catch (Exception __x)
            {
                throw (new DalrazoException(__x.Message, "MONEDAS_PKG.CALCULA_PARIDAD"));
            }
        }

        /// <summary>
        /// The out arguments decide the overload. Here the fifth argument is out, while in the next
        /// overload the fifth is p_mon_direct, so calls to the two cannot be confused at compile
        /// time.
        /// </summary>
        public static void CALCULA_PARIDADES(IDbTransaction p_transaccion,
 DateTime? p_fecha,
String p_mon_ori,
String p_mon_dest,
out decimal? v_parid_m,
out decimal? v_parid_d,
String v_cpra_vta,
 Config _p_config = null)
        {
            IDbConnection __o = p_transaccion.Connection;
            __CALCULA_PARIDADES_DVVoNoNV ___p;
            try
            {
                ___p = Dalrazo.Api.Funcion.Crear<__CALCULA_PARIDADES_DVVoNoNV>(__o, _p_config);
            }
            catch (Exception __x)
            {
                throw (new DalrazoException(__x.Message, "MONEDAS_PKG.CALCULA_PARIDADES"));
            }
            try
            {
                // The delegate's out parameters are definitely assigned once it returns normally,
                // which is what lets this method return. If the call throws, control leaves
                // through the catch and the caller never reads v_parid_m or v_parid_d as assigned.
                ___p(p_transaccion, p_fecha, p_mon_ori, p_mon_dest, out v_parid_m, out v_parid_d, v_cpra_vta);
            }
            catch (Exception __x)
            {
                throw (new DalrazoException(__x.Message, "MONEDAS_PKG.CALCULA_PARIDADES"));
            }
        }

        /// <summary>
        /// Same routine as the overload above, with p_mon_direct inserted between p_mon_dest and
        /// the first out value.
        /// </summary>
        public static void CALCULA_PARIDADES(IDbTransaction p_transaccion,
 DateTime? p_fecha,
String p_mon_ori,
String p_mon_dest,
String p_mon_direct,
out decimal? v_parid_m,
out decimal? v_parid_d,
String v_cpra_vta,
 Config _p_config = null)
        {
            IDbConnection __o = p_transaccion.Connection;
            __CALCULA_PARIDADES_DVVVoNoNV ___p;
            try
            {
                ___p = Dalrazo.Api.Funcion.Crear<__CALCULA_PARIDADES_DVVVoNoNV>(__o, _p_config);
            }
            catch (Exception __x)
            {
                throw (new DalrazoException(__x.Message, "MONEDAS_PKG.CALCULA_PARIDADES"));
            }
            try
            {
                // Arguments keep the delegate's order. v_cpra_vta comes after the two out values
                // here, not before them as p_cpra_vta does in CALCULA_PARIDAD.
                ___p(p_transaccion, p_fecha, p_mon_ori, p_mon_dest, p_mon_direct, out v_parid_m, out v_parid_d, v_cpra_vta);
            }
            catch (Exception __x)
            {
                throw (new DalrazoException(__x.Message, "MONEDAS_PKG.CALCULA_PARIDADES"));
            }
        }

        /// <summary>
        /// A call such as DAME_CONVERSION(t, f, a, b, x, null) binds here with null as _p_config,
        /// because this overload needs no default value. Reaching the p_cpra_vta overload with a
        /// null string needs a typed variable or a named argument.
        /// </summary>
        public static decimal? DAME_CONVERSION(IDbTransaction p_transaccion,
 DateTime? p_fecha,
String p_mon_ori,
String p_mon_dest,
decimal? p_importe,
 Config _p_config = null)
        {
            IDbConnection __o = p_transaccion.Connection;
            __DAME_CONVERSION_DVVN ___p;
            try
            {
                ___p = Dalrazo.Api.Funcion.Crear<__DAME_CONVERSION_DVVN>(__o, _p_config);
            }
            catch (Exception __x)
            {
                throw (new DalrazoException(__x.Message, "MONEDAS_PKG.DAME_CONVERSION"));
            }
            try
            {
                // p_importe is passed as given, null included, and the result is returned without
                // rounding.
                decimal? rdo = ___p(p_transaccion, p_fecha, p_mon_ori, p_mon_dest, p_importe);
                return rdo;
            }
            catch (Exception __x)
            {
                throw (new DalrazoException(__x.Message, "MONEDAS_PKG.DAME_CONVERSION"));
            }
        }

        /// <summary>
        /// Same routine as the overload above, plus p_cpra_vta before the optional config.
        /// </summary>
        public static decimal? DAME_CONVERSION(IDbTransaction p_transaccion,
 DateTime? p_fecha,
String p_mon_ori,
String p_mon_dest,
decimal? p_importe,
String p_cpra_vta,
 Config _p_config = null)
        {
            IDbConnection __o = p_transaccion.Connection;
            __DAME_CONVERSION_DVVNV ___p;
            try
            {
                ___p = Dalrazo.Api.Funcion.Crear<__DAME_CONVERSION_DVVNV>(__o, _p_config);
            }
            catch (Exception __x)
            {
                throw (new DalrazoException(__x.Message, "MONEDAS_PKG.DAME_CONVERSION"));
            }
            try
            {
                decimal? rdo = ___p(p_transaccion, p_fecha, p_mon_ori, p_mon_dest, p_importe, p_cpra_vta);
                return rdo;
            }
            catch (Exception __x)
            {
                throw (new DalrazoException(__x.Message, "MONEDAS_PKG.DAME_CONVERSION"));
            }
        }

        /// <summary>
        /// The date comes third, after p_grupo and p_empre, unlike the DAME_CONVERSION forms where
        /// it comes first.
        /// </summary>
        public static decimal? DAME_CONVERSION_MON_CFEMPEJERC(IDbTransaction p_transaccion,
 String p_grupo,
 String p_empre,
 DateTime? p_fecha,
String p_moneda,
 decimal? p_importe,
 Config _p_config = null)
        {
            IDbConnection __o = p_transaccion.Connection;
            __DAME_CONVERSION_MON_CFEMPEJERC_VVDVN ___p;
            try
            {
                ___p = Dalrazo.Api.Funcion.Crear<__DAME_CONVERSION_MON_CFEMPEJERC_VVDVN>(__o, _p_config);
            }
            catch (Exception __x)
            {
                throw (new DalrazoException(__x.Message, "MONEDAS_PKG.DAME_CONVERSION_MON_CFEMPEJERC"));
            }
            try
            {
                // The amount is not checked against its NUMBER(14, 2) tag before the call. For
                // example, 1.005 is handed to the delegate exactly as 1.005.
                decimal? rdo = ___p(p_transaccion, p_grupo, p_empre, p_fecha, p_moneda, p_importe);
                return rdo;
            }
            catch (Exception __x)
            {
                throw (new DalrazoException(__x.Message, "MONEDAS_PKG.DAME_CONVERSION_MON_CFEMPEJERC"));
            }
        }

        /// <summary>
        /// The only wrapper here with ref parameters; both amounts flow in and back out through the
        /// same variables.
        /// </summary>
        public static void DAME_CONVERSION_MON_GG_CF_EMP(IDbTransaction p_transaccion,
 String p_empgrupo_cod,
 String p_emp_cod,
 String p_cfejerc_cod,
 String p_ggemp_mon,
 String p_cfemp_mon,
 DateTime? p_fecha_doc,
 String p_monedas_doc,
 ref decimal? p_importe_ext,
 ref decimal? p_importe_emp,
 Config _p_config = null)
        {
            IDbConnection __o = p_transaccion.Connection;
            __DAME_CONVERSION_MON_GG_CF_EMP_VVVVVDVioNioN ___p;
            try
            {
                ___p = Dalrazo.Api.Funcion.Crear<__DAME_CONVERSION_MON_GG_CF_EMP_VVVVVDVioNioN>(__o, _p_config);
            }
            catch (Exception __x)
            {
                throw (new DalrazoException(__x.Message, "MONEDAS_PKG.DAME_CONVERSION_MON_GG_CF_EMP"));
            }
            try
            {
                // ref arguments alias the caller's storage. On normal return, p_importe_ext and
                // p_importe_emp hold what the delegate left in them. If it throws, any value it
                // already wrote through them stays in the caller's variables.
                ___p(p_transaccion, p_empgrupo_cod, p_emp_cod, p_cfejerc_cod, p_ggemp_mon, p_cfemp_mon, p_fecha_doc, p_monedas_doc, ref p_importe_ext, ref p_importe_emp);
            }
            catch (Exception __x)
            {
                throw (new DalrazoException(__x.Message, "MONEDAS_PKG.DAME_CONVERSION_MON_GG_CF_EMP"));
            }
        }

        /// <summary>
        /// Its seven arguments keep the delegate's order: date, two codes, amount, then p_param
        /// before p_cpra_vta.
        /// </summary>
        public static decimal? DAME_CONVERSION_PARAM(IDbTransaction p_transaccion,
 DateTime? p_fecha,
String p_mon_ori,
String p_mon_dest,
decimal? p_importe,
String p_param,
String p_cpra_vta,
 Config _p_config = null)
        {
            IDbConnection __o = p_transaccion.Connection;
            __DAME_CONVERSION_PARAM_DVVNVV ___p;
            try
            {
                ___p = Dalrazo.Api.Funcion.Crear<__DAME_CONVERSION_PARAM_DVVNVV>(__o, _p_config);
            }
            catch (Exception __x)
            {
                throw (new DalrazoException(__x.Message, "MONEDAS_PKG.DAME_CONVERSION_PARAM"));
            }
            try
            {
                decimal? rdo = ___p(p_transaccion, p_fecha, p_mon_ori, p_mon_dest, p_importe, p_param, p_cpra_vta);
                return rdo;
            }
            catch (Exception __x)
            {
                throw (new DalrazoException(__x.Message, "MONEDAS_PKG.DAME_CONVERSION_PARAM"));
            }
        }

        /// <summary>
        /// As with DAME_CONVERSION, a null sixth argument binds here as _p_config, not to the
        /// p_cpra_vta overload below.
        /// </summary>
        public static decimal? DAME_CONVERSION_PRECIO(IDbTransaction p_transaccion,
 DateTime? p_fecha,
String p_mon_ori,
String p_mon_dest,
decimal? p_precio,
 Config _p_config = null)
        {
            IDbConnection __o = p_transaccion.Connection;
            __DAME_CONVERSION_PRECIO_DVVN ___p;
            try
            {
                ___p = Dalrazo.Api.Funcion.Crear<__DAME_CONVERSION_PRECIO_DVVN>(__o, _p_config);
            }
            catch (Exception __x)
            {
                throw (new DalrazoException(__x.Message, "MONEDAS_PKG.DAME_CONVERSION_PRECIO"));
            }
            try
            {
                decimal? rdo = ___p(p_transaccion, p_fecha, p_mon_ori, p_mon_dest, p_precio);
                return rdo;
            }
            catch (Exception __x)
            {
                throw (new DalrazoException(__x.Message, "MONEDAS_PKG.DAME_CONVERSION_PRECIO"));
            }
        }

        /// <summary>
        /// Same routine as the overload above, with p_cpra_vta added before the config.
        /// </summary>
        public static decimal? DAME_CONVERSION_PRECIO(IDbTransaction p_transaccion,
 DateTime? p_fecha,
String p_mon_ori,
String p_mon_dest,
decimal? p_precio,
String p_cpra_vta,
 Config _p_config = null)
        {
            IDbConnection __o = p_transaccion.Connection;
            __DAME_CONVERSION_PRECIO_DVVNV ___p;
            try
            {
                ___p = Dalrazo.Api.Funcion.Crear<__DAME_CONVERSION_PRECIO_DVVNV>(__o, _p_config);
            }
            catch (Exception __x)
            {
                throw (new DalrazoException(__x.Message, "MONEDAS_PKG.DAME_CONVERSION_PRECIO"));
            }
            try
            {
                decimal? rdo = ___p(p_transaccion, p_fecha, p_mon_ori, p_mon_dest, p_precio, p_cpra_vta);
                return rdo;
            }
            catch (Exception __x)
            {
                throw (new DalrazoException(__x.Message, "MONEDAS_PKG.DAME_CONVERSION_PRECIO"));
            }
        }

        /// <summary>
        /// On normal return, p_n_decim and p_n_decpr are both assigned by the delegate call,
        /// possibly to null since their type is int?.
        /// </summary>
        public static void DAME_DECIMALES_MONEDA(IDbTransaction p_transaccion,
 String p_monedas_cod,
out int? p_n_decim,
out int? p_n_decpr,
 Config _p_config = null)
        {
            IDbConnection __o = p_transaccion.Connection;
            __DAME_DECIMALES_MONEDA_VoNoN ___p;
            try
            {
                ___p = Dalrazo.Api.Funcion.Crear<__DAME_DECIMALES_MONEDA_VoNoN>(__o, _p_config);
            }
            catch (Exception __x)
            {
                throw (new DalrazoException(__x.Message, "MONEDAS_PKG.DAME_DECIMALES_MONEDA"));
            }
            try
            {
                // p_monedas_cod is passed as given, so a code longer than its VARCHAR2(4) tag is
                // not cut or rejected here.
                ___p(p_transaccion, p_monedas_cod, out p_n_decim, out p_n_decpr);
            }
            catch (Exception __x)
            {
                throw (new DalrazoException(__x.Message, "MONEDAS_PKG.DAME_DECIMALES_MONEDA"));
            }
        }

        /// <summary>
        /// Returns the count as decimal?, so a caller that needs an int converts it and decides how
        /// to handle null.
        /// </summary>
        public static decimal? DAME_DECIM_MONEDA(IDbTransaction p_transaccion,
 String moneda,
 Config _p_config = null)
        {
            IDbConnection __o = p_transaccion.Connection;
            __DAME_DECIM_MONEDA_V ___p;
            try
            {
                ___p = Dalrazo.Api.Funcion.Crear<__DAME_DECIM_MONEDA_V>(__o, _p_config);
            }
            catch (Exception __x)
            {
                throw (new DalrazoException(__x.Message, "MONEDAS_PKG.DAME_DECIM_MONEDA"));
            }
            try
            {
                decimal? rdo = ___p(p_transaccion, moneda);
                return rdo;
            }
            catch (Exception __x)
            {
                throw (new DalrazoException(__x.Message, "MONEDAS_PKG.DAME_DECIM_MONEDA"));
            }
        }

        /// <summary>
        /// Same shape as DAME_DECIM_MONEDA, bound to the DAME_DECIM_MONEDA_PRECIO routine instead.
        /// </summary>
        public static decimal? DAME_DECIM_MONEDA_PRECIO(IDbTransaction p_transaccion,
 String moneda,
 Config _p_config = null)
        {
            IDbConnection __o = p_transaccion.Connection;
            __DAME_DECIM_MONEDA_PRECIO_V ___p;
            try
            {
                ___p = Dalrazo.Api.Funcion.Crear<__DAME_DECIM_MONEDA_PRECIO_V>(__o, _p_config);
            }
            catch (Exception __x)
            {
                throw (new DalrazoException(__x.Message, "MONEDAS_PKG.DAME_DECIM_MONEDA_PRECIO"));
            }
            try
            {
                decimal? rdo = ___p(p_transaccion, moneda);
                return rdo;
            }
            catch (Exception __x)
            {
                throw (new DalrazoException(__x.Message, "MONEDAS_PKG.DAME_DECIM_MONEDA_PRECIO"));
            }
        }

        /// <summary>
        /// The result is returned as the delegate gives it; nothing here trims it or enforces its
        /// VARCHAR2(25) tag.
        /// </summary>
        public static String DAME_DESCRIP(IDbTransaction p_transaccion,
 String p_monedas_cod,
 Config _p_config = null)
        {
            IDbConnection __o = p_transaccion.Connection;
            __DAME_DESCRIP_V ___p;
            try
            {
                ___p = Dalrazo.Api.Funcion.Crear<__DAME_DESCRIP_V>(__o, _p_config);
            }
            catch (Exception __x)
            {
                throw (new DalrazoException(__x.Message, "MONEDAS_PKG.DAME_DESCRIP"));
            }
            try
            {
                string rdo = ___p(p_transaccion, p_monedas_cod);
                return rdo;
            }
            catch (Exception __x)
            {
                throw (new DalrazoException(__x.Message, "MONEDAS_PKG.DAME_DESCRIP"));
            }
        }

        /// <summary>
        /// One code in, one string out; a null result from the delegate reaches the caller as null.
        /// </summary>
        public static String DAME_ISO_NUM(IDbTransaction p_transaccion,
 String p_monedas_cod,
 Config _p_config = null)
        {
            IDbConnection __o = p_transaccion.Connection;
            __DAME_ISO_NUM_V ___p;
            try
            {
                ___p = Dalrazo.Api.Funcion.Crear<__DAME_ISO_NUM_V>(__o, _p_config);
            }
            catch (Exception __x)
            {
                throw (new DalrazoException(__x.Message, "MONEDAS_PKG.DAME_ISO_NUM"));
            }
            try
            {
                string rdo = ___p(p_transaccion, p_monedas_cod);
                return rdo;
            }
            catch (Exception __x)
            {
                throw (new DalrazoException(__x.Message, "MONEDAS_PKG.DAME_ISO_NUM"));
            }
        }

        /// <summary>
        /// Declared before the shorter DAME_MASCARA overload below. p_i is the last positional
        /// argument, right before the optional config.
        /// </summary>
        public static String DAME_MASCARA(IDbTransaction p_transaccion,
 String p_es_report,
 String p_moneda,
 decimal? p_longitud,
 String p_i,
 Config _p_config = null)
        {
            IDbConnection __o = p_transaccion.Connection;
            __DAME_MASCARA_VVNV ___p;
            try
            {
                ___p = Dalrazo.Api.Funcion.Crear<__DAME_MASCARA_VVNV>(__o, _p_config);
            }
            catch (Exception __x)
            {
                throw (new DalrazoException(__x.Message, "MONEDAS_PKG.DAME_MASCARA"));
            }
            try
            {
                string rdo = ___p(p_transaccion, p_es_report, p_moneda, p_longitud, p_i);
                return rdo;
            }
            catch (Exception __x)
            {
                throw (new DalrazoException(__x.Message, "MONEDAS_PKG.DAME_MASCARA"));
            }
        }

        /// <summary>
        /// A call such as DAME_MASCARA(t, r, m, l, null) binds here with null as _p_config, because
        /// this overload needs no default value. Reaching the overload above with a null p_i needs
        /// a typed variable or a named argument.
        /// </summary>
        public static String DAME_MASCARA(IDbTransaction p_transaccion,
 String p_es_report,
 String p_moneda,
 decimal? p_longitud,
 Config _p_config = null)
        {
            IDbConnection __o = p_transaccion.Connection;
            __DAME_MASCARA_VVN ___p;
            try
            {
                ___p = Dalrazo.Api.Funcion.Crear<__DAME_MASCARA_VVN>(__o, _p_config);
            }
            catch (Exception __x)
            {
                throw (new DalrazoException(__x.Message, "MONEDAS_PKG.DAME_MASCARA"));
            }
            try
            {
                string rdo = ___p(p_transaccion, p_es_report, p_moneda, p_longitud);
                return rdo;
            }
            catch (Exception __x)
            {
                throw (new DalrazoException(__x.Message, "MONEDAS_PKG.DAME_MASCARA"));
            }
        }

        /// <summary>
        /// Passes p_iso_num through without checking its length against the VARCHAR2(3) tag.
        /// </summary>
        public static String DAME_MONEDA_ISO_NUM(IDbTransaction p_transaccion,
 String p_iso_num,
 Config _p_config = null)
        {
            IDbConnection __o = p_transaccion.Connection;
            __DAME_MONEDA_ISO_NUM_V ___p;
            try
            {
                ___p = Dalrazo.Api.Funcion.Crear<__DAME_MONEDA_ISO_NUM_V>(__o, _p_config);
            }
            catch (Exception __x)
            {
                throw (new DalrazoException(__x.Message, "MONEDAS_PKG.DAME_MONEDA_ISO_NUM"));
            }
            try
            {
                string rdo = ___p(p_transaccion, p_iso_num);
                return rdo;
            }
            catch (Exception __x)
            {
                throw (new DalrazoException(__x.Message, "MONEDAS_PKG.DAME_MONEDA_ISO_NUM"));
            }
        }

        /// <summary>
        /// All five inputs go to the delegate in declaration order, with p_fecha fourth and
        /// p_moneda_dest last.
        /// </summary>
        public static decimal? DAME_PARIDAD(IDbTransaction p_transaccion,
 String p_grupo,
 String p_empre,
 String p_moneda,
 DateTime? p_fecha,
String p_moneda_dest,
 Config _p_config = null)
        {
            IDbConnection __o = p_transaccion.Connection;
            __DAME_PARIDAD_VVVDV ___p;
            try
            {
                ___p = Dalrazo.Api.Funcion.Crear<__DAME_PARIDAD_VVVDV>(__o, _p_config);
            }
            catch (Exception __x)
            {
                throw (new DalrazoException(__x.Message, "MONEDAS_PKG.DAME_PARIDAD"));
            }
            try
            {
                decimal? rdo = ___p(p_transaccion, p_grupo, p_empre, p_moneda, p_fecha, p_moneda_dest);
                return rdo;
            }
            catch (Exception __x)
            {
                throw (new DalrazoException(__x.Message, "MONEDAS_PKG.DAME_PARIDAD"));
            }
        }

        /// <summary>
        /// Passes p_monedas_iso through as given and returns the delegate's string directly.
        /// </summary>
        public static String DAME_SIMBOLO(IDbTransaction p_transaccion,
 String p_monedas_iso,
 Config _p_config = null)
        {
            IDbConnection __o = p_transaccion.Connection;
            __DAME_SIMBOLO_V ___p;
            try
            {
                ___p = Dalrazo.Api.Funcion.Crear<__DAME_SIMBOLO_V>(__o, _p_config);
            }
            catch (Exception __x)
            {
                throw (new DalrazoException(__x.Message, "MONEDAS_PKG.DAME_SIMBOLO"));
            }
            try
            {
                string rdo = ___p(p_transaccion, p_monedas_iso);
                return rdo;
            }
            catch (Exception __x)
            {
                throw (new DalrazoException(__x.Message, "MONEDAS_PKG.DAME_SIMBOLO"));
            }
        }

        /// <summary>
        /// p_f_vigencia is assigned by the delegate call before the result is returned, so on
        /// normal return both values are available together.
        /// </summary>
        public static decimal? EXTRAE_PARIDAD_RESUL_WS(IDbTransaction p_transaccion,
 String p_resul_ws,
 String p_moneda_dest,
 out DateTime? p_f_vigencia,
 Config _p_config = null)
        {
            IDbConnection __o = p_transaccion.Connection;
            __EXTRAE_PARIDAD_RESUL_WS_VVoD ___p;
            try
            {
                ___p = Dalrazo.Api.Funcion.Crear<__EXTRAE_PARIDAD_RESUL_WS_VVoD>(__o, _p_config);
            }
            catch (Exception __x)
            {
                throw (new DalrazoException(__x.Message, "MONEDAS_PKG.EXTRAE_PARIDAD_RESUL_WS"));
            }
            try
            {
                decimal? rdo = ___p(p_transaccion, p_resul_ws, p_moneda_dest, out p_f_vigencia);
                return rdo;
            }
            catch (Exception __x)
            {
                throw (new DalrazoException(__x.Message, "MONEDAS_PKG.EXTRAE_PARIDAD_RESUL_WS"));
            }
        }

        /// <summary>
        /// The return value, p_paridad and p_error all come from one delegate call. On an
        /// exception, neither out value reaches the caller as assigned.
        /// </summary>
        public static decimal? EXTRAER_PARIDAD_RESUL_WS(IDbTransaction p_transaccion,
 String p_resul_ws,
 String p_base,
 String p_moneda,
 DateTime? p_fecha,
out decimal? p_paridad,
out String p_error,
 Config _p_config = null)
        {
            IDbConnection __o = p_transaccion.Connection;
            __EXTRAER_PARIDAD_RESUL_WS_VVVDoNoV ___p;
            try
            {
                ___p = Dalrazo.Api.Funcion.Crear<__EXTRAER_PARIDAD_RESUL_WS_VVVDoNoV>(__o, _p_config);
            }
            catch (Exception __x)
            {
                throw (new DalrazoException(__x.Message, "MONEDAS_PKG.EXTRAER_PARIDAD_RESUL_WS"));
            }
            try
            {
                decimal? rdo = ___p(p_transaccion, p_resul_ws, p_base, p_moneda, p_fecha, out p_paridad, out p_error);
                return rdo;
            }
            catch (Exception __x)
            {
                throw (new DalrazoException(__x.Message, "MONEDAS_PKG.EXTRAER_PARIDAD_RESUL_WS"));
            }
        }

        /// <summary>
        /// Has no return value, so success shows only as the absence of a DalrazoException.
        /// </summary>
        public static void INSERTA_PARIDAD_WS(IDbTransaction p_transaccion,
 String p_moneda_base,
 String p_moneda_ori,
 String p_resul_ws,
 Config _p_config = null)
        {
            IDbConnection __o = p_transaccion.Connection;
            __INSERTA_PARIDAD_WS_VVV ___p;
            try
            {
                ___p = Dalrazo.Api.Funcion.Crear<__INSERTA_PARIDAD_WS_VVV>(__o, _p_config);
            }
            catch (Exception __x)
            {
                throw (new DalrazoException(__x.Message, "MONEDAS_PKG.INSERTA_PARIDAD_WS"));
            }
            try
            {
                ___p(p_transaccion, p_moneda_base, p_moneda_ori, p_resul_ws);
            }
            catch (Exception __x)
            {
                throw (new DalrazoException(__x.Message, "MONEDAS_PKG.INSERTA_PARIDAD_WS"));
            }
        }

        /// <summary>
        /// Same wrapper shape as MONEDAS_GENERO below; only the delegate type and the routine name
        /// differ.
        /// </summary>
        public static String MONEDAS_CEE_SN(IDbTransaction p_transaccion,
 String p_moneda,
 Config _p_config = null)
        {
            IDbConnection __o = p_transaccion.Connection;
            __MONEDAS_CEE_SN_V ___p;
            try
            {
                ___p = Dalrazo.Api.Funcion.Crear<__MONEDAS_CEE_SN_V>(__o, _p_config);
            }
            catch (Exception __x)
            {
                throw (new DalrazoException(__x.Message, "MONEDAS_PKG.MONEDAS_CEE_SN"));
            }
            try
            {
                string rdo = ___p(p_transaccion, p_moneda);
                return rdo;
            }
            catch (Exception __x)
            {
                throw (new DalrazoException(__x.Message, "MONEDAS_PKG.MONEDAS_CEE_SN"));
            }
        }

        public static String MONEDAS_GENERO(IDbTransaction p_transaccion,
 String p_moneda,
 Config _p_config = null)
        {
            IDbConnection __o = p_transaccion.Connection;
            __MONEDAS_GENERO_V ___p;
            try
            {
                ___p = Dalrazo.Api.Funcion.Crear<__MONEDAS_GENERO_V>(__o, _p_config);
            }
            catch (Exception __x)
            {
                throw (new DalrazoException(__x.Message, "MONEDAS_PKG.MONEDAS_GENERO"));
            }
            try
            {
                // The delegate's string is returned unchanged, and a failure here is rewrapped
                // under MONEDAS_PKG.MONEDAS_GENERO like every other failure in this method.
                string rdo = ___p(p_transaccion, p_moneda);
                return rdo;
            }
            catch (Exception __x)
            {
                throw (new DalrazoException(__x.Message, "MONEDAS_PKG.MONEDAS_GENERO"));
            }
        }
    }
}
