using System;
using System.Data;
using System.Web;

namespace Dalrazo.Api.RF.Bd
{
    public static class Gaalm_pkg
    {
#if GENERAR
#else
        #region GAALM_PKG.ACTUALIZA_DISPONIBILIDAD

        //FUNCTION ACTUALIZA_DISPONIBILIDAD(
        //  "p_TRANSACCION$VVVVNNVVVVNNNNVNNNNVVVV" IN OUT FACADE.TRANSACCION%TYPE
        //, "p_EMPGRUPO_COD$VVVVNNVVVVNNNNVNNNNVVVV" IN OUT VARCHAR2
        //, "P_EMP_COD$VVVVNNVVVVNNNNVNNNNVVVV" IN OUT VARCHAR2
        //, "P_TIP_VC$VVVVNNVVVVNNNNVNNNNVVVV" IN OUT VARCHAR2
        //, "P_GAPEDTIP_COD$VVVVNNVVVVNNNNVNNNNVVVV" IN OUT VARCHAR2
        //, "P_N_PEDIDO$VVVVNNVVVVNNNNVNNNNVVVV" IN OUT NUMBER
        //, "P_N_LIN$VVVVNNVVVVNNNNVNNNNVVVV" IN OUT NUMBER
        //, "P_GAART_COD_NEW$VVVVNNVVVVNNNNVNNNNVVVV" IN OUT VARCHAR2
        //, "P_GAALMNOM_COD_NEW$VVVVNNVVVVNNNNVNNNNVVVV" IN OUT VARCHAR2
        //, "P_GAART_COD_OLD$VVVVNNVVVVNNNNVNNNNVVVV" IN OUT VARCHAR2
        //, "P_GAALMNOM_COD_OLD$VVVVNNVVVVNNNNVNNNNVVVV" IN OUT VARCHAR2
        //, "P_C_UNI1_NEW$VVVVNNVVVVNNNNVNNNNVVVV" IN OUT NUMBER
        //, "P_C_UNI2_NEW$VVVVNNVVVVNNNNVNNNNVVVV" IN OUT NUMBER
        //, "P_C_SERV1_NEW$VVVVNNVVVVNNNNVNNNNVVVV" IN OUT NUMBER
        //, "P_C_SERV2_NEW$VVVVNNVVVVNNNNVNNNNVVVV" IN OUT NUMBER
        //, "P_HIST_SN_NEW$VVVVNNVVVVNNNNVNNNNVVVV" IN OUT VARCHAR2
        //, "P_C_UNI1_OLD$VVVVNNVVVVNNNNVNNNNVVVV" IN OUT NUMBER
        //, "P_C_UNI2_OLD$VVVVNNVVVVNNNNVNNNNVVVV" IN OUT NUMBER
        //, "P_C_SERV1_OLD$VVVVNNVVVVNNNNVNNNNVVVV" IN OUT NUMBER
        //, "P_C_SERV2_OLD$VVVVNNVVVVNNNNVNNNNVVVV" IN OUT NUMBER
        //, "P_HIST_SN_OLD$VVVVNNVVVVNNNNVNNNNVVVV" IN OUT VARCHAR2
        //, "P_GAMOVTIP_COD$VVVVNNVVVVNNNNVNNNNVVVV" IN OUT VARCHAR2
        //, "P_MODO$VVVVNNVVVVNNNNVNNNNVVVV" IN OUT VARCHAR2
        //, "P_ALB_PED$VVVVNNVVVVNNNNVNNNNVVVV" IN OUT VARCHAR2
        //)
        //RETURN NUMBER;

        [Nombre("GAALM_PKG.ACTUALIZA_DISPONIBILIDAD")]
        [return: NUMBER]
        public delegate decimal? __ACTUALIZA_DISPONIBILIDAD_VVVVNNVVVVNNNNVNNNNVVVV(
              /*ENTRADA*/
              IDbTransaction p_transaccion
            , [VARCHAR2(4)]string p_empgrupo_cod
            , [VARCHAR2(4)]string p_emp_cod
            , [VARCHAR2(1)]string p_tip_vc
            , [VARCHAR2(8)]string p_ggpedtip_cod
            , [NUMBER(8)]int? p_n_pedido
            , [NUMBER(4)]int? p_n_lin
            , [VARCHAR2(20)]string p_gaart_cod_new
            , [VARCHAR2(6)]string p_gaalmnom_cod_new
            , [VARCHAR2(20)]string p_gaart_cod_old
            , [VARCHAR2(6)]string p_gaalmnom_cod_old
            , [NUMBER(13, 4)]decimal? p_c_uni1_new
            , [NUMBER(13, 4)]decimal? p_c_uni2_new
            , [NUMBER(14, 4)]decimal? p_c_serv1_new
            , [NUMBER(14, 4)]decimal? p_c_serv2_new
            , [VARCHAR2(1)]string p_hist_sn_new
            , [NUMBER(13, 4)]decimal? p_c_uni1_old
            , [NUMBER(13, 4)]decimal? p_c_uni2_old
            , [NUMBER(14, 4)]decimal? p_c_serv1_old
            , [NUMBER(14, 4)]decimal? p_c_serv2_old
            , [VARCHAR2(1)]string p_hist_sn_old
            , [VARCHAR2(4)]string p_gamovtip_cod

            /*LOG*/
            , [VARCHAR2(4000)]string p_modo
            , [VARCHAR2(4000)]string p_alb_ped
            );

        public static void ACTUALIZA_DISPONIBILIDAD(
            IDbTransaction p_transaccion
            , string p_empgrupo_cod
            , string p_emp_cod
            , string p_tip_vc
            , string p_ggpedtip_cod
            , int? p_n_pedido
            , int? p_n_lin
            , string p_gaart_cod_new
            , string p_gaalmnom_cod_new
            , string p_gaart_cod_old
            , string p_gaalmnom_cod_old
            , decimal? p_c_uni1_new
            , decimal? p_c_uni2_new
            , decimal? p_c_serv1_new
            , decimal? p_c_serv2_new
            , string p_hist_sn_new
            , decimal? p_c_uni1_old
            , decimal? p_c_uni2_old
            , decimal? p_c_serv1_old
            , decimal? p_c_serv2_old
            , string p_hist_sn_old
            , string p_gamovtip_cod
            , string p_modo
            , string p_alb_ped
            ) {
            IDbConnection p_conn = p_transaccion.Connection;

            __ACTUALIZA_DISPONIBILIDAD_VVVVNNVVVVNNNNVNNNNVVVV cmd;
            
            try {
                cmd = Funcion.Crear<__ACTUALIZA_DISPONIBILIDAD_VVVVNNVVVVNNNNVNNNNVVVV>(p_conn);
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.ACTUALIZA_DISPONIBILIDAD");
            }
           
            try {
                
                cmd(
                      p_transaccion: p_transaccion
                    , p_empgrupo_cod: p_empgrupo_cod
                    , p_emp_cod: p_emp_cod
                    , p_tip_vc: p_tip_vc
                    , p_ggpedtip_cod: p_ggpedtip_cod
                    , p_n_pedido: p_n_pedido
                    , p_n_lin: p_n_lin
                    , p_gaart_cod_new: p_gaart_cod_new
                    , p_gaalmnom_cod_new: p_gaalmnom_cod_new
                    , p_gaart_cod_old: p_gaart_cod_old
                    , p_gaalmnom_cod_old: p_gaalmnom_cod_old
                    , p_c_uni1_new: p_c_uni1_new
                    , p_c_uni2_new: p_c_uni2_new
                    , p_c_serv1_new: p_c_serv1_new
                    , p_c_serv2_new: p_c_serv2_new
                    , p_hist_sn_new: p_hist_sn_new
                    , p_c_uni1_old: p_c_uni1_old
                    , p_c_uni2_old: p_c_uni2_old
                    , p_c_serv1_old: p_c_serv1_old
                    , p_c_serv2_old: p_c_serv2_old
                    , p_hist_sn_old: p_hist_sn_old
                    , p_gamovtip_cod: p_gamovtip_cod
                    , p_modo: p_modo
                    , p_alb_ped: p_alb_ped
                );
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.ACTUALIZA_DISPONIBILIDAD");
            }
        }
        #endregion

        #region GAALM_PKG.ACTUALIZAR_RESERVAS

        //PROCEDURE ACTUALIZAR_RESERVAS(
        //  "p_transaccion$N" IN OUT FACADE.TRANSACCION%TYPE
        //, "p_lisparam$N" IN NUMBER
        //)

        [Nombre("GAALM_PKG.ACTUALIZAR_RESERVAS")]
        public delegate void __ACTUALIZAR_RESERVAS_N(
              /*ENTRADA*/
              IDbTransaction p_transaccion,
              [NUMBER]decimal? p_lisparam
        );

        public static void ACTUALIZAR_RESERVAS(
            IDbTransaction p_transaccion
            , decimal? p_lisparam
            ) {
            IDbConnection p_conn = p_transaccion.Connection;
            __ACTUALIZAR_RESERVAS_N cmd;
            try {
                cmd = Funcion.Crear<__ACTUALIZAR_RESERVAS_N>(p_conn);
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.ACTUALIZAR_RESERVAS");
            }
            try {
                
                cmd(
                      p_transaccion: p_transaccion,
                      p_lisparam: p_lisparam
                );
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.ACTUALIZAR_RESERVAS");
            }
        }
        #endregion

        #region GAALM_PKG.BLOQUEA_GAALM

        //FUNCTION BLOQUEA_GAALM(
        //  "p_TRANSACCION$VVV" IN OUT FACADE.TRANSACCION%TYPE
        //, "P_EMPGRUPO_COD$VVV" IN OUT VARCHAR2
        //, "P_GAART_COD$VVV" IN OUT VARCHAR2
        //, "P_GAALMNOM_COD$VVV" IN OUT VARCHAR2
        //)
        //RETURN VC2;

        [Nombre("GAALM_PKG.BLOQUEA_GAALM")]
        [return: VARCHAR2(4000)]
        public delegate string __BLOQUEA_GAALM_VVV(
              /*ENTRADA*/
              IDbTransaction p_transaccion,
              [VARCHAR2(4)]string p_empgrupo_cod,
              [VARCHAR2(20)]string p_gaart_cod,
              [VARCHAR2(6)]string p_gaalmnom_cod
        );

        public static string BLOQUEA_GAALM(
            IDbTransaction p_transaccion
            , string p_empgrupo_cod
            , string p_gaart_cod
            , string p_gaalmnom_cod
            ) {
            IDbConnection p_conn = p_transaccion.Connection;
            __BLOQUEA_GAALM_VVV cmd;
            try {
                cmd = Funcion.Crear<__BLOQUEA_GAALM_VVV>(p_conn);
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.BLOQUEA_GAALM");
            }
            try {
                
                return cmd(
                      p_transaccion: p_transaccion,
                      p_empgrupo_cod: p_empgrupo_cod,
                      p_gaart_cod: p_gaart_cod,
                      p_gaalmnom_cod: p_gaalmnom_cod
                );
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.BLOQUEA_GAALM");
            }
        }
        #endregion

