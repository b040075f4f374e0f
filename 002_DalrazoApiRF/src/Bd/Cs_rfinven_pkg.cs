/*
 * Wraps eight routines of the CS_RFINVEN_PKG database package as static C# methods. Each routine
 * has a delegate type whose [Nombre] attribute holds the routine name and whose parameter
 * attributes give VARCHAR2 and NUMBER sizes. On every call the wrapper takes the connection from
 * the caller's IDbTransaction and asks Funcion.Crear, with an optional Funcion.Config, for an
 * instance of that delegate type. It then invokes that instance with the same transaction and the
 * caller's arguments. Seven routines get a second, shorter overload that tests the returned error
 * text before copying outputs, while DAME_CONTENEDOR has one overload returning IDAME_CONTENEDOR
 * rows. No state is kept between calls, and Funcion.Crear is called again each time.
 */
using System.Collections.Generic;
using System.Data;

namespace Dalrazo.Api.RF.Bd
{
    /// <summary>
    /// Each database routine is wrapped twice here. One overload hands the routine's error text
    /// back through p_mensaje_error. The other overload, which has no such parameter, throws a
    /// DalrazoException whenever that text is non-empty. Errors raised while binding or calling
    /// are always rethrown as DalrazoException and carry the routine name.
    /// </summary>
    public static class Cs_rfinven_pkg
    {
        /// <summary>
        /// Delegate type for ACTUALIZA_PESO, with four VARCHAR2 inputs and the error text as its
        /// only output. The string in [Nombre] is the same routine name written into every
        /// DalrazoException thrown for this routine below.
        /// </summary>
        [Nombre("CS_RFINVEN_PKG.ACTUALIZA_PESO")]
        public delegate void __ACTUALIZA_PESO_VVVVoV(
                        IDbTransaction p_transaccion,
                        [VARCHAR2(4)] string p_empgrupo_cod,
                        [VARCHAR2(4)] string p_emp_cod,
                        [VARCHAR2(20)] string p_gaart_cod,
                        [VARCHAR2(40)] string p_valor,
                        [VARCHAR2(4000)] out string p_mensaje_error
                    );

        /// <summary>
        /// _p_config goes to Funcion.Crear unchanged. Callers that omit it, including the shorter
        /// overload below, build the delegate with null. A normal return here does not mean
        /// success: the caller must still test p_mensaje_error.
        /// </summary>
        public static void ACTUALIZA_PESO(
                        IDbTransaction p_transaccion,
                        string p_empgrupo_cod,
                        string p_emp_cod,
                        string p_gaart_cod,
                        string p_valor,
                        out string p_mensaje_error,
                        Funcion.Config _p_config = null
                    )
        {
            // This line is outside both try blocks, so a null transaction raises a plain
            // NullReferenceException, not a DalrazoException.
            IDbConnection conn = p_transaccion.Connection;
            // Declared outside the first try so the second try can use it. The first catch always
            // throws, so the compiler accepts it as assigned on every path that reaches the call.
            __ACTUALIZA_PESO_VVVVoV contenedor;
            try
            {
                // Only the building of the delegate sits in this try, so a failure here is
                // reported before the routine is invoked at all.
                contenedor = Funcion.Crear<__ACTUALIZA_PESO_VVVVoV>(conn, _p_config);
            }
            catch (System.Exception ex)
            {
                // Only ex.Message is carried over. The original exception object is not handed to
                // the DalrazoException constructor here.
                throw new DalrazoException(ex.Message, "CS_RFINVEN_PKG.ACTUALIZA_PESO");
            };
            try
            {
                // The transaction whose connection built the delegate is also the first argument,
                // so the routine runs inside the caller's transaction. This code neither commits
                // nor rolls it back.
                contenedor(
                        p_transaccion,
                        p_empgrupo_cod,
                        p_emp_cod,
                        p_gaart_cod,
                        p_valor,
                        out p_mensaje_error
                    );
            }
            catch (System.Exception ex)
            {
                // This catch also takes any DalrazoException raised inside the delegate and wraps
                // its message again with the routine name.
                throw new DalrazoException(ex.Message, "CS_RFINVEN_PKG.ACTUALIZA_PESO");
            };
        }

