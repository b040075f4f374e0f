/*
 * Exposes two database routines, DAME_PORCENTAJE_DTO and TCH_DAME_PORCENTAJE_DTO, as static
 * methods that return a nullable decimal. Each public method takes a transaction plus 29 arguments
 * and asks Funcion.Crear for an instance of its matching delegate type, using the transaction's
 * connection and an optional Funcion.Config. It then calls that delegate with the transaction and
 * the same arguments in the same order. The delegate declarations carry the routine name and a
 * database type, with size where given, for each parameter and for the return value. An exception
 * from building or calling the delegate is rethrown as DalrazoException tagged with the routine
 * name.
 */
namespace Dalrazo.Api.Bd
{
    using System;
    using System.Data;

    /// <summary>
    /// Holds no fields. Each wrapper calls Funcion.Crear on every invocation, so the two methods
    /// share nothing but what the caller passes in.
    /// </summary>
    public static class Global
    {
        #region DAME_PORCENTAJE_DTO

        /// <summary>
        /// The transaction must have its Connection set, because that connection is what Crear
        /// receives. The result is whatever the routine returns, null included, and _p_config
        /// defaults to null and is passed through unchanged.
        /// </summary>
        public static decimal? DAME_PORCENTAJE_DTO(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran, string p_n_lin_alb, string p_ggpedtip_cod, int? p_n_pedido, int? p_n_lin_ped, string p_ggofetip_cod, int? p_n_oferta, int? p_n_lin_ofe, string p_gaart_cod, decimal? p_c_uni1, decimal? p_c_uni2, decimal? p_pr_precio, string p_hist_sn, decimal? p_c_unipr, string p_gaunitip_uni1, string p_gaunitip_uni2, string p_gaunitip_pr, int? p_ggclipr_cod, string p_gatariftip_cod, DateTime? p_fecha, string p_monedas_cod, string p_rsocial_condi, string p_rsoccondi_cod, decimal? p_base, string p_precio_neto_movi, Funcion.Config _p_config = null)
        {
            // This is read outside both try blocks, so a null p_transaccion raises
            // NullReferenceException here rather than DalrazoException.
            IDbConnection p_connection = p_transaccion.Connection;
            __DAME_PORCENTAJE_DTO_VVVVNVVNNVNNVNNNVNVVVNVDVVVNV Operacion;
            try
            {
                // Building the callable and invoking it are wrapped separately so that setup
                // failures and database failures both surface as DalrazoException tagged with the
                // function name; the original exception is reduced to its message, so its type and
                // stack trace are lost.
                Operacion = Funcion.Crear<__DAME_PORCENTAJE_DTO_VVVVNVVNNVNNVNNNVNVVVNVDVVVNV>(p_connection, _p_config);
            }
            catch (Exception ex)
            {
                // The tag here starts with a dot, ".DAME_PORCENTAJE_DTO", while the TCH wrapper
                // uses its bare name. Code that matches on the tag has to allow for both forms.
                throw new DalrazoException(ex.Message, ".DAME_PORCENTAJE_DTO");
            }

            try
            {
                // Arguments are passed by position, so this call must follow the delegate's
                // parameter order exactly. Swapping two string parameters would still compile but
                // would send each value to the wrong routine parameter.
                return Operacion(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_n_lin_alb, p_ggpedtip_cod, p_n_pedido, p_n_lin_ped, p_ggofetip_cod, p_n_oferta, p_n_lin_ofe, p_gaart_cod, p_c_uni1, p_c_uni2, p_pr_precio, p_hist_sn, p_c_unipr, p_gaunitip_uni1, p_gaunitip_uni2, p_gaunitip_pr, p_ggclipr_cod, p_gatariftip_cod, p_fecha, p_monedas_cod, p_rsocial_condi, p_rsoccondi_cod, p_base, p_precio_neto_movi);
            }
            catch (Exception ex)
            {
                throw new DalrazoException(ex.Message, ".DAME_PORCENTAJE_DTO");
            }
        }

