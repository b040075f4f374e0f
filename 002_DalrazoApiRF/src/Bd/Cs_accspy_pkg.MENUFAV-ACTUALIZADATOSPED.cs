/*
 * Exposes routines of the CS_ACCSPY_PKG database package to the RF controllers as static methods.
 * Each routine has a delegate type: its Nombre attribute names the routine, and the VARCHAR2,
 * NUMBER and DATE attributes size each parameter. The matching method asks CrearLlamada for a
 * delegate of that type over the transaction's connection. It calls it with the transaction first
 * and returns its result or out values. Any failure, building or calling, becomes a
 * DalrazoException tagged with the routine name. Result rows come back as the nested read-only
 * interfaces, and each method requests its delegate anew on every call.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Dalrazo.Api.RF.Bd
{
    /// <summary>
    /// Rutinas de CS_ACCSPY_PKG que llaman los controladores de RF y que no tenían envoltorio.
    /// </summary>
    public static partial class Cs_accspy_pkg
    {
        /// <summary>
        /// One row of MENUFAV; N_SEC is nullable, so a row can arrive without a sequence number.
        /// </summary>
        public interface IMENUFAV
        {
            int? N_SEC { get; }
            string USMENU_COD { get; }
            string ICONO { get; }
            string ETIQUETA { get; }
            string FORMATO { get; }
        }

        /// <summary>
        /// The delegate type, carrying this Nombre, is what Funcion.Crear receives; the string each
        /// wrapper passes to CrearLlamada and DalrazoException only labels errors, so keep it equal
        /// to the attribute.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.MENUFAV")]
        public delegate IEnumerable<IMENUFAV> __MENUFAV(IDbTransaction p_transaccion, [VARCHAR2(30)] string p_usrnom_cod, [NUMBER] decimal? p_id_lista_param_opc);

        /// <summary>
        /// Out-only result sized VARCHAR2(10), the same size DAME_UBICACIONES_LOTES_UBIC takes as
        /// p_gaubic_cod.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAMEUBICDEF")]
        public delegate void __DAMEUBICDEF(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(6)] string p_gaalmnom_cod, [VARCHAR2(10)] out string p_gaubic_cod);

        /// <summary>
        /// Returns a string and also hands back p_mensaje_error; the wrapper inspects neither, so
        /// any error text reaches the caller only through that out value.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DIME_MOV_SALIDA")]
        public delegate string __DIME_MOV_SALIDA(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(4000)] out string p_mensaje_error);

        /// <summary>
        /// p_lectura and p_opcion allow up to 4000 characters, while the article code coming back
        /// is limited to 20 and the description to 40.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_ARTICULO_PRECIO")]
        public delegate void __DAME_ARTICULO_PRECIO(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(4000)] string p_lectura, [VARCHAR2(4000)] string p_opcion, [NUMBER] decimal? p_id_lista_param_opc, [VARCHAR2(20)] out string p_gaart_cod, [VARCHAR2(40)] out string p_descrip, [NUMBER] out decimal? p_precio, [VARCHAR2(4000)] out string p_mensaje_error);

        [Nombre("CS_ACCSPY_PKG.DAME_ARTICULO_COMPLETO")]
        public delegate void __DAME_ARTICULO_COMPLETO(IDbTransaction p_transaccion, [NUMBER] decimal? p_id_lista_param);

        /// <summary>
        /// Row of DAME_LINEAS_ALBARAN: article code, description and two nullable decimals, C_UNI1
        /// and C_UNI2.
        /// </summary>
        public interface IDAME_LINEAS_ALBARAN
        {
            string GAART_COD { get; }
            string DESCRIP { get; }
            decimal? C_UNI1 { get; }
            decimal? C_UNI2 { get; }
        }

        /// <summary>
        /// Row of DAME_UBICACIONES_LOTES_UBIC; every numeric and date member is nullable, so a
        /// missing expiry date or price arrives as null, not as zero or a default date.
        /// </summary>
        public interface IDAME_UBICACIONES_LOTES_UBIC
        {
            string GAUBIC_COD { get; }
            string LOTE { get; }
            decimal? CANTIDAD1 { get; }
            decimal? CANTIDAD2 { get; }
            DateTime? F_CADUCIDAD { get; }
            decimal? PR_PRECIO { get; }
        }

        /// <summary>
        /// The NUMBER(8) order number fits int? because 99,999,999 is below Int32.MaxValue,
        /// 2,147,483,647. The p_ggmenvio_cod and p_ggvehiculo_cod returned have the 4- and
        /// 8-character sizes that ACTUALIZADATOSPED takes.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_DATOS_PEDIDO")]
        public delegate void __DAME_DATOS_PEDIDO(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER(8)] int? p_n_pedido, [NUMBER] decimal? p_id_lista_param_opc, [NUMBER(8)] out int? p_ggclipr_cod, [VARCHAR2(4000)] out string p_ggclipr_nombre, [VARCHAR2(4000)] out string p_obser, [VARCHAR2(4)] out string p_ggmenvio_cod, [VARCHAR2(8)] out string p_ggvehiculo_cod, [VARCHAR2(4000)] out string p_ggmenvio_descrip, [VARCHAR2(4000)] out string p_ggvehiculo_descrip);

        /// <summary>
        /// p_c_bultos comes out as long? while ACT_FECHA_EST_ALB takes int?. A NUMBER(8) count is
        /// at most 99,999,999, so the cast a caller needs to pass it on cannot overflow.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_DATOS_ALBARAN")]
        public delegate void __DAME_DATOS_ALBARAN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggalbtip_cod, [NUMBER(8)] int? p_n_albaran, [NUMBER] decimal? p_id_lista_param_opc, [VARCHAR2(4)] out string p_ggmenvio_cod, [VARCHAR2(8)] out string p_ggvehiculo_cod, [VARCHAR2(4000)] out string p_ggmenvio_descrip, [VARCHAR2(4000)] out string p_ggvehiculo_descrip, [NUMBER(8)] out long? p_c_bultos, [NUMBER] out decimal? p_c_peso, [VARCHAR2(1)] out string p_albval_sn, [VARCHAR2(1)] out string p_rfexp_ver_albval);

        /// <summary>
        /// p_n_lin is NUMBER(4), so line numbers go up to 9999; the out flag is one character.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.PED_GESTIONA_MOVIS_SN")]
        public delegate void __PED_GESTIONA_MOVIS_SN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER(8)] int? p_n_pedido, [NUMBER(4)] int? p_n_lin, [VARCHAR2(1)] out string p_gestiona_movis_sn);

        /// <summary>
        /// The p_gestiona_movis_sn input has the name and size of PED_GESTIONA_MOVIS_SN's output,
        /// so that result can be passed straight in; both out flags are one character.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.GGPEDLIN_GESTION_LOTE_UBIC")]
        public delegate void __GGPEDLIN_GESTION_LOTE_UBIC(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER(8)] int? p_n_pedido, [NUMBER(4)] int? p_n_lin, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(1)] string p_gestiona_movis_sn, [VARCHAR2(1)] out string p_lotes_sn, [VARCHAR2(1)] out string p_ubic_sn);

        /// <summary>
        /// Takes the group code but no company code, as do MENUFAV's siblings
        /// DAME_UBICACIONES_LOTES_UBIC and DAME_GAALMNOM_GAUBIC_DEF; most other routines here take
        /// both.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_UBICACIONES_LOTES_LISTA")]
        public delegate IEnumerable<IDAME_UBICACIONES_LOTES> __DAME_UBICACIONES_LOTES_LISTA(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(6)] string p_gaalmnom_cod, [VARCHAR2(4000)] string p_opcion, [NUMBER] decimal? p_id_lista_param_opc);

        /// <summary>
        /// p_gaubic_cod is VARCHAR2(10), the size DAMEUBICDEF and DAME_GAALMNOM_GAUBIC_DEF return.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.DAME_UBICACIONES_LOTES_UBIC")]
        public delegate IEnumerable<IDAME_UBICACIONES_LOTES_UBIC> __DAME_UBICACIONES_LOTES_UBIC(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(6)] string p_gaalmnom_cod, [VARCHAR2(10)] string p_gaubic_cod);

        /// <summary>
        /// With no return or out values, the only outcomes a caller sees are normal completion or
        /// an exception; p_gaart_cod here allows 4000 characters instead of 20.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.VALIDA_ARTICULO")]
        public delegate void __VALIDA_ARTICULO(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER(8)] int? p_n_pedido, [NUMBER(4)] int? p_n_lin, [VARCHAR2(4000)] string p_gaart_cod, [NUMBER] decimal? p_id_lista_param_opc);

        [Nombre("CS_ACCSPY_PKG.DAME_LINEAS_ALBARAN")]
        public delegate IEnumerable<IDAME_LINEAS_ALBARAN> __DAME_LINEAS_ALBARAN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggalbtip_cod, [NUMBER(8)] int? p_n_albaran, [NUMBER] decimal? p_id_lista_param_opc);

        /// <summary>
        /// Takes the same five order keys as HISTORIZAR_LINEAS_PEDIDO and returns nothing.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.CAMBIASALEPEDIDO")]
        public delegate void __CAMBIASALEPEDIDO(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER(8)] int? p_n_pedido);

        [Nombre("CS_ACCSPY_PKG.HISTORIZAR_LINEAS_PEDIDO")]
        public delegate void __HISTORIZAR_LINEAS_PEDIDO(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER(8)] int? p_n_pedido);

        /// <summary>
        /// The out warehouse code is VARCHAR2(6), the size p_gaalmnom_cod has in the lookups of
        /// this class.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.COMPRUEBA_GGPEDCAB_TRASP")]
        public delegate void __COMPRUEBA_GGPEDCAB_TRASP(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER(8)] int? p_n_pedido, [VARCHAR2(6)] out string p_gaalmnom_trasp);

        [Nombre("CS_ACCSPY_PKG.DAME_GAALMNOM_GAUBIC_DEF")]
        public delegate void __DAME_GAALMNOM_GAUBIC_DEF(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(6)] string p_gaalmnom_cod, [VARCHAR2(10)] out string p_gaubic_def);

        /// <summary>
        /// p_parametros is a single string of up to 4000 characters; the routine answers through
        /// p_mensaje, which the wrapper passes on unread.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.ACT_FECHA_EST_ALB")]
        public delegate void __ACT_FECHA_EST_ALB(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggalbtip_cod, [NUMBER(8)] int? p_n_albaran, [DATE] DateTime? p_f_estado, [VARCHAR2(4)] string p_ggmenvio_cod, [VARCHAR2(8)] string p_ggvehiculo_cod, [NUMBER(8)] int? p_c_bultos, [NUMBER] decimal? p_peso, [VARCHAR2(4000)] string p_parametros, [VARCHAR2(4000)] out string p_mensaje);

        /// <summary>
        /// Takes p_ggmenvio_cod and p_ggvehiculo_cod with the sizes DAME_DATOS_PEDIDO returns.
        /// </summary>
        [Nombre("CS_ACCSPY_PKG.ACTUALIZADATOSPED")]
        public delegate void __ACTUALIZADATOSPED(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER(8)] int? p_n_pedido, [VARCHAR2(4)] string p_ggmenvio_cod, [VARCHAR2(8)] string p_ggvehiculo_cod);

        /// <summary>
        /// Only the delegate call is inside the try; an exception raised later, while the caller
        /// enumerates the returned rows, is not wrapped here.
        /// </summary>
        public static IEnumerable<IMENUFAV> MENUFAV(IDbTransaction p_transaccion, string p_usrnom_cod, decimal? p_id_lista_param_opc)
        {
            var v_fn = CrearLlamada<__MENUFAV>(p_transaccion, "CS_ACCSPY_PKG.MENUFAV");
            try { return v_fn(p_transaccion, p_usrnom_cod, p_id_lista_param_opc); }
            catch (Exception v_ex) { throw new DalrazoException(v_ex.Message, "CS_ACCSPY_PKG.MENUFAV", v_ex); }
        }

        /// <summary>
        /// CrearLlamada runs outside the try but wraps its own failures with the same routine name,
        /// so both steps surface as DalrazoException.
        /// </summary>
        public static void DAMEUBICDEF(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_gaart_cod, string p_gaalmnom_cod, out string p_gaubic_cod)
        {
            var v_fn = CrearLlamada<__DAMEUBICDEF>(p_transaccion, "CS_ACCSPY_PKG.DAMEUBICDEF");
            // If the call throws, the exception propagates and the caller never reads
            // p_gaubic_cod.
            try { v_fn(p_transaccion, p_empgrupo_cod, p_emp_cod, p_gaart_cod, p_gaalmnom_cod, out p_gaubic_cod); }
            catch (Exception v_ex) { throw new DalrazoException(v_ex.Message, "CS_ACCSPY_PKG.DAMEUBICDEF", v_ex); }
        }

        /// <summary>
        /// The string result and p_mensaje_error are returned exactly as the routine gives them,
        /// null or empty included.
        /// </summary>
        public static string DIME_MOV_SALIDA(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, out string p_mensaje_error)
        {
            var v_fn = CrearLlamada<__DIME_MOV_SALIDA>(p_transaccion, "CS_ACCSPY_PKG.DIME_MOV_SALIDA");
            try { return v_fn(p_transaccion, p_empgrupo_cod, p_emp_cod, out p_mensaje_error); }
            catch (Exception v_ex) { throw new DalrazoException(v_ex.Message, "CS_ACCSPY_PKG.DIME_MOV_SALIDA", v_ex); }
        }

        /// <summary>
        /// All four out values come straight from the delegate; none is checked or defaulted here.
        /// </summary>
        public static void DAME_ARTICULO_PRECIO(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_lectura, string p_opcion, decimal? p_id_lista_param_opc, out string p_gaart_cod, out string p_descrip, out decimal? p_precio, out string p_mensaje_error)
        {
            var v_fn = CrearLlamada<__DAME_ARTICULO_PRECIO>(p_transaccion, "CS_ACCSPY_PKG.DAME_ARTICULO_PRECIO");
            try { v_fn(p_transaccion, p_empgrupo_cod, p_emp_cod, p_lectura, p_opcion, p_id_lista_param_opc, out p_gaart_cod, out p_descrip, out p_precio, out p_mensaje_error); }
            catch (Exception v_ex) { throw new DalrazoException(v_ex.Message, "CS_ACCSPY_PKG.DAME_ARTICULO_PRECIO", v_ex); }
        }

        /// <summary>
        /// Lee los parámetros de entrada de la lista y deja en ella los de salida.
        /// </summary>
        public static void DAME_ARTICULO_COMPLETO(IDbTransaction p_transaccion, decimal? p_id_lista_param)
        {
            // The nullable list id is passed through unchanged, null included.
            var v_fn = CrearLlamada<__DAME_ARTICULO_COMPLETO>(p_transaccion, "CS_ACCSPY_PKG.DAME_ARTICULO_COMPLETO");
            try { v_fn(p_transaccion, p_id_lista_param); }
            catch (Exception v_ex) { throw new DalrazoException(v_ex.Message, "CS_ACCSPY_PKG.DAME_ARTICULO_COMPLETO", v_ex); }
        }

        /// <summary>
        /// The delegate fills seven out values; on any exception the caller gets a DalrazoException
        /// instead and no out value.
        /// </summary>
        public static void DAME_DATOS_PEDIDO(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido, decimal? p_id_lista_param_opc, out int? p_ggclipr_cod, out string p_ggclipr_nombre, out string p_obser, out string p_ggmenvio_cod, out string p_ggvehiculo_cod, out string p_ggmenvio_descrip, out string p_ggvehiculo_descrip)
        {
            var v_fn = CrearLlamada<__DAME_DATOS_PEDIDO>(p_transaccion, "CS_ACCSPY_PKG.DAME_DATOS_PEDIDO");
            try { v_fn(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_id_lista_param_opc, out p_ggclipr_cod, out p_ggclipr_nombre, out p_obser, out p_ggmenvio_cod, out p_ggvehiculo_cod, out p_ggmenvio_descrip, out p_ggvehiculo_descrip); }
            catch (Exception v_ex) { throw new DalrazoException(v_ex.Message, "CS_ACCSPY_PKG.DAME_DATOS_PEDIDO", v_ex); }
        }

        /// <summary>
        /// p_c_bultos stays long? here; a caller feeding it to ACT_FECHA_EST_ALB must cast it to
        /// int?.
        /// </summary>
        public static void DAME_DATOS_ALBARAN(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran, decimal? p_id_lista_param_opc, out string p_ggmenvio_cod, out string p_ggvehiculo_cod, out string p_ggmenvio_descrip, out string p_ggvehiculo_descrip, out long? p_c_bultos, out decimal? p_c_peso, out string p_albval_sn, out string p_rfexp_ver_albval)
        {
            var v_fn = CrearLlamada<__DAME_DATOS_ALBARAN>(p_transaccion, "CS_ACCSPY_PKG.DAME_DATOS_ALBARAN");
            try { v_fn(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_id_lista_param_opc, out p_ggmenvio_cod, out p_ggvehiculo_cod, out p_ggmenvio_descrip, out p_ggvehiculo_descrip, out p_c_bultos, out p_c_peso, out p_albval_sn, out p_rfexp_ver_albval); }
            catch (Exception v_ex) { throw new DalrazoException(v_ex.Message, "CS_ACCSPY_PKG.DAME_DATOS_ALBARAN", v_ex); }
        }

        /// <summary>
        /// Its p_gestiona_movis_sn can be handed as the matching input of
        /// GGPEDLIN_GESTION_LOTE_UBIC.
        /// </summary>
        public static void PED_GESTIONA_MOVIS_SN(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido, int? p_n_lin, out string p_gestiona_movis_sn)
        {
            var v_fn = CrearLlamada<__PED_GESTIONA_MOVIS_SN>(p_transaccion, "CS_ACCSPY_PKG.PED_GESTIONA_MOVIS_SN");
            try { v_fn(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_n_lin, out p_gestiona_movis_sn); }
            catch (Exception v_ex) { throw new DalrazoException(v_ex.Message, "CS_ACCSPY_PKG.PED_GESTIONA_MOVIS_SN", v_ex); }
        }

        /// <summary>
        /// Argument order must follow the delegate exactly: the movements flag comes after the
        /// article code, then the two out flags.
        /// </summary>
        public static void GGPEDLIN_GESTION_LOTE_UBIC(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido, int? p_n_lin, string p_gaart_cod, string p_gestiona_movis_sn, out string p_lotes_sn, out string p_ubic_sn)
        {
            var v_fn = CrearLlamada<__GGPEDLIN_GESTION_LOTE_UBIC>(p_transaccion, "CS_ACCSPY_PKG.GGPEDLIN_GESTION_LOTE_UBIC");
            try { v_fn(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_n_lin, p_gaart_cod, p_gestiona_movis_sn, out p_lotes_sn, out p_ubic_sn); }
            catch (Exception v_ex) { throw new DalrazoException(v_ex.Message, "CS_ACCSPY_PKG.GGPEDLIN_GESTION_LOTE_UBIC", v_ex); }
        }

        /// <summary>
        /// As in MENUFAV, the try covers only the call, not enumeration of the returned rows.
        /// </summary>
        public static IEnumerable<IDAME_UBICACIONES_LOTES> DAME_UBICACIONES_LOTES_LISTA(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod, string p_opcion, decimal? p_id_lista_param_opc)
        {
            var v_fn = CrearLlamada<__DAME_UBICACIONES_LOTES_LISTA>(p_transaccion, "CS_ACCSPY_PKG.DAME_UBICACIONES_LOTES_LISTA");
            try { return v_fn(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, p_opcion, p_id_lista_param_opc); }
            catch (Exception v_ex) { throw new DalrazoException(v_ex.Message, "CS_ACCSPY_PKG.DAME_UBICACIONES_LOTES_LISTA", v_ex); }
        }

        public static IEnumerable<IDAME_UBICACIONES_LOTES_UBIC> DAME_UBICACIONES_LOTES_UBIC(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod, string p_gaubic_cod)
        {
            var v_fn = CrearLlamada<__DAME_UBICACIONES_LOTES_UBIC>(p_transaccion, "CS_ACCSPY_PKG.DAME_UBICACIONES_LOTES_UBIC");
            try { return v_fn(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, p_gaubic_cod); }
            catch (Exception v_ex) { throw new DalrazoException(v_ex.Message, "CS_ACCSPY_PKG.DAME_UBICACIONES_LOTES_UBIC", v_ex); }
        }

        /// <summary>
        /// Completes silently or throws a DalrazoException naming VALIDA_ARTICULO; there is no
        /// value to check.
        /// </summary>
        public static void VALIDA_ARTICULO(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido, int? p_n_lin, string p_gaart_cod, decimal? p_id_lista_param_opc)
        {
            var v_fn = CrearLlamada<__VALIDA_ARTICULO>(p_transaccion, "CS_ACCSPY_PKG.VALIDA_ARTICULO");
            try { v_fn(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_n_lin, p_gaart_cod, p_id_lista_param_opc); }
            catch (Exception v_ex) { throw new DalrazoException(v_ex.Message, "CS_ACCSPY_PKG.VALIDA_ARTICULO", v_ex); }
        }

        /// <summary>
        /// Rows arrive as IDAME_LINEAS_ALBARAN; errors while enumerating them are not wrapped here.
        /// </summary>
        public static IEnumerable<IDAME_LINEAS_ALBARAN> DAME_LINEAS_ALBARAN(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran, decimal? p_id_lista_param_opc)
        {
            var v_fn = CrearLlamada<__DAME_LINEAS_ALBARAN>(p_transaccion, "CS_ACCSPY_PKG.DAME_LINEAS_ALBARAN");
            try { return v_fn(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_id_lista_param_opc); }
            catch (Exception v_ex) { throw new DalrazoException(v_ex.Message, "CS_ACCSPY_PKG.DAME_LINEAS_ALBARAN", v_ex); }
        }

        /// <summary>
        /// No result: completing without an exception is the only signal.
        /// </summary>
        public static void CAMBIASALEPEDIDO(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido)
        {
            var v_fn = CrearLlamada<__CAMBIASALEPEDIDO>(p_transaccion, "CS_ACCSPY_PKG.CAMBIASALEPEDIDO");
            try { v_fn(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido); }
            catch (Exception v_ex) { throw new DalrazoException(v_ex.Message, "CS_ACCSPY_PKG.CAMBIASALEPEDIDO", v_ex); }
        }

        /// <summary>
        /// Same keys and same silent completion as CAMBIASALEPEDIDO.
        /// </summary>
        public static void HISTORIZAR_LINEAS_PEDIDO(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido)
        {
            var v_fn = CrearLlamada<__HISTORIZAR_LINEAS_PEDIDO>(p_transaccion, "CS_ACCSPY_PKG.HISTORIZAR_LINEAS_PEDIDO");
            try { v_fn(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido); }
            catch (Exception v_ex) { throw new DalrazoException(v_ex.Message, "CS_ACCSPY_PKG.HISTORIZAR_LINEAS_PEDIDO", v_ex); }
        }

        /// <summary>
        /// p_gaalmnom_trasp is only meaningful if the call returns; on failure the caller gets the
        /// exception instead.
        /// </summary>
        public static void COMPRUEBA_GGPEDCAB_TRASP(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido, out string p_gaalmnom_trasp)
        {
            var v_fn = CrearLlamada<__COMPRUEBA_GGPEDCAB_TRASP>(p_transaccion, "CS_ACCSPY_PKG.COMPRUEBA_GGPEDCAB_TRASP");
            try { v_fn(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, out p_gaalmnom_trasp); }
            catch (Exception v_ex) { throw new DalrazoException(v_ex.Message, "CS_ACCSPY_PKG.COMPRUEBA_GGPEDCAB_TRASP", v_ex); }
        }

        /// <summary>
        /// Needs only the group and warehouse codes; the default location comes back through
        /// p_gaubic_def.
        /// </summary>
        public static void DAME_GAALMNOM_GAUBIC_DEF(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaalmnom_cod, out string p_gaubic_def)
        {
            var v_fn = CrearLlamada<__DAME_GAALMNOM_GAUBIC_DEF>(p_transaccion, "CS_ACCSPY_PKG.DAME_GAALMNOM_GAUBIC_DEF");
            try { v_fn(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod, out p_gaubic_def); }
            catch (Exception v_ex) { throw new DalrazoException(v_ex.Message, "CS_ACCSPY_PKG.DAME_GAALMNOM_GAUBIC_DEF", v_ex); }
        }

        /// <summary>
        /// p_f_estado goes to a DATE parameter and p_c_bultos to NUMBER(8); nulls are passed
        /// through unchanged.
        /// </summary>
        public static void ACT_FECHA_EST_ALB(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran, DateTime? p_f_estado, string p_ggmenvio_cod, string p_ggvehiculo_cod, int? p_c_bultos, decimal? p_peso, string p_parametros, out string p_mensaje)
        {
            var v_fn = CrearLlamada<__ACT_FECHA_EST_ALB>(p_transaccion, "CS_ACCSPY_PKG.ACT_FECHA_EST_ALB");
            try { v_fn(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_f_estado, p_ggmenvio_cod, p_ggvehiculo_cod, p_c_bultos, p_peso, p_parametros, out p_mensaje); }
            catch (Exception v_ex) { throw new DalrazoException(v_ex.Message, "CS_ACCSPY_PKG.ACT_FECHA_EST_ALB", v_ex); }
        }

        /// <summary>
        /// Returns nothing; completion is the only outcome besides a DalrazoException.
        /// </summary>
        public static void ACTUALIZADATOSPED(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido, string p_ggmenvio_cod, string p_ggvehiculo_cod)
        {
            var v_fn = CrearLlamada<__ACTUALIZADATOSPED>(p_transaccion, "CS_ACCSPY_PKG.ACTUALIZADATOSPED");
            try { v_fn(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_ggmenvio_cod, p_ggvehiculo_cod); }
            catch (Exception v_ex) { throw new DalrazoException(v_ex.Message, "CS_ACCSPY_PKG.ACTUALIZADATOSPED", v_ex); }
        }

        /// <summary>
        /// TDelegado must be a class, which every delegate type satisfies. p_transaccion.Connection
        /// is read inside the try, so a null transaction also becomes a DalrazoException labelled
        /// with p_rutina. Unlike Ggautdoc_pkg.DAME_PLANTILLA, no Funcion.Config is passed, so
        /// Funcion.Crear gets only the connection.
        /// </summary>
        private static TDelegado CrearLlamada<TDelegado>(IDbTransaction p_transaccion, string p_rutina) where TDelegado : class
        {
            try { return Funcion.Crear<TDelegado>(p_transaccion.Connection); }
            catch (Exception v_ex) { throw new DalrazoException(v_ex.Message, p_rutina, v_ex); }
        }
    }
}