        /// <summary>
        /// Has no config parameter, so the delegate is always built with the default null config.
        /// Whitespace-only error text such as a single space counts as non-empty and still throws.
        /// </summary>
        public static void ACTUALIZA_PESO(
                        IDbTransaction p_transaccion,
                        [VARCHAR2(4)] string p_empgrupo_cod,
                        [VARCHAR2(4)] string p_emp_cod,
                        [VARCHAR2(20)] string p_gaart_cod,
                        [VARCHAR2(40)] string p_valor
                    )
        {
            // Receives the error text only so it can be tested. It is never handed back to the
            // caller of this overload.
            string p_mensaje_error;
            ACTUALIZA_PESO(
                            p_transaccion,
                            p_empgrupo_cod,
                            p_emp_cod,
                            p_gaart_cod,
                            p_valor,
                            out p_mensaje_error
                        );
            // Both null and "" count as no error. Any other text, for example "x", becomes the
            // message of the exception, with the routine name alongside.
            if (!string.IsNullOrEmpty(p_mensaje_error))
            {
                throw new DalrazoException(p_mensaje_error, "CS_RFINVEN_PKG.ACTUALIZA_PESO");
            }
        }

        /// <summary>
        /// Unlike the other routines with company codes, this one takes no p_emp_cod. It takes
        /// three nullable NUMBER values and returns one NUMBER besides the error text. A null
        /// decimal? input is passed through unchanged by these wrappers.
        /// </summary>
        [Nombre("CS_RFINVEN_PKG.CALCULA_EXIST_FIN")]
        public delegate void __CALCULA_EXIST_FIN_VVNNNoNoV(
                        IDbTransaction p_transaccion,
                        [VARCHAR2(4)] string p_empgrupo_cod,
                        [VARCHAR2(20)] string p_gaart_cod,
                        [NUMBER] decimal? p_peso_art,
                        [NUMBER] decimal? p_peso_cont,
                        [NUMBER] decimal? p_peso_final,
                        [NUMBER] out decimal? p_c_exist1,
                        [VARCHAR2(4000)] out string p_mensaje_error
                    );