        #region GAALM_PKG.CAMBIO_GGPEDCAB_ACT_DISPO

        //PROCEDURE CAMBIO_GGPEDCAB_ACT_DISPO(
        //  "p_transaccion$N" IN OUT FACADE.TRANSACCION%TYPE
        //, "p_lisparam$N" IN NUMBER
        //)

        [Nombre("GAALM_PKG.CAMBIO_GGPEDCAB_ACT_DISPO")]
        public delegate void __CAMBIO_GGPEDCAB_ACT_DISPO_N(
              /*ENTRADA*/
              IDbTransaction p_transaccion,
              [NUMBER]decimal? p_lisparam
        );

        public static void CAMBIO_GGPEDCAB_ACT_DISPO(
            IDbTransaction p_transaccion
            , decimal? p_lisparam
            ) {
            IDbConnection p_conn = p_transaccion.Connection;
            __CAMBIO_GGPEDCAB_ACT_DISPO_N cmd;
            try {
                cmd = Funcion.Crear<__CAMBIO_GGPEDCAB_ACT_DISPO_N>(p_conn);
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.CAMBIO_GGPEDCAB_ACT_DISPO");
            }
            try {
                
                cmd(
                      p_transaccion: p_transaccion,
                      p_lisparam: p_lisparam
                );
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.CAMBIO_GGPEDCAB_ACT_DISPO");
            }
        }
        #endregion

        #region GAALM_PKG.DAME_CANTIDAD_REAPROV

        //FUNCTION DAME_CANTIDAD_REAPROV(
        //  "p_TRANSACCION$VVVVV" IN OUT FACADE.TRANSACCION%TYPE
        //, "P_EMPGRUPO_COD$VVVVV" IN OUT VARCHAR2
        //, "P_EMP_COD$VVVVV" IN OUT VARCHAR2
        //, "P_TIP_VC$VVVVV" IN OUT VARCHAR2
        //, "P_GAART_COD$VVVVV" IN OUT VARCHAR2
        //, "P_GAALMNOM_COD$VVVVV" IN OUT VARCHAR2
        //)
        //RETURN NUMBER;

        [Nombre("GAALM_PKG.DAME_CANTIDAD_REAPROV")]
        [return: NUMBER]
        public delegate decimal? __DAME_CANTIDAD_REAPROV_VVVVV(
              /*ENTRADA*/
              IDbTransaction p_transaccion,
              [VARCHAR2(4)]string p_empgrupo_cod,
              [VARCHAR2(4)]string p_emp_cod,
              [VARCHAR2(1)]string p_tip_vc,
              [VARCHAR2(20)]string p_gaart_cod,
              [VARCHAR2(6)]string p_gaalmnom_cod
        );

        public static decimal? DAME_CANTIDAD_REAPROV(
            IDbTransaction p_transaccion
            , string p_empgrupo_cod
            , string p_emp_cod
            , string p_tip_vc
            , string p_gaart_cod
            , string p_gaalmnom_cod
            ) {
            IDbConnection p_conn = p_transaccion.Connection;
            __DAME_CANTIDAD_REAPROV_VVVVV cmd;
            try {
                cmd = Funcion.Crear<__DAME_CANTIDAD_REAPROV_VVVVV>(p_conn);
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.DAME_CANTIDAD_REAPROV");
            }
            try {
                
                return cmd(
                      p_transaccion: p_transaccion,
                      p_empgrupo_cod: p_empgrupo_cod,
                      p_emp_cod: p_emp_cod,
                      p_tip_vc: p_tip_vc,
                      p_gaart_cod: p_gaart_cod,
                      p_gaalmnom_cod: p_gaalmnom_cod
                );
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.DAME_CANTIDAD_REAPROV");
            }
        }
        #endregion

        #region GAALM_PKG.DAME_COLORES_SEGUN_REAPR

        //PROCEDURE DAME_COLORES_SEGUN_REAPR(
        //  "p_TRANSACCION$VVVNNNVoVoV" IN OUT FACADE.TRANSACCION%TYPE
        //, "P_EMPGRUPO_COD$VVVNNNVoVoV" IN OUT VARCHAR2
        //, "P_GAART_COD$VVVNNNVoVoV" IN OUT VARCHAR2
        //, "P_GAALMNOM_COD$VVVNNNVoVoV" IN OUT VARCHAR2
        //, "P_C_EXIST1$VVVNNNVoVoV" IN OUT NUMBER
        //, "P_C_STOCKMIN$VVVNNNVoVoV" IN OUT NUMBER
        //, "P_C_STOCKREAPR$VVVNNNVoVoV" IN OUT NUMBER
        //, "P_TIPO_REAPR$VVVNNNVoVoV" IN OUT VARCHAR2
        //, "P_COLOR$VVVNNNVoVoV" OUT VARCHAR2
        //, "P_LETRA$VVVNNNVoVoV" OUT VARCHAR2
        //)

        [Nombre("GAALM_PKG.DAME_COLORES_SEGUN_REAPR")]
        public delegate void __DAME_COLORES_SEGUN_REAPR_VVVNNNVoVoV(
              /*ENTRADA*/
              IDbTransaction p_transaccion,
              [VARCHAR2(4)]string p_empgrupo_cod,
              [VARCHAR2(20)]string p_gaart_cod,
              [VARCHAR2(6)]string p_gaalmnom_cod,
              [NUMBER(13, 4)]decimal? p_c_exist1,
              [NUMBER(13, 4)]decimal? p_c_stockmin,
              [NUMBER(13, 4)]decimal? p_c_stockreapr,
              [VARCHAR2(2)]string p_tipo_reapr,

              /*SALIDA*/
              [VARCHAR2(4000)]out string p_color,
              [VARCHAR2(4000)]out string p_letra
        );

        public static void DAME_COLORES_SEGUN_REAPR(
            IDbTransaction p_transaccion
            , string p_empgrupo_cod
            , string p_gaart_cod
            , string p_gaalmnom_cod
            , decimal? p_c_exist1
            , decimal? p_c_stockmin
            , decimal? p_c_stockreapr
            , string p_tipo_reapr
            , out string p_color
            , out string p_letra
            ) {
            IDbConnection p_conn = p_transaccion.Connection;
            __DAME_COLORES_SEGUN_REAPR_VVVNNNVoVoV cmd;
            try {
                cmd = Funcion.Crear<__DAME_COLORES_SEGUN_REAPR_VVVNNNVoVoV>(p_conn);
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.DAME_COLORES_SEGUN_REAPR");
            }
            try {
                
                cmd(
                      p_transaccion: p_transaccion,
                      p_empgrupo_cod: p_empgrupo_cod,
                      p_gaart_cod: p_gaart_cod,
                      p_gaalmnom_cod: p_gaalmnom_cod,
                      p_c_exist1: p_c_exist1,
                      p_c_stockmin: p_c_stockmin,
                      p_c_stockreapr: p_c_stockreapr,
                      p_tipo_reapr: p_tipo_reapr,
                      p_color: out p_color,
                      p_letra: out p_letra
                );
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.DAME_COLORES_SEGUN_REAPR");
            }
        }
        #endregion

        #region GAALM_PKG.DAME_C_RESFIRM1

        //FUNCTION DAME_C_RESFIRM1(
        //  "p_TRANSACCION$VVVV" IN OUT FACADE.TRANSACCION%TYPE
        //, "V_EMPGRUPO_OPC$VVVV" IN OUT VARCHAR2
        //, "V_GAART_COD$VVVV" IN OUT VARCHAR2
        //, "V_GAALMNOM_COD$VVVV" IN OUT VARCHAR2
        //, "V_UNIDAD$VVVV" IN OUT VARCHAR2
        //)
        //RETURN NUMBER;

        [Nombre("GAALM_PKG.DAME_C_RESFIRM1")]
        [return: NUMBER]
        public delegate decimal? __DAME_C_RESFIRM1_VVVV(
              /*ENTRADA*/
              IDbTransaction p_transaccion,
              [VARCHAR2(4)]string v_empgrupo_opc,
              [VARCHAR2(20)]string v_gaart_cod,
              [VARCHAR2(6)]string v_gaalmnom_cod,
              [VARCHAR2(4000)]string v_unidad
        );

        public static decimal? DAME_C_RESFIRM1(
            IDbTransaction p_transaccion
            , string v_empgrupo_opc
            , string v_gaart_cod
            , string v_gaalmnom_cod
            , string v_unidad
            ) {
            IDbConnection p_conn = p_transaccion.Connection;
            __DAME_C_RESFIRM1_VVVV cmd;
            try {
                cmd = Funcion.Crear<__DAME_C_RESFIRM1_VVVV>(p_conn);
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.DAME_C_RESFIRM1");
            }
            try {
                
                return cmd(
                      p_transaccion: p_transaccion,
                      v_empgrupo_opc: v_empgrupo_opc,
                      v_gaart_cod: v_gaart_cod,
                      v_gaalmnom_cod: v_gaalmnom_cod,
                      v_unidad: v_unidad
                );
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.DAME_C_RESFIRM1");
            }
        }
        #endregion

        #region GAALM_PKG.DAME_DISPONIBLE

        //PROCEDURE DAME_DISPONIBLE(
        //  "p_TRANSACCION$VVVV" IN OUT FACADE.TRANSACCION%TYPE
        //, "V_EMPGRUPO_COD$VVVV" IN OUT VARCHAR2
        //, "V_GAART_COD$VVVV" IN OUT VARCHAR2
        //, "v_GAALMNOM_COD$VVVV" IN OUT VARCHAR2
        //, "p_gsxxxx_FORMULA_DISPONIBLE$VVVV" IN OUT VARCHAR2
        //, "v_C_DISP_UNO$VVVV" OUT NUMBER
        //, "v_C_DISP_DOS$VVVV" OUT NUMBER
        //)

        [Nombre("GAALM_PKG.DAME_DISPONIBLE")]
        public delegate void __DAME_DISPONIBLE_VVVVoNoN(
              /*ENTRADA*/
              IDbTransaction p_transaccion,
              [VARCHAR2(4)]string v_empgrupo_cod,
              [VARCHAR2(20)]string v_gaart_cod,
              [VARCHAR2(6)]string v_gaalmnom_cod,
              [VARCHAR2(400)]string p_gsxxxx_formula_disponible,

              /*SALIDA*/
              [NUMBER]out decimal? v_c_disp_uno,
              [NUMBER]out decimal? v_c_disp_dos
        );

