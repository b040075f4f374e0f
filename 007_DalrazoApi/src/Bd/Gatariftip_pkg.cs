    /*
     * Exposes routines of the database package GATARIFTIP_PKG as static C# methods that run inside
     * a transaction the caller supplies. Each routine has a delegate type whose Nombre attribute
     * holds the qualified routine name and whose parameter and return attributes hold the declared
     * database types and sizes. A matching wrapper takes the transaction's connection, asks
     * Dalrazo.Api.Funcion.Crear for an instance of that delegate, and invokes it with the
     * transaction and the arguments. Failures while creating or invoking the delegate are rethrown
     * as DalrazoException tagged with the routine name, and GATARIFTIP_ACTUALIZAR has a shorter
     * overload that turns the routine's error message into an exception.
     */
    using Dalrazo.Api;
    using System;
    using System.Data;

    namespace Dalrazo.Api.Bd
    {
        /// <summary>
        /// The class keeps no fields; every wrapper calls Crear again on each invocation, so
        /// nothing is shared between calls beyond what Crear itself may keep.
        /// </summary>
        public static class Gatariftip_pkg
        {
            /// <summary>
            /// The Nombre text is the package-qualified routine name, and the same literal is
            /// repeated in every DalrazoException the wrapper below throws, so the two must be kept
            /// identical when either changes.
            /// </summary>
            [Nombre("GATARIFTIP_PKG.DAME_DESCRIP")]
            [return: VARCHAR2(4000)]
            public delegate String __DAME_DESCRIP_VV(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_gatariftip_cod);
            
            /// <summary>
            /// Returns the routine's VARCHAR2 result as a string. p_transaccion must not be null:
            /// its Connection is read outside both try blocks, so a null transaction raises a
            /// NullReferenceException instead of a DalrazoException. _p_config is handed to Crear
            /// unchanged, and null is passed when the caller omits it.
            /// </summary>
            public static String DAME_DESCRIP( IDbTransaction p_transaccion, String p_empgrupo_cod, String p_gatariftip_cod, Dalrazo.Api.Funcion.Config _p_config = null)
            {
                //inicializa la conexion
                IDbConnection conex = p_transaccion.Connection;
            
                //crea el delegado para llamar a la función / procedimiento
                __DAME_DESCRIP_VV fn1;
                try {
                    // Creation is wrapped apart from the call, so a failure to build the delegate,
                    // before any argument reaches the database, is still reported under the same
                    // routine name as a failure during the call.
                    fn1 = Dalrazo.Api.Funcion.Crear<__DAME_DESCRIP_VV>(conex, _p_config) ;
                } catch (Exception e){
                    // The new exception is built from the caught exception's message text and the
                    // routine name; the caught exception object itself is not passed along.
                    throw new DalrazoException(e.Message, "GATARIFTIP_PKG.DAME_DESCRIP");   
                }
            	              
                //llama a la función / procedimiento
                try {
                    // Errors raised by the database during the call are wrapped the same way, so
                    // callers only need to handle DalrazoException.
                    return fn1(p_transaccion,p_empgrupo_cod,p_gatariftip_cod);  
                } catch (Exception e){
                    throw new DalrazoException(e.Message, "GATARIFTIP_PKG.DAME_DESCRIP");    
                }                
            }

            /// <summary>
            /// Follows the same pattern as DAME_DESCRIP with one more DATE argument; the date
            /// parameter and the result are both DateTime?, so null can be passed in and
            /// represented on return.
            /// </summary>
            [Nombre("GATARIFTIP_PKG.DAME_GATARIFVIG_F_VIG_HASTA")]
            [return: DATE]
            public delegate DateTime? __DAME_GATARIFVIG_F_VIG_HASTA_VVD(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_gatariftip_cod, [DATE] DateTime? p_f_vigencia);
            
            /// <summary>
            /// p_f_vigencia is forwarded untouched, including null; any meaning given to the date
            /// is decided by the database routine, not here.
            /// </summary>
            public static DateTime? DAME_GATARIFVIG_F_VIG_HASTA( IDbTransaction p_transaccion, String p_empgrupo_cod, String p_gatariftip_cod, DateTime? p_f_vigencia, Dalrazo.Api.Funcion.Config _p_config = null)
            {
                //inicializa la conexion
                IDbConnection conex = p_transaccion.Connection;
            
                //crea el delegado para llamar a la función / procedimiento
                __DAME_GATARIFVIG_F_VIG_HASTA_VVD fn1;
                try {
                    fn1 = Dalrazo.Api.Funcion.Crear<__DAME_GATARIFVIG_F_VIG_HASTA_VVD>(conex, _p_config) ;
                } catch (Exception e){
                    throw new DalrazoException(e.Message, "GATARIFTIP_PKG.DAME_GATARIFVIG_F_VIG_HASTA");   
                }
            	              
                //llama a la función / procedimiento
                try {
                    return fn1(p_transaccion,p_empgrupo_cod,p_gatariftip_cod,p_f_vigencia);  
                } catch (Exception e){
                    throw new DalrazoException(e.Message, "GATARIFTIP_PKG.DAME_GATARIFVIG_F_VIG_HASTA");    
                }                
            }

            /// <summary>
            /// Declares a one-character VARCHAR2 result; the wrapper returns the string exactly as
            /// the delegate produces it, without checking its length or value.
            /// </summary>
            [Nombre("GATARIFTIP_PKG.DAME_IMPUINCLU_SN")]
            [return: VARCHAR2(1)]
            public delegate String __DAME_IMPUINCLU_SN_VV(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_gatariftip_cod);
            
            public static String DAME_IMPUINCLU_SN( IDbTransaction p_transaccion, String p_empgrupo_cod, String p_gatariftip_cod, Dalrazo.Api.Funcion.Config _p_config = null)
            {
                //inicializa la conexion
                IDbConnection conex = p_transaccion.Connection;
            
                //crea el delegado para llamar a la función / procedimiento
                __DAME_IMPUINCLU_SN_VV fn1;
                try {
                    fn1 = Dalrazo.Api.Funcion.Crear<__DAME_IMPUINCLU_SN_VV>(conex, _p_config) ;
                } catch (Exception e){
                    throw new DalrazoException(e.Message, "GATARIFTIP_PKG.DAME_IMPUINCLU_SN");   
                }
            	              
                //llama a la función / procedimiento
                try {
                    return fn1(p_transaccion,p_empgrupo_cod,p_gatariftip_cod);  
                } catch (Exception e){
                    throw new DalrazoException(e.Message, "GATARIFTIP_PKG.DAME_IMPUINCLU_SN");    
                }                
            }

            /// <summary>
            /// p_valor_si_nulo is declared NUMBER(4) and typed int?, while the result and
            /// p_id_lista_param_opc are plain NUMBER and typed Decimal?; the wrapper converts none
            /// of these values.
            /// </summary>
            [Nombre("GATARIFTIP_PKG.DAME_ORDEN")]
            [return: NUMBER]
            public delegate Decimal? __DAME_ORDEN_VVVNN(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_gatariftip_cod, [VARCHAR2(30)] String p_usrnom_cod, [NUMBER(4)] int? p_valor_si_nulo, [NUMBER] Decimal? p_id_lista_param_opc);
            
            public static Decimal? DAME_ORDEN( IDbTransaction p_transaccion, String p_empgrupo_cod, String p_gatariftip_cod, String p_usrnom_cod, int? p_valor_si_nulo, Decimal? p_id_lista_param_opc, Dalrazo.Api.Funcion.Config _p_config = null)
            {
                //inicializa la conexion
                IDbConnection conex = p_transaccion.Connection;
            
                //crea el delegado para llamar a la función / procedimiento
                __DAME_ORDEN_VVVNN fn1;
                try {
                    fn1 = Dalrazo.Api.Funcion.Crear<__DAME_ORDEN_VVVNN>(conex, _p_config) ;
                } catch (Exception e){
                    throw new DalrazoException(e.Message, "GATARIFTIP_PKG.DAME_ORDEN");   
                }
            	              
                //llama a la función / procedimiento
                try {
                    // Arguments are positional, so this order must match the delegate signature
                    // exactly; swapping the two nullable numbers would still compile only if their
                    // types matched, which here they do not.
                    return fn1(p_transaccion,p_empgrupo_cod,p_gatariftip_cod,p_usrnom_cod,p_valor_si_nulo,p_id_lista_param_opc);  
                } catch (Exception e){
                    throw new DalrazoException(e.Message, "GATARIFTIP_PKG.DAME_ORDEN");    
                }                
            }

            /// <summary>
            /// Has no return value; the routine's two DATE results come back through out parameters
            /// instead.
            /// </summary>
            [Nombre("GATARIFTIP_PKG.DAME_RANGO_VIGENCIAS")]
            public delegate void __DAME_RANGO_VIGENCIAS_VVoDoD(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_gatariftip_cod, [DATE] out DateTime? p_min_f_vigencia, [DATE] out DateTime? p_max_f_vigencia);
            
            /// <summary>
            /// The two dates come only from the routine's out parameters; the wrapper neither
            /// defaults them nor checks that the minimum precedes the maximum.
            /// </summary>
            public static void DAME_RANGO_VIGENCIAS( IDbTransaction p_transaccion, String p_empgrupo_cod, String p_gatariftip_cod, out DateTime? p_min_f_vigencia, out DateTime? p_max_f_vigencia, Dalrazo.Api.Funcion.Config _p_config = null)
            {
                //inicializa la conexion
                IDbConnection conex = p_transaccion.Connection;
            
                //crea el delegado para llamar a la función / procedimiento
                __DAME_RANGO_VIGENCIAS_VVoDoD fn1;
                try {
                    fn1 = Dalrazo.Api.Funcion.Crear<__DAME_RANGO_VIGENCIAS_VVoDoD>(conex, _p_config) ;
                } catch (Exception e){
                    throw new DalrazoException(e.Message, "GATARIFTIP_PKG.DAME_RANGO_VIGENCIAS");   
                }
            	              
                //llama a la función / procedimiento
                try {
                    // The caller's out variables are passed straight to the delegate by reference,
                    // so they end up holding whatever the delegate writes to them.
                    fn1(p_transaccion,p_empgrupo_cod,p_gatariftip_cod,out p_min_f_vigencia, out p_max_f_vigencia);
                } catch (Exception e){
                    throw new DalrazoException(e.Message, "GATARIFTIP_PKG.DAME_RANGO_VIGENCIAS");    
                }                
            }

            /// <summary>
            /// Returns VARCHAR2 text rather than a bool, so callers must interpret the string
            /// themselves; it takes three nullable DATE arguments in the order ini, fin, fecha.
            /// </summary>
            [Nombre("GATARIFTIP_PKG.DIME_SI_GATARIFTIP_VIGENTE")]
            [return: VARCHAR2(4000)]
            public delegate String __DIME_SI_GATARIFTIP_VIGENTE_VVDDD(IDbTransaction p_transaccion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_gatariftip_cod, [DATE] DateTime? p_f_vigencia_ini, [DATE] DateTime? p_f_vigencia_fin, [DATE] DateTime? p_fecha);
            
            public static String DIME_SI_GATARIFTIP_VIGENTE( IDbTransaction p_transaccion, String p_empgrupo_cod, String p_gatariftip_cod, DateTime? p_f_vigencia_ini, DateTime? p_f_vigencia_fin, DateTime? p_fecha, Dalrazo.Api.Funcion.Config _p_config = null)
            {
                //inicializa la conexion
                IDbConnection conex = p_transaccion.Connection;
            
                //crea el delegado para llamar a la función / procedimiento
                __DIME_SI_GATARIFTIP_VIGENTE_VVDDD fn1;
                try {
                    fn1 = Dalrazo.Api.Funcion.Crear<__DIME_SI_GATARIFTIP_VIGENTE_VVDDD>(conex, _p_config) ;
                } catch (Exception e){
                    throw new DalrazoException(e.Message, "GATARIFTIP_PKG.DIME_SI_GATARIFTIP_VIGENTE");   
                }
            	              
                //llama a la función / procedimiento
                try {
                    // The three dates are forwarded in that same order; because all three share
                    // the type DateTime?, a swap here would compile and go unnoticed.
                    return fn1(p_transaccion,p_empgrupo_cod,p_gatariftip_cod,p_f_vigencia_ini,p_f_vigencia_fin,p_fecha);  
                } catch (Exception e){
                    throw new DalrazoException(e.Message, "GATARIFTIP_PKG.DIME_SI_GATARIFTIP_VIGENTE");    
                }                
            }

            /// <summary>
            /// The widest delegate: nineteen input arguments after the transaction, then three out
            /// strings, one ROWID and two VARCHAR2(4000) messages. Declared sizes such as
            /// VARCHAR2(25) for p_descrip sit only in the attributes; the wrapper itself checks no
            /// lengths.
            /// </summary>
            [Nombre("GATARIFTIP_PKG.GATARIFTIP_ACTUALIZAR")]
            public delegate void __GATARIFTIP_ACTUALIZAR_VVVVVVVVVNNVVVVVDDNoRoVoV(IDbTransaction p_transaccion, [VARCHAR2(4000)] String p_tipo_operacion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_gatariftip_cod, [VARCHAR2(25)] String p_descrip, [VARCHAR2(1)] String p_impuinclu_sn, [VARCHAR2(4)] String p_gatariftip_ori, [VARCHAR2(4)] String p_monedas_cod, [VARCHAR2(1)] String p_tip_coef, [VARCHAR2(10)] String p_gaclatip_cod, [NUMBER] Decimal? p_coef1, [NUMBER] Decimal? p_coef2, [VARCHAR2(1)] String p_apli_dtos_lin_sn, [VARCHAR2(1)] String p_apli_pr_especial_sn, [VARCHAR2(2)] String p_act_ped_c, [VARCHAR2(2)] String p_act_alb_c, [VARCHAR2(2)] String p_tipo_act_alb_c, [DATE] DateTime? p_f_vigencia_ini, [DATE] DateTime? p_f_vigencia_fin, [NUMBER] Decimal? p_id_lista_param_opc, [ROWID] out String p_rowid, [VARCHAR2(4000)] out String p_mensaje_info, [VARCHAR2(4000)] out String p_mensaje_error);
            
            /// <summary>
            /// This overload reports the routine's outcome only through the out strings: when the
            /// call returns normally, the caller must inspect p_mensaje_error itself, because a
            /// message set by the routine raises no exception here.
            /// </summary>
            public static void GATARIFTIP_ACTUALIZAR( IDbTransaction p_transaccion, String p_tipo_operacion, String p_empgrupo_cod, String p_gatariftip_cod, String p_descrip, String p_impuinclu_sn, String p_gatariftip_ori, String p_monedas_cod, String p_tip_coef, String p_gaclatip_cod, Decimal? p_coef1, Decimal? p_coef2, String p_apli_dtos_lin_sn, String p_apli_pr_especial_sn, String p_act_ped_c, String p_act_alb_c, String p_tipo_act_alb_c, DateTime? p_f_vigencia_ini, DateTime? p_f_vigencia_fin, Decimal? p_id_lista_param_opc, out String p_rowid, out String p_mensaje_info, out String p_mensaje_error, Dalrazo.Api.Funcion.Config _p_config = null)
            {
                //inicializa la conexion
                IDbConnection conex = p_transaccion.Connection;
            
                //crea el delegado para llamar a la función / procedimiento
                __GATARIFTIP_ACTUALIZAR_VVVVVVVVVNNVVVVVDDNoRoVoV fn1;
                try {
                    fn1 = Dalrazo.Api.Funcion.Crear<__GATARIFTIP_ACTUALIZAR_VVVVVVVVVNNVVVVVDDNoRoVoV>(conex, _p_config) ;
                } catch (Exception e){
                    throw new DalrazoException(e.Message, "GATARIFTIP_PKG.GATARIFTIP_ACTUALIZAR");   
                }
            	              
                //llama a la función / procedimiento
                try {
                    // Argument order mirrors the delegate exactly; most neighbours share the type
                    // String, so a swap here would compile and silently send values to the wrong
                    // routine parameter.
                    fn1(p_transaccion,p_tipo_operacion,p_empgrupo_cod,p_gatariftip_cod,p_descrip,p_impuinclu_sn,p_gatariftip_ori,p_monedas_cod,p_tip_coef,p_gaclatip_cod,p_coef1,p_coef2,p_apli_dtos_lin_sn,p_apli_pr_especial_sn,p_act_ped_c,p_act_alb_c,p_tipo_act_alb_c,p_f_vigencia_ini,p_f_vigencia_fin,p_id_lista_param_opc,out p_rowid, out p_mensaje_info, out p_mensaje_error);
                } catch (Exception e){
                    throw new DalrazoException(e.Message, "GATARIFTIP_PKG.GATARIFTIP_ACTUALIZAR");    
                }                
            }

            /// <summary>
            /// Takes the same inputs as the full overload but has no p_mensaje_error and no
            /// _p_config, so it always calls the full overload with the default null config.
            /// </summary>
            public static void GATARIFTIP_ACTUALIZAR( IDbTransaction p_transaccion, [VARCHAR2(4000)] String p_tipo_operacion, [VARCHAR2(4)] String p_empgrupo_cod, [VARCHAR2(4)] String p_gatariftip_cod, [VARCHAR2(25)] String p_descrip, [VARCHAR2(1)] String p_impuinclu_sn, [VARCHAR2(4)] String p_gatariftip_ori, [VARCHAR2(4)] String p_monedas_cod, [VARCHAR2(1)] String p_tip_coef, [VARCHAR2(10)] String p_gaclatip_cod, [NUMBER] Decimal? p_coef1, [NUMBER] Decimal? p_coef2, [VARCHAR2(1)] String p_apli_dtos_lin_sn, [VARCHAR2(1)] String p_apli_pr_especial_sn, [VARCHAR2(2)] String p_act_ped_c, [VARCHAR2(2)] String p_act_alb_c, [VARCHAR2(2)] String p_tipo_act_alb_c, [DATE] DateTime? p_f_vigencia_ini, [DATE] DateTime? p_f_vigencia_fin, [NUMBER] Decimal? p_id_lista_param_opc, [ROWID] out String p_rowid, [VARCHAR2(4000)] out String p_mensaje_info)
            {
                // Locals receive the three outs first, so the caller's out parameters are written
                // only after the error check has passed.
                string ___p_rowid; string ___p_mensaje_info; string ___p_mensaje_error;
            	// Any DalrazoException from delegate creation or invocation inside the full
            	// overload passes through this overload unchanged.
            	GATARIFTIP_ACTUALIZAR(p_transaccion,p_tipo_operacion,p_empgrupo_cod,p_gatariftip_cod,p_descrip,p_impuinclu_sn,p_gatariftip_ori,p_monedas_cod,p_tip_coef,p_gaclatip_cod,p_coef1,p_coef2,p_apli_dtos_lin_sn,p_apli_pr_especial_sn,p_act_ped_c,p_act_alb_c,p_tipo_act_alb_c,p_f_vigencia_ini,p_f_vigencia_fin,p_id_lista_param_opc,out ___p_rowid, out ___p_mensaje_info, out ___p_mensaje_error);
            	// A non-empty error message from the routine is turned into a DalrazoException
            	// here, so callers of this overload never see p_mensaje_error; a null or empty
            	// message counts as success.
            	if(!string.IsNullOrEmpty(___p_mensaje_error)) { throw new DalrazoException(___p_mensaje_error, "GATARIFTIP_PKG.GATARIFTIP_ACTUALIZAR"); }
            	// Reached only when the error message is null or empty; the row identifier and
            	// info message are then copied exactly as returned, whether or not they are null.
            	p_rowid = ___p_rowid; p_mensaje_info = ___p_mensaje_info;
            }
        }
    }