        /// <summary>
        /// The out p_c_exist1 is assigned whenever the delegate returns normally, even with
        /// non-empty error text. A caller of this overload must check p_mensaje_error before using
        /// it.
        /// </summary>
        public static void CALCULA_EXIST_FIN(
                        IDbTransaction p_transaccion,
                        string p_empgrupo_cod,
                        string p_gaart_cod,
                        decimal? p_peso_art,
                        decimal? p_peso_cont,
                        decimal? p_peso_final,
                        out decimal? p_c_exist1,
                        out string p_mensaje_error,
                        Funcion.Config _p_config = null
                    )
        {
            // The connection is read once and given only to Funcion.Crear. The routine itself
            // receives the transaction object.
            IDbConnection conn = p_transaccion.Connection;
            __CALCULA_EXIST_FIN_VVNNNoNoV contenedor;
            try
            {
                contenedor = Funcion.Crear<__CALCULA_EXIST_FIN_VVNNNoNoV>(conn, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_RFINVEN_PKG.CALCULA_EXIST_FIN");
            };
            try
            {
                contenedor(
                        p_transaccion,
                        p_empgrupo_cod,
                        p_gaart_cod,
                        p_peso_art,
                        p_peso_cont,
                        p_peso_final,
                        out p_c_exist1,
                        out p_mensaje_error
                    );
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_RFINVEN_PKG.CALCULA_EXIST_FIN");
            };
        }

        public static void CALCULA_EXIST_FIN(
                        IDbTransaction p_transaccion,
                        [VARCHAR2(4)] string p_empgrupo_cod,
                        [VARCHAR2(20)] string p_gaart_cod,
                        [NUMBER] decimal? p_peso_art,
                        [NUMBER] decimal? p_peso_cont,
                        [NUMBER] decimal? p_peso_final,
                        [NUMBER] out decimal? p_c_exist1
                    )
        {
            // The result goes to a temporary first. When the error text is non-empty and the
            // method throws, the caller's p_c_exist1 variable is then never written with the
            // routine's output.
            decimal? p_c_exist1_temp;
            string p_mensaje_error;
            CALCULA_EXIST_FIN(
                            p_transaccion,
                            p_empgrupo_cod,
                            p_gaart_cod,
                            p_peso_art,
                            p_peso_cont,
                            p_peso_final,
                            out p_c_exist1_temp,
                            out p_mensaje_error
                        );
            if (!string.IsNullOrEmpty(p_mensaje_error))
            {
                throw new DalrazoException(p_mensaje_error, "CS_RFINVEN_PKG.CALCULA_EXIST_FIN");
            }
            // Reached only when the error text was null or empty. This is the only place the
            // caller's out value is written.
            p_c_exist1 = p_c_exist1_temp;
        }

        /// <summary>
        /// Takes six VARCHAR2 inputs and returns p_lote_out, p_gaubic_out and p_c_unid1 besides the
        /// error text. NUMBER(13, 4) allows nine digits before the point and four after, so
        /// 123456789.1234 fits. p_lote_out and p_gaubic_out share the widths of p_lote and
        /// p_gaubic_cod.
        /// </summary>
        [Nombre("CS_RFINVEN_PKG.CALCULA_LOTE_UNICO")]
        public delegate void __CALCULA_LOTE_UNICO_VVVVVVoVoVoNoV(
                        IDbTransaction p_transaccion,
                        [VARCHAR2(4)] string p_empgrupo_cod,
                        [VARCHAR2(4)] string p_emp_cod,
                        [VARCHAR2(20)] string p_gaart_cod,
                        [VARCHAR2(6)] string p_gaalmnom_cod,
                        [VARCHAR2(10)] string p_gaubic_cod,
                        [VARCHAR2(20)] string p_lote,
                        [VARCHAR2(20)] out string p_lote_out,
                        [VARCHAR2(10)] out string p_gaubic_out,
                        [NUMBER(13, 4)] out decimal? p_c_unid1,
                        [VARCHAR2(4000)] out string p_mensaje_error
                    );

        /// <summary>
        /// The outputs must be passed in the delegate's order: p_lote_out, p_gaubic_out, p_c_unid1,
        /// then the error text. Swapping the two string outputs would still compile and would
        /// exchange their values.
        /// </summary>
        public static void CALCULA_LOTE_UNICO(
                        IDbTransaction p_transaccion,
                        string p_empgrupo_cod,
                        string p_emp_cod,
                        string p_gaart_cod,
                        string p_gaalmnom_cod,
                        string p_gaubic_cod,
                        string p_lote,
                        out string p_lote_out,
                        out string p_gaubic_out,
                        out decimal? p_c_unid1,
                        out string p_mensaje_error,
                        Funcion.Config _p_config = null
                    )
        {
            IDbConnection conn = p_transaccion.Connection;
            __CALCULA_LOTE_UNICO_VVVVVVoVoVoNoV contenedor;
            try
            {
                contenedor = Funcion.Crear<__CALCULA_LOTE_UNICO_VVVVVVoVoVoNoV>(conn, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_RFINVEN_PKG.CALCULA_LOTE_UNICO");
            };
            try
            {
                // p_gaubic_cod comes before p_lote in this routine's argument list.
                // FINALIZA_INVENTARIO takes them the other way round, and both are strings.
                contenedor(
                        p_transaccion,
                        p_empgrupo_cod,
                        p_emp_cod,
                        p_gaart_cod,
                        p_gaalmnom_cod,
                        p_gaubic_cod,
                        p_lote,
                        out p_lote_out,
                        out p_gaubic_out,
                        out p_c_unid1,
                        out p_mensaje_error
                    );
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_RFINVEN_PKG.CALCULA_LOTE_UNICO");
            };
        }

        public static void CALCULA_LOTE_UNICO(
                        IDbTransaction p_transaccion,
                        [VARCHAR2(4)] string p_empgrupo_cod,
                        [VARCHAR2(4)] string p_emp_cod,
                        [VARCHAR2(20)] string p_gaart_cod,
                        [VARCHAR2(6)] string p_gaalmnom_cod,
                        [VARCHAR2(10)] string p_gaubic_cod,
                        [VARCHAR2(20)] string p_lote,
                        [VARCHAR2(20)] out string p_lote_out,
                        [VARCHAR2(10)] out string p_gaubic_out,
                        [NUMBER(13, 4)] out decimal? p_c_unid1
                    )
        {
            // One temporary per routine output keeps the caller's three variables unwritten if the
            // error check below throws.
            string p_lote_out_temp;
            string p_gaubic_out_temp;
            decimal? p_c_unid1_temp;
            string p_mensaje_error;
            CALCULA_LOTE_UNICO(
                            p_transaccion,
                            p_empgrupo_cod,
                            p_emp_cod,
                            p_gaart_cod,
                            p_gaalmnom_cod,
                            p_gaubic_cod,
                            p_lote,
                            out p_lote_out_temp,
                            out p_gaubic_out_temp,
                            out p_c_unid1_temp,
                            out p_mensaje_error
                        );
            if (!string.IsNullOrEmpty(p_mensaje_error))
            {
                throw new DalrazoException(p_mensaje_error, "CS_RFINVEN_PKG.CALCULA_LOTE_UNICO");
            }
            // The three copies run only after a clean result. None is reached when the routine
            // reports an error.
            p_lote_out = p_lote_out_temp;
            p_gaubic_out = p_gaubic_out_temp;
            p_c_unid1 = p_c_unid1_temp;
        }

        /// <summary>
        /// Takes only the two company codes and returns seven values plus the error text.
        /// p_mostrar_oper and p_mostrar_cont are sized VARCHAR2(4000) like the error text, while
        /// the code fields are four or six characters wide.
        /// </summary>
        [Nombre("CS_RFINVEN_PKG.CONFIGURA_PANTALLA")]
        public delegate void __CONFIGURA_PANTALLA_VVoVoVoVoVoVoVoNoV(
                        IDbTransaction p_transaccion,
                        [VARCHAR2(4)] string p_empgrupo_cod,
                        [VARCHAR2(4)] string p_emp_cod,
                        [VARCHAR2(6)] out string p_gaalmnom_cod,
                        [VARCHAR2(40)] out string p_gaalmnom_desc,
                        [VARCHAR2(4000)] out string p_mostrar_oper,
                        [VARCHAR2(4000)] out string p_mostrar_cont,
                        [VARCHAR2(4)] out string p_gvpalletip_cod,
                        [VARCHAR2(25)] out string p_gvpalletip_des,
                        [NUMBER(13, 4)] out decimal? p_gvpalletip_pes,
                        [VARCHAR2(4000)] out string p_mensaje_error
                    );

        /// <summary>
        /// Returns all seven outputs from a single routine call. Nothing in this method checks
        /// their contents or widths, and they are assigned even when the error text is set.
        /// </summary>
        public static void CONFIGURA_PANTALLA(
                        IDbTransaction p_transaccion,
                        string p_empgrupo_cod,
                        string p_emp_cod,
                        out string p_gaalmnom_cod,
                        out string p_gaalmnom_desc,
                        out string p_mostrar_oper,
                        out string p_mostrar_cont,
                        out string p_gvpalletip_cod,
                        out string p_gvpalletip_des,
                        out decimal? p_gvpalletip_pes,
                        out string p_mensaje_error,
                        Funcion.Config _p_config = null
                    )
        {
            IDbConnection conn = p_transaccion.Connection;
            __CONFIGURA_PANTALLA_VVoVoVoVoVoVoVoNoV contenedor;
            try
            {
                contenedor = Funcion.Crear<__CONFIGURA_PANTALLA_VVoVoVoVoVoVoVoNoV>(conn, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_RFINVEN_PKG.CONFIGURA_PANTALLA");
            };
            try
            {
                // Six string outputs are bound positionally here. A misordered pair such as
                // p_gvpalletip_cod and p_gvpalletip_des would compile and silently swap.
                contenedor(
                        p_transaccion,
                        p_empgrupo_cod,
                        p_emp_cod,
                        out p_gaalmnom_cod,
                        out p_gaalmnom_desc,
                        out p_mostrar_oper,
                        out p_mostrar_cont,
                        out p_gvpalletip_cod,
                        out p_gvpalletip_des,
                        out p_gvpalletip_pes,
                        out p_mensaje_error
                    );
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_RFINVEN_PKG.CONFIGURA_PANTALLA");
            };
        }

        public static void CONFIGURA_PANTALLA(
                        IDbTransaction p_transaccion,
                        [VARCHAR2(4)] string p_empgrupo_cod,
                        [VARCHAR2(4)] string p_emp_cod,
                        [VARCHAR2(6)] out string p_gaalmnom_cod,
                        [VARCHAR2(40)] out string p_gaalmnom_desc,
                        [VARCHAR2(4000)] out string p_mostrar_oper,
                        [VARCHAR2(4000)] out string p_mostrar_cont,
                        [VARCHAR2(4)] out string p_gvpalletip_cod,
                        [VARCHAR2(25)] out string p_gvpalletip_des,
                        [NUMBER(13, 4)] out decimal? p_gvpalletip_pes
                    )
        {
            // If the routine returns error text, none of the seven caller variables is written,
            // because assignment waits until after the check.
            string p_gaalmnom_cod_temp;
            string p_gaalmnom_desc_temp;
            string p_mostrar_oper_temp;
            string p_mostrar_cont_temp;
            string p_gvpalletip_cod_temp;
            string p_gvpalletip_des_temp;
            decimal? p_gvpalletip_pes_temp;
            string p_mensaje_error;
            CONFIGURA_PANTALLA(
                            p_transaccion,
                            p_empgrupo_cod,
                            p_emp_cod,
                            out p_gaalmnom_cod_temp,
                            out p_gaalmnom_desc_temp,
                            out p_mostrar_oper_temp,
                            out p_mostrar_cont_temp,
                            out p_gvpalletip_cod_temp,
                            out p_gvpalletip_des_temp,
                            out p_gvpalletip_pes_temp,
                            out p_mensaje_error
                        );
            // The error text wins over any outputs. Even if p_gvpalletip_pes came back with a
            // value, a non-empty message discards it along with the other six.
            if (!string.IsNullOrEmpty(p_mensaje_error))
            {
                throw new DalrazoException(p_mensaje_error, "CS_RFINVEN_PKG.CONFIGURA_PANTALLA");
            }
            p_gaalmnom_cod = p_gaalmnom_cod_temp;
            p_gaalmnom_desc = p_gaalmnom_desc_temp;
            p_mostrar_oper = p_mostrar_oper_temp;
            p_mostrar_cont = p_mostrar_cont_temp;
            p_gvpalletip_cod = p_gvpalletip_cod_temp;
            p_gvpalletip_des = p_gvpalletip_des_temp;
            p_gvpalletip_pes = p_gvpalletip_pes_temp;
        }

        /// <summary>
        /// Row shape returned by DAME_CONTENEDOR: three read-only properties, with PESO nullable so
        /// a row may carry no value for it. No class in this file implements it, and the rows come
        /// from whatever the delegate built by Funcion.Crear returns.
        /// </summary>
        public interface IDAME_CONTENEDOR
        {
            string COD { get; }

            string DESCRIP { get; }

            decimal? PESO { get; }
        }

        /// <summary>
        /// The only delegate here with a return value and without an error-text parameter, so a
        /// failure can surface only as an exception. Its single input is VARCHAR2(4).
        /// </summary>
        [Nombre("CS_RFINVEN_PKG.DAME_CONTENEDOR")]
        public delegate IEnumerable<IDAME_CONTENEDOR> __DAME_CONTENEDOR_V(
                        IDbTransaction p_transaccion,
                        [VARCHAR2(4)] string p_cod
                    );

        /// <summary>
        /// Has no shorter overload because there is no error text to test. Failures from building
        /// or calling the delegate arrive only through the two catch blocks.
        /// </summary>
        public static IEnumerable<IDAME_CONTENEDOR> DAME_CONTENEDOR(
                        IDbTransaction p_transaccion,
                        string p_cod,
                        Funcion.Config _p_config = null
                    )
        {
            IDbConnection conn = p_transaccion.Connection;
            __DAME_CONTENEDOR_V contenedor;
            try
            {
                contenedor = Funcion.Crear<__DAME_CONTENEDOR_V>(conn, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_RFINVEN_PKG.DAME_CONTENEDOR");
            };
            try
            {
                // The returned sequence, null included, is passed on as is. The try covers only
                // the delegate call, so anything thrown later while the caller enumerates the rows
                // is outside this catch and is not wrapped.
                return contenedor(
                        p_transaccion,
                        p_cod
                    );
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_RFINVEN_PKG.DAME_CONTENEDOR");
            }
        }

        /// <summary>
        /// Has the longest input list here, with seven VARCHAR2 codes and three NUMBER(13, 4)
        /// amounts, and the error text as its only output. p_lote comes before p_gaubic_cod in this
        /// routine's argument list.
        /// </summary>
        [Nombre("CS_RFINVEN_PKG.FINALIZA_INVENTARIO")]
        public delegate void __FINALIZA_INVENTARIO_VVVVVVNNNVoV(
                        IDbTransaction p_transaccion,
                        [VARCHAR2(4)] string p_empgrupo_cod,
                        [VARCHAR2(4)] string p_emp_cod,
                        [VARCHAR2(20)] string p_gaart_cod,
                        [VARCHAR2(6)] string p_gaalmnom_cod,
                        [VARCHAR2(20)] string p_lote,
                        [VARCHAR2(10)] string p_gaubic_cod,
                        [NUMBER(13, 4)] decimal? p_cantidad1,
                        [NUMBER(13, 4)] decimal? p_cantidad2,
                        [NUMBER(13, 4)] decimal? p_pr_precio,
                        [VARCHAR2(6)] string p_gpoper_cod,
                        [VARCHAR2(4000)] out string p_mensaje_error
                    );

        /// <summary>
        /// The three amounts are decimal? and go through unrounded. A value such as 1.23456 reaches
        /// the routine with all five decimals, and no cut to four happens here.
        /// </summary>
        public static void FINALIZA_INVENTARIO(
                        IDbTransaction p_transaccion,
                        string p_empgrupo_cod,
                        string p_emp_cod,
                        string p_gaart_cod,
                        string p_gaalmnom_cod,
                        string p_lote,
                        string p_gaubic_cod,
                        decimal? p_cantidad1,
                        decimal? p_cantidad2,
                        decimal? p_pr_precio,
                        string p_gpoper_cod,
                        out string p_mensaje_error,
                        Funcion.Config _p_config = null
                    )
        {
            IDbConnection conn = p_transaccion.Connection;
            __FINALIZA_INVENTARIO_VVVVVVNNNVoV contenedor;
            try
            {
                contenedor = Funcion.Crear<__FINALIZA_INVENTARIO_VVVVVVNNNVoV>(conn, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_RFINVEN_PKG.FINALIZA_INVENTARIO");
            };
            try
            {
                // The arguments are passed in delegate order: three codes, p_gaalmnom_cod, p_lote,
                // p_gaubic_cod, then the three amounts and p_gpoper_cod.
                contenedor(
                        p_transaccion,
                        p_empgrupo_cod,
                        p_emp_cod,
                        p_gaart_cod,
                        p_gaalmnom_cod,
                        p_lote,
                        p_gaubic_cod,
                        p_cantidad1,
                        p_cantidad2,
                        p_pr_precio,
                        p_gpoper_cod,
                        out p_mensaje_error
                    );
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_RFINVEN_PKG.FINALIZA_INVENTARIO");
            };
        }

        /// <summary>
        /// Returns nothing but the error check, so returning normally is the only sign of success
        /// its caller gets.
        /// </summary>
        public static void FINALIZA_INVENTARIO(
                        IDbTransaction p_transaccion,
                        [VARCHAR2(4)] string p_empgrupo_cod,
                        [VARCHAR2(4)] string p_emp_cod,
                        [VARCHAR2(20)] string p_gaart_cod,
                        [VARCHAR2(6)] string p_gaalmnom_cod,
                        [VARCHAR2(20)] string p_lote,
                        [VARCHAR2(10)] string p_gaubic_cod,
                        [NUMBER(13, 4)] decimal? p_cantidad1,
                        [NUMBER(13, 4)] decimal? p_cantidad2,
                        [NUMBER(13, 4)] decimal? p_pr_precio,
                        [VARCHAR2(6)] string p_gpoper_cod
                    )
        {
            string p_mensaje_error;
            FINALIZA_INVENTARIO(
                            p_transaccion,
                            p_empgrupo_cod,
                            p_emp_cod,
                            p_gaart_cod,
                            p_gaalmnom_cod,
                            p_lote,
                            p_gaubic_cod,
                            p_cantidad1,
                            p_cantidad2,
                            p_pr_precio,
                            p_gpoper_cod,
                            out p_mensaje_error
                        );
            // The exception is thrown after the routine has already run in the caller's
            // transaction. This method does not roll that transaction back before throwing.
            if (!string.IsNullOrEmpty(p_mensaje_error))
            {
                throw new DalrazoException(p_mensaje_error, "CS_RFINVEN_PKG.FINALIZA_INVENTARIO");
            }
        }

        /// <summary>
        /// Takes three VARCHAR2 inputs and returns p_descrip as VARCHAR2(40) and p_peso as plain
        /// NUMBER, with no precision or scale given. The NUMBER(13, 4) outputs elsewhere do have
        /// both.
        /// </summary>
        [Nombre("CS_RFINVEN_PKG.INICIA_CARGA_PESO")]
        public delegate void __INICIA_CARGA_PESO_VVVoVoNoV(
                        IDbTransaction p_transaccion,
                        [VARCHAR2(4)] string p_empgrupo_cod,
                        [VARCHAR2(4)] string p_emp_cod,
                        [VARCHAR2(20)] string p_gaart_cod,
                        [VARCHAR2(40)] out string p_descrip,
                        [NUMBER] out decimal? p_peso,
                        [VARCHAR2(4000)] out string p_mensaje_error
                    );

        /// <summary>
        /// Callers that read p_descrip or p_peso from this overload must test p_mensaje_error
        /// first, because a routine-reported error still returns normally.
        /// </summary>
        public static void INICIA_CARGA_PESO(
                        IDbTransaction p_transaccion,
                        string p_empgrupo_cod,
                        string p_emp_cod,
                        string p_gaart_cod,
                        out string p_descrip,
                        out decimal? p_peso,
                        out string p_mensaje_error,
                        Funcion.Config _p_config = null
                    )
        {
            IDbConnection conn = p_transaccion.Connection;
            __INICIA_CARGA_PESO_VVVoVoNoV contenedor;
            try
            {
                contenedor = Funcion.Crear<__INICIA_CARGA_PESO_VVVoVoNoV>(conn, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_RFINVEN_PKG.INICIA_CARGA_PESO");
            };
            try
            {
                // The delegate writes straight into the caller's out variables. Here, unlike in
                // the shorter overload, they hold the routine's values even when error text comes
                // back.
                contenedor(
                        p_transaccion,
                        p_empgrupo_cod,
                        p_emp_cod,
                        p_gaart_cod,
                        out p_descrip,
                        out p_peso,
                        out p_mensaje_error
                    );
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_RFINVEN_PKG.INICIA_CARGA_PESO");
            };
        }

        public static void INICIA_CARGA_PESO(
                        IDbTransaction p_transaccion,
                        [VARCHAR2(4)] string p_empgrupo_cod,
                        [VARCHAR2(4)] string p_emp_cod,
                        [VARCHAR2(20)] string p_gaart_cod,
                        [VARCHAR2(40)] out string p_descrip,
                        [NUMBER] out decimal? p_peso
                    )
        {
            // Temporaries hold both outputs until the error text has been checked, so a throwing
            // call leaves the caller's p_descrip and p_peso unwritten.
            string p_descrip_temp;
            decimal? p_peso_temp;
            string p_mensaje_error;
            INICIA_CARGA_PESO(
                            p_transaccion,
                            p_empgrupo_cod,
                            p_emp_cod,
                            p_gaart_cod,
                            out p_descrip_temp,
                            out p_peso_temp,
                            out p_mensaje_error
                        );
            if (!string.IsNullOrEmpty(p_mensaje_error))
            {
                throw new DalrazoException(p_mensaje_error, "CS_RFINVEN_PKG.INICIA_CARGA_PESO");
            }
            // p_descrip and p_peso are assigned together, only after a null or empty error text.
            p_descrip = p_descrip_temp;
            p_peso = p_peso_temp;
        }

        /// <summary>
        /// p_emp_cod is the fourth argument here, after p_gaalmnom_cod. In the other routines that
        /// take it, it directly follows p_empgrupo_cod, and since all four are strings a swapped
        /// call would still compile. This routine has the most outputs, ten values plus the error
        /// text, and p_ubic_sn and p_lotes_sn are each one character wide.
        /// </summary>
        [Nombre("CS_RFINVEN_PKG.INICIA_INVENTARIO")]
        public delegate void __INICIA_INVENTARIO_VVVVoVoNoNoNoVoVoVoVoNoNoV(
                        IDbTransaction p_transaccion,
                        [VARCHAR2(4)] string p_empgrupo_cod,
                        [VARCHAR2(20)] string p_gaart_cod,
                        [VARCHAR2(6)] string p_gaalmnom_cod,
                        [VARCHAR2(4)] string p_emp_cod,
                        [VARCHAR2(40)] out string p_descrip,
                        [NUMBER] out decimal? p_peso,
                        [NUMBER(13, 4)] out decimal? p_c_exist1_art,
                        [NUMBER(13, 4)] out decimal? p_c_exist2_art,
                        [VARCHAR2(1)] out string p_ubic_sn,
                        [VARCHAR2(1)] out string p_lotes_sn,
                        [VARCHAR2(20)] out string p_lote,
                        [VARCHAR2(10)] out string p_gaubic_cod,
                        [NUMBER(13, 4)] out decimal? p_c_unid1_lot,
                        [NUMBER(13, 4)] out decimal? p_c_unid2_lot,
                        [VARCHAR2(4000)] out string p_mensaje_error
                    );

        /// <summary>
        /// p_lote and p_gaubic_cod are outputs here. CALCULA_LOTE_UNICO and FINALIZA_INVENTARIO
        /// take them as inputs, so values read here can be passed on to those calls.
        /// </summary>
        public static void INICIA_INVENTARIO(
                        IDbTransaction p_transaccion,
                        string p_empgrupo_cod,
                        string p_gaart_cod,
                        string p_gaalmnom_cod,
                        string p_emp_cod,
                        out string p_descrip,
                        out decimal? p_peso,
                        out decimal? p_c_exist1_art,
                        out decimal? p_c_exist2_art,
                        out string p_ubic_sn,
                        out string p_lotes_sn,
                        out string p_lote,
                        out string p_gaubic_cod,
                        out decimal? p_c_unid1_lot,
                        out decimal? p_c_unid2_lot,
                        out string p_mensaje_error,
                        Funcion.Config _p_config = null
                    )
        {
            IDbConnection conn = p_transaccion.Connection;
            __INICIA_INVENTARIO_VVVVoVoNoNoNoVoVoVoVoNoNoV contenedor;
            try
            {
                contenedor = Funcion.Crear<__INICIA_INVENTARIO_VVVVoVoNoNoNoVoVoVoVoNoNoV>(conn, _p_config);
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_RFINVEN_PKG.INICIA_INVENTARIO");
            };
            try
            {
                // The ten outputs are bound by position. Same-typed neighbours such as
                // p_c_exist1_art and p_c_exist2_art, or p_ubic_sn and p_lotes_sn, would exchange
                // values without a compile error if reordered.
                contenedor(
                        p_transaccion,
                        p_empgrupo_cod,
                        p_gaart_cod,
                        p_gaalmnom_cod,
                        p_emp_cod,
                        out p_descrip,
                        out p_peso,
                        out p_c_exist1_art,
                        out p_c_exist2_art,
                        out p_ubic_sn,
                        out p_lotes_sn,
                        out p_lote,
                        out p_gaubic_cod,
                        out p_c_unid1_lot,
                        out p_c_unid2_lot,
                        out p_mensaje_error
                    );
            }
            catch (System.Exception ex)
            {
                throw new DalrazoException(ex.Message, "CS_RFINVEN_PKG.INICIA_INVENTARIO");
            };
        }

        public static void INICIA_INVENTARIO(
                        IDbTransaction p_transaccion,
                        [VARCHAR2(4)] string p_empgrupo_cod,
                        [VARCHAR2(20)] string p_gaart_cod,
                        [VARCHAR2(6)] string p_gaalmnom_cod,
                        [VARCHAR2(4)] string p_emp_cod,
                        [VARCHAR2(40)] out string p_descrip,
                        [NUMBER] out decimal? p_peso,
                        [NUMBER(13, 4)] out decimal? p_c_exist1_art,
                        [NUMBER(13, 4)] out decimal? p_c_exist2_art,
                        [VARCHAR2(1)] out string p_ubic_sn,
                        [VARCHAR2(1)] out string p_lotes_sn,
                        [VARCHAR2(20)] out string p_lote,
                        [VARCHAR2(10)] out string p_gaubic_cod,
                        [NUMBER(13, 4)] out decimal? p_c_unid1_lot,
                        [NUMBER(13, 4)] out decimal? p_c_unid2_lot
                    )
        {
            // Ten temporaries, one for each routine output, so that none of the caller's variables
            // is touched before the error check.
            string p_descrip_temp;
            decimal? p_peso_temp;
            decimal? p_c_exist1_art_temp;
            decimal? p_c_exist2_art_temp;
            string p_ubic_sn_temp;
            string p_lotes_sn_temp;
            string p_lote_temp;
            string p_gaubic_cod_temp;
            decimal? p_c_unid1_lot_temp;
            decimal? p_c_unid2_lot_temp;
            string p_mensaje_error;
            INICIA_INVENTARIO(
                            p_transaccion,
                            p_empgrupo_cod,
                            p_gaart_cod,
                            p_gaalmnom_cod,
                            p_emp_cod,
                            out p_descrip_temp,
                            out p_peso_temp,
                            out p_c_exist1_art_temp,
                            out p_c_exist2_art_temp,
                            out p_ubic_sn_temp,
                            out p_lotes_sn_temp,
                            out p_lote_temp,
                            out p_gaubic_cod_temp,
                            out p_c_unid1_lot_temp,
                            out p_c_unid2_lot_temp,
                            out p_mensaje_error
                        );
            // A single non-empty message discards all ten outputs, and the caller's variables are
            // not written.
            if (!string.IsNullOrEmpty(p_mensaje_error))
            {
                throw new DalrazoException(p_mensaje_error, "CS_RFINVEN_PKG.INICIA_INVENTARIO");
            }
            // The copies follow the delegate's output order. None of them can fail, so a partial
            // copy cannot happen once the check has passed.
            p_descrip = p_descrip_temp;
            p_peso = p_peso_temp;
            p_c_exist1_art = p_c_exist1_art_temp;
            p_c_exist2_art = p_c_exist2_art_temp;
            p_ubic_sn = p_ubic_sn_temp;
            p_lotes_sn = p_lotes_sn_temp;
            p_lote = p_lote_temp;
            p_gaubic_cod = p_gaubic_cod_temp;
            p_c_unid1_lot = p_c_unid1_lot_temp;
            p_c_unid2_lot = p_c_unid2_lot_temp;
        }
    }
}