        public static void DAME_DISPONIBLE(
            IDbTransaction p_transaccion
            , string v_empgrupo_cod
            , string v_gaart_cod
            , string v_gaalmnom_cod
            , string p_gsxxxx_formula_disponible
            , out decimal? v_c_disp_uno
            , out decimal? v_c_disp_dos
            ) {
            IDbConnection p_conn = p_transaccion.Connection;
            __DAME_DISPONIBLE_VVVVoNoN cmd;
            try {
                cmd = Funcion.Crear<__DAME_DISPONIBLE_VVVVoNoN>(p_conn);
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.DAME_DISPONIBLE");
            }
            try {
                
                cmd(
                      p_transaccion: p_transaccion,
                      v_empgrupo_cod: v_empgrupo_cod,
                      v_gaart_cod: v_gaart_cod,
                      v_gaalmnom_cod: v_gaalmnom_cod,
                      p_gsxxxx_formula_disponible: p_gsxxxx_formula_disponible,
                      v_c_disp_uno: out v_c_disp_uno,
                      v_c_disp_dos: out v_c_disp_dos
                );
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.DAME_DISPONIBLE");
            }
        }
        #endregion

        #region GAALM_PKG.DAME_DISPONIBLE

        //PROCEDURE DAME_DISPONIBLE(
        //  "p_TRANSACCION$VVVVVVVVVVVDNoNoN" IN OUT FACADE.TRANSACCION%TYPE
        //, "P_EMPGRUPO_COD$VVVVVVVVVVVDNoNoN" IN OUT VARCHAR2
        //, "P_EMP_COD$VVVVVVVVVVVDNoNoN" IN OUT VARCHAR2
        //, "P_GAART_COD$VVVVVVVVVVVDNoNoN" IN OUT VARCHAR2
        //, "P_GAALMNOM_COD$VVVVVVVVVVVDNoNoN" IN OUT VARCHAR2
        //, "P_GSXXXX_FORMULA_DISPONIBLE$VVVVVVVVVVVDNoNoN" IN OUT VARCHAR2
        //, "P_OPCION_DISPONIBLE_KIT$VVVVVVVVVVVDNoNoN" IN OUT VARCHAR2
        //, "P_ART_RESERVA_COMP_SN$VVVVVVVVVVVDNoNoN" IN OUT VARCHAR2
        //, "P_GAALM_SN$VVVVVVVVVVVDNoNoN" IN OUT VARCHAR2
        //, "P_LOTES_SN$VVVVVVVVVVVDNoNoN" IN OUT VARCHAR2
        //, "P_GAUNITIP_UNI1$VVVVVVVVVVVDNoNoN" IN OUT VARCHAR2
        //, "P_GAUNITIP_UNI2$VVVVVVVVVVVDNoNoN" IN OUT VARCHAR2
        //, "P_FECHA$VVVVVVVVVVVDNoNoN" IN OUT DATE
        //, "P_LISPARAM$VVVVVVVVVVVDNoNoN" IN OUT NUMBER
        //, "P_C_DISPO1$VVVVVVVVVVVDNoNoN" OUT NUMBER
        //, "P_C_DISPO2$VVVVVVVVVVVDNoNoN" OUT NUMBER
        //)

        [Nombre("GAALM_PKG.DAME_DISPONIBLE")]
        public delegate void __DAME_DISPONIBLE_VVVVVVVVVVVDNoNoN(
              /*ENTRADA*/
              IDbTransaction p_transaccion,
              [VARCHAR2(4)]string p_empgrupo_cod,
              [VARCHAR2(4)]string p_emp_cod,
              [VARCHAR2(20)]string p_gaart_cod,
              [VARCHAR2(6)]string p_gaalmnom_cod,
              [VARCHAR2(400)]string p_gsxxxx_formula_disponible,
              [VARCHAR2(400)]string p_opcion_disponible_kit,
              [VARCHAR2(4000)]string p_art_reserva_comp_sn,
              [VARCHAR2(1)]string p_gaalm_sn,
              [VARCHAR2(1)]string p_lotes_sn,
              [VARCHAR2(4)]string p_gaunitip_uni1,
              [VARCHAR2(4)]string p_gaunitip_uni2,
              [DATE]DateTime? p_fecha,
              [NUMBER]decimal? p_lisparam,

              /*SALIDA*/
              [NUMBER]out decimal? p_c_dispo1,
              [NUMBER]out decimal? p_c_dispo2
        );

        public static void DAME_DISPONIBLE(
            IDbTransaction p_transaccion
            , string p_empgrupo_cod
            , string p_emp_cod
            , string p_gaart_cod
            , string p_gaalmnom_cod
            , string p_gsxxxx_formula_disponible
            , string p_opcion_disponible_kit
            , string p_art_reserva_comp_sn
            , string p_gaalm_sn
            , string p_lotes_sn
            , string p_gaunitip_uni1
            , string p_gaunitip_uni2
            , DateTime? p_fecha
            , decimal? p_lisparam
            , out decimal? p_c_dispo1
            , out decimal? p_c_dispo2
            ) {
            IDbConnection p_conn = p_transaccion.Connection;
            __DAME_DISPONIBLE_VVVVVVVVVVVDNoNoN cmd;
            try {
                cmd = Funcion.Crear<__DAME_DISPONIBLE_VVVVVVVVVVVDNoNoN>(p_conn);
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.DAME_DISPONIBLE");
            }
            try {
                
                cmd(
                      p_transaccion: p_transaccion,
                      p_empgrupo_cod: p_empgrupo_cod,
                      p_emp_cod: p_emp_cod,
                      p_gaart_cod: p_gaart_cod,
                      p_gaalmnom_cod: p_gaalmnom_cod,
                      p_gsxxxx_formula_disponible: p_gsxxxx_formula_disponible,
                      p_opcion_disponible_kit: p_opcion_disponible_kit,
                      p_art_reserva_comp_sn: p_art_reserva_comp_sn,
                      p_gaalm_sn: p_gaalm_sn,
                      p_lotes_sn: p_lotes_sn,
                      p_gaunitip_uni1: p_gaunitip_uni1,
                      p_gaunitip_uni2: p_gaunitip_uni2,
                      p_fecha: p_fecha,
                      p_lisparam: p_lisparam,
                      p_c_dispo1: out p_c_dispo1,
                      p_c_dispo2: out p_c_dispo2
                );
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.DAME_DISPONIBLE");
            }
        }
        #endregion

        #region GAALM_PKG.DAME_EXIST_REALES_A_UNA_FECHA

        //PROCEDURE DAME_EXIST_REALES_A_UNA_FECHA(
        //  "p_TRANSACCION$VVVDVNoNoN" IN OUT FACADE.TRANSACCION%TYPE
        //, "p_EMPGRUPO_COD$VVVDVNoNoN" IN OUT VARCHAR2
        //, "p_GAART_COD$VVVDVNoNoN" IN OUT VARCHAR2
        //, "p_GAALMNOM_SEL$VVVDVNoNoN" IN OUT VARCHAR2
        //, "p_FECHA$VVVDVNoNoN" IN OUT DATE
        //, "p_OPCION$VVVDVNoNoN" IN OUT VARCHAR2
        //, "p_ID_LISPARAM_OPC$VVVDVNoNoN" IN OUT NUMBER
        //, "p_C_EXIST1$VVVDVNoNoN" OUT NUMBER
        //, "p_C_EXIST2$VVVDVNoNoN" OUT NUMBER
        //)

        [Nombre("GAALM_PKG.DAME_EXIST_REALES_A_UNA_FECHA")]
        public delegate void __DAME_EXIST_REALES_A_UNA_FECHA_VVVDVNoNoN(
              /*ENTRADA*/
              IDbTransaction p_transaccion,
              [VARCHAR2(4)]string p_empgrupo_cod,
              [VARCHAR2(20)]string p_gaart_cod,
              [VARCHAR2(4000)]string p_gaalmnom_sel,
              [DATE]DateTime? p_fecha,
              [VARCHAR2(4000)]string p_opcion,
              [NUMBER]decimal? p_id_lisparam_opc,

              /*SALIDA*/
              [NUMBER(13, 4)]out decimal? p_c_exist1,
              [NUMBER(13, 4)]out decimal? p_c_exist2
        );

        public static void DAME_EXIST_REALES_A_UNA_FECHA(
            IDbTransaction p_transaccion
            , string p_empgrupo_cod
            , string p_gaart_cod
            , string p_gaalmnom_sel
            , DateTime? p_fecha
            , string p_opcion
            , decimal? p_id_lisparam_opc
            , out decimal? p_c_exist1
            , out decimal? p_c_exist2
            ) {
            IDbConnection p_conn = p_transaccion.Connection;
            __DAME_EXIST_REALES_A_UNA_FECHA_VVVDVNoNoN cmd;
            try {
                cmd = Funcion.Crear<__DAME_EXIST_REALES_A_UNA_FECHA_VVVDVNoNoN>(p_conn);
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.DAME_EXIST_REALES_A_UNA_FECHA");
            }
            try {
                
                cmd(
                      p_transaccion: p_transaccion,
                      p_empgrupo_cod: p_empgrupo_cod,
                      p_gaart_cod: p_gaart_cod,
                      p_gaalmnom_sel: p_gaalmnom_sel,
                      p_fecha: p_fecha,
                      p_opcion: p_opcion,
                      p_id_lisparam_opc: p_id_lisparam_opc,
                      p_c_exist1: out p_c_exist1,
                      p_c_exist2: out p_c_exist2
                );
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.DAME_EXIST_REALES_A_UNA_FECHA");
            }
        }
        #endregion

        #region GAALM_PKG.DAME_FECHA_ULT_MOV

        //FUNCTION DAME_FECHA_ULT_MOV(
        //  "p_TRANSACCION$VVVVDV" IN OUT FACADE.TRANSACCION%TYPE
        //, "P_EMPGRUPO_COD$VVVVDV" IN OUT VARCHAR2
        //, "P_EMP_COD$VVVVDV" IN OUT VARCHAR2
        //, "P_GAALMNOM_SEL$VVVVDV" IN OUT VARCHAR2
        //, "P_GAART_COD$VVVVDV" IN OUT VARCHAR2
        //, "p_F_HASTA$VVVVDV" IN OUT DATE
        //, "P_OPCION$VVVVDV" IN OUT VARCHAR2
        //)
        //RETURN DATE;

        [Nombre("GAALM_PKG.DAME_FECHA_ULT_MOV")]
        [return: DATE]
        public delegate DateTime? __DAME_FECHA_ULT_MOV_VVVVDV(
              /*ENTRADA*/
              IDbTransaction p_transaccion,
              [VARCHAR2(4)]string p_empgrupo_cod,
              [VARCHAR2(4)]string p_emp_cod,
              [VARCHAR2(4000)]string p_gaalmnom_sel,
              [VARCHAR2(20)]string p_gaart_cod,
              [DATE]DateTime? p_f_hasta,
              [VARCHAR2(4000)]string p_opcion
        );

