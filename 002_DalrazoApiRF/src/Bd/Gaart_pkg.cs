/*
 * Exposes the routines of the database package GAART_PKG as static C# methods that run inside a
 * transaction the caller already holds. Each routine gets two members: a delegate type, whose
 * attributes carry the package-qualified routine name and the declared sizes of its parameters and
 * result, and a static wrapper with the same parameters plus an optional Funcion.Config. The
 * wrappers that take a Funcion.Config read the connection from the transaction and ask
 * Funcion.Crear for a delegate of that type. They then invoke it with the transaction first and
 * the other arguments in delegate order, and hand results back as the return value or through out
 * and ref parameters. The class has no fields, so nothing is shared between calls. The second
 * OBTENER_CUENTA_CONTABLE overload is the only member with its own logic: it turns a returned
 * error text into an exception.
 */
namespace Dalrazo.Api.RF.Bd
{
    using System;
    using System.Data;
    
    
    /// <summary>
    /// Each wrapper makes two calls: Funcion.Crear builds a delegate for the package routine named
    /// in the Nombre attribute, and then the delegate is invoked with the caller's transaction.
    /// Both failures are rethrown as DalrazoException with the same routine name, so a caller
    /// cannot tell from the exception alone whether the binding failed or the database call failed.
    /// Only ex.Message is carried over, so the inner exception and its stack trace are lost.
    /// </summary>
    public static class Gaart_pkg
    {
        
        /// <summary>
        /// Delegate for GAART_PKG.ACT_EXIST. Its parameter list fixes the call's shape: the
        /// transaction, then a string declared with size 4 and one declared with size 20, returning
        /// a string declared with size 4000. Both inputs are plain strings in C#, so passing them
        /// in the wrong order still compiles; the declared sizes are the only hint which value
        /// belongs where.
        /// </summary>
        [NombreAttribute("GAART_PKG.ACT_EXIST")]
        [return: VARCHAR2Attribute(4000)]
        public delegate string __ACT_EXIST_VV(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(20)] string p_cod);
        