        /// <summary>
        /// Nombre and the per-parameter attributes describe the routine to Funcion.Crear through
        /// the type argument. The sizes give each value's declared width, for example VARCHAR2(4)
        /// for p_emp_cod, NUMBER(13, 4) for p_c_uni1 and VARCHAR2(4000) for p_precio_neto_movi. The
        /// return value is marked NUMBER with no size.
        /// </summary>
        [Nombre("DAME_PORCENTAJE_DTO")]
        [return: NUMBER]
        public delegate decimal? __DAME_PORCENTAJE_DTO_VVVVNVVNNVNNVNNNVNVVVNVDVVVNV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggalbtip_cod, [NUMBER(8)] int? p_n_albaran, [VARCHAR2(4)] string p_n_lin_alb, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER(8)] int? p_n_pedido, [NUMBER(4)] int? p_n_lin_ped, [VARCHAR2(8)] string p_ggofetip_cod, [NUMBER(8)] int? p_n_oferta, [NUMBER(4)] int? p_n_lin_ofe, [VARCHAR2(20)] string p_gaart_cod, [NUMBER(13, 4)] decimal? p_c_uni1, [NUMBER(13, 4)] decimal? p_c_uni2, [NUMBER(13, 4)] decimal? p_pr_precio, [VARCHAR2(1)] string p_hist_sn, [NUMBER(13, 4)] decimal? p_c_unipr, [VARCHAR2(4)] string p_gaunitip_uni1, [VARCHAR2(4)] string p_gaunitip_uni2, [VARCHAR2(4)] string p_gaunitip_pr, [NUMBER(8)] int? p_ggclipr_cod, [VARCHAR2(4)] string p_gatariftip_cod, [DATE] DateTime? p_fecha, [VARCHAR2(4)] string p_monedas_cod, [VARCHAR2(20)] string p_rsocial_condi, [VARCHAR2(4)] string p_rsoccondi_cod, [NUMBER(14, 2)] decimal? p_base, [VARCHAR2(4000)] string p_precio_neto_movi);

        #endregion

        #region TCH_DAME_PORCENTAJE_DTO

        /// <summary>
        /// Takes the same arguments and follows the same two-step flow as DAME_PORCENTAJE_DTO. Only
        /// the routine name in the delegate's Nombre attribute and in the exception tag differ.
        /// </summary>
        public static decimal? TCH_DAME_PORCENTAJE_DTO(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran, string p_n_lin_alb, string p_ggpedtip_cod, int? p_n_pedido, int? p_n_lin_ped, string p_ggofetip_cod, int? p_n_oferta, int? p_n_lin_ofe, string p_gaart_cod, decimal? p_c_uni1, decimal? p_c_uni2, decimal? p_pr_precio, string p_hist_sn, decimal? p_c_unipr, string p_gaunitip_uni1, string p_gaunitip_uni2, string p_gaunitip_pr, int? p_ggclipr_cod, string p_gatariftip_cod, DateTime? p_fecha, string p_monedas_cod, string p_rsocial_condi, string p_rsoccondi_cod, decimal? p_base, string p_precio_neto_movi, Funcion.Config _p_config = null)
        {
            IDbConnection p_connection = p_transaccion.Connection;
            __TCH_DAME_PORCENTAJE_DTO_VVVVNVVNNVNNVNNNVNVVVNVDVVVNV Operacion;
            try
            {
                Operacion = Funcion.Crear<__TCH_DAME_PORCENTAJE_DTO_VVVVNVVNNVNNVNNNVNVVVNVDVVVNV>(p_connection, _p_config);
            }
            catch (Exception ex)
            {
                // As in the other wrapper, only ex.Message survives, so the original exception
                // type is lost before the call is even attempted.
                throw new DalrazoException(ex.Message, "TCH_DAME_PORCENTAJE_DTO");
            }

            try
            {
                // Whatever Operacion returns, null included, is handed straight back with no
                // conversion or rounding.
                return Operacion(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_n_lin_alb, p_ggpedtip_cod, p_n_pedido, p_n_lin_ped, p_ggofetip_cod, p_n_oferta, p_n_lin_ofe, p_gaart_cod, p_c_uni1, p_c_uni2, p_pr_precio, p_hist_sn, p_c_unipr, p_gaunitip_uni1, p_gaunitip_uni2, p_gaunitip_pr, p_ggclipr_cod, p_gatariftip_cod, p_fecha, p_monedas_cod, p_rsocial_condi, p_rsoccondi_cod, p_base, p_precio_neto_movi);
            }
            catch (Exception ex)
            {
                // The tag is the bare routine name, without the leading dot used by the other
                // wrapper.
                throw new DalrazoException(ex.Message, "TCH_DAME_PORCENTAJE_DTO");
            }
        }

        /// <summary>
        /// Declares the same 29 typed parameters, in the same order and with the same sizes, as the
        /// DAME_PORCENTAJE_DTO delegate. This keeps both wrappers interchangeable at the call site,
        /// so a change to one signature has to be mirrored here and in the method above.
        /// </summary>
        [Nombre("TCH_DAME_PORCENTAJE_DTO")]
        [return: NUMBER]
        public delegate decimal? __TCH_DAME_PORCENTAJE_DTO_VVVVNVVNNVNNVNNNVNVVVNVDVVVNV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggalbtip_cod, [NUMBER(8)] int? p_n_albaran, [VARCHAR2(4)] string p_n_lin_alb, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER(8)] int? p_n_pedido, [NUMBER(4)] int? p_n_lin_ped, [VARCHAR2(8)] string p_ggofetip_cod, [NUMBER(8)] int? p_n_oferta, [NUMBER(4)] int? p_n_lin_ofe, [VARCHAR2(20)] string p_gaart_cod, [NUMBER(13, 4)] decimal? p_c_uni1, [NUMBER(13, 4)] decimal? p_c_uni2, [NUMBER(13, 4)] decimal? p_pr_precio, [VARCHAR2(1)] string p_hist_sn, [NUMBER(13, 4)] decimal? p_c_unipr, [VARCHAR2(4)] string p_gaunitip_uni1, [VARCHAR2(4)] string p_gaunitip_uni2, [VARCHAR2(4)] string p_gaunitip_pr, [NUMBER(8)] int? p_ggclipr_cod, [VARCHAR2(4)] string p_gatariftip_cod, [DATE] DateTime? p_fecha, [VARCHAR2(4)] string p_monedas_cod, [VARCHAR2(20)] string p_rsocial_condi, [VARCHAR2(4)] string p_rsoccondi_cod, [NUMBER(14, 2)] decimal? p_base, [VARCHAR2(4000)] string p_precio_neto_movi);
        #endregion
    }
}