        public static DateTime? DAME_FECHA_ULT_MOV(
            IDbTransaction p_transaccion
            , string p_empgrupo_cod
            , string p_emp_cod
            , string p_gaalmnom_sel
            , string p_gaart_cod
            , DateTime? p_f_hasta
            , string p_opcion
            ) {
            IDbConnection p_conn = p_transaccion.Connection;
            __DAME_FECHA_ULT_MOV_VVVVDV cmd;
            try {
                cmd = Funcion.Crear<__DAME_FECHA_ULT_MOV_VVVVDV>(p_conn);
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.DAME_FECHA_ULT_MOV");
            }
            try {
                
                return cmd(
                      p_transaccion: p_transaccion,
                      p_empgrupo_cod: p_empgrupo_cod,
                      p_emp_cod: p_emp_cod,
                      p_gaalmnom_sel: p_gaalmnom_sel,
                      p_gaart_cod: p_gaart_cod,
                      p_f_hasta: p_f_hasta,
                      p_opcion: p_opcion
                );
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.DAME_FECHA_ULT_MOV");
            }
        }
        #endregion

        #region GAALM_PKG.DAME_GAALM_PR_MED_KIT

        //PROCEDURE DAME_GAALM_PR_MED_KIT(
        //  "p_transaccion$N" IN OUT FACADE.TRANSACCION%TYPE
        //, "p_lisparam$N" IN NUMBER
        //)

        [Nombre("GAALM_PKG.DAME_GAALM_PR_MED_KIT")]
        public delegate void __DAME_GAALM_PR_MED_KIT_N(
              /*ENTRADA*/
              IDbTransaction p_transaccion,
              [NUMBER]decimal? p_lisparam
        );

        public static void DAME_GAALM_PR_MED_KIT(
            IDbTransaction p_transaccion
            , decimal? p_lisparam
            ) {
            IDbConnection p_conn = p_transaccion.Connection;
            __DAME_GAALM_PR_MED_KIT_N cmd;
            try {
                cmd = Funcion.Crear<__DAME_GAALM_PR_MED_KIT_N>(p_conn);
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.DAME_GAALM_PR_MED_KIT");
            }
            try {
                
                cmd(
                      p_transaccion: p_transaccion,
                      p_lisparam: p_lisparam
                );
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.DAME_GAALM_PR_MED_KIT");
            }
        }
        #endregion

        #region GAALM_PKG.DAME_MOVI_INVENTARIO

        //FUNCTION DAME_MOVI_INVENTARIO(
        //  "p_TRANSACCION$" IN OUT FACADE.TRANSACCION%TYPE
        //)
        //RETURN VC2;