        /// <summary>
        /// The optional _p_config defaults to null and goes to Funcion.Crear unchanged, so callers
        /// that omit it get whatever Crear does with a null config. The routine's string result,
        /// null included, is returned without any trimming or conversion.
        /// </summary>
        public static string ACT_EXIST(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_cod, Funcion.Config _p_config = null)
        {
            // The connection is read before either try block, so a null transaction raises a
            // NullReferenceException here rather than a DalrazoException. Reading it from the
            // transaction keeps the delegate bound to the same connection that the invocation then
            // runs on.
            System.Data.IDbConnection c = p_transaccion.Connection;
            __ACT_EXIST_VV _f;
            try
            {
                // A delegate is requested on every call. This method keeps no copy of it, so any
                // reuse between calls depends on Funcion.Crear.
                _f = Funcion.Crear<__ACT_EXIST_VV>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                // This catch always throws, which is what lets the compiler treat _f as definitely
                // assigned when it is invoked in the next try block.
                throw new DalrazoException(ex.Message, "GAART_PKG.ACT_EXIST");
            }
            try
            {
                // Arguments are positional: p_empgrupo_cod fills the size-4 slot and p_cod the
                // size-20 slot, exactly as the delegate lists them.
                return _f(p_transaccion, p_empgrupo_cod, p_cod);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.ACT_EXIST");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.ARTICULO_GENERA_LOTES_SN: six string inputs declared with sizes
        /// 4, 4, 8, 1, 6 and 20, and a result of size 4000. With six strings in a row, a misplaced
        /// argument is the easiest mistake to make and the compiler will not flag it.
        /// </summary>
        [NombreAttribute("GAART_PKG.ARTICULO_GENERA_LOTES_SN")]
        [return: VARCHAR2Attribute(4000)]
        public delegate string __ARTICULO_GENERA_LOTES_SN_VVVVVV(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(4)] string p_emp_cod, [VARCHAR2Attribute(8)] string p_ggalbtip_cod, [VARCHAR2Attribute(1)] string p_tip_vc, [VARCHAR2Attribute(6)] string p_gaalmnom_cod, [VARCHAR2Attribute(20)] string p_gaart_cod);
        
        /// <summary>
        /// The wrapper does not check input lengths. A value longer than its declared size, for
        /// example a nine-character p_ggalbtip_cod against a size of 8, reaches the call as is.
        /// </summary>
        public static string ARTICULO_GENERA_LOTES_SN(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_ggalbtip_cod, string p_tip_vc, string p_gaalmnom_cod, string p_gaart_cod, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __ARTICULO_GENERA_LOTES_SN_VVVVVV _f;
            try
            {
                _f = Funcion.Crear<__ARTICULO_GENERA_LOTES_SN_VVVVVV>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.ARTICULO_GENERA_LOTES_SN");
            }
            try
            {
                // The argument order here must stay in step with the delegate declaration above.
                // Reordering one without the other changes which value lands in which routine
                // parameter.
                return _f(p_transaccion, p_empgrupo_cod, p_emp_cod, p_ggalbtip_cod, p_tip_vc, p_gaalmnom_cod, p_gaart_cod);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.ARTICULO_GENERA_LOTES_SN");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.ARTICULO_GENERA_MOVI_SN: two strings, then a nullable DateTime
        /// marked DATE and a nullable decimal marked NUMBER with no size arguments. The result is a
        /// string of size 4000.
        /// </summary>
        [NombreAttribute("GAART_PKG.ARTICULO_GENERA_MOVI_SN")]
        [return: VARCHAR2Attribute(4000)]
        public delegate string __ARTICULO_GENERA_MOVI_SN_VVDN(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(20)] string p_gaart_cod, [DATEAttribute] System.Nullable<System.DateTime> p_fecha, [NUMBERAttribute] System.Nullable<decimal> p_lisparam);
        
        /// <summary>
        /// Both p_fecha and p_lisparam are nullable. A null is forwarded as null; this method
        /// supplies no default date or number.
        /// </summary>
        public static string ARTICULO_GENERA_MOVI_SN(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod, System.Nullable<System.DateTime> p_fecha, System.Nullable<decimal> p_lisparam, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __ARTICULO_GENERA_MOVI_SN_VVDN _f;
            try
            {
                _f = Funcion.Crear<__ARTICULO_GENERA_MOVI_SN_VVDN>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.ARTICULO_GENERA_MOVI_SN");
            }
            try
            {
                // A null p_fecha is passed through rather than replaced with the current date.
                return _f(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_fecha, p_lisparam);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.ARTICULO_GENERA_MOVI_SN");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.ART_RESERVA_COMPONENTES_SN. Its parameters are named grupo,
        /// articulo and fecha rather than the p_ prefixed names used by most neighbours, but keep
        /// the same sizes, 4 and 20, plus a DATE.
        /// </summary>
        [NombreAttribute("GAART_PKG.ART_RESERVA_COMPONENTES_SN")]
        [return: VARCHAR2Attribute(4000)]
        public delegate string __ART_RESERVA_COMPONENTES_SN_VVD(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string grupo, [VARCHAR2Attribute(20)] string articulo, [DATEAttribute] System.Nullable<System.DateTime> fecha);
        
        /// <summary>
        /// The method has the same parameter shape as KIT_SUSTITUYE_SN and TIENE_ESTRUCTURA further
        /// down. Each binds its own routine name, though, so the three are not interchangeable.
        /// </summary>
        public static string ART_RESERVA_COMPONENTES_SN(System.Data.IDbTransaction p_transaccion, string grupo, string articulo, System.Nullable<System.DateTime> fecha, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __ART_RESERVA_COMPONENTES_SN_VVD _f;
            try
            {
                _f = Funcion.Crear<__ART_RESERVA_COMPONENTES_SN_VVD>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.ART_RESERVA_COMPONENTES_SN");
            }
            try
            {
                // The date is forwarded as given, null or not.
                return _f(p_transaccion, grupo, articulo, fecha);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.ART_RESERVA_COMPONENTES_SN");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.COMPROBAR_GAUNIGRUP: three string inputs, all declared with size
        /// 4, and a string result of size 4000. Equal sizes mean not even the declarations tell the
        /// arguments apart; only their names and order do.
        /// </summary>
        [NombreAttribute("GAART_PKG.COMPROBAR_GAUNIGRUP")]
        [return: VARCHAR2Attribute(4000)]
        public delegate string __COMPROBAR_GAUNIGRUP_VVV(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_gaunigrup_cod, [VARCHAR2Attribute(4)] string p_gaunitip_uni1, [VARCHAR2Attribute(4)] string p_gaunitip_uni2);
        
        /// <summary>
        /// Callers must pass p_gaunigrup_cod first and the two p_gaunitip values in their numbered
        /// order. Swapping uni1 and uni2 compiles and sends them to the opposite routine
        /// parameters.
        /// </summary>
        public static string COMPROBAR_GAUNIGRUP(System.Data.IDbTransaction p_transaccion, string p_gaunigrup_cod, string p_gaunitip_uni1, string p_gaunitip_uni2, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __COMPROBAR_GAUNIGRUP_VVV _f;
            try
            {
                _f = Funcion.Crear<__COMPROBAR_GAUNIGRUP_VVV>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.COMPROBAR_GAUNIGRUP");
            }
            try
            {
                return _f(p_transaccion, p_gaunigrup_cod, p_gaunitip_uni1, p_gaunitip_uni2);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.COMPROBAR_GAUNIGRUP");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.CREAR_GATARIFA_STD. It returns void, so it carries no return
        /// attribute and only two sized string inputs.
        /// </summary>
        [NombreAttribute("GAART_PKG.CREAR_GATARIFA_STD")]
        public delegate void __CREAR_GATARIFA_STD_VV(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string v_empgrupo, [VARCHAR2Attribute(20)] string v_gaart);
        
        /// <summary>
        /// There is no result to inspect. A normal return means the delegate call finished without
        /// throwing, and any failure arrives only as a DalrazoException.
        /// </summary>
        public static void CREAR_GATARIFA_STD(System.Data.IDbTransaction p_transaccion, string v_empgrupo, string v_gaart, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __CREAR_GATARIFA_STD_VV _f;
            try
            {
                _f = Funcion.Crear<__CREAR_GATARIFA_STD_VV>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.CREAR_GATARIFA_STD");
            }
            try
            {
                // The invocation is a statement, not a return. Reaching the end of the method is
                // the only sign of completion.
                _f(p_transaccion, v_empgrupo, v_gaart);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.CREAR_GATARIFA_STD");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.DAME_CANTI_APLICA_LOTE_MIN_MUL. p_ggclipr_cod is marked NUMBER
        /// with the single argument 8 but typed Nullable&lt;int&gt;, p_cantidad_ori is marked with
        /// 13 and 4 and typed Nullable&lt;decimal&gt;, and the result is NUMBER with no arguments,
        /// typed Nullable&lt;decimal&gt;.
        /// </summary>
        [NombreAttribute("GAART_PKG.DAME_CANTI_APLICA_LOTE_MIN_MUL")]
        [return: NUMBERAttribute]
        public delegate System.Nullable<decimal> __DAME_CANTI_APLICA_LOTE_MIN_MUL_VVNVN(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(1)] string p_tip_vc, [NUMBERAttribute((byte)8)] System.Nullable<int> p_ggclipr_cod, [VARCHAR2Attribute(20)] string p_gaart_cod, [NUMBERAttribute((byte)13, (byte)4)] System.Nullable<decimal> p_cantidad_ori);
        
        /// <summary>
        /// The result can be null. Code that does arithmetic on it must check HasValue first;
        /// reading .Value on a null Nullable&lt;decimal&gt; throws InvalidOperationException.
        /// </summary>
        public static System.Nullable<decimal> DAME_CANTI_APLICA_LOTE_MIN_MUL(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, System.Nullable<int> p_ggclipr_cod, string p_gaart_cod, System.Nullable<decimal> p_cantidad_ori, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __DAME_CANTI_APLICA_LOTE_MIN_MUL_VVNVN _f;
            try
            {
                _f = Funcion.Crear<__DAME_CANTI_APLICA_LOTE_MIN_MUL_VVNVN>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_CANTI_APLICA_LOTE_MIN_MUL");
            }
            try
            {
                // The five inputs are forwarded in delegate order: group code, p_tip_vc, the
                // integer code, the article code, then the quantity.
                return _f(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_gaart_cod, p_cantidad_ori);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_CANTI_APLICA_LOTE_MIN_MUL");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.DAME_CANTIDAD_A_REAPROVISIONAR: five strings and an int mixed in,
        /// three nullable dates in the order p_fecha_tope, p_fecha_desde, p_fecha_hasta, two ints
        /// marked NUMBER with 4, and two decimal outputs marked with 13 and 4. It returns void, so
        /// the outputs are the only results.
        /// </summary>
        [NombreAttribute("GAART_PKG.DAME_CANTIDAD_A_REAPROVISIONAR")]
        public delegate void __DAME_CANTIDAD_A_REAPROVISIONAR_VVVNVDDDNNoNoN(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(20)] string p_gaart_cod, [VARCHAR2Attribute(6)] string p_gaalmnom_cod, [NUMBERAttribute((byte)8)] System.Nullable<int> p_ggclipr_cod, [VARCHAR2Attribute(10)] string p_formula_reapr, [DATEAttribute] System.Nullable<System.DateTime> p_fecha_tope, [DATEAttribute] System.Nullable<System.DateTime> p_fecha_desde, [DATEAttribute] System.Nullable<System.DateTime> p_fecha_hasta, [NUMBERAttribute((byte)4)] System.Nullable<int> p_divisor_k, [NUMBERAttribute((byte)4)] System.Nullable<int> p_dias_seguridad, [NUMBERAttribute((byte)13, (byte)4)] out System.Nullable<decimal> v_c_a_reapr1, [NUMBERAttribute((byte)13, (byte)4)] out System.Nullable<decimal> v_c_a_reapr2);
        
        /// <summary>
        /// C# requires both out parameters to be assigned before a normal return, and that happens
        /// only through the delegate call. If the call throws, the caller's two variables are not
        /// definitely assigned and must not be read.
        /// </summary>
        public static void DAME_CANTIDAD_A_REAPROVISIONAR(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod, System.Nullable<int> p_ggclipr_cod, string p_formula_reapr, System.Nullable<System.DateTime> p_fecha_tope, System.Nullable<System.DateTime> p_fecha_desde, System.Nullable<System.DateTime> p_fecha_hasta, System.Nullable<int> p_divisor_k, System.Nullable<int> p_dias_seguridad, out System.Nullable<decimal> v_c_a_reapr1, out System.Nullable<decimal> v_c_a_reapr2, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __DAME_CANTIDAD_A_REAPROVISIONAR_VVVNVDDDNNoNoN _f;
            try
            {
                _f = Funcion.Crear<__DAME_CANTIDAD_A_REAPROVISIONAR_VVVNVDDDNNoNoN>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_CANTIDAD_A_REAPROVISIONAR");
            }
            try
            {
                // The out arguments are forwarded directly, so the delegate writes straight into
                // the caller's variables with no local copy in between. The three dates share one
                // type, so passing them in another order compiles.
                _f(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, p_ggclipr_cod, p_formula_reapr, p_fecha_tope, p_fecha_desde, p_fecha_hasta, p_divisor_k, p_dias_seguridad, out v_c_a_reapr1, out v_c_a_reapr2);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_CANTIDAD_A_REAPROVISIONAR");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.DAME_CFIVATIP: two string inputs, both declared with size 4,
        /// returning a string of size 4000.
        /// </summary>
        [NombreAttribute("GAART_PKG.DAME_CFIVATIP")]
        [return: VARCHAR2Attribute(4000)]
        public delegate string __DAME_CFIVATIP_VV(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(4)] string p_emp_cod);
        
        /// <summary>
        /// Both codes are strings of the same declared size. Passing the company code where the
        /// group code belongs compiles and is only noticed at run time.
        /// </summary>
        public static string DAME_CFIVATIP(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __DAME_CFIVATIP_VV _f;
            try
            {
                _f = Funcion.Crear<__DAME_CFIVATIP_VV>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_CFIVATIP");
            }
            try
            {
                // The result is returned as received; a null from the call reaches the caller as
                // null.
                return _f(p_transaccion, p_empgrupo_cod, p_emp_cod);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_CFIVATIP");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.DAME_C_LOTEMIN_GAALM: codes of sizes 4, 20 and 6, then
        /// p_buscar_unidad2 declared with size 4000, and two decimal outputs marked with 13 and 4.
        /// </summary>
        [NombreAttribute("GAART_PKG.DAME_C_LOTEMIN_GAALM")]
        public delegate void __DAME_C_LOTEMIN_GAALM_VVVVoNoN(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(20)] string p_gaart_cod, [VARCHAR2Attribute(6)] string p_gaalmnom_cod, [VARCHAR2Attribute(4000)] string p_buscar_unidad2, [NUMBERAttribute((byte)13, (byte)4)] out System.Nullable<decimal> p_c_lotemin_uni1, [NUMBERAttribute((byte)13, (byte)4)] out System.Nullable<decimal> p_c_lotemin_uni2);
        
        /// <summary>
        /// The void result means both quantities come back only through the out parameters.
        /// DAME_STOCK_MINIMO and DAME_STOCK_REAPROVISIONAMIENTO have the same parameter shape with
        /// different routine names.
        /// </summary>
        public static void DAME_C_LOTEMIN_GAALM(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod, string p_buscar_unidad2, out System.Nullable<decimal> p_c_lotemin_uni1, out System.Nullable<decimal> p_c_lotemin_uni2, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __DAME_C_LOTEMIN_GAALM_VVVVoNoN _f;
            try
            {
                _f = Funcion.Crear<__DAME_C_LOTEMIN_GAALM_VVVVoNoN>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_C_LOTEMIN_GAALM");
            }
            try
            {
                // p_buscar_unidad2 is a plain string. The wrapper does not check its value before
                // forwarding it.
                _f(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, p_buscar_unidad2, out p_c_lotemin_uni1, out p_c_lotemin_uni2);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_C_LOTEMIN_GAALM");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.DAME_CONSUMO_ENTRE_FECHAS: three codes, two nullable dates, two
        /// more strings declared with size 4000 (p_entradas_sn and p_salidas_sn), and two decimal
        /// outputs.
        /// </summary>
        [NombreAttribute("GAART_PKG.DAME_CONSUMO_ENTRE_FECHAS")]
        public delegate void __DAME_CONSUMO_ENTRE_FECHAS_VVVDDVVoNoN(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(20)] string p_gaart_cod, [VARCHAR2Attribute(6)] string p_gaalmnom_cod, [DATEAttribute] System.Nullable<System.DateTime> p_fecha_desde, [DATEAttribute] System.Nullable<System.DateTime> p_fecha_hasta, [VARCHAR2Attribute(4000)] string p_entradas_sn, [VARCHAR2Attribute(4000)] string p_salidas_sn, [NUMBERAttribute((byte)13, (byte)4)] out System.Nullable<decimal> p_c_consum1, [NUMBERAttribute((byte)13, (byte)4)] out System.Nullable<decimal> p_c_consum2);
        
        /// <summary>
        /// p_fecha_desde and p_fecha_hasta share a type, as do p_entradas_sn and p_salidas_sn. Any
        /// swap inside either pair compiles. The wrapper does not compare the two dates.
        /// </summary>
        public static void DAME_CONSUMO_ENTRE_FECHAS(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod, System.Nullable<System.DateTime> p_fecha_desde, System.Nullable<System.DateTime> p_fecha_hasta, string p_entradas_sn, string p_salidas_sn, out System.Nullable<decimal> p_c_consum1, out System.Nullable<decimal> p_c_consum2, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __DAME_CONSUMO_ENTRE_FECHAS_VVVDDVVoNoN _f;
            try
            {
                _f = Funcion.Crear<__DAME_CONSUMO_ENTRE_FECHAS_VVVDDVVoNoN>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_CONSUMO_ENTRE_FECHAS");
            }
            try
            {
                // After a normal return both out values hold whatever the routine assigned, which
                // may be null.
                _f(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, p_fecha_desde, p_fecha_hasta, p_entradas_sn, p_salidas_sn, out p_c_consum1, out p_c_consum2);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_CONSUMO_ENTRE_FECHAS");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.DAME_DATOS_A_REAPROVISIONAR: apart from the transaction, a single
        /// number marked NUMBER with no arguments, and no result.
        /// </summary>
        [NombreAttribute("GAART_PKG.DAME_DATOS_A_REAPROVISIONAR")]
        public delegate void __DAME_DATOS_A_REAPROVISIONAR_N(System.Data.IDbTransaction p_transaccion, [NUMBERAttribute] System.Nullable<decimal> p_lisparam);
        
        /// <summary>
        /// Nothing comes back through this method except an exception on failure. Any effect of the
        /// call stays inside the database under the caller's transaction.
        /// </summary>
        public static void DAME_DATOS_A_REAPROVISIONAR(System.Data.IDbTransaction p_transaccion, System.Nullable<decimal> p_lisparam, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __DAME_DATOS_A_REAPROVISIONAR_N _f;
            try
            {
                _f = Funcion.Crear<__DAME_DATOS_A_REAPROVISIONAR_N>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_DATOS_A_REAPROVISIONAR");
            }
            try
            {
                // p_lisparam is forwarded as a nullable decimal; a null is not replaced.
                _f(p_transaccion, p_lisparam);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_DATOS_A_REAPROVISIONAR");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.DAME_DESCRIP: the usual group-code (4) and article-code (20)
        /// pair, returning a string of size 4000.
        /// </summary>
        [NombreAttribute("GAART_PKG.DAME_DESCRIP")]
        [return: VARCHAR2Attribute(4000)]
        public delegate string __DAME_DESCRIP_VV(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(20)] string p_gaart_cod);
        
        /// <summary>
        /// The same two-string input shape is shared by DAME_GAALMNOM_DEF, DAME_GAALM_SN,
        /// DIME_SI_EXISTE_ARTICULO, ES_ARTICULO_GENERICO_SN and TRATA_SGA_SN. Each binds a
        /// different routine name.
        /// </summary>
        public static string DAME_DESCRIP(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __DAME_DESCRIP_VV _f;
            try
            {
                _f = Funcion.Crear<__DAME_DESCRIP_VV>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_DESCRIP");
            }
            try
            {
                return _f(p_transaccion, p_empgrupo_cod, p_gaart_cod);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_DESCRIP");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.DAME_DIAS_REAPROVISIONAMIENTO. Its inputs match
        /// DAME_CANTI_APLICA_LOTE_MIN_MUL without the trailing quantity, and it returns NUMBER as
        /// Nullable&lt;decimal&gt;.
        /// </summary>
        [NombreAttribute("GAART_PKG.DAME_DIAS_REAPROVISIONAMIENTO")]
        [return: NUMBERAttribute]
        public delegate System.Nullable<decimal> __DAME_DIAS_REAPROVISIONAMIENTO_VVNV(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(1)] string p_tip_vc, [NUMBERAttribute((byte)8)] System.Nullable<int> p_ggclipr_cod, [VARCHAR2Attribute(20)] string p_gaart_cod);
        
        /// <summary>
        /// The result is a nullable decimal, not an int. Callers that need a whole number must
        /// convert it themselves and decide what a null means.
        /// </summary>
        public static System.Nullable<decimal> DAME_DIAS_REAPROVISIONAMIENTO(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, System.Nullable<int> p_ggclipr_cod, string p_gaart_cod, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __DAME_DIAS_REAPROVISIONAMIENTO_VVNV _f;
            try
            {
                _f = Funcion.Crear<__DAME_DIAS_REAPROVISIONAMIENTO_VVNV>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_DIAS_REAPROVISIONAMIENTO");
            }
            try
            {
                return _f(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_gaart_cod);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_DIAS_REAPROVISIONAMIENTO");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.DAME_DIGITO_CONTROL_EAN13: a single string declared with size
        /// 4000, returning a string of size 4000.
        /// </summary>
        [NombreAttribute("GAART_PKG.DAME_DIGITO_CONTROL_EAN13")]
        [return: VARCHAR2Attribute(4000)]
        public delegate string __DAME_DIGITO_CONTROL_EAN13_V(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4000)] string p_codigo);
        
        /// <summary>
        /// p_codigo is not checked in C# for length, digits or null. Whatever string is given goes
        /// to the call, and any rejection can only come back as a DalrazoException or in the
        /// returned text.
        /// </summary>
        public static string DAME_DIGITO_CONTROL_EAN13(System.Data.IDbTransaction p_transaccion, string p_codigo, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __DAME_DIGITO_CONTROL_EAN13_V _f;
            try
            {
                _f = Funcion.Crear<__DAME_DIGITO_CONTROL_EAN13_V>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_DIGITO_CONTROL_EAN13");
            }
            try
            {
                return _f(p_transaccion, p_codigo);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_DIGITO_CONTROL_EAN13");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.DAME_DISPONIBLE_A_UNA_FECHA: codes of sizes 4, 20 and 6, one
        /// nullable date, and two decimal outputs marked with 13 and 4.
        /// </summary>
        [NombreAttribute("GAART_PKG.DAME_DISPONIBLE_A_UNA_FECHA")]
        public delegate void __DAME_DISPONIBLE_A_UNA_FECHA_VVVDoNoN(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(20)] string p_gaart_cod, [VARCHAR2Attribute(6)] string p_gaalmnom_cod, [DATEAttribute] System.Nullable<System.DateTime> p_fecha, [NUMBERAttribute((byte)13, (byte)4)] out System.Nullable<decimal> p_c_dispon1, [NUMBERAttribute((byte)13, (byte)4)] out System.Nullable<decimal> p_c_dispon2);
        
        /// <summary>
        /// DAME_EXIST_REALES_A_UNA_FECHA has exactly the same parameter list. In C# two delegate
        /// types with equal signatures are still distinct and not convertible, so each wrapper must
        /// request its own type from Funcion.Crear.
        /// </summary>
        public static void DAME_DISPONIBLE_A_UNA_FECHA(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod, System.Nullable<System.DateTime> p_fecha, out System.Nullable<decimal> p_c_dispon1, out System.Nullable<decimal> p_c_dispon2, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __DAME_DISPONIBLE_A_UNA_FECHA_VVVDoNoN _f;
            try
            {
                _f = Funcion.Crear<__DAME_DISPONIBLE_A_UNA_FECHA_VVVDoNoN>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_DISPONIBLE_A_UNA_FECHA");
            }
            try
            {
                // Outputs come back in the order p_c_dispon1, p_c_dispon2. Both are decimals, so
                // mixing them up at the call site compiles.
                _f(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, p_fecha, out p_c_dispon1, out p_c_dispon2);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_DISPONIBLE_A_UNA_FECHA");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.DAME_EMP_MASTER: two size-4 codes and a p_opcion string of size
        /// 4000, returning a string of size 4000.
        /// </summary>
        [NombreAttribute("GAART_PKG.DAME_EMP_MASTER")]
        [return: VARCHAR2Attribute(4000)]
        public delegate string __DAME_EMP_MASTER_VVV(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(4)] string p_emp_cod, [VARCHAR2Attribute(4000)] string p_opcion);
        
        /// <summary>
        /// p_opcion is passed through as a free string. The wrapper offers no set of allowed
        /// values, so its accepted values are whatever the routine handles.
        /// </summary>
        public static string DAME_EMP_MASTER(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_opcion, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __DAME_EMP_MASTER_VVV _f;
            try
            {
                _f = Funcion.Crear<__DAME_EMP_MASTER_VVV>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_EMP_MASTER");
            }
            try
            {
                return _f(p_transaccion, p_empgrupo_cod, p_emp_cod, p_opcion);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_EMP_MASTER");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.DAME_ENTRAD_SALID_ENTRE_FECHAS: three codes, two nullable dates,
        /// and four decimal outputs in the order p_c_ent1, p_c_ent2, p_c_sal1, p_c_sal2.
        /// </summary>
        [NombreAttribute("GAART_PKG.DAME_ENTRAD_SALID_ENTRE_FECHAS")]
        public delegate void __DAME_ENTRAD_SALID_ENTRE_FECHAS_VVVDDoNoNoNoN(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(20)] string p_gaart_cod, [VARCHAR2Attribute(6)] string p_gaalmnom_cod, [DATEAttribute] System.Nullable<System.DateTime> p_fecha_desde, [DATEAttribute] System.Nullable<System.DateTime> p_fecha_hasta, [NUMBERAttribute((byte)13, (byte)4)] out System.Nullable<decimal> p_c_ent1, [NUMBERAttribute((byte)13, (byte)4)] out System.Nullable<decimal> p_c_ent2, [NUMBERAttribute((byte)13, (byte)4)] out System.Nullable<decimal> p_c_sal1, [NUMBERAttribute((byte)13, (byte)4)] out System.Nullable<decimal> p_c_sal2);
        
        /// <summary>
        /// All four outputs share the type Nullable&lt;decimal&gt;. Naming the caller's variables
        /// after these parameters helps, because a misordered out list compiles and silently swaps
        /// values.
        /// </summary>
        public static void DAME_ENTRAD_SALID_ENTRE_FECHAS(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod, System.Nullable<System.DateTime> p_fecha_desde, System.Nullable<System.DateTime> p_fecha_hasta, out System.Nullable<decimal> p_c_ent1, out System.Nullable<decimal> p_c_ent2, out System.Nullable<decimal> p_c_sal1, out System.Nullable<decimal> p_c_sal2, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __DAME_ENTRAD_SALID_ENTRE_FECHAS_VVVDDoNoNoNoN _f;
            try
            {
                _f = Funcion.Crear<__DAME_ENTRAD_SALID_ENTRE_FECHAS_VVVDDoNoNoNoN>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_ENTRAD_SALID_ENTRE_FECHAS");
            }
            try
            {
                // The four out arguments are written by the delegate. After an exception none of
                // them can be relied on.
                _f(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, p_fecha_desde, p_fecha_hasta, out p_c_ent1, out p_c_ent2, out p_c_sal1, out p_c_sal2);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_ENTRAD_SALID_ENTRE_FECHAS");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.DAME_EXIST_REALES_A_UNA_FECHA, with the same input and output
        /// shape as DAME_DISPONIBLE_A_UNA_FECHA but bound to a different routine name.
        /// </summary>
        [NombreAttribute("GAART_PKG.DAME_EXIST_REALES_A_UNA_FECHA")]
        public delegate void __DAME_EXIST_REALES_A_UNA_FECHA_VVVDoNoN(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(20)] string p_gaart_cod, [VARCHAR2Attribute(6)] string p_gaalmnom_cod, [DATEAttribute] System.Nullable<System.DateTime> p_fecha, [NUMBERAttribute((byte)13, (byte)4)] out System.Nullable<decimal> p_c_exist1, [NUMBERAttribute((byte)13, (byte)4)] out System.Nullable<decimal> p_c_exist2);
        
        /// <summary>
        /// p_fecha is nullable and forwarded as given. The two results come back in p_c_exist1 and
        /// p_c_exist2.
        /// </summary>
        public static void DAME_EXIST_REALES_A_UNA_FECHA(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod, System.Nullable<System.DateTime> p_fecha, out System.Nullable<decimal> p_c_exist1, out System.Nullable<decimal> p_c_exist2, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __DAME_EXIST_REALES_A_UNA_FECHA_VVVDoNoN _f;
            try
            {
                _f = Funcion.Crear<__DAME_EXIST_REALES_A_UNA_FECHA_VVVDoNoN>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_EXIST_REALES_A_UNA_FECHA");
            }
            try
            {
                _f(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, p_fecha, out p_c_exist1, out p_c_exist2);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_EXIST_REALES_A_UNA_FECHA");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.DAME_FECHA_VIGENCIA. It takes nothing but the transaction and
        /// returns a value marked DATE as Nullable&lt;DateTime&gt;.
        /// </summary>
        [NombreAttribute("GAART_PKG.DAME_FECHA_VIGENCIA")]
        [return: DATEAttribute]
        public delegate System.Nullable<System.DateTime> __DAME_FECHA_VIGENCIA(System.Data.IDbTransaction p_transaccion);
        
        /// <summary>
        /// With no inputs, the result depends only on the database state the transaction can see.
        /// It may be null, so check HasValue before using .Value.
        /// </summary>
        public static System.Nullable<System.DateTime> DAME_FECHA_VIGENCIA(System.Data.IDbTransaction p_transaccion, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __DAME_FECHA_VIGENCIA _f;
            try
            {
                _f = Funcion.Crear<__DAME_FECHA_VIGENCIA>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_FECHA_VIGENCIA");
            }
            try
            {
                return _f(p_transaccion);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_FECHA_VIGENCIA");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.DAME_GAALMNOM_DEF: group code of size 4 and article code of size
        /// 20, returning a string of size 4000.
        /// </summary>
        [NombreAttribute("GAART_PKG.DAME_GAALMNOM_DEF")]
        [return: VARCHAR2Attribute(4000)]
        public delegate string __DAME_GAALMNOM_DEF_VV(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(20)] string p_gaart_cod);
        
        /// <summary>
        /// The returned string is not limited to the size-6 width that the p_gaalmnom_cod
        /// parameters of other routines declare. Its declared size is 4000, so callers feeding it
        /// into those parameters may need to check its length.
        /// </summary>
        public static string DAME_GAALMNOM_DEF(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __DAME_GAALMNOM_DEF_VV _f;
            try
            {
                _f = Funcion.Crear<__DAME_GAALMNOM_DEF_VV>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_GAALMNOM_DEF");
            }
            try
            {
                return _f(p_transaccion, p_empgrupo_cod, p_gaart_cod);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_GAALMNOM_DEF");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.DAME_GAALM_SN, with the same shape as DAME_GAALMNOM_DEF above but
        /// a different routine name.
        /// </summary>
        [NombreAttribute("GAART_PKG.DAME_GAALM_SN")]
        [return: VARCHAR2Attribute(4000)]
        public delegate string __DAME_GAALM_SN_VV(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(20)] string p_gaart_cod);
        
        /// <summary>
        /// The result is declared with size 4000 here, while DAME_LOTES_SN, DAME_UBIC_SN and
        /// TRATA_SGA_SN declare size 1. Callers should not assume a one-character answer from this
        /// method.
        /// </summary>
        public static string DAME_GAALM_SN(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __DAME_GAALM_SN_VV _f;
            try
            {
                _f = Funcion.Crear<__DAME_GAALM_SN_VV>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_GAALM_SN");
            }
            try
            {
                return _f(p_transaccion, p_empgrupo_cod, p_gaart_cod);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_GAALM_SN");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.DAME_GACODBAR_COD: p_empgrupo_cod (4), p_gacodtip_cod (6),
        /// p_num_sn (1), p_n_digitos marked NUMBER with 2 and typed Nullable&lt;int&gt;, and
        /// p_agrupacion (1).
        /// </summary>
        [NombreAttribute("GAART_PKG.DAME_GACODBAR_COD")]
        [return: VARCHAR2Attribute(4000)]
        public delegate string __DAME_GACODBAR_COD_VVVNV(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(6)] string p_gacodtip_cod, [VARCHAR2Attribute(1)] string p_num_sn, [NUMBERAttribute((byte)2)] System.Nullable<int> p_n_digitos, [VARCHAR2Attribute(1)] string p_agrupacion);
        
        /// <summary>
        /// p_num_sn and p_agrupacion are both strings of declared size 1 and sit on either side of
        /// the integer. The int between them keeps the compiler from accepting a simple swap of the
        /// two.
        /// </summary>
        public static string DAME_GACODBAR_COD(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gacodtip_cod, string p_num_sn, System.Nullable<int> p_n_digitos, string p_agrupacion, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __DAME_GACODBAR_COD_VVVNV _f;
            try
            {
                _f = Funcion.Crear<__DAME_GACODBAR_COD_VVVNV>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_GACODBAR_COD");
            }
            try
            {
                // p_n_digitos is forwarded as a nullable int; the wrapper does not check its
                // range.
                return _f(p_transaccion, p_empgrupo_cod, p_gacodtip_cod, p_num_sn, p_n_digitos, p_agrupacion);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_GACODBAR_COD");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.DAME_GAUNITIP_PR. Unlike most string results in this class, the
        /// return is declared with size 4, not 4000.
        /// </summary>
        [NombreAttribute("GAART_PKG.DAME_GAUNITIP_PR")]
        [return: VARCHAR2Attribute(4)]
        public delegate string __DAME_GAUNITIP_PR_VVNV(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(1)] string p_tip_vc, [NUMBERAttribute((byte)8)] System.Nullable<int> p_ggclipr_cod, [VARCHAR2Attribute(20)] string p_gaart_cod);
        
        /// <summary>
        /// The inputs match DAME_DIAS_REAPROVISIONAMIENTO: group code, p_tip_vc of size 1, an int
        /// code marked NUMBER with 8, and the article code.
        /// </summary>
        public static string DAME_GAUNITIP_PR(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, System.Nullable<int> p_ggclipr_cod, string p_gaart_cod, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __DAME_GAUNITIP_PR_VVNV _f;
            try
            {
                _f = Funcion.Crear<__DAME_GAUNITIP_PR_VVNV>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_GAUNITIP_PR");
            }
            try
            {
                return _f(p_transaccion, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_gaart_cod);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_GAUNITIP_PR");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.DAME_LISTA_GACODTIP_OBLIG: two codes, a nullable date, p_opcion
        /// of size 4000 and p_id_listparam as a NUMBER with no arguments.
        /// </summary>
        [NombreAttribute("GAART_PKG.DAME_LISTA_GACODTIP_OBLIG")]
        [return: VARCHAR2Attribute(4000)]
        public delegate string __DAME_LISTA_GACODTIP_OBLIG_VVDVN(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(20)] string p_gaart_cod, [DATEAttribute] System.Nullable<System.DateTime> p_fecha, [VARCHAR2Attribute(4000)] string p_opcion, [NUMBERAttribute] System.Nullable<decimal> p_id_listparam);
        
        /// <summary>
        /// Returns a single string of declared size 4000. The wrapper does not split it or
        /// interpret it in any way.
        /// </summary>
        public static string DAME_LISTA_GACODTIP_OBLIG(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod, System.Nullable<System.DateTime> p_fecha, string p_opcion, System.Nullable<decimal> p_id_listparam, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __DAME_LISTA_GACODTIP_OBLIG_VVDVN _f;
            try
            {
                _f = Funcion.Crear<__DAME_LISTA_GACODTIP_OBLIG_VVDVN>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_LISTA_GACODTIP_OBLIG");
            }
            try
            {
                return _f(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_fecha, p_opcion, p_id_listparam);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_LISTA_GACODTIP_OBLIG");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.DAME_LOTES_SN, returning a string declared with size 1, with the
        /// article code named p_cod.
        /// </summary>
        [NombreAttribute("GAART_PKG.DAME_LOTES_SN")]
        [return: VARCHAR2Attribute(1)]
        public delegate string __DAME_LOTES_SN_VV(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(20)] string p_cod);
        
        /// <summary>
        /// The one-character result is returned as a string, not a char. A null result stays null.
        /// </summary>
        public static string DAME_LOTES_SN(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_cod, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __DAME_LOTES_SN_VV _f;
            try
            {
                _f = Funcion.Crear<__DAME_LOTES_SN_VV>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_LOTES_SN");
            }
            try
            {
                return _f(p_transaccion, p_empgrupo_cod, p_cod);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_LOTES_SN");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.DAME_NUM_GAARTEQUIV: group code, article code and a nullable
        /// date, returning NUMBER as Nullable&lt;decimal&gt;.
        /// </summary>
        [NombreAttribute("GAART_PKG.DAME_NUM_GAARTEQUIV")]
        [return: NUMBERAttribute]
        public delegate System.Nullable<decimal> __DAME_NUM_GAARTEQUIV_VVD(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(20)] string p_gaart_cod, [DATEAttribute] System.Nullable<System.DateTime> p_fecha);
        
        /// <summary>
        /// The result is a nullable decimal even though its name reads like a count. Callers that
        /// need an int must convert it and handle null.
        /// </summary>
        public static System.Nullable<decimal> DAME_NUM_GAARTEQUIV(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod, System.Nullable<System.DateTime> p_fecha, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __DAME_NUM_GAARTEQUIV_VVD _f;
            try
            {
                _f = Funcion.Crear<__DAME_NUM_GAARTEQUIV_VVD>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_NUM_GAARTEQUIV");
            }
            try
            {
                return _f(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_fecha);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_NUM_GAARTEQUIV");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.DAME_NUM_GACODBAR. The shape matches DAME_NUM_GAARTEQUIV, except
        /// that the size-20 string is p_gacodbar_cod instead of p_gaart_cod.
        /// </summary>
        [NombreAttribute("GAART_PKG.DAME_NUM_GACODBAR")]
        [return: NUMBERAttribute]
        public delegate System.Nullable<decimal> __DAME_NUM_GACODBAR_VVD(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(20)] string p_gacodbar_cod, [DATEAttribute] System.Nullable<System.DateTime> p_fecha);
        
        /// <summary>
        /// Both size-20 codes are strings, so code written for DAME_NUM_GAARTEQUIV can be pointed
        /// here by changing only the method name, and the compiler will not notice the different
        /// meaning.
        /// </summary>
        public static System.Nullable<decimal> DAME_NUM_GACODBAR(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gacodbar_cod, System.Nullable<System.DateTime> p_fecha, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __DAME_NUM_GACODBAR_VVD _f;
            try
            {
                _f = Funcion.Crear<__DAME_NUM_GACODBAR_VVD>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_NUM_GACODBAR");
            }
            try
            {
                return _f(p_transaccion, p_empgrupo_cod, p_gacodbar_cod, p_fecha);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_NUM_GACODBAR");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.DAME_PEDIDO_RESERVADO_A_FECHA: three codes, two nullable dates,
        /// and four decimal outputs p_c_totped1, p_c_totped2, p_c_totres1, p_c_totres2 in that
        /// order.
        /// </summary>
        [NombreAttribute("GAART_PKG.DAME_PEDIDO_RESERVADO_A_FECHA")]
        public delegate void __DAME_PEDIDO_RESERVADO_A_FECHA_VVVDDoNoNoNoN(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(20)] string p_gaart_cod, [VARCHAR2Attribute(6)] string p_gaalmnom_cod, [DATEAttribute] System.Nullable<System.DateTime> p_fecha_desde, [DATEAttribute] System.Nullable<System.DateTime> p_fecha_hasta, [NUMBERAttribute((byte)13, (byte)4)] out System.Nullable<decimal> p_c_totped1, [NUMBERAttribute((byte)13, (byte)4)] out System.Nullable<decimal> p_c_totped2, [NUMBERAttribute((byte)13, (byte)4)] out System.Nullable<decimal> p_c_totres1, [NUMBERAttribute((byte)13, (byte)4)] out System.Nullable<decimal> p_c_totres2);
        
        /// <summary>
        /// The last two outputs have the same names as the two outputs of DAME_RESERVADO_NOPERM.
        /// Values from the two methods come from different routines and should not be mixed by name
        /// alone.
        /// </summary>
        public static void DAME_PEDIDO_RESERVADO_A_FECHA(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod, System.Nullable<System.DateTime> p_fecha_desde, System.Nullable<System.DateTime> p_fecha_hasta, out System.Nullable<decimal> p_c_totped1, out System.Nullable<decimal> p_c_totped2, out System.Nullable<decimal> p_c_totres1, out System.Nullable<decimal> p_c_totres2, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __DAME_PEDIDO_RESERVADO_A_FECHA_VVVDDoNoNoNoN _f;
            try
            {
                _f = Funcion.Crear<__DAME_PEDIDO_RESERVADO_A_FECHA_VVVDDoNoNoNoN>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_PEDIDO_RESERVADO_A_FECHA");
            }
            try
            {
                // Four out arguments are filled by the delegate; after a DalrazoException none of
                // them can be relied on.
                _f(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, p_fecha_desde, p_fecha_hasta, out p_c_totped1, out p_c_totped2, out p_c_totres1, out p_c_totres2);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_PEDIDO_RESERVADO_A_FECHA");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.DAME_PRECIO_MEDIO: codes of sizes 4, 20 and 6 and a nullable
        /// date, returning NUMBER as Nullable&lt;decimal&gt;.
        /// </summary>
        [NombreAttribute("GAART_PKG.DAME_PRECIO_MEDIO")]
        [return: NUMBERAttribute]
        public delegate System.Nullable<decimal> __DAME_PRECIO_MEDIO_VVVD(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(20)] string p_gaart_cod, [VARCHAR2Attribute(6)] string p_gaalmnom_cod, [DATEAttribute] System.Nullable<System.DateTime> p_fecha);
        
        /// <summary>
        /// The price comes back as a nullable decimal with no scale declared on the result.
        /// Rounding, if needed, is the caller's job.
        /// </summary>
        public static System.Nullable<decimal> DAME_PRECIO_MEDIO(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod, System.Nullable<System.DateTime> p_fecha, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __DAME_PRECIO_MEDIO_VVVD _f;
            try
            {
                _f = Funcion.Crear<__DAME_PRECIO_MEDIO_VVVD>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_PRECIO_MEDIO");
            }
            try
            {
                return _f(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, p_fecha);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_PRECIO_MEDIO");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.DAME_PRECIO_MEDIO_UNIPR. It extends DAME_PRECIO_MEDIO's inputs
        /// with three more size-4 strings: p_monedas_cod, p_gaunitip_uni1 and p_gaunitip_pr.
        /// </summary>
        [NombreAttribute("GAART_PKG.DAME_PRECIO_MEDIO_UNIPR")]
        [return: NUMBERAttribute]
        public delegate System.Nullable<decimal> __DAME_PRECIO_MEDIO_UNIPR_VVVDVVV(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(20)] string p_gaart_cod, [VARCHAR2Attribute(6)] string p_gaalmnom_cod, [DATEAttribute] System.Nullable<System.DateTime> p_fecha, [VARCHAR2Attribute(4)] string p_monedas_cod, [VARCHAR2Attribute(4)] string p_gaunitip_uni1, [VARCHAR2Attribute(4)] string p_gaunitip_pr);
        
        /// <summary>
        /// The three trailing codes are all size-4 strings, so their order is not checked by the
        /// compiler. Keep it as monedas, uni1, pr.
        /// </summary>
        public static System.Nullable<decimal> DAME_PRECIO_MEDIO_UNIPR(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod, System.Nullable<System.DateTime> p_fecha, string p_monedas_cod, string p_gaunitip_uni1, string p_gaunitip_pr, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __DAME_PRECIO_MEDIO_UNIPR_VVVDVVV _f;
            try
            {
                _f = Funcion.Crear<__DAME_PRECIO_MEDIO_UNIPR_VVVDVVV>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_PRECIO_MEDIO_UNIPR");
            }
            try
            {
                // Seven inputs are forwarded positionally; the result is returned unchanged.
                return _f(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, p_fecha, p_monedas_cod, p_gaunitip_uni1, p_gaunitip_pr);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_PRECIO_MEDIO_UNIPR");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.DAME_PROVEEDOR_HABITUAL: group and article code, returning NUMBER
        /// with no arguments as Nullable&lt;decimal&gt;.
        /// </summary>
        [NombreAttribute("GAART_PKG.DAME_PROVEEDOR_HABITUAL")]
        [return: NUMBERAttribute]
        public delegate System.Nullable<decimal> __DAME_PROVEEDOR_HABITUAL_VV(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(20)] string p_gaart_cod);
        
        /// <summary>
        /// The result is a decimal even where it is used as a code. Other methods here take such
        /// codes as Nullable&lt;int&gt; marked NUMBER with 8, so a conversion is needed to pass it
        /// on.
        /// </summary>
        public static System.Nullable<decimal> DAME_PROVEEDOR_HABITUAL(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __DAME_PROVEEDOR_HABITUAL_VV _f;
            try
            {
                _f = Funcion.Crear<__DAME_PROVEEDOR_HABITUAL_VV>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_PROVEEDOR_HABITUAL");
            }
            try
            {
                return _f(p_transaccion, p_empgrupo_cod, p_gaart_cod);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_PROVEEDOR_HABITUAL");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.DAME_RESERVADO_NOPERM: three codes, two nullable dates and two
        /// decimal outputs marked with 13 and 4.
        /// </summary>
        [NombreAttribute("GAART_PKG.DAME_RESERVADO_NOPERM")]
        public delegate void __DAME_RESERVADO_NOPERM_VVVDDoNoN(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(20)] string p_gaart_cod, [VARCHAR2Attribute(6)] string p_gaalmnom_cod, [DATEAttribute] System.Nullable<System.DateTime> p_fecha_desde, [DATEAttribute] System.Nullable<System.DateTime> p_fecha_hasta, [NUMBERAttribute((byte)13, (byte)4)] out System.Nullable<decimal> p_c_totres1, [NUMBERAttribute((byte)13, (byte)4)] out System.Nullable<decimal> p_c_totres2);
        
        /// <summary>
        /// The output names match the last two of DAME_PEDIDO_RESERVADO_A_FECHA, but this method
        /// binds a separate routine.
        /// </summary>
        public static void DAME_RESERVADO_NOPERM(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod, System.Nullable<System.DateTime> p_fecha_desde, System.Nullable<System.DateTime> p_fecha_hasta, out System.Nullable<decimal> p_c_totres1, out System.Nullable<decimal> p_c_totres2, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __DAME_RESERVADO_NOPERM_VVVDDoNoN _f;
            try
            {
                _f = Funcion.Crear<__DAME_RESERVADO_NOPERM_VVVDDoNoN>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_RESERVADO_NOPERM");
            }
            try
            {
                _f(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, p_fecha_desde, p_fecha_hasta, out p_c_totres1, out p_c_totres2);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_RESERVADO_NOPERM");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.DAME_STOCK_MINIMO, with the same parameter shape as
        /// DAME_C_LOTEMIN_GAALM: three codes, a size-4000 string and two decimal outputs.
        /// </summary>
        [NombreAttribute("GAART_PKG.DAME_STOCK_MINIMO")]
        public delegate void __DAME_STOCK_MINIMO_VVVVoNoN(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(20)] string p_gaart_cod, [VARCHAR2Attribute(6)] string p_gaalmnom_cod, [VARCHAR2Attribute(4000)] string p_buscar_unidad2, [NUMBERAttribute((byte)13, (byte)4)] out System.Nullable<decimal> p_c_stockmin_uni1, [NUMBERAttribute((byte)13, (byte)4)] out System.Nullable<decimal> p_c_stockmin_uni2);
        
        /// <summary>
        /// The two outputs arrive through out parameters only; the method itself returns nothing.
        /// </summary>
        public static void DAME_STOCK_MINIMO(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod, string p_buscar_unidad2, out System.Nullable<decimal> p_c_stockmin_uni1, out System.Nullable<decimal> p_c_stockmin_uni2, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __DAME_STOCK_MINIMO_VVVVoNoN _f;
            try
            {
                _f = Funcion.Crear<__DAME_STOCK_MINIMO_VVVVoNoN>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_STOCK_MINIMO");
            }
            try
            {
                _f(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, p_buscar_unidad2, out p_c_stockmin_uni1, out p_c_stockmin_uni2);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_STOCK_MINIMO");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.DAME_STOCK_REAPROVISIONAMIENTO, the third routine here with this
        /// exact parameter shape.
        /// </summary>
        [NombreAttribute("GAART_PKG.DAME_STOCK_REAPROVISIONAMIENTO")]
        public delegate void __DAME_STOCK_REAPROVISIONAMIENTO_VVVVoNoN(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(20)] string p_gaart_cod, [VARCHAR2Attribute(6)] string p_gaalmnom_cod, [VARCHAR2Attribute(4000)] string p_buscar_unidad2, [NUMBERAttribute((byte)13, (byte)4)] out System.Nullable<decimal> p_c_stockreapr_uni1, [NUMBERAttribute((byte)13, (byte)4)] out System.Nullable<decimal> p_c_stockreapr_uni2);
        
        /// <summary>
        /// Calling DAME_STOCK_MINIMO by mistake compiles with identical arguments, so choose by the
        /// routine name in the delegate's Nombre attribute.
        /// </summary>
        public static void DAME_STOCK_REAPROVISIONAMIENTO(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod, string p_buscar_unidad2, out System.Nullable<decimal> p_c_stockreapr_uni1, out System.Nullable<decimal> p_c_stockreapr_uni2, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __DAME_STOCK_REAPROVISIONAMIENTO_VVVVoNoN _f;
            try
            {
                _f = Funcion.Crear<__DAME_STOCK_REAPROVISIONAMIENTO_VVVVoNoN>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_STOCK_REAPROVISIONAMIENTO");
            }
            try
            {
                _f(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, p_buscar_unidad2, out p_c_stockreapr_uni1, out p_c_stockreapr_uni2);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_STOCK_REAPROVISIONAMIENTO");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.DAME_UBIC_SN, with the same inputs as DAME_LOTES_SN and a result
        /// declared with size 1.
        /// </summary>
        [NombreAttribute("GAART_PKG.DAME_UBIC_SN")]
        [return: VARCHAR2Attribute(1)]
        public delegate string __DAME_UBIC_SN_VV(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(20)] string p_cod);
        
        /// <summary>
        /// The one-character result is returned as a string and may be null.
        /// </summary>
        public static string DAME_UBIC_SN(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_cod, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __DAME_UBIC_SN_VV _f;
            try
            {
                _f = Funcion.Crear<__DAME_UBIC_SN_VV>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_UBIC_SN");
            }
            try
            {
                return _f(p_transaccion, p_empgrupo_cod, p_cod);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_UBIC_SN");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.DAME_UNIDADES_ARTICULO: two input codes named v_grupo and
        /// v_gaart, and two string outputs declared with size 4.
        /// </summary>
        [NombreAttribute("GAART_PKG.DAME_UNIDADES_ARTICULO")]
        public delegate void __DAME_UNIDADES_ARTICULO_VVoVoV(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string v_grupo, [VARCHAR2Attribute(20)] string v_gaart, [VARCHAR2Attribute(4)] out string v_uni1, [VARCHAR2Attribute(4)] out string v_uni2);
        
        /// <summary>
        /// Both results come back through out strings. If the routine leaves one unset, the caller
        /// sees whatever the delegate assigns, which may be null.
        /// </summary>
        public static void DAME_UNIDADES_ARTICULO(System.Data.IDbTransaction p_transaccion, string v_grupo, string v_gaart, out string v_uni1, out string v_uni2, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __DAME_UNIDADES_ARTICULO_VVoVoV _f;
            try
            {
                _f = Funcion.Crear<__DAME_UNIDADES_ARTICULO_VVoVoV>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_UNIDADES_ARTICULO");
            }
            try
            {
                // v_uni1 and v_uni2 share a type, so the order of the out arguments is what tells
                // them apart.
                _f(p_transaccion, v_grupo, v_gaart, out v_uni1, out v_uni2);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_UNIDADES_ARTICULO");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.DAME_UNIDADES_EXPED_PRESEN_PR. The four inputs use the v_ prefix
        /// and the three size-4 string outputs use the p_ prefix: p_gaunitip_exped,
        /// p_gaunitip_presen, p_gaunitip_pr.
        /// </summary>
        [NombreAttribute("GAART_PKG.DAME_UNIDADES_EXPED_PRESEN_PR")]
        public delegate void __DAME_UNIDADES_EXPED_PRESEN_PR_VVNVoVoVoV(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string v_empgrupo_cod, [VARCHAR2Attribute(1)] string v_tip_vc, [NUMBERAttribute((byte)8)] System.Nullable<int> v_ggclipr_cod, [VARCHAR2Attribute(20)] string v_gaart_cod, [VARCHAR2Attribute(4)] out string p_gaunitip_exped, [VARCHAR2Attribute(4)] out string p_gaunitip_presen, [VARCHAR2Attribute(4)] out string p_gaunitip_pr);
        
        /// <summary>
        /// The inputs follow the same order as DAME_GAUNITIP_PR: group code, p_tip_vc, int code,
        /// article code. The third output shares its name with that method's return value.
        /// </summary>
        public static void DAME_UNIDADES_EXPED_PRESEN_PR(System.Data.IDbTransaction p_transaccion, string v_empgrupo_cod, string v_tip_vc, System.Nullable<int> v_ggclipr_cod, string v_gaart_cod, out string p_gaunitip_exped, out string p_gaunitip_presen, out string p_gaunitip_pr, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __DAME_UNIDADES_EXPED_PRESEN_PR_VVNVoVoVoV _f;
            try
            {
                _f = Funcion.Crear<__DAME_UNIDADES_EXPED_PRESEN_PR_VVNVoVoVoV>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_UNIDADES_EXPED_PRESEN_PR");
            }
            try
            {
                // All three outputs are strings in a fixed order, and none are checked before
                // returning.
                _f(p_transaccion, v_empgrupo_cod, v_tip_vc, v_ggclipr_cod, v_gaart_cod, out p_gaunitip_exped, out p_gaunitip_presen, out p_gaunitip_pr);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_UNIDADES_EXPED_PRESEN_PR");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.DAME_WHERE_ARTICULO_CORRECTO: one NUMBER input and no result,
        /// like DAME_DATOS_A_REAPROVISIONAR.
        /// </summary>
        [NombreAttribute("GAART_PKG.DAME_WHERE_ARTICULO_CORRECTO")]
        public delegate void __DAME_WHERE_ARTICULO_CORRECTO_N(System.Data.IDbTransaction p_transaccion, [NUMBERAttribute] System.Nullable<decimal> p_lisparam);
        
        /// <summary>
        /// The method gives back nothing except through an exception. Whatever the routine produces
        /// stays on the database side within the caller's transaction.
        /// </summary>
        public static void DAME_WHERE_ARTICULO_CORRECTO(System.Data.IDbTransaction p_transaccion, System.Nullable<decimal> p_lisparam, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __DAME_WHERE_ARTICULO_CORRECTO_N _f;
            try
            {
                _f = Funcion.Crear<__DAME_WHERE_ARTICULO_CORRECTO_N>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_WHERE_ARTICULO_CORRECTO");
            }
            try
            {
                _f(p_transaccion, p_lisparam);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DAME_WHERE_ARTICULO_CORRECTO");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.DESCRIP_AMPL: group and article codes plus p_opcion of size 4000,
        /// returning a string of size 4000.
        /// </summary>
        [NombreAttribute("GAART_PKG.DESCRIP_AMPL")]
        [return: VARCHAR2Attribute(4000)]
        public delegate string __DESCRIP_AMPL_VVV(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(20)] string p_gaart_cod, [VARCHAR2Attribute(4000)] string p_opcion);
        
        /// <summary>
        /// Same input shape as DAME_EMP_MASTER except that the second code is an article code of
        /// size 20 rather than a company code of size 4.
        /// </summary>
        public static string DESCRIP_AMPL(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod, string p_opcion, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __DESCRIP_AMPL_VVV _f;
            try
            {
                _f = Funcion.Crear<__DESCRIP_AMPL_VVV>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DESCRIP_AMPL");
            }
            try
            {
                return _f(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_opcion);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DESCRIP_AMPL");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.DIME_SI_ARTICULO_CORRECTO: sixteen inputs after the transaction,
        /// including three nullable dates and four trailing p_controlar_ strings of size 4000. It
        /// returns a string of size 4000.
        /// </summary>
        [NombreAttribute("GAART_PKG.DIME_SI_ARTICULO_CORRECTO")]
        [return: VARCHAR2Attribute(4000)]
        public delegate string __DIME_SI_ARTICULO_CORRECTO_VVVVDDVVVVDVVVVV(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(20)] string p_gaart_cod, [VARCHAR2Attribute(40)] string p_descrip, [VARCHAR2Attribute(4)] string p_emp_master, [DATEAttribute] System.Nullable<System.DateTime> p_f_vigencia, [DATEAttribute] System.Nullable<System.DateTime> p_f_baja, [VARCHAR2Attribute(20)] string p_gaart_cod_desde, [VARCHAR2Attribute(20)] string p_gaart_cod_hasta, [VARCHAR2Attribute(40)] string p_descrip_desde, [VARCHAR2Attribute(40)] string p_descrip_hasta, [DATEAttribute] System.Nullable<System.DateTime> p_fecha, [VARCHAR2Attribute(4)] string p_emp_cod, [VARCHAR2Attribute(4000)] string p_controlar_asterisco, [VARCHAR2Attribute(4000)] string p_controlar_emp_master, [VARCHAR2Attribute(4000)] string p_controlar_f_vigencia_sn, [VARCHAR2Attribute(4000)] string p_controlar_f_baja_sn);
        
        /// <summary>
        /// These are the first sixteen inputs of GAART_VALIDA, except that GAART_VALIDA adds
        /// p_controlar_alternativo between p_emp_cod and p_controlar_asterisco. Moving a call
        /// between the two without inserting that argument shifts every later string by one
        /// position.
        /// </summary>
        public static string DIME_SI_ARTICULO_CORRECTO(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod, string p_descrip, string p_emp_master, System.Nullable<System.DateTime> p_f_vigencia, System.Nullable<System.DateTime> p_f_baja, string p_gaart_cod_desde, string p_gaart_cod_hasta, string p_descrip_desde, string p_descrip_hasta, System.Nullable<System.DateTime> p_fecha, string p_emp_cod, string p_controlar_asterisco, string p_controlar_emp_master, string p_controlar_f_vigencia_sn, string p_controlar_f_baja_sn, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __DIME_SI_ARTICULO_CORRECTO_VVVVDDVVVVDVVVVV _f;
            try
            {
                _f = Funcion.Crear<__DIME_SI_ARTICULO_CORRECTO_VVVVDDVVVVDVVVVV>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DIME_SI_ARTICULO_CORRECTO");
            }
            try
            {
                // Sixteen positional arguments are forwarded. The four p_controlar_ strings are
                // adjacent and share a type, so their order is not checked at compile time.
                return _f(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_descrip, p_emp_master, p_f_vigencia, p_f_baja, p_gaart_cod_desde, p_gaart_cod_hasta, p_descrip_desde, p_descrip_hasta, p_fecha, p_emp_cod, p_controlar_asterisco, p_controlar_emp_master, p_controlar_f_vigencia_sn, p_controlar_f_baja_sn);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DIME_SI_ARTICULO_CORRECTO");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.DIME_SI_EXISTE_ARTICULO: group and article code, returning a
        /// string of size 4000.
        /// </summary>
        [NombreAttribute("GAART_PKG.DIME_SI_EXISTE_ARTICULO")]
        [return: VARCHAR2Attribute(4000)]
        public delegate string __DIME_SI_EXISTE_ARTICULO_VV(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(20)] string p_gaart_cod);
        
        /// <summary>
        /// The answer comes back as text, not a bool. Callers compare the string themselves and
        /// must allow for null.
        /// </summary>
        public static string DIME_SI_EXISTE_ARTICULO(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __DIME_SI_EXISTE_ARTICULO_VV _f;
            try
            {
                _f = Funcion.Crear<__DIME_SI_EXISTE_ARTICULO_VV>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DIME_SI_EXISTE_ARTICULO");
            }
            try
            {
                return _f(p_transaccion, p_empgrupo_cod, p_gaart_cod);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DIME_SI_EXISTE_ARTICULO");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.DIME_SI_GAART_CFCTA_CORRECTA: group and company codes of size 4,
        /// p_cfcta_cod of size 15 and a nullable date.
        /// </summary>
        [NombreAttribute("GAART_PKG.DIME_SI_GAART_CFCTA_CORRECTA")]
        [return: VARCHAR2Attribute(4000)]
        public delegate string __DIME_SI_GAART_CFCTA_CORRECTA_VVVD(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(4)] string p_emp_cod, [VARCHAR2Attribute(15)] string p_cfcta_cod, [DATEAttribute] System.Nullable<System.DateTime> p_fecha);
        
        /// <summary>
        /// p_cfcta_cod is declared with size 15, the same as the ref parameter of
        /// OBTENER_CUENTA_CONTABLE, so a value from there can be passed here as is.
        /// </summary>
        public static string DIME_SI_GAART_CFCTA_CORRECTA(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_cfcta_cod, System.Nullable<System.DateTime> p_fecha, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __DIME_SI_GAART_CFCTA_CORRECTA_VVVD _f;
            try
            {
                _f = Funcion.Crear<__DIME_SI_GAART_CFCTA_CORRECTA_VVVD>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DIME_SI_GAART_CFCTA_CORRECTA");
            }
            try
            {
                return _f(p_transaccion, p_empgrupo_cod, p_emp_cod, p_cfcta_cod, p_fecha);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DIME_SI_GAART_CFCTA_CORRECTA");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.DIME_SI_GAESTRU_SN. Here p_opcion is a NUMBER typed
        /// Nullable&lt;decimal&gt;, while the p_opcion parameters elsewhere in this class are
        /// strings of size 4000.
        /// </summary>
        [NombreAttribute("GAART_PKG.DIME_SI_GAESTRU_SN")]
        [return: VARCHAR2Attribute(4000)]
        public delegate string __DIME_SI_GAESTRU_SN_VVDN(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(20)] string p_gaart_cod, [DATEAttribute] System.Nullable<System.DateTime> p_fecha, [NUMBERAttribute] System.Nullable<decimal> p_opcion);
        
        /// <summary>
        /// Passing a string option out of habit will not compile, because this overload takes a
        /// nullable decimal in that position.
        /// </summary>
        public static string DIME_SI_GAESTRU_SN(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod, System.Nullable<System.DateTime> p_fecha, System.Nullable<decimal> p_opcion, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __DIME_SI_GAESTRU_SN_VVDN _f;
            try
            {
                _f = Funcion.Crear<__DIME_SI_GAESTRU_SN_VVDN>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DIME_SI_GAESTRU_SN");
            }
            try
            {
                return _f(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_fecha, p_opcion);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DIME_SI_GAESTRU_SN");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.DIME_SI_KIT_RESERVA_SN: one NUMBER input named p_id_lisparam and
        /// no result.
        /// </summary>
        [NombreAttribute("GAART_PKG.DIME_SI_KIT_RESERVA_SN")]
        public delegate void __DIME_SI_KIT_RESERVA_SN_N(System.Data.IDbTransaction p_transaccion, [NUMBERAttribute] System.Nullable<decimal> p_id_lisparam);
        
        /// <summary>
        /// Despite its name, this method returns void. Nothing beyond an exception on failure
        /// reaches the caller.
        /// </summary>
        public static void DIME_SI_KIT_RESERVA_SN(System.Data.IDbTransaction p_transaccion, System.Nullable<decimal> p_id_lisparam, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __DIME_SI_KIT_RESERVA_SN_N _f;
            try
            {
                _f = Funcion.Crear<__DIME_SI_KIT_RESERVA_SN_N>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DIME_SI_KIT_RESERVA_SN");
            }
            try
            {
                _f(p_transaccion, p_id_lisparam);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DIME_SI_KIT_RESERVA_SN");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.DIME_SI_VIGENTE_SN: group code, article code and a nullable date,
        /// returning a string of size 4000.
        /// </summary>
        [NombreAttribute("GAART_PKG.DIME_SI_VIGENTE_SN")]
        [return: VARCHAR2Attribute(4000)]
        public delegate string __DIME_SI_VIGENTE_SN_VVD(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(20)] string p_gaart_cod, [DATEAttribute] System.Nullable<System.DateTime> p_fecha);
        
        /// <summary>
        /// A null p_fecha is forwarded as null; the wrapper does not substitute today's date.
        /// </summary>
        public static string DIME_SI_VIGENTE_SN(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod, System.Nullable<System.DateTime> p_fecha, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __DIME_SI_VIGENTE_SN_VVD _f;
            try
            {
                _f = Funcion.Crear<__DIME_SI_VIGENTE_SN_VVD>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DIME_SI_VIGENTE_SN");
            }
            try
            {
                return _f(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_fecha);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.DIME_SI_VIGENTE_SN");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.ES_ARTICULO_GENERICO_SN, with the common group-and-article input
        /// pair and a string result of size 4000.
        /// </summary>
        [NombreAttribute("GAART_PKG.ES_ARTICULO_GENERICO_SN")]
        [return: VARCHAR2Attribute(4000)]
        public delegate string __ES_ARTICULO_GENERICO_SN_VV(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(20)] string p_gaart_cod);
        
        public static string ES_ARTICULO_GENERICO_SN(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __ES_ARTICULO_GENERICO_SN_VV _f;
            try
            {
                _f = Funcion.Crear<__ES_ARTICULO_GENERICO_SN_VV>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.ES_ARTICULO_GENERICO_SN");
            }
            try
            {
                return _f(p_transaccion, p_empgrupo_cod, p_gaart_cod);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.ES_ARTICULO_GENERICO_SN");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.ESTA_ACABADA_LA_SERIE. Its only argument is the transaction and
        /// its result is a string of size 4000.
        /// </summary>
        [NombreAttribute("GAART_PKG.ESTA_ACABADA_LA_SERIE")]
        [return: VARCHAR2Attribute(4000)]
        public delegate string __ESTA_ACABADA_LA_SERIE(System.Data.IDbTransaction p_transaccion);
        
        /// <summary>
        /// With no inputs, the answer depends only on what the routine reads through the caller's
        /// transaction and connection.
        /// </summary>
        public static string ESTA_ACABADA_LA_SERIE(System.Data.IDbTransaction p_transaccion, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __ESTA_ACABADA_LA_SERIE _f;
            try
            {
                _f = Funcion.Crear<__ESTA_ACABADA_LA_SERIE>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.ESTA_ACABADA_LA_SERIE");
            }
            try
            {
                return _f(p_transaccion);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.ESTA_ACABADA_LA_SERIE");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.EXISTE_NULO_PARAMETRO, which also takes only the transaction and
        /// returns a string of size 4000.
        /// </summary>
        [NombreAttribute("GAART_PKG.EXISTE_NULO_PARAMETRO")]
        [return: VARCHAR2Attribute(4000)]
        public delegate string __EXISTE_NULO_PARAMETRO(System.Data.IDbTransaction p_transaccion);
        
        /// <summary>
        /// It has the same shape as ESTA_ACABADA_LA_SERIE; the bound routine name is the only
        /// difference.
        /// </summary>
        public static string EXISTE_NULO_PARAMETRO(System.Data.IDbTransaction p_transaccion, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __EXISTE_NULO_PARAMETRO _f;
            try
            {
                _f = Funcion.Crear<__EXISTE_NULO_PARAMETRO>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.EXISTE_NULO_PARAMETRO");
            }
            try
            {
                return _f(p_transaccion);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.EXISTE_NULO_PARAMETRO");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.GAART_AR_TRG_PKG: modo, then fifteen new_ values, then the same
        /// fifteen fields as old_ values, 31 inputs in all, with no result.
        /// </summary>
        [NombreAttribute("GAART_PKG.GAART_AR_TRG_PKG")]
        public delegate void __GAART_AR_TRG_PKG_VVVVVDDVVVVVVVDDVVVVDDVVVVVVVDD(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4000)] string modo, [VARCHAR2Attribute(4)] string new_empgrupo_cod, [VARCHAR2Attribute(20)] string new_cod, [VARCHAR2Attribute(40)] string new_descrip, [VARCHAR2Attribute(2)] string new_cfivatip_cod, [DATEAttribute] System.Nullable<System.DateTime> new_f_vigencia, [DATEAttribute] System.Nullable<System.DateTime> new_f_baja, [VARCHAR2Attribute(1)] string new_gaalm_sn, [VARCHAR2Attribute(4)] string new_empgrupo_opc, [VARCHAR2Attribute(4)] string new_emp_master, [VARCHAR2Attribute(1)] string new_lotes_sn, [VARCHAR2Attribute(1)] string new_hist_sn, [VARCHAR2Attribute(30)] string new_usrnom_cre, [VARCHAR2Attribute(30)] string new_usrnom_mod, [DATEAttribute] System.Nullable<System.DateTime> new_f_creacion, [DATEAttribute] System.Nullable<System.DateTime> new_f_modificacion, [VARCHAR2Attribute(4)] string old_empgrupo_cod, [VARCHAR2Attribute(20)] string old_cod, [VARCHAR2Attribute(40)] string old_descrip, [VARCHAR2Attribute(2)] string old_cfivatip_cod, [DATEAttribute] System.Nullable<System.DateTime> old_f_vigencia, [DATEAttribute] System.Nullable<System.DateTime> old_f_baja, [VARCHAR2Attribute(1)] string old_gaalm_sn, [VARCHAR2Attribute(4)] string old_empgrupo_opc, [VARCHAR2Attribute(4)] string old_emp_master, [VARCHAR2Attribute(1)] string old_lotes_sn, [VARCHAR2Attribute(1)] string old_hist_sn, [VARCHAR2Attribute(30)] string old_usrnom_cre, [VARCHAR2Attribute(30)] string old_usrnom_mod, [DATEAttribute] System.Nullable<System.DateTime> old_f_creacion, [DATEAttribute] System.Nullable<System.DateTime> old_f_modificacion);
        
        /// <summary>
        /// The new_ and old_ halves use identical types in identical order. Passing them swapped,
        /// or shifting one field within a half, compiles cleanly and reaches the routine with the
        /// wrong values.
        /// </summary>
        public static void GAART_AR_TRG_PKG(System.Data.IDbTransaction p_transaccion, string modo, string new_empgrupo_cod, string new_cod, string new_descrip, string new_cfivatip_cod, System.Nullable<System.DateTime> new_f_vigencia, System.Nullable<System.DateTime> new_f_baja, string new_gaalm_sn, string new_empgrupo_opc, string new_emp_master, string new_lotes_sn, string new_hist_sn, string new_usrnom_cre, string new_usrnom_mod, System.Nullable<System.DateTime> new_f_creacion, System.Nullable<System.DateTime> new_f_modificacion, string old_empgrupo_cod, string old_cod, string old_descrip, string old_cfivatip_cod, System.Nullable<System.DateTime> old_f_vigencia, System.Nullable<System.DateTime> old_f_baja, string old_gaalm_sn, string old_empgrupo_opc, string old_emp_master, string old_lotes_sn, string old_hist_sn, string old_usrnom_cre, string old_usrnom_mod, System.Nullable<System.DateTime> old_f_creacion, System.Nullable<System.DateTime> old_f_modificacion, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __GAART_AR_TRG_PKG_VVVVVDDVVVVVVVDDVVVVDDVVVVVVVDD _f;
            try
            {
                _f = Funcion.Crear<__GAART_AR_TRG_PKG_VVVVVDDVVVVVVVDDVVVVDDVVVVVVVDD>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.GAART_AR_TRG_PKG");
            }
            try
            {
                // All 31 inputs are forwarded positionally. When a field is added, it must be
                // added in the same spot in both halves and in the delegate.
                _f(p_transaccion, modo, new_empgrupo_cod, new_cod, new_descrip, new_cfivatip_cod, new_f_vigencia, new_f_baja, new_gaalm_sn, new_empgrupo_opc, new_emp_master, new_lotes_sn, new_hist_sn, new_usrnom_cre, new_usrnom_mod, new_f_creacion, new_f_modificacion, old_empgrupo_cod, old_cod, old_descrip, old_cfivatip_cod, old_f_vigencia, old_f_baja, old_gaalm_sn, old_empgrupo_opc, old_emp_master, old_lotes_sn, old_hist_sn, old_usrnom_cre, old_usrnom_mod, old_f_creacion, old_f_modificacion);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.GAART_AR_TRG_PKG");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.GAART_CUMPLE_GACLASIF_PARAM_SN: group and article codes, then two
        /// name-and-value pairs, each name declared with size 30 and each value with size 400.
        /// </summary>
        [NombreAttribute("GAART_PKG.GAART_CUMPLE_GACLASIF_PARAM_SN")]
        [return: VARCHAR2Attribute(4000)]
        public delegate string __GAART_CUMPLE_GACLASIF_PARAM_SN_VVVVVV(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(20)] string p_gaart_cod, [VARCHAR2Attribute(30)] string p_nombre_param_gaclatip, [VARCHAR2Attribute(400)] string p_valor_param_gaclatip, [VARCHAR2Attribute(30)] string p_nombre_param_gaclasif, [VARCHAR2Attribute(400)] string p_valor_param_gaclasif);
        
        /// <summary>
        /// Each pair is passed name first, then value: the gaclatip pair, then the gaclasif pair.
        /// </summary>
        public static string GAART_CUMPLE_GACLASIF_PARAM_SN(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod, string p_nombre_param_gaclatip, string p_valor_param_gaclatip, string p_nombre_param_gaclasif, string p_valor_param_gaclasif, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __GAART_CUMPLE_GACLASIF_PARAM_SN_VVVVVV _f;
            try
            {
                _f = Funcion.Crear<__GAART_CUMPLE_GACLASIF_PARAM_SN_VVVVVV>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.GAART_CUMPLE_GACLASIF_PARAM_SN");
            }
            try
            {
                return _f(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_nombre_param_gaclatip, p_valor_param_gaclatip, p_nombre_param_gaclasif, p_valor_param_gaclasif);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.GAART_CUMPLE_GACLASIF_PARAM_SN");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.GAART_GACODBAR_ALTERNATIVO. It takes elcodigo (size 20) before
        /// grupo (size 4), which reverses the group-first order used by most methods in this class.
        /// </summary>
        [NombreAttribute("GAART_PKG.GAART_GACODBAR_ALTERNATIVO")]
        [return: VARCHAR2Attribute(4000)]
        public delegate string __GAART_GACODBAR_ALTERNATIVO_VV(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(20)] string elcodigo, [VARCHAR2Attribute(4)] string grupo);
        
        /// <summary>
        /// Because both are strings, passing the group code first out of habit compiles but sends
        /// it into the size-20 slot.
        /// </summary>
        public static string GAART_GACODBAR_ALTERNATIVO(System.Data.IDbTransaction p_transaccion, string elcodigo, string grupo, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __GAART_GACODBAR_ALTERNATIVO_VV _f;
            try
            {
                _f = Funcion.Crear<__GAART_GACODBAR_ALTERNATIVO_VV>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.GAART_GACODBAR_ALTERNATIVO");
            }
            try
            {
                return _f(p_transaccion, elcodigo, grupo);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.GAART_GACODBAR_ALTERNATIVO");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.GAART_GACODBAR_ALTERNATIVO_DOC: group code first here, then the
        /// barcode code and a nullable date, with three string outputs of sizes 6, 20 and 4.
        /// </summary>
        [NombreAttribute("GAART_PKG.GAART_GACODBAR_ALTERNATIVO_DOC")]
        public delegate void __GAART_GACODBAR_ALTERNATIVO_DOC_VVDoVoVoV(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(20)] string p_gacodbar_cod, [DATEAttribute] System.Nullable<System.DateTime> p_fecha, [VARCHAR2Attribute(6)] out string p_gacodtip_cod, [VARCHAR2Attribute(20)] out string p_gaart_cod, [VARCHAR2Attribute(4)] out string p_gaunitip_pr);
        
        /// <summary>
        /// Unlike GAART_GACODBAR_ALTERNATIVO, this variant puts the group first and returns its
        /// results through p_gacodtip_cod, p_gaart_cod and p_gaunitip_pr instead of a return value.
        /// </summary>
        public static void GAART_GACODBAR_ALTERNATIVO_DOC(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gacodbar_cod, System.Nullable<System.DateTime> p_fecha, out string p_gacodtip_cod, out string p_gaart_cod, out string p_gaunitip_pr, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __GAART_GACODBAR_ALTERNATIVO_DOC_VVDoVoVoV _f;
            try
            {
                _f = Funcion.Crear<__GAART_GACODBAR_ALTERNATIVO_DOC_VVDoVoVoV>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.GAART_GACODBAR_ALTERNATIVO_DOC");
            }
            try
            {
                // The three out strings are written by the delegate in the order shown. After an
                // exception none of them can be relied on.
                _f(p_transaccion, p_empgrupo_cod, p_gacodbar_cod, p_fecha, out p_gacodtip_cod, out p_gaart_cod, out p_gaunitip_pr);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.GAART_GACODBAR_ALTERNATIVO_DOC");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.GAART_GACODBAR_ALTERNATIVO_2: the same elcodigo-then-grupo order
        /// as GAART_GACODBAR_ALTERNATIVO, plus a nullable date.
        /// </summary>
        [NombreAttribute("GAART_PKG.GAART_GACODBAR_ALTERNATIVO_2")]
        [return: VARCHAR2Attribute(4000)]
        public delegate string __GAART_GACODBAR_ALTERNATIVO_2_VVD(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(20)] string elcodigo, [VARCHAR2Attribute(4)] string grupo, [DATEAttribute] System.Nullable<System.DateTime> fecha);
        
        /// <summary>
        /// The extra fecha parameter is the only difference from GAART_GACODBAR_ALTERNATIVO, and it
        /// may be null.
        /// </summary>
        public static string GAART_GACODBAR_ALTERNATIVO_2(System.Data.IDbTransaction p_transaccion, string elcodigo, string grupo, System.Nullable<System.DateTime> fecha, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __GAART_GACODBAR_ALTERNATIVO_2_VVD _f;
            try
            {
                _f = Funcion.Crear<__GAART_GACODBAR_ALTERNATIVO_2_VVD>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.GAART_GACODBAR_ALTERNATIVO_2");
            }
            try
            {
                return _f(p_transaccion, elcodigo, grupo, fecha);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.GAART_GACODBAR_ALTERNATIVO_2");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.GAART_TIENE_UNID2. Its result is marked BOOLEAN and typed
        /// Nullable&lt;bool&gt;, the only boolean result in this class.
        /// </summary>
        [NombreAttribute("GAART_PKG.GAART_TIENE_UNID2")]
        [return: BOOLEANAttribute]
        public delegate System.Nullable<bool> __GAART_TIENE_UNID2_VV(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(20)] string p_articulo);
        
        /// <summary>
        /// The result has three states: true, false or null. Testing it with == true treats null
        /// like false; reading .Value throws InvalidOperationException when it is null.
        /// </summary>
        public static System.Nullable<bool> GAART_TIENE_UNID2(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_articulo, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __GAART_TIENE_UNID2_VV _f;
            try
            {
                _f = Funcion.Crear<__GAART_TIENE_UNID2_VV>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.GAART_TIENE_UNID2");
            }
            try
            {
                return _f(p_transaccion, p_empgrupo_cod, p_articulo);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.GAART_TIENE_UNID2");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.GAART_TRATA_GAALM: group code, article code and p_opcion of size
        /// 4000, with no result.
        /// </summary>
        [NombreAttribute("GAART_PKG.GAART_TRATA_GAALM")]
        public delegate void __GAART_TRATA_GAALM_VVV(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(20)] string p_gaart_cod, [VARCHAR2Attribute(4000)] string p_opcion);
        
        /// <summary>
        /// Nothing is returned. The method's effect lies in what the routine does under the
        /// caller's transaction, which the caller still has to commit or roll back.
        /// </summary>
        public static void GAART_TRATA_GAALM(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod, string p_opcion, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __GAART_TRATA_GAALM_VVV _f;
            try
            {
                _f = Funcion.Crear<__GAART_TRATA_GAALM_VVV>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.GAART_TRATA_GAALM");
            }
            try
            {
                _f(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_opcion);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.GAART_TRATA_GAALM");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.GAART_TRATA_LOTE: codes of sizes 4 and 20, p_lote_ori of size 20,
        /// p_gaubic_ori of size 10 and p_opcion of size 4000, with no result.
        /// </summary>
        [NombreAttribute("GAART_PKG.GAART_TRATA_LOTE")]
        public delegate void __GAART_TRATA_LOTE_VVVVV(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(20)] string p_gaart_cod, [VARCHAR2Attribute(20)] string p_lote_ori, [VARCHAR2Attribute(10)] string p_gaubic_ori, [VARCHAR2Attribute(4000)] string p_opcion);
        
        /// <summary>
        /// p_gaart_cod and p_lote_ori are both size-20 strings next to each other, so swapping them
        /// compiles.
        /// </summary>
        public static void GAART_TRATA_LOTE(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod, string p_lote_ori, string p_gaubic_ori, string p_opcion, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __GAART_TRATA_LOTE_VVVVV _f;
            try
            {
                _f = Funcion.Crear<__GAART_TRATA_LOTE_VVVVV>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.GAART_TRATA_LOTE");
            }
            try
            {
                _f(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_lote_ori, p_gaubic_ori, p_opcion);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.GAART_TRATA_LOTE");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.GAART_VALIDA: seventeen inputs, then three string outputs
        /// v_gaart_cod (20), v_descrip (40) and v_error (4000), with no return value.
        /// </summary>
        [NombreAttribute("GAART_PKG.GAART_VALIDA")]
        public delegate void __GAART_VALIDA_VVVVDDVVVVDVVVVVVoVoVoV(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(20)] string p_gaart_cod, [VARCHAR2Attribute(40)] string p_descrip, [VARCHAR2Attribute(4)] string p_emp_master, [DATEAttribute] System.Nullable<System.DateTime> p_f_vigencia, [DATEAttribute] System.Nullable<System.DateTime> p_f_baja, [VARCHAR2Attribute(20)] string p_gaart_cod_desde, [VARCHAR2Attribute(20)] string p_gaart_cod_hasta, [VARCHAR2Attribute(40)] string p_descrip_desde, [VARCHAR2Attribute(40)] string p_descrip_hasta, [DATEAttribute] System.Nullable<System.DateTime> p_fecha, [VARCHAR2Attribute(4)] string p_emp_cod, [VARCHAR2Attribute(4000)] string p_controlar_alternativo, [VARCHAR2Attribute(4000)] string p_controlar_asterisco, [VARCHAR2Attribute(4000)] string p_controlar_emp_master, [VARCHAR2Attribute(4000)] string p_controlar_f_vigencia_sn, [VARCHAR2Attribute(4000)] string p_controlar_f_baja_sn, [VARCHAR2Attribute(20)] out string v_gaart_cod, [VARCHAR2Attribute(40)] out string v_descrip, [VARCHAR2Attribute(4000)] out string v_error);
        
        /// <summary>
        /// v_error is handed back as an ordinary out string. This method does not inspect it,
        /// unlike the short OBTENER_CUENTA_CONTABLE overload, so callers must check it themselves
        /// even after a normal return.
        /// </summary>
        public static void GAART_VALIDA(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod, string p_descrip, string p_emp_master, System.Nullable<System.DateTime> p_f_vigencia, System.Nullable<System.DateTime> p_f_baja, string p_gaart_cod_desde, string p_gaart_cod_hasta, string p_descrip_desde, string p_descrip_hasta, System.Nullable<System.DateTime> p_fecha, string p_emp_cod, string p_controlar_alternativo, string p_controlar_asterisco, string p_controlar_emp_master, string p_controlar_f_vigencia_sn, string p_controlar_f_baja_sn, out string v_gaart_cod, out string v_descrip, out string v_error, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __GAART_VALIDA_VVVVDDVVVVDVVVVVVoVoVoV _f;
            try
            {
                _f = Funcion.Crear<__GAART_VALIDA_VVVVDDVVVVDVVVVVVoVoVoV>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.GAART_VALIDA");
            }
            try
            {
                // Twenty arguments are forwarded; the last three are out and are written by the
                // delegate.
                _f(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_descrip, p_emp_master, p_f_vigencia, p_f_baja, p_gaart_cod_desde, p_gaart_cod_hasta, p_descrip_desde, p_descrip_hasta, p_fecha, p_emp_cod, p_controlar_alternativo, p_controlar_asterisco, p_controlar_emp_master, p_controlar_f_vigencia_sn, p_controlar_f_baja_sn, out v_gaart_cod, out v_descrip, out v_error);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.GAART_VALIDA");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.GAUNIGRUP_INSERTAR. It takes nine inputs, including p_factor12
        /// marked NUMBER with 15 and 7, and returns a value marked ROWID, typed as a string.
        /// </summary>
        [NombreAttribute("GAART_PKG.GAUNIGRUP_INSERTAR")]
        [return: ROWIDAttribute]
        public delegate string __GAUNIGRUP_INSERTAR_VVVVVVNVV(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_cod, [VARCHAR2Attribute(40)] string p_descrip, [VARCHAR2Attribute(1)] string p_exist1_sn, [VARCHAR2Attribute(1)] string p_exist2_sn, [VARCHAR2Attribute(1)] string p_pr_com12, [VARCHAR2Attribute(1)] string p_pr_vta12, [NUMBERAttribute((byte)15, (byte)7)] System.Nullable<decimal> p_factor12, [VARCHAR2Attribute(4)] string p_gaunitip_cod_1, [VARCHAR2Attribute(4)] string p_gaunitip_cod_2);
        
        /// <summary>
        /// The row identifier arrives as a plain string. The caller decides whether to keep it; the
        /// wrapper does not parse it.
        /// </summary>
        public static string GAUNIGRUP_INSERTAR(System.Data.IDbTransaction p_transaccion, string p_cod, string p_descrip, string p_exist1_sn, string p_exist2_sn, string p_pr_com12, string p_pr_vta12, System.Nullable<decimal> p_factor12, string p_gaunitip_cod_1, string p_gaunitip_cod_2, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __GAUNIGRUP_INSERTAR_VVVVVVNVV _f;
            try
            {
                _f = Funcion.Crear<__GAUNIGRUP_INSERTAR_VVVVVVNVV>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.GAUNIGRUP_INSERTAR");
            }
            try
            {
                // The four one-character strings p_exist1_sn, p_exist2_sn, p_pr_com12 and
                // p_pr_vta12 are adjacent, so their order is kept only by position.
                return _f(p_transaccion, p_cod, p_descrip, p_exist1_sn, p_exist2_sn, p_pr_com12, p_pr_vta12, p_factor12, p_gaunitip_cod_1, p_gaunitip_cod_2);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.GAUNIGRUP_INSERTAR");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.KIT_SUSTITUYE_SN: grupo (4), articulo (20) and a nullable fecha,
        /// returning a string of size 4000.
        /// </summary>
        [NombreAttribute("GAART_PKG.KIT_SUSTITUYE_SN")]
        [return: VARCHAR2Attribute(4000)]
        public delegate string __KIT_SUSTITUYE_SN_VVD(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string grupo, [VARCHAR2Attribute(20)] string articulo, [DATEAttribute] System.Nullable<System.DateTime> fecha);
        
        public static string KIT_SUSTITUYE_SN(System.Data.IDbTransaction p_transaccion, string grupo, string articulo, System.Nullable<System.DateTime> fecha, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __KIT_SUSTITUYE_SN_VVD _f;
            try
            {
                _f = Funcion.Crear<__KIT_SUSTITUYE_SN_VVD>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.KIT_SUSTITUYE_SN");
            }
            try
            {
                return _f(p_transaccion, grupo, articulo, fecha);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.KIT_SUSTITUYE_SN");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.OBTENER_CUENTA_CONTABLE: six string inputs, p_cfcta_cod as a ref
        /// string of size 15, and p_mensaje_error as an out string of size 4000, with no return
        /// value.
        /// </summary>
        [NombreAttribute("GAART_PKG.OBTENER_CUENTA_CONTABLE")]
        public delegate void __OBTENER_CUENTA_CONTABLE_VVVVVVioVoV(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(4)] string p_emp_cod, [VARCHAR2Attribute(20)] string p_gaart_cod, [VARCHAR2Attribute(4000)] string p_tipo_documento, [VARCHAR2Attribute(400)] string p_ggxxxlin_cfcta_gaclatip, [VARCHAR2Attribute(400)] string p_gsxxxx_avisar_cta_erronea_sn, [VARCHAR2Attribute(15)] ref string p_cfcta_cod, [VARCHAR2Attribute(4000)] out string p_mensaje_error);
        
        /// <summary>
        /// Full form with the optional config. p_cfcta_cod is ref, so the caller's value goes in
        /// and the routine's value comes back in the same variable. p_mensaje_error is returned as
        /// is and not checked here.
        /// </summary>
        public static void OBTENER_CUENTA_CONTABLE(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_gaart_cod, string p_tipo_documento, string p_ggxxxlin_cfcta_gaclatip, string p_gsxxxx_avisar_cta_erronea_sn, ref string p_cfcta_cod, out string p_mensaje_error, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __OBTENER_CUENTA_CONTABLE_VVVVVVioVoV _f;
            try
            {
                _f = Funcion.Crear<__OBTENER_CUENTA_CONTABLE_VVVVVVioVoV>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.OBTENER_CUENTA_CONTABLE");
            }
            try
            {
                // The ref argument passes the caller's variable itself, so a value written by the
                // delegate replaces the caller's input directly.
                _f(p_transaccion, p_empgrupo_cod, p_emp_cod, p_gaart_cod, p_tipo_documento, p_ggxxxlin_cfcta_gaclatip, p_gsxxxx_avisar_cta_erronea_sn, ref p_cfcta_cod, out p_mensaje_error);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.OBTENER_CUENTA_CONTABLE");
            }
        }
        
        /// <summary>
        /// Short overload with no config and no error output. It calls the full form and turns a
        /// non-empty error message into a DalrazoException. The attributes on its parameters repeat
        /// the delegate's declared sizes.
        /// </summary>
        public static void OBTENER_CUENTA_CONTABLE(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(4)] string p_emp_cod, [VARCHAR2Attribute(20)] string p_gaart_cod, [VARCHAR2Attribute(4000)] string p_tipo_documento, [VARCHAR2Attribute(400)] string p_ggxxxlin_cfcta_gaclatip, [VARCHAR2Attribute(400)] string p_gsxxxx_avisar_cta_erronea_sn, [VARCHAR2Attribute(15)] ref string p_cfcta_cod)
        {
            // The input is copied into v so the caller's variable is not touched until the error
            // check has passed.
            string v = p_cfcta_cod;
            // ex holds the error text from the routine, not an exception object.
            string ex;
            // Overload resolution picks the full form here because this call passes an out
            // argument and a config. Its own DalrazoException for a binding or call failure
            // propagates unchanged.
            OBTENER_CUENTA_CONTABLE(p_transaccion, p_empgrupo_cod, p_emp_cod, p_gaart_cod, p_tipo_documento, p_ggxxxlin_cfcta_gaclatip, p_gsxxxx_avisar_cta_erronea_sn, ref v, out ex, null);
            // IsNullOrEmpty treats both null and "" as success. For example, a returned message
            // "X" throws with message "X", while null or "" continues to the assignment.
            if (!string.IsNullOrEmpty(ex))
            {
                throw new DalrazoException(ex, "GAART_PKG.OBTENER_CUENTA_CONTABLE");
            }
            // This line is reached only when no error text came back, so on failure the caller's
            // p_cfcta_cod keeps the value it was called with.
            p_cfcta_cod = v;
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.TIENE_ESTRUCTURA, the third routine here taking grupo, articulo
        /// and fecha with sizes 4, 20 and DATE.
        /// </summary>
        [NombreAttribute("GAART_PKG.TIENE_ESTRUCTURA")]
        [return: VARCHAR2Attribute(4000)]
        public delegate string __TIENE_ESTRUCTURA_VVD(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string grupo, [VARCHAR2Attribute(20)] string articulo, [DATEAttribute] System.Nullable<System.DateTime> fecha);
        
        /// <summary>
        /// The same argument list works for ART_RESERVA_COMPONENTES_SN and KIT_SUSTITUYE_SN, so the
        /// method name alone decides which routine runs.
        /// </summary>
        public static string TIENE_ESTRUCTURA(System.Data.IDbTransaction p_transaccion, string grupo, string articulo, System.Nullable<System.DateTime> fecha, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __TIENE_ESTRUCTURA_VVD _f;
            try
            {
                _f = Funcion.Crear<__TIENE_ESTRUCTURA_VVD>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.TIENE_ESTRUCTURA");
            }
            try
            {
                return _f(p_transaccion, grupo, articulo, fecha);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.TIENE_ESTRUCTURA");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.TRATA_SGA_SN: group and article code, returning a string declared
        /// with size 1.
        /// </summary>
        [NombreAttribute("GAART_PKG.TRATA_SGA_SN")]
        [return: VARCHAR2Attribute(1)]
        public delegate string __TRATA_SGA_SN_VV(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute(4)] string p_empgrupo_cod, [VARCHAR2Attribute(20)] string p_gaart_cod);
        
        /// <summary>
        /// The one-character result is returned as a string and may be null. Callers comparing it
        /// should allow for that.
        /// </summary>
        public static string TRATA_SGA_SN(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __TRATA_SGA_SN_VV _f;
            try
            {
                _f = Funcion.Crear<__TRATA_SGA_SN_VV>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.TRATA_SGA_SN");
            }
            try
            {
                return _f(p_transaccion, p_empgrupo_cod, p_gaart_cod);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.TRATA_SGA_SN");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.VALORACION_ART_A_UNA_FECHA: a single NUMBER input named
        /// p_id_lisparam and no result.
        /// </summary>
        [NombreAttribute("GAART_PKG.VALORACION_ART_A_UNA_FECHA")]
        public delegate void __VALORACION_ART_A_UNA_FECHA_N(System.Data.IDbTransaction p_transaccion, [NUMBERAttribute] System.Nullable<decimal> p_id_lisparam);
        
        /// <summary>
        /// Nothing is returned. Any output of the routine remains in the database under the
        /// caller's transaction, so it must be read back through other calls on that same
        /// transaction.
        /// </summary>
        public static void VALORACION_ART_A_UNA_FECHA(System.Data.IDbTransaction p_transaccion, System.Nullable<decimal> p_id_lisparam, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __VALORACION_ART_A_UNA_FECHA_N _f;
            try
            {
                _f = Funcion.Crear<__VALORACION_ART_A_UNA_FECHA_N>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.VALORACION_ART_A_UNA_FECHA");
            }
            try
            {
                _f(p_transaccion, p_id_lisparam);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.VALORACION_ART_A_UNA_FECHA");
            }
        }
        
        /// <summary>
        /// Delegate for GAART_PKG.VALORACION_A_UNA_FECHA, with exactly the same shape as
        /// VALORACION_ART_A_UNA_FECHA but bound to a different routine name.
        /// </summary>
        [NombreAttribute("GAART_PKG.VALORACION_A_UNA_FECHA")]
        public delegate void __VALORACION_A_UNA_FECHA_N(System.Data.IDbTransaction p_transaccion, [NUMBERAttribute] System.Nullable<decimal> p_id_lisparam);
        
        /// <summary>
        /// Because the two VALORACION methods take identical arguments, calling the wrong one
        /// compiles. Only the name tells them apart.
        /// </summary>
        public static void VALORACION_A_UNA_FECHA(System.Data.IDbTransaction p_transaccion, System.Nullable<decimal> p_id_lisparam, Funcion.Config _p_config = null)
        {
            System.Data.IDbConnection c = p_transaccion.Connection;
            __VALORACION_A_UNA_FECHA_N _f;
            try
            {
                _f = Funcion.Crear<__VALORACION_A_UNA_FECHA_N>(c, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.VALORACION_A_UNA_FECHA");
            }
            try
            {
                // The nullable id is forwarded as given, and completion is signalled only by
                // returning without an exception.
                _f(p_transaccion, p_id_lisparam);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "GAART_PKG.VALORACION_A_UNA_FECHA");
            }
        }
    }
}