        [Nombre("GAALM_PKG.DAME_MOVI_INVENTARIO")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_MOVI_INVENTARIO(
              /*ENTRADA*/
              IDbTransaction p_transaccion
        );

        public static string DAME_MOVI_INVENTARIO(
            IDbTransaction p_transaccion
            ) {
            IDbConnection p_conn = p_transaccion.Connection;
            __DAME_MOVI_INVENTARIO cmd;
            try {
                cmd = Funcion.Crear<__DAME_MOVI_INVENTARIO>(p_conn);
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.DAME_MOVI_INVENTARIO");
            }
            try {
                
                return cmd(
                      p_transaccion: p_transaccion
                );
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.DAME_MOVI_INVENTARIO");
            }
        }
        #endregion

        #region GAALM_PKG.DAME_STOCK_A_FECHA_CLASIF

        //FUNCTION DAME_STOCK_A_FECHA_CLASIF(
        //  "p_TRANSACCION$VVVVDV" IN OUT FACADE.TRANSACCION%TYPE
        //, "p_EMPGRUPO_COD$VVVVDV" IN OUT VARCHAR2
        //, "p_GAALMNOM_COD$VVVVDV" IN OUT VARCHAR2
        //, "P_GACLATIP_COD$VVVVDV" IN OUT VARCHAR2
        //, "P_GACLASIF_COD$VVVVDV" IN OUT VARCHAR2
        //, "p_FECHA$VVVVDV" IN OUT DATE
        //, "p_GAUNITIP_UNI12$VVVVDV" IN OUT VARCHAR2
        //)
        //RETURN NUMBER;

        [Nombre("GAALM_PKG.DAME_STOCK_A_FECHA_CLASIF")]
        [return: NUMBER]
        public delegate decimal? __DAME_STOCK_A_FECHA_CLASIF_VVVVDV(
              /*ENTRADA*/
              IDbTransaction p_transaccion,
              [VARCHAR2(4)]string p_empgrupo_cod,
              [VARCHAR2(6)]string p_gaalmnom_cod,
              [VARCHAR2(10)]string p_gaclatip_cod,
              [VARCHAR2(10)]string p_gaclasif_cod,
              [DATE]DateTime? p_fecha,
              [VARCHAR2(4000)]string p_gaunitip_uni12
        );

        public static decimal? DAME_STOCK_A_FECHA_CLASIF(
            IDbTransaction p_transaccion
            , string p_empgrupo_cod
            , string p_gaalmnom_cod
            , string p_gaclatip_cod
            , string p_gaclasif_cod
            , DateTime? p_fecha
            , string p_gaunitip_uni12
            ) {
            IDbConnection p_conn = p_transaccion.Connection;
            __DAME_STOCK_A_FECHA_CLASIF_VVVVDV cmd;
            try {
                cmd = Funcion.Crear<__DAME_STOCK_A_FECHA_CLASIF_VVVVDV>(p_conn);
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.DAME_STOCK_A_FECHA_CLASIF");
            }
            try {
                
                return cmd(
                      p_transaccion: p_transaccion,
                      p_empgrupo_cod: p_empgrupo_cod,
                      p_gaalmnom_cod: p_gaalmnom_cod,
                      p_gaclatip_cod: p_gaclatip_cod,
                      p_gaclasif_cod: p_gaclasif_cod,
                      p_fecha: p_fecha,
                      p_gaunitip_uni12: p_gaunitip_uni12
                );
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.DAME_STOCK_A_FECHA_CLASIF");
            }
        }
        #endregion

        #region GAALM_PKG.DAME_STOCK_A_FECHA_GAART

        //FUNCTION DAME_STOCK_A_FECHA_GAART(
        //  "p_TRANSACCION$VVVDV" IN OUT FACADE.TRANSACCION%TYPE
        //, "P_EMPGRUPO_COD$VVVDV" IN OUT VARCHAR2
        //, "P_GAALMNOM_COD$VVVDV" IN OUT VARCHAR2
        //, "P_GAART_COD$VVVDV" IN OUT VARCHAR2
        //, "P_FECHA$VVVDV" IN OUT DATE
        //, "P_GAUNITIP_UNI12$VVVDV" IN OUT VARCHAR2
        //)
        //RETURN NUMBER;

        [Nombre("GAALM_PKG.DAME_STOCK_A_FECHA_GAART")]
        [return: NUMBER]
        public delegate decimal? __DAME_STOCK_A_FECHA_GAART_VVVDV(
              /*ENTRADA*/
              IDbTransaction p_transaccion,
              [VARCHAR2(4)]string p_empgrupo_cod,
              [VARCHAR2(6)]string p_gaalmnom_cod,
              [VARCHAR2(20)]string p_gaart_cod,
              [DATE]DateTime? p_fecha,
              [VARCHAR2(4000)]string p_gaunitip_uni12
        );

        public static decimal? DAME_STOCK_A_FECHA_GAART(
            IDbTransaction p_transaccion
            , string p_empgrupo_cod
            , string p_gaalmnom_cod
            , string p_gaart_cod
            , DateTime? p_fecha
            , string p_gaunitip_uni12
            ) {
            IDbConnection p_conn = p_transaccion.Connection;
            __DAME_STOCK_A_FECHA_GAART_VVVDV cmd;
            try {
                cmd = Funcion.Crear<__DAME_STOCK_A_FECHA_GAART_VVVDV>(p_conn);
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.DAME_STOCK_A_FECHA_GAART");
            }
            try {
                
                return cmd(
                      p_transaccion: p_transaccion,
                      p_empgrupo_cod: p_empgrupo_cod,
                      p_gaalmnom_cod: p_gaalmnom_cod,
                      p_gaart_cod: p_gaart_cod,
                      p_fecha: p_fecha,
                      p_gaunitip_uni12: p_gaunitip_uni12
                );
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.DAME_STOCK_A_FECHA_GAART");
            }
        }
        #endregion

        #region GAALM_PKG.DAME_TIPO_REAPR

        //FUNCTION DAME_TIPO_REAPR(
        //  "p_TRANSACCION$VVVN" IN OUT FACADE.TRANSACCION%TYPE
        //, "P_EMPGRUPO_COD$VVVN" IN OUT VARCHAR2
        //, "P_GAART_COD$VVVN" IN OUT VARCHAR2
        //, "P_GAALMNOM_COD$VVVN" IN OUT VARCHAR2
        //, "P_ID_LISTPARAM$VVVN" IN OUT NUMBER
        //)
        //RETURN VC2;

        [Nombre("GAALM_PKG.DAME_TIPO_REAPR")]
        [return: VARCHAR2(4000)]
        public delegate string __DAME_TIPO_REAPR_VVVN(
              /*ENTRADA*/
              IDbTransaction p_transaccion,
              [VARCHAR2(4)]string p_empgrupo_cod,
              [VARCHAR2(20)]string p_gaart_cod,
              [VARCHAR2(6)]string p_gaalmnom_cod,
              [NUMBER]decimal? p_id_listparam
        );

        public static string DAME_TIPO_REAPR(
            IDbTransaction p_transaccion
            , string p_empgrupo_cod
            , string p_gaart_cod
            , string p_gaalmnom_cod
            , decimal? p_id_listparam
            ) {
            IDbConnection p_conn = p_transaccion.Connection;
            __DAME_TIPO_REAPR_VVVN cmd;
            try {
                cmd = Funcion.Crear<__DAME_TIPO_REAPR_VVVN>(p_conn);
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.DAME_TIPO_REAPR");
            }
            try {
                
                return cmd(
                      p_transaccion: p_transaccion,
                      p_empgrupo_cod: p_empgrupo_cod,
                      p_gaart_cod: p_gaart_cod,
                      p_gaalmnom_cod: p_gaalmnom_cod,
                      p_id_listparam: p_id_listparam
                );
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.DAME_TIPO_REAPR");
            }
        }
        #endregion

        #region GAALM_PKG.GAALM_AR_TRG

        //PROCEDURE GAALM_AR_TRG(
        //  "p_TRANSACCION$VVVVNNNNNNNNNVVVVVVNNNNNNNNNVVV" IN OUT FACADE.TRANSACCION%TYPE
        //, "MODO$VVVVNNNNNNNNNVVVVVVNNNNNNNNNVVV" IN OUT VARCHAR2
        //, "V_EMPGRUPO_COD$VVVVNNNNNNNNNVVVVVVNNNNNNNNNVVV" IN OUT VARCHAR2
        //, "V_GAART_COD$VVVVNNNNNNNNNVVVVVVNNNNNNNNNVVV" IN OUT VARCHAR2
        //, "V_GAALMNOM_COD$VVVVNNNNNNNNNVVVVVVNNNNNNNNNVVV" IN OUT VARCHAR2
        //, "V_PR_MED$VVVVNNNNNNNNNVVVVVVNNNNNNNNNVVV" IN OUT NUMBER
        //, "V_C_EXIST1$VVVVNNNNNNNNNVVVVVVNNNNNNNNNVVV" IN OUT NUMBER
        //, "V_C_EXIST2$VVVVNNNNNNNNNVVVVVVNNNNNNNNNVVV" IN OUT NUMBER
        //, "V_C_STOCKMIN$VVVVNNNNNNNNNVVVVVVNNNNNNNNNVVV" IN OUT NUMBER
        //, "V_C_STOCKREAPR$VVVVNNNNNNNNNVVVVVVNNNNNNNNNVVV" IN OUT NUMBER
        //, "V_C_TOTPED1$VVVVNNNNNNNNNVVVVVVNNNNNNNNNVVV" IN OUT NUMBER
        //, "V_C_TOTPED2$VVVVNNNNNNNNNVVVVVVNNNNNNNNNVVV" IN OUT NUMBER
        //, "V_C_TOTRES1$VVVVNNNNNNNNNVVVVVVNNNNNNNNNVVV" IN OUT NUMBER
        //, "V_C_TOTRES2$VVVVNNNNNNNNNVVVVVVNNNNNNNNNVVV" IN OUT NUMBER
        //, "V_EMPGRUPO_OPC$VVVVNNNNNNNNNVVVVVVNNNNNNNNNVVV" IN OUT VARCHAR2
        //, "V_GAALMNOM_OPC$VVVVNNNNNNNNNVVVVVVNNNNNNNNNVVV" IN OUT VARCHAR2
        //, "V_GAUBIC_ULT$VVVVNNNNNNNNNVVVVVVNNNNNNNNNVVV" IN OUT VARCHAR2
        //, "N_EMPGRUPO_COD$VVVVNNNNNNNNNVVVVVVNNNNNNNNNVVV" IN OUT VARCHAR2
        //, "N_GAART_COD$VVVVNNNNNNNNNVVVVVVNNNNNNNNNVVV" IN OUT VARCHAR2
        //, "N_GAALMNOM_COD$VVVVNNNNNNNNNVVVVVVNNNNNNNNNVVV" IN OUT VARCHAR2
        //, "N_PR_MED$VVVVNNNNNNNNNVVVVVVNNNNNNNNNVVV" IN OUT NUMBER
        //, "N_C_EXIST1$VVVVNNNNNNNNNVVVVVVNNNNNNNNNVVV" IN OUT NUMBER
        //, "N_C_EXIST2$VVVVNNNNNNNNNVVVVVVNNNNNNNNNVVV" IN OUT NUMBER
        //, "N_C_STOCKMIN$VVVVNNNNNNNNNVVVVVVNNNNNNNNNVVV" IN OUT NUMBER
        //, "N_C_STOCKREAPR$VVVVNNNNNNNNNVVVVVVNNNNNNNNNVVV" IN OUT NUMBER
        //, "N_C_TOTPED1$VVVVNNNNNNNNNVVVVVVNNNNNNNNNVVV" IN OUT NUMBER
        //, "N_C_TOTPED2$VVVVNNNNNNNNNVVVVVVNNNNNNNNNVVV" IN OUT NUMBER
        //, "N_C_TOTRES1$VVVVNNNNNNNNNVVVVVVNNNNNNNNNVVV" IN OUT NUMBER
        //, "N_C_TOTRES2$VVVVNNNNNNNNNVVVVVVNNNNNNNNNVVV" IN OUT NUMBER
        //, "N_EMPGRUPO_OPC$VVVVNNNNNNNNNVVVVVVNNNNNNNNNVVV" IN OUT VARCHAR2
        //, "N_GAALMNOM_OPC$VVVVNNNNNNNNNVVVVVVNNNNNNNNNVVV" IN OUT VARCHAR2
        //, "N_GAUBIC_ULT$VVVVNNNNNNNNNVVVVVVNNNNNNNNNVVV" IN OUT VARCHAR2
        //)

        [Nombre("GAALM_PKG.GAALM_AR_TRG")]
        public delegate void __GAALM_AR_TRG_VVVVNNNNNNNNNVVVVVVNNNNNNNNNVVV(
              /*ENTRADA*/
              IDbTransaction p_transaccion,
              [VARCHAR2(4000)]string modo,
              [VARCHAR2(4)]string v_empgrupo_cod,
              [VARCHAR2(20)]string v_gaart_cod,
              [VARCHAR2(6)]string v_gaalmnom_cod,
              [NUMBER(14, 4)]decimal? v_pr_med,
              [NUMBER(13, 4)]decimal? v_c_exist1,
              [NUMBER(13, 4)]decimal? v_c_exist2,
              [NUMBER(13, 4)]decimal? v_c_stockmin,
              [NUMBER(13, 4)]decimal? v_c_stockreapr,
              [NUMBER(13, 4)]decimal? v_c_totped1,
              [NUMBER(13, 4)]decimal? v_c_totped2,
              [NUMBER(13, 4)]decimal? v_c_totres1,
              [NUMBER(13, 4)]decimal? v_c_totres2,
              [VARCHAR2(4)]string v_empgrupo_opc,
              [VARCHAR2(6)]string v_gaalmnom_opc,
              [VARCHAR2(10)]string v_gaubic_ult,
              [VARCHAR2(4)]string n_empgrupo_cod,
              [VARCHAR2(20)]string n_gaart_cod,
              [VARCHAR2(6)]string n_gaalmnom_cod,
              [NUMBER(14, 4)]decimal? n_pr_med,
              [NUMBER(13, 4)]decimal? n_c_exist1,
              [NUMBER(13, 4)]decimal? n_c_exist2,
              [NUMBER(13, 4)]decimal? n_c_stockmin,
              [NUMBER(13, 4)]decimal? n_c_stockreapr,
              [NUMBER(13, 4)]decimal? n_c_totped1,
              [NUMBER(13, 4)]decimal? n_c_totped2,
              [NUMBER(13, 4)]decimal? n_c_totres1,
              [NUMBER(13, 4)]decimal? n_c_totres2,
              [VARCHAR2(4)]string n_empgrupo_opc,
              [VARCHAR2(6)]string n_gaalmnom_opc,
              [VARCHAR2(10)]string n_gaubic_ult
        );

        public static void GAALM_AR_TRG(
            IDbTransaction p_transaccion
            , string modo
            , string v_empgrupo_cod
            , string v_gaart_cod
            , string v_gaalmnom_cod
            , decimal? v_pr_med
            , decimal? v_c_exist1
            , decimal? v_c_exist2
            , decimal? v_c_stockmin
            , decimal? v_c_stockreapr
            , decimal? v_c_totped1
            , decimal? v_c_totped2
            , decimal? v_c_totres1
            , decimal? v_c_totres2
            , string v_empgrupo_opc
            , string v_gaalmnom_opc
            , string v_gaubic_ult
            , string n_empgrupo_cod
            , string n_gaart_cod
            , string n_gaalmnom_cod
            , decimal? n_pr_med
            , decimal? n_c_exist1
            , decimal? n_c_exist2
            , decimal? n_c_stockmin
            , decimal? n_c_stockreapr
            , decimal? n_c_totped1
            , decimal? n_c_totped2
            , decimal? n_c_totres1
            , decimal? n_c_totres2
            , string n_empgrupo_opc
            , string n_gaalmnom_opc
            , string n_gaubic_ult
            ) {
            IDbConnection p_conn = p_transaccion.Connection;
            __GAALM_AR_TRG_VVVVNNNNNNNNNVVVVVVNNNNNNNNNVVV cmd;
            try {
                cmd = Funcion.Crear<__GAALM_AR_TRG_VVVVNNNNNNNNNVVVVVVNNNNNNNNNVVV>(p_conn);
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.GAALM_AR_TRG");
            }
            try {
                
                cmd(
                      p_transaccion: p_transaccion,
                      modo: modo,
                      v_empgrupo_cod: v_empgrupo_cod,
                      v_gaart_cod: v_gaart_cod,
                      v_gaalmnom_cod: v_gaalmnom_cod,
                      v_pr_med: v_pr_med,
                      v_c_exist1: v_c_exist1,
                      v_c_exist2: v_c_exist2,
                      v_c_stockmin: v_c_stockmin,
                      v_c_stockreapr: v_c_stockreapr,
                      v_c_totped1: v_c_totped1,
                      v_c_totped2: v_c_totped2,
                      v_c_totres1: v_c_totres1,
                      v_c_totres2: v_c_totres2,
                      v_empgrupo_opc: v_empgrupo_opc,
                      v_gaalmnom_opc: v_gaalmnom_opc,
                      v_gaubic_ult: v_gaubic_ult,
                      n_empgrupo_cod: n_empgrupo_cod,
                      n_gaart_cod: n_gaart_cod,
                      n_gaalmnom_cod: n_gaalmnom_cod,
                      n_pr_med: n_pr_med,
                      n_c_exist1: n_c_exist1,
                      n_c_exist2: n_c_exist2,
                      n_c_stockmin: n_c_stockmin,
                      n_c_stockreapr: n_c_stockreapr,
                      n_c_totped1: n_c_totped1,
                      n_c_totped2: n_c_totped2,
                      n_c_totres1: n_c_totres1,
                      n_c_totres2: n_c_totres2,
                      n_empgrupo_opc: n_empgrupo_opc,
                      n_gaalmnom_opc: n_gaalmnom_opc,
                      n_gaubic_ult: n_gaubic_ult
                );
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.GAALM_AR_TRG");
            }
        }
        #endregion

        #region GAALM_PKG.GAALM_AS_TRG

        //PROCEDURE GAALM_AS_TRG(
        //  "p_TRANSACCION$V" IN OUT FACADE.TRANSACCION%TYPE
        //, "MODO$V" IN OUT VARCHAR2
        //)

        [Nombre("GAALM_PKG.GAALM_AS_TRG")]
        public delegate void __GAALM_AS_TRG_V(
              /*ENTRADA*/
              IDbTransaction p_transaccion,
              [VARCHAR2(4000)]string modo
        );

        public static void GAALM_AS_TRG(
            IDbTransaction p_transaccion
            , string modo
            ) {
            IDbConnection p_conn = p_transaccion.Connection;
            __GAALM_AS_TRG_V cmd;
            try {
                cmd = Funcion.Crear<__GAALM_AS_TRG_V>(p_conn);
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.GAALM_AS_TRG");
            }
            try {
                
                cmd(
                      p_transaccion: p_transaccion,
                      modo: modo
                );
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.GAALM_AS_TRG");
            }
        }
        #endregion

        #region GAALM_PKG.GAALM_INSERTAR

        //FUNCTION GAALM_INSERTAR(
        //  "p_TRANSACCION$VVVVNNNNNNNNNNNVVVVN" IN OUT FACADE.TRANSACCION%TYPE
        //, "p_EMP_COD$VVVVNNNNNNNNNNNVVVVN" IN OUT VC2
        //, "p_EMPGRUPO_COD$VVVVNNNNNNNNNNNVVVVN" IN OUT VC2
        //, "P_GAART_COD$VVVVNNNNNNNNNNNVVVVN" IN OUT VC2
        //, "P_GAALMNOM_COD$VVVVNNNNNNNNNNNVVVVN" IN OUT VC2
        //, "p_PR_MED$VVVVNNNNNNNNNNNVVVVN" IN OUT NUMBER
        //, "p_C_EXIST1$VVVVNNNNNNNNNNNVVVVN" IN OUT NUMBER
        //, "p_C_EXIST2$VVVVNNNNNNNNNNNVVVVN" IN OUT NUMBER
        //, "p_C_STOCKMIN$VVVVNNNNNNNNNNNVVVVN" IN OUT NUMBER
        //, "p_C_STOCKMAX$VVVVNNNNNNNNNNNVVVVN" IN OUT NUMBER
        //, "p_C_STOCKREAPR$VVVVNNNNNNNNNNNVVVVN" IN OUT NUMBER
        //, "p_C_STOCKSEG$VVVVNNNNNNNNNNNVVVVN" IN OUT NUMBER
        //, "P_C_TOTPED1$VVVVNNNNNNNNNNNVVVVN" IN OUT NUMBER
        //, "P_C_TOTPED2$VVVVNNNNNNNNNNNVVVVN" IN OUT NUMBER
        //, "P_C_TOTRES1$VVVVNNNNNNNNNNNVVVVN" IN OUT NUMBER
        //, "P_C_TOTRES2$VVVVNNNNNNNNNNNVVVVN" IN OUT NUMBER
        //, "P_EMPGRUPO_OPC$VVVVNNNNNNNNNNNVVVVN" IN OUT VC2
        //, "P_GAALMNOM_OPC$VVVVNNNNNNNNNNNVVVVN" IN OUT VC2
        //, "P_GAUBIC_ULT$VVVVNNNNNNNNNNNVVVVN" IN OUT VC2
        //, "p_opcion$vvvvnnnnnnnnnnnvvvvn" IN OUT VC2
        //, "p_id_lisparam_opc$vvvvnnnnnnnnnnnvvvvn" IN OUT NUMBER
        //)
        //RETURN ROWID;

        [Nombre("GAALM_PKG.GAALM_INSERTAR")]
        [return: ROWID]
        public delegate string __GAALM_INSERTAR_VVVVNNNNNNNNNNNVVVVN(
              /*ENTRADA*/
              IDbTransaction p_transaccion,
              [VARCHAR2(4)]string p_emp_cod,
              [VARCHAR2(4)]string p_empgrupo_cod,
              [VARCHAR2(20)]string p_gaart_cod,
              [VARCHAR2(6)]string p_gaalmnom_cod,
              [NUMBER(14, 4)]decimal? p_pr_med,
              [NUMBER(13, 4)]decimal? p_c_exist1,
              [NUMBER(13, 4)]decimal? p_c_exist2,
              [NUMBER(13, 4)]decimal? p_c_stockmin,
              [NUMBER(13, 4)]decimal? p_c_stockmax,
              [NUMBER(13, 4)]decimal? p_c_stockreapr,
              [NUMBER(13, 4)]decimal? p_c_stockseg,
              [NUMBER(13, 4)]decimal? p_c_totped1,
              [NUMBER(13, 4)]decimal? p_c_totped2,
              [NUMBER(13, 4)]decimal? p_c_totres1,
              [NUMBER(13, 4)]decimal? p_c_totres2,
              [VARCHAR2(4)]string p_empgrupo_opc,
              [VARCHAR2(6)]string p_gaalmnom_opc,
              [VARCHAR2(10)]string p_gaubic_ult,
              [VARCHAR2(4000)]string p_opcion,
              [NUMBER]decimal? p_id_lisparam_opc
        );

        public static string GAALM_INSERTAR(
            IDbTransaction p_transaccion
            , string p_emp_cod
            , string p_empgrupo_cod
            , string p_gaart_cod
            , string p_gaalmnom_cod
            , decimal? p_pr_med
            , decimal? p_c_exist1
            , decimal? p_c_exist2
            , decimal? p_c_stockmin
            , decimal? p_c_stockmax
            , decimal? p_c_stockreapr
            , decimal? p_c_stockseg
            , decimal? p_c_totped1
            , decimal? p_c_totped2
            , decimal? p_c_totres1
            , decimal? p_c_totres2
            , string p_empgrupo_opc
            , string p_gaalmnom_opc
            , string p_gaubic_ult
            , string p_opcion
            , decimal? p_id_lisparam_opc
            ) {
            IDbConnection p_conn = p_transaccion.Connection;
            __GAALM_INSERTAR_VVVVNNNNNNNNNNNVVVVN cmd;
            try {
                cmd = Funcion.Crear<__GAALM_INSERTAR_VVVVNNNNNNNNNNNVVVVN>(p_conn);
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.GAALM_INSERTAR");
            }
            try {
                
                return cmd(
                      p_transaccion: p_transaccion,
                      p_emp_cod: p_emp_cod,
                      p_empgrupo_cod: p_empgrupo_cod,
                      p_gaart_cod: p_gaart_cod,
                      p_gaalmnom_cod: p_gaalmnom_cod,
                      p_pr_med: p_pr_med,
                      p_c_exist1: p_c_exist1,
                      p_c_exist2: p_c_exist2,
                      p_c_stockmin: p_c_stockmin,
                      p_c_stockmax: p_c_stockmax,
                      p_c_stockreapr: p_c_stockreapr,
                      p_c_stockseg: p_c_stockseg,
                      p_c_totped1: p_c_totped1,
                      p_c_totped2: p_c_totped2,
                      p_c_totres1: p_c_totres1,
                      p_c_totres2: p_c_totres2,
                      p_empgrupo_opc: p_empgrupo_opc,
                      p_gaalmnom_opc: p_gaalmnom_opc,
                      p_gaubic_ult: p_gaubic_ult,
                      p_opcion: p_opcion,
                      p_id_lisparam_opc: p_id_lisparam_opc
                );
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.GAALM_INSERTAR");
            }
        }
        #endregion

        #region GAALM_PKG.GAART_EXIST_EN_GAALM_SN

        //FUNCTION GAART_EXIST_EN_GAALM_SN(
        //  "p_TRANSACCION$VVV" IN OUT FACADE.TRANSACCION%TYPE
        //, "P_EMPGRUPO_COD$VVV" IN OUT VARCHAR2
        //, "P_GAART_COD$VVV" IN OUT VARCHAR2
        //, "P_GAALMNOM_COD$VVV" IN OUT VARCHAR2
        //)
        //RETURN VC2;

        [Nombre("GAALM_PKG.GAART_EXIST_EN_GAALM_SN")]
        [return: VARCHAR2(4000)]
        public delegate string __GAART_EXIST_EN_GAALM_SN_VVV(
              /*ENTRADA*/
              IDbTransaction p_transaccion,
              [VARCHAR2(4)]string p_empgrupo_cod,
              [VARCHAR2(20)]string p_gaart_cod,
              [VARCHAR2(6)]string p_gaalmnom_cod
        );

        public static string GAART_EXIST_EN_GAALM_SN(
            IDbTransaction p_transaccion
            , string p_empgrupo_cod
            , string p_gaart_cod
            , string p_gaalmnom_cod
            ) {
            IDbConnection p_conn = p_transaccion.Connection;
            __GAART_EXIST_EN_GAALM_SN_VVV cmd;
            try {
                cmd = Funcion.Crear<__GAART_EXIST_EN_GAALM_SN_VVV>(p_conn);
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.GAART_EXIST_EN_GAALM_SN");
            }
            try {
                
                return cmd(
                      p_transaccion: p_transaccion,
                      p_empgrupo_cod: p_empgrupo_cod,
                      p_gaart_cod: p_gaart_cod,
                      p_gaalmnom_cod: p_gaalmnom_cod
                );
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.GAART_EXIST_EN_GAALM_SN");
            }
        }
        #endregion

        #region GAALM_PKG.GENERA_MOVI_INVENTARIO

        //PROCEDURE GENERA_MOVI_INVENTARIO(
        //  "p_transaccion$VVVN" IN OUT FACADE.TRANSACCION%TYPE
        //, "V_GRUPO$VVVN" IN OUT VC2
        //, "V_ARTICULO$VVVN" IN OUT VC2
        //, "V_ALMACEN$VVVN" IN OUT VC2
        //, "V_PR_MED$VVVN" IN OUT NUMBER
        //)

        [Nombre("GAALM_PKG.GENERA_MOVI_INVENTARIO")]
        public delegate void __GENERA_MOVI_INVENTARIO_VVVN(
              /*ENTRADA*/
              IDbTransaction p_transaccion,
              [VARCHAR2(4)]string v_grupo,
              [VARCHAR2(20)]string v_articulo,
              [VARCHAR2(6)]string v_almacen,
              [NUMBER(14, 4)]decimal? v_pr_med
        );

        public static void GENERA_MOVI_INVENTARIO(
            IDbTransaction p_transaccion
            , string v_grupo
            , string v_articulo
            , string v_almacen
            , decimal? v_pr_med
            ) {
            IDbConnection p_conn = p_transaccion.Connection;
            __GENERA_MOVI_INVENTARIO_VVVN cmd;
            try {
                cmd = Funcion.Crear<__GENERA_MOVI_INVENTARIO_VVVN>(p_conn);
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.GENERA_MOVI_INVENTARIO");
            }
            try {
                
                cmd(
                      p_transaccion: p_transaccion,
                      v_grupo: v_grupo,
                      v_articulo: v_articulo,
                      v_almacen: v_almacen,
                      v_pr_med: v_pr_med
                );
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.GENERA_MOVI_INVENTARIO");
            }
        }
        #endregion

        #region GAALM_PKG.HAY_RESERVAS_SN

        //FUNCTION HAY_RESERVAS_SN(
        //  "p_TRANSACCION$VVV" IN OUT FACADE.TRANSACCION%TYPE
        //, "pi_EMPGRUPO_COD$VVV" IN OUT VC2
        //, "pi_GAART_COD$VVV" IN OUT VC2
        //, "pi_GAALMNOM_COD$VVV" IN OUT VC2
        //)
        //RETURN VC2;

        [Nombre("GAALM_PKG.HAY_RESERVAS_SN")]
        [return: VARCHAR2(4000)]
        public delegate string __HAY_RESERVAS_SN_VVV(
              /*ENTRADA*/
              IDbTransaction p_transaccion,
              [VARCHAR2(4)]string pi_empgrupo_cod,
              [VARCHAR2(20)]string pi_gaart_cod,
              [VARCHAR2(6)]string pi_gaalmnom_cod
        );

        public static string HAY_RESERVAS_SN(
            IDbTransaction p_transaccion
            , string pi_empgrupo_cod
            , string pi_gaart_cod
            , string pi_gaalmnom_cod
            ) {
            IDbConnection p_conn = p_transaccion.Connection;
            __HAY_RESERVAS_SN_VVV cmd;
            try {
                cmd = Funcion.Crear<__HAY_RESERVAS_SN_VVV>(p_conn);
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.HAY_RESERVAS_SN");
            }
            try {
                
                return cmd(
                      p_transaccion: p_transaccion,
                      pi_empgrupo_cod: pi_empgrupo_cod,
                      pi_gaart_cod: pi_gaart_cod,
                      pi_gaalmnom_cod: pi_gaalmnom_cod
                );
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.HAY_RESERVAS_SN");
            }
        }
        #endregion

        #region GAALM_PKG.PROCESO_ACTU_TOTPED_TOTRES

        //PROCEDURE PROCESO_ACTU_TOTPED_TOTRES(
        //  "p_transaccion$V" IN OUT FACADE.TRANSACCION%TYPE
        //, "V_ACTU_TOTPED_TOTRES$V" IN OUT VC2
        //)

        [Nombre("GAALM_PKG.PROCESO_ACTU_TOTPED_TOTRES")]
        public delegate void __PROCESO_ACTU_TOTPED_TOTRES_V(
              /*ENTRADA*/
              IDbTransaction p_transaccion,
              [VARCHAR2(4000)]string v_actu_totped_totres
        );

        public static void PROCESO_ACTU_TOTPED_TOTRES(
            IDbTransaction p_transaccion
            , string v_actu_totped_totres
            ) {
            IDbConnection p_conn = p_transaccion.Connection;
            __PROCESO_ACTU_TOTPED_TOTRES_V cmd;
            try {
                cmd = Funcion.Crear<__PROCESO_ACTU_TOTPED_TOTRES_V>(p_conn);
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.PROCESO_ACTU_TOTPED_TOTRES");
            }
            try {
                
                cmd(
                      p_transaccion: p_transaccion,
                      v_actu_totped_totres: v_actu_totped_totres
                );
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.PROCESO_ACTU_TOTPED_TOTRES");
            }
        }
        #endregion

        #region GAALM_PKG.SERVIR_RECIBIR_DE_GGPEDLIN

        //PROCEDURE SERVIR_RECIBIR_DE_GGPEDLIN(
        //  "p_TRANSACCION$VVVNNoNoNoNoN" IN OUT FACADE.TRANSACCION%TYPE
        //, "P_EMPGRUPO_COD$VVVNNoNoNoNoN" IN OUT VARCHAR2
        //, "P_GAALMNOM_COD$VVVNNoNoNoNoN" IN OUT VARCHAR2
        //, "P_GAART_COD$VVVNNoNoNoNoN" IN OUT VARCHAR2
        //, "P_NUM_DECIM1$VVVNNoNoNoNoN" IN OUT NUMBER //(15,4)
        //, "P_NUM_DECIM2$VVVNNoNoNoNoN" IN OUT NUMBER //(15,4)
        //, "P_C_TOTPED1$VVVNNoNoNoNoN" OUT NUMBER
        //, "P_C_TOTPED2$VVVNNoNoNoNoN" OUT NUMBER
        //, "P_C_TOTRES1$VVVNNoNoNoNoN" OUT NUMBER
        //, "P_C_TOTRES2$VVVNNoNoNoNoN" OUT NUMBER
        //)

        [Nombre("GAALM_PKG.SERVIR_RECIBIR_DE_GGPEDLIN")]
        public delegate void __SERVIR_RECIBIR_DE_GGPEDLIN_VVVNNoNoNoNoN(
              /*ENTRADA*/
              IDbTransaction p_transaccion,
              [VARCHAR2(4)]string p_empgrupo_cod,
              [VARCHAR2(6)]string p_gaalmnom_cod,
              [VARCHAR2(20)]string p_gaart_cod,
              [NUMBER]decimal? p_num_decim1,
              [NUMBER]decimal? p_num_decim2,

              /*SALIDA*/
              [NUMBER(13, 4)]out decimal? p_c_totped1,
              [NUMBER(13, 4)]out decimal? p_c_totped2,
              [NUMBER(13, 4)]out decimal? p_c_totres1,
              [NUMBER(13, 4)]out decimal? p_c_totres2
        );

        public static void SERVIR_RECIBIR_DE_GGPEDLIN(
            IDbTransaction p_transaccion
            , string p_empgrupo_cod
            , string p_gaalmnom_cod
            , string p_gaart_cod
            , decimal? p_num_decim1
            , decimal? p_num_decim2
            , out decimal? p_c_totped1
            , out decimal? p_c_totped2
            , out decimal? p_c_totres1
            , out decimal? p_c_totres2
            ) {
            IDbConnection p_conn = p_transaccion.Connection;
            __SERVIR_RECIBIR_DE_GGPEDLIN_VVVNNoNoNoNoN cmd;
            try {
                cmd = Funcion.Crear<__SERVIR_RECIBIR_DE_GGPEDLIN_VVVNNoNoNoNoN>(p_conn);
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.SERVIR_RECIBIR_DE_GGPEDLIN");
            }
            try {
                
                cmd(
                      p_transaccion: p_transaccion,
                      p_empgrupo_cod: p_empgrupo_cod,
                      p_gaalmnom_cod: p_gaalmnom_cod,
                      p_gaart_cod: p_gaart_cod,
                      p_num_decim1: p_num_decim1,
                      p_num_decim2: p_num_decim2,
                      p_c_totped1: out p_c_totped1,
                      p_c_totped2: out p_c_totped2,
                      p_c_totres1: out p_c_totres1,
                      p_c_totres2: out p_c_totres2
                );
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.SERVIR_RECIBIR_DE_GGPEDLIN");
            }
        }
        #endregion

        #region GAALM_PKG.SERVIR_RECIBIR_DE_GPFASEDERI

        //PROCEDURE SERVIR_RECIBIR_DE_GPFASEDERI(
        //  "p_TRANSACCION$VVVNNoNoNoNoN" IN OUT FACADE.TRANSACCION%TYPE
        //, "P_EMPGRUPO_COD$VVVNNoNoNoNoN" IN OUT VARCHAR2
        //, "P_GAALMNOM_COD$VVVNNoNoNoNoN" IN OUT VARCHAR2
        //, "P_GAART_COD$VVVNNoNoNoNoN" IN OUT VARCHAR2
        //, "P_NUM_DECIM1$VVVNNoNoNoNoN" IN OUT NUMBER //(15,4)
        //, "P_NUM_DECIM2$VVVNNoNoNoNoN" IN OUT NUMBER //(15,4)
        //, "P_C_TOTPED1$VVVNNoNoNoNoN" OUT NUMBER
        //, "P_C_TOTPED2$VVVNNoNoNoNoN" OUT NUMBER
        //, "P_C_TOTRES1$VVVNNoNoNoNoN" OUT NUMBER
        //, "P_C_TOTRES2$VVVNNoNoNoNoN" OUT NUMBER
        //)

        [Nombre("GAALM_PKG.SERVIR_RECIBIR_DE_GPFASEDERI")]
        public delegate void __SERVIR_RECIBIR_DE_GPFASEDERI_VVVNNoNoNoNoN(
              /*ENTRADA*/
              IDbTransaction p_transaccion,
              [VARCHAR2(4)]string p_empgrupo_cod,
              [VARCHAR2(6)]string p_gaalmnom_cod,
              [VARCHAR2(20)]string p_gaart_cod,
              [NUMBER]decimal? p_num_decim1,
              [NUMBER]decimal? p_num_decim2,

              /*SALIDA*/
              [NUMBER(13, 4)]out decimal? p_c_totped1,
              [NUMBER(13, 4)]out decimal? p_c_totped2,
              [NUMBER(13, 4)]out decimal? p_c_totres1,
              [NUMBER(13, 4)]out decimal? p_c_totres2
        );

        public static void SERVIR_RECIBIR_DE_GPFASEDERI(
            IDbTransaction p_transaccion
            , string p_empgrupo_cod
            , string p_gaalmnom_cod
            , string p_gaart_cod
            , decimal? p_num_decim1
            , decimal? p_num_decim2
            , out decimal? p_c_totped1
            , out decimal? p_c_totped2
            , out decimal? p_c_totres1
            , out decimal? p_c_totres2
            ) {
            IDbConnection p_conn = p_transaccion.Connection;
            __SERVIR_RECIBIR_DE_GPFASEDERI_VVVNNoNoNoNoN cmd;
            try {
                cmd = Funcion.Crear<__SERVIR_RECIBIR_DE_GPFASEDERI_VVVNNoNoNoNoN>(p_conn);
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.SERVIR_RECIBIR_DE_GPFASEDERI");
            }
            try {
                
                cmd(
                      p_transaccion: p_transaccion,
                      p_empgrupo_cod: p_empgrupo_cod,
                      p_gaalmnom_cod: p_gaalmnom_cod,
                      p_gaart_cod: p_gaart_cod,
                      p_num_decim1: p_num_decim1,
                      p_num_decim2: p_num_decim2,
                      p_c_totped1: out p_c_totped1,
                      p_c_totped2: out p_c_totped2,
                      p_c_totres1: out p_c_totres1,
                      p_c_totres2: out p_c_totres2
                );
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.SERVIR_RECIBIR_DE_GPFASEDERI");
            }
        }
        #endregion

        #region GAALM_PKG.SERVIR_RECIBIR_DE_GPMATOFPRE

        //PROCEDURE SERVIR_RECIBIR_DE_GPMATOFPRE(
        //  "p_TRANSACCION$VVVNNoNoNoNoN" IN OUT FACADE.TRANSACCION%TYPE
        //, "P_EMPGRUPO_COD$VVVNNoNoNoNoN" IN OUT VARCHAR2
        //, "P_GAALMNOM_COD$VVVNNoNoNoNoN" IN OUT VARCHAR2
        //, "P_GAART_COD$VVVNNoNoNoNoN" IN OUT VARCHAR2
        //, "P_NUM_DECIM1$VVVNNoNoNoNoN" IN OUT NUMBER //(15,4)
        //, "P_NUM_DECIM2$VVVNNoNoNoNoN" IN OUT NUMBER //(15,4)
        //, "P_C_TOTPED1$VVVNNoNoNoNoN" OUT NUMBER
        //, "P_C_TOTPED2$VVVNNoNoNoNoN" OUT NUMBER
        //, "P_C_TOTRES1$VVVNNoNoNoNoN" OUT NUMBER
        //, "P_C_TOTRES2$VVVNNoNoNoNoN" OUT NUMBER
        //)

        [Nombre("GAALM_PKG.SERVIR_RECIBIR_DE_GPMATOFPRE")]
        public delegate void __SERVIR_RECIBIR_DE_GPMATOFPRE_VVVNNoNoNoNoN(
              /*ENTRADA*/
              IDbTransaction p_transaccion,
              [VARCHAR2(4)]string p_empgrupo_cod,
              [VARCHAR2(6)]string p_gaalmnom_cod,
              [VARCHAR2(20)]string p_gaart_cod,
              [NUMBER]decimal? p_num_decim1,
              [NUMBER]decimal? p_num_decim2,

              /*SALIDA*/
              [NUMBER(13, 4)]out decimal? p_c_totped1,
              [NUMBER(13, 4)]out decimal? p_c_totped2,
              [NUMBER(13, 4)]out decimal? p_c_totres1,
              [NUMBER(13, 4)]out decimal? p_c_totres2
        );

        public static void SERVIR_RECIBIR_DE_GPMATOFPRE(
            IDbTransaction p_transaccion
            , string p_empgrupo_cod
            , string p_gaalmnom_cod
            , string p_gaart_cod
            , decimal? p_num_decim1
            , decimal? p_num_decim2
            , out decimal? p_c_totped1
            , out decimal? p_c_totped2
            , out decimal? p_c_totres1
            , out decimal? p_c_totres2
            ) {
            IDbConnection p_conn = p_transaccion.Connection;
            __SERVIR_RECIBIR_DE_GPMATOFPRE_VVVNNoNoNoNoN cmd;
            try {
                cmd = Funcion.Crear<__SERVIR_RECIBIR_DE_GPMATOFPRE_VVVNNoNoNoNoN>(p_conn);
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.SERVIR_RECIBIR_DE_GPMATOFPRE");
            }
            try {
                
                cmd(
                      p_transaccion: p_transaccion,
                      p_empgrupo_cod: p_empgrupo_cod,
                      p_gaalmnom_cod: p_gaalmnom_cod,
                      p_gaart_cod: p_gaart_cod,
                      p_num_decim1: p_num_decim1,
                      p_num_decim2: p_num_decim2,
                      p_c_totped1: out p_c_totped1,
                      p_c_totped2: out p_c_totped2,
                      p_c_totres1: out p_c_totres1,
                      p_c_totres2: out p_c_totres2
                );
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.SERVIR_RECIBIR_DE_GPMATOFPRE");
            }
        }
        #endregion

        #region GAALM_PKG.SERVIR_RECIBIR_DE_GPOF

        //PROCEDURE SERVIR_RECIBIR_DE_GPOF(
        //  "p_TRANSACCION$VVVNNoNoNoNoN" IN OUT FACADE.TRANSACCION%TYPE
        //, "P_EMPGRUPO_COD$VVVNNoNoNoNoN" IN OUT VARCHAR2
        //, "P_GAALMNOM_COD$VVVNNoNoNoNoN" IN OUT VARCHAR2
        //, "P_GAART_COD$VVVNNoNoNoNoN" IN OUT VARCHAR2
        //, "P_NUM_DECIM1$VVVNNoNoNoNoN" IN OUT NUMBER //(15,4)
        //, "P_NUM_DECIM2$VVVNNoNoNoNoN" IN OUT NUMBER //(15,4)
        //, "P_C_TOTPED1$VVVNNoNoNoNoN" OUT NUMBER
        //, "P_C_TOTPED2$VVVNNoNoNoNoN" OUT NUMBER
        //, "P_C_TOTRES1$VVVNNoNoNoNoN" OUT NUMBER
        //, "P_C_TOTRES2$VVVNNoNoNoNoN" OUT NUMBER
        //)

        [Nombre("GAALM_PKG.SERVIR_RECIBIR_DE_GPOF")]
        public delegate void __SERVIR_RECIBIR_DE_GPOF_VVVNNoNoNoNoN(
              /*ENTRADA*/
              IDbTransaction p_transaccion,
              [VARCHAR2(4)]string p_empgrupo_cod,
              [VARCHAR2(6)]string p_gaalmnom_cod,
              [VARCHAR2(20)]string p_gaart_cod,
              [NUMBER]decimal? p_num_decim1,
              [NUMBER]decimal? p_num_decim2,

              /*SALIDA*/
              [NUMBER(13, 4)]out decimal? p_c_totped1,
              [NUMBER(13, 4)]out decimal? p_c_totped2,
              [NUMBER(13, 4)]out decimal? p_c_totres1,
              [NUMBER(13, 4)]out decimal? p_c_totres2
        );

        public static void SERVIR_RECIBIR_DE_GPOF(
            IDbTransaction p_transaccion
            , string p_empgrupo_cod
            , string p_gaalmnom_cod
            , string p_gaart_cod
            , decimal? p_num_decim1
            , decimal? p_num_decim2
            , out decimal? p_c_totped1
            , out decimal? p_c_totped2
            , out decimal? p_c_totres1
            , out decimal? p_c_totres2
            ) {
            IDbConnection p_conn = p_transaccion.Connection;
            __SERVIR_RECIBIR_DE_GPOF_VVVNNoNoNoNoN cmd;
            try {
                cmd = Funcion.Crear<__SERVIR_RECIBIR_DE_GPOF_VVVNNoNoNoNoN>(p_conn);
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.SERVIR_RECIBIR_DE_GPOF");
            }
            try {
                
                cmd(
                      p_transaccion: p_transaccion,
                      p_empgrupo_cod: p_empgrupo_cod,
                      p_gaalmnom_cod: p_gaalmnom_cod,
                      p_gaart_cod: p_gaart_cod,
                      p_num_decim1: p_num_decim1,
                      p_num_decim2: p_num_decim2,
                      p_c_totped1: out p_c_totped1,
                      p_c_totped2: out p_c_totped2,
                      p_c_totres1: out p_c_totres1,
                      p_c_totres2: out p_c_totres2
                );
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.SERVIR_RECIBIR_DE_GPOF");
            }
        }
        #endregion

        #region GAALM_PKG.SERVIR_RECIBIR_RECALCULAR

        //PROCEDURE SERVIR_RECIBIR_RECALCULAR(
        //  "p_TRANSACCION$VVVV" IN OUT FACADE.TRANSACCION%TYPE
        //, "P_EMPGRUPO_COD$VVVV" IN OUT VARCHAR2
        //, "P_GAART_COD$VVVV" IN OUT VARCHAR2
        //, "P_GAALMNOM_COD$VVVV" IN OUT VARCHAR2
        //, "P_OPCION$VVVV" IN OUT VARCHAR2
        //)

        [Nombre("GAALM_PKG.SERVIR_RECIBIR_RECALCULAR")]
        public delegate void __SERVIR_RECIBIR_RECALCULAR_VVVV(
              /*ENTRADA*/
              IDbTransaction p_transaccion,
              [VARCHAR2(4)]string p_empgrupo_cod,
              [VARCHAR2(20)]string p_gaart_cod,
              [VARCHAR2(6)]string p_gaalmnom_cod,
              [VARCHAR2(4000)]string p_opcion
        );

        public static void SERVIR_RECIBIR_RECALCULAR(
            IDbTransaction p_transaccion
            , string p_empgrupo_cod
            , string p_gaart_cod
            , string p_gaalmnom_cod
            , string p_opcion
            ) {
            IDbConnection p_conn = p_transaccion.Connection;
            __SERVIR_RECIBIR_RECALCULAR_VVVV cmd;
            try {
                cmd = Funcion.Crear<__SERVIR_RECIBIR_RECALCULAR_VVVV>(p_conn);
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.SERVIR_RECIBIR_RECALCULAR");
            }
            try {
                
                cmd(
                      p_transaccion: p_transaccion,
                      p_empgrupo_cod: p_empgrupo_cod,
                      p_gaart_cod: p_gaart_cod,
                      p_gaalmnom_cod: p_gaalmnom_cod,
                      p_opcion: p_opcion
                );
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.SERVIR_RECIBIR_RECALCULAR");
            }
        }
        #endregion

        #region GAALM_PKG.SPTRANSPDTES_ACTU

        //PROCEDURE SPTRANSPDTES_ACTU(
        //  "p_TRANSACCION$VVV" IN OUT FACADE.TRANSACCION%TYPE
        //, "p_EMPGRUPO_COD$VVV" IN OUT VC2
        //, "proceso$VVV" IN OUT VC2
        //, "accion$VVV" IN OUT VC2
        //)

        [Nombre("GAALM_PKG.SPTRANSPDTES_ACTU")]
        public delegate void __SPTRANSPDTES_ACTU_VVV(
              /*ENTRADA*/
              IDbTransaction p_transaccion,
              [VARCHAR2(4)]string p_empgrupo_cod,
              [VARCHAR2(4000)]string p_proceso,
              [VARCHAR2(4000)]string p_accion
        );

        public static void SPTRANSPDTES_ACTU(
            IDbTransaction p_transaccion
            , string p_empgrupo_cod
            , string p_proceso
            , string p_accion
            ) {
            IDbConnection p_conn = p_transaccion.Connection;
            __SPTRANSPDTES_ACTU_VVV cmd;
            try {
                cmd = Funcion.Crear<__SPTRANSPDTES_ACTU_VVV>(p_conn);
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.SPTRANSPDTES_ACTU");
            }
            try {
                
                cmd(
                      p_transaccion: p_transaccion,
                      p_empgrupo_cod: p_empgrupo_cod,
                      p_proceso: p_proceso,
                      p_accion: p_accion
                );
            }
            catch(Exception ex) {
                throw new DalrazoException(ex.Message, "GAALM_PKG.SPTRANSPDTES_ACTU");
            }
        }
        #endregion
#endif
    }
}
