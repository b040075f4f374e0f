/*
 * Exposes the GGCLIPR_TCH_PKG routines as static C# methods: each takes the caller's open
 * transaction, asks Crear for an implementation of a delegate type that names the routine in its
 * Nombre attribute and marks each other parameter with a VARCHAR2, NUMBER, DATE or ROWID
 * attribute, and invokes it with the transaction first. Results come back as out parameters, as a
 * scalar return value, or as a sequence of rows typed by one of the nested read-only interfaces.
 * Routines that report problems through an out p_mensaje_error string also get a shorter overload
 * without that string or Config. That overload calls the full one with locals, throws
 * DalrazoException when the text is non-empty, and only then copies the outputs to the caller. The
 * class keeps no state between calls, and no method commits or rolls back the transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dalrazo.Api;
using static Dalrazo.Api.Funcion;

namespace Dalrazo.Api.Bd
{
    /// <summary>
    /// Typed wrappers over the GGCLIPR_TCH_PKG stored procedures. Each one resolves a delegate
    /// bound to the procedure name and calls it on the connection of the given transaction. Any
    /// failure is rethrown as DalrazoException, tagged with that same procedure name.
    /// </summary>
    public static class Ggclipr_tch_pkg
    {
        // Generado automaticamente
        public static void ACTUALIZAR(
            System.Data.IDbTransaction p_transaccion
          , string p_tipo_operacion
          , string p_empgrupo_cod
          , string p_tip_vc
          , decimal? p_cod
          , string p_rsocial_cod
          , string p_nombre
          , decimal? p_gvagente_cod
          , string p_web
          , DateTime? p_f_alta
          , string p_opcion
          , out string p_rowid
          , out string p_mensaje_info
          , out string p_mensaje_error
          , Config _p_config = null
        )
        {
            // The transaction is read before any try block. A null transaction therefore fails
            // here with a plain NullReferenceException, not a DalrazoException.
            System.Data.IDbConnection conexion = p_transaccion.Connection;
            // Declared ahead of the try so the invoke step below can use it. C# accepts that use
            // because the catch never falls through, so función is definitely assigned once the
            // first try completes.
            __ACTUALIZAR_VVVNVVNVDVoRoVoV función;
            try
            {
                // Building the delegate is wrapped apart from calling it, so a failure to bind the
                // procedure and a failure while running it both surface as DalrazoException with
                // the original exception kept as inner.
                función = Crear<__ACTUALIZAR_VVVNVVNVDVoRoVoV>(conexion, _p_config);
            }
            catch (Exception e)
            {
                // e.Message becomes the new exception's message, so the text a caller logs from
                // the DalrazoException matches the binding failure's own text.
                throw new DalrazoException(e.Message, "GGCLIPR_TCH_PKG.ACTUALIZAR", e);
            }
            try
            {
                // Arguments are passed by position in the delegate's order, with the transaction
                // first. Several neighbouring parameters are all strings, so swapping
                // p_empgrupo_cod and p_tip_vc, for example, still compiles; the order in this call
                // is the only thing keeping each value in its slot.
                función
                    ( p_transaccion
                    , p_tipo_operacion
                    , p_empgrupo_cod
                    , p_tip_vc
                    , p_cod
                    , p_rsocial_cod
                    , p_nombre
                    , p_gvagente_cod
                    , p_web
                    , p_f_alta
                    , p_opcion
                    , out p_rowid
                    , out p_mensaje_info
                    , out p_mensaje_error
                    );
            }
            catch (Exception e)
            {
                // The out arguments here are the caller's own variables, passed by reference. Any
                // value the delegate had written into them before failing stays there when this
                // throws; the shorter overload below uses locals, so its caller never sees such
                // partial results.
                throw new DalrazoException(e.Message, "GGCLIPR_TCH_PKG.ACTUALIZAR", e);
            }
        }

        // Generado automaticamente
        [Dalrazo.Api.Nombre("GGCLIPR_TCH_PKG.ACTUALIZAR")]
        public delegate void __ACTUALIZAR_VVVNVVNVDVoRoVoV( System.Data.IDbTransaction p_transaccion
                                                          , [Dalrazo.Api.VARCHAR2(4000 )] string p_tipo_operacion
                                                          , [Dalrazo.Api.VARCHAR2(4000 )] string p_empgrupo_cod
                                                          , [Dalrazo.Api.VARCHAR2(4000 )] string p_tip_vc
                                                          , [Dalrazo.Api.NUMBER] decimal? p_cod
                                                          , [Dalrazo.Api.VARCHAR2(4000 )] string p_rsocial_cod
                                                          , [Dalrazo.Api.VARCHAR2(4000 )] string p_nombre
                                                          , [Dalrazo.Api.NUMBER] decimal? p_gvagente_cod
                                                          , [Dalrazo.Api.VARCHAR2(4000 )] string p_web
                                                          , [Dalrazo.Api.DATE] DateTime? p_f_alta
                                                          , [Dalrazo.Api.VARCHAR2(4000 )] string p_opcion
                                                          , [Dalrazo.Api.ROWID] out string p_rowid
                                                          , [Dalrazo.Api.VARCHAR2(4000 )] out string p_mensaje_info
                                                          , [Dalrazo.Api.VARCHAR2(4000 )] out string p_mensaje_error
                                                          );

        // Generado automaticamente
        public static void ACTUALIZAR(
            IDbTransaction p_transaccion
          , [Dalrazo.Api.VARCHAR2(4000 )] string p_tipo_operacion
          , [Dalrazo.Api.VARCHAR2(4000 )] string p_empgrupo_cod
          , [Dalrazo.Api.VARCHAR2(4000 )] string p_tip_vc
          , [Dalrazo.Api.NUMBER] decimal? p_cod
          , [Dalrazo.Api.VARCHAR2(4000 )] string p_rsocial_cod
          , [Dalrazo.Api.VARCHAR2(4000 )] string p_nombre
          , [Dalrazo.Api.NUMBER] decimal? p_gvagente_cod
          , [Dalrazo.Api.VARCHAR2(4000 )] string p_web
          , [Dalrazo.Api.DATE] DateTime? p_f_alta
          , [Dalrazo.Api.VARCHAR2(4000 )] string p_opcion
          , [Dalrazo.Api.ROWID] out string p_rowid
          , [Dalrazo.Api.VARCHAR2(4000 )] out string p_mensaje_info
          )
        {
            // Outputs are collected in locals rather than in the caller's out variables. Writing
            // them directly would leave the caller's variables changed even when the error check
            // below throws.
            string p_rowid_interno;
            string p_mensaje_info_interno;
            // The error string never leaves this method: it either becomes an exception or is
            // dropped when null or empty.
            string p_mensaje_error_interno;
            // No Config is passed, so the full overload runs with _p_config at its default of
            // null. A caller that needs a specific Config has to use the full overload and inspect
            // p_mensaje_error itself.
            ACTUALIZAR
                ( p_transaccion
                , p_tipo_operacion
                , p_empgrupo_cod
                , p_tip_vc
                , p_cod
                , p_rsocial_cod
                , p_nombre
                , p_gvagente_cod
                , p_web
                , p_f_alta
                , p_opcion
                , out p_rowid_interno
                , out p_mensaje_info_interno
                , out p_mensaje_error_interno
                );
            // IsNullOrEmpty treats null and an empty string as success, but any other text, even a
            // single space, counts as an error. Example: p_mensaje_error_interno = " " throws a
            // DalrazoException whose message is that space, and no outputs are copied.
            if (!string.IsNullOrEmpty(p_mensaje_error_interno))
            {      
                // The two-argument constructor is used because nothing was thrown: the routine
                // completed and reported its own problem, so there is no inner exception to keep,
                // only the routine's message text.
                throw new DalrazoException( p_mensaje_error_interno, "GGCLIPR_TCH_PKG.ACTUALIZAR");
            }
            // Reached only when no error text came back. p_rowid is copied without a null check,
            // so a routine that returns no rowid gives the caller null.
            p_rowid = p_rowid_interno;
            // The info message is handed back on success as well, so a non-empty p_mensaje_info is
            // a normal result and never triggers the exception above.
            p_mensaje_info = p_mensaje_info_interno;
        }

        // Generado automaticamente
        public static void CREA_CLIENTE(
            System.Data.IDbTransaction p_transaccion
          , string p_empgrupo_cod
          , string p_emp_cod
          , string p_nombre
          , string p_rsocial_cod
          , string p_web
          , string p_user
          , out int? p_cod
          , out string p_mensaje_info
          , out string p_mensaje_error
          , Config _p_config = null
        )
        {
            // Same two-step shape as ACTUALIZAR. The transaction is used both as the source of the
            // connection and as the first delegate argument; committing or rolling it back stays
            // with the caller.
            System.Data.IDbConnection conexion = p_transaccion.Connection;
            __CREA_CLIENTE_VVVVVVoNoVoV función;
            try
            {
                // The delegate type named here carries the routine name in its Nombre attribute
                // and a sized VARCHAR2 or NUMBER attribute on each data parameter. Changing a
                // parameter in this wrapper alone leaves that delegate, and so what Crear is asked
                // for, unchanged.
                función = Crear<__CREA_CLIENTE_VVVVVVoNoVoV>(conexion, _p_config);
            }
            catch (Exception e)
            {
                // Binding and running failures for this routine carry the same routine name, so
                // the inner exception is what tells them apart when diagnosing.
                throw new DalrazoException(e.Message, "GGCLIPR_TCH_PKG.CREA_CLIENTE", e);
            }
            try
            {
                // p_cod is an out int? here, whereas ACTUALIZAR takes p_cod as decimal?. A code
                // obtained from this call converts implicitly from int? to decimal? when passed on
                // to ACTUALIZAR.
                función
                    ( p_transaccion
                    , p_empgrupo_cod
                    , p_emp_cod
                    , p_nombre
                    , p_rsocial_cod
                    , p_web
                    , p_user
                    , out p_cod
                    , out p_mensaje_info
                    , out p_mensaje_error
                    );
            }
            catch (Exception e)
            {
                // The wrapper does no length checks. A five-character p_empgrupo_cod is passed on
                // unchanged even though the delegate declares VARCHAR2(4), and any exception the
                // call raises arrives here and is wrapped.
                throw new DalrazoException(e.Message, "GGCLIPR_TCH_PKG.CREA_CLIENTE", e);
            }
        }

        // Generado automaticamente
        [Dalrazo.Api.Nombre("GGCLIPR_TCH_PKG.CREA_CLIENTE")]
        public delegate void __CREA_CLIENTE_VVVVVVoNoVoV( System.Data.IDbTransaction p_transaccion
                                                        , [Dalrazo.Api.VARCHAR2( 4 )] string p_empgrupo_cod
                                                        , [Dalrazo.Api.VARCHAR2( 4 )] string p_emp_cod
                                                        , [Dalrazo.Api.VARCHAR2( 40 )] string p_nombre
                                                        , [Dalrazo.Api.VARCHAR2( 20 )] string p_rsocial_cod
                                                        , [Dalrazo.Api.VARCHAR2( 40 )] string p_web
                                                        , [Dalrazo.Api.VARCHAR2( 30 )] string p_user
                                                        , [Dalrazo.Api.NUMBER( 8 )] out int? p_cod
                                                        , [Dalrazo.Api.VARCHAR2(4000 )] out string p_mensaje_info
                                                        , [Dalrazo.Api.VARCHAR2(4000 )] out string p_mensaje_error
                                                        );

        // Generado automaticamente
        public static void CREA_CLIENTE(
            IDbTransaction p_transaccion
          , [Dalrazo.Api.VARCHAR2( 4 )] string p_empgrupo_cod
          , [Dalrazo.Api.VARCHAR2( 4 )] string p_emp_cod
          , [Dalrazo.Api.VARCHAR2( 40 )] string p_nombre
          , [Dalrazo.Api.VARCHAR2( 20 )] string p_rsocial_cod
          , [Dalrazo.Api.VARCHAR2( 40 )] string p_web
          , [Dalrazo.Api.VARCHAR2( 30 )] string p_user
          , [Dalrazo.Api.NUMBER( 8 )] out int? p_cod
          , [Dalrazo.Api.VARCHAR2( 4000 )] out string p_mensaje_info
          )
        {
            // As in ACTUALIZAR's short overload, the new code lands in a local first, so the
            // caller's p_cod is written only when the routine reports no error.
            int? p_cod_interno;
            string p_mensaje_info_interno;
            string p_mensaje_error_interno;
            CREA_CLIENTE
                ( p_transaccion
                , p_empgrupo_cod
                , p_emp_cod
                , p_nombre
                , p_rsocial_cod
                , p_web
                , p_user
                , out p_cod_interno
                , out p_mensaje_info_interno
                , out p_mensaje_error_interno
                );
            // A code produced together with an error message is discarded along with the info
            // text; the caller gets only the exception.
            if (!string.IsNullOrEmpty(p_mensaje_error_interno))
            {      
                throw new DalrazoException( p_mensaje_error_interno, "GGCLIPR_TCH_PKG.CREA_CLIENTE");
            }
            // NUMBER(8) allows at most eight digits, so the largest code is 99,999,999, well below
            // int's maximum of 2,147,483,647. An int? can therefore hold any value of that width.
            p_cod = p_cod_interno;
            p_mensaje_info = p_mensaje_info_interno;
        }

        // Generado automaticamente
        public static string DAME_HIST_SN(
            System.Data.IDbTransaction p_transaccion
          , int? p_ggclipr_cod
          , DateTime? p_f_baja
          , Config _p_config = null
        )
        {
            // This routine has no out error string, so it has no shorter overload. Problems show
            // up only as exceptions from Crear or from the call, both wrapped as DalrazoException.
            System.Data.IDbConnection conexion = p_transaccion.Connection;
            __DAME_HIST_SN_ND función;
            // Declared before both trys so it can be returned after them. Every catch throws, so
            // it is always assigned by the time the return runs.
            string resultado;
            try
            {
                función = Crear<__DAME_HIST_SN_ND>(conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGCLIPR_TCH_PKG.DAME_HIST_SN", e);
            }
            try
            {
                // The delegate's return is declared VARCHAR2(1), so at most one character is
                // expected back. The wrapper neither checks nor converts the value, and a null
                // result is returned as null.
                resultado = función
                    ( p_transaccion
                    , p_ggclipr_cod
                    , p_f_baja
                    );
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGCLIPR_TCH_PKG.DAME_HIST_SN", e);
            }
            return resultado;
        }

        // Generado automaticamente
        [Dalrazo.Api.Nombre("GGCLIPR_TCH_PKG.DAME_HIST_SN")]
        [return: Dalrazo.Api.VARCHAR2( 1 )]
        public delegate string __DAME_HIST_SN_ND( System.Data.IDbTransaction p_transaccion
                                                 , [Dalrazo.Api.NUMBER( 8 )] int? p_ggclipr_cod
                                                 , [Dalrazo.Api.DATE] DateTime? p_f_baja
                                                 );

        // Generado automaticamente
        public static IEnumerable<IDAME_LISTA_CLI_CERCANO> DAME_LISTA_CLI_CERCANO(
            System.Data.IDbTransaction p_transaccion
          , string p_empgrupo_cod
          , string p_tip_vc
          , int? p_ggclipr_cod
          , string p_tipo_dir
          , decimal? p_km
          , string p_opciones
          , Config _p_config = null
        )
        {
            // This is a list routine: instead of out parameters it yields rows typed by the nested
            // IDAME_LISTA_CLI_CERCANO interface.
            System.Data.IDbConnection conexion = p_transaccion.Connection;
            __DAME_LISTA_CLI_CERCANO_VVNVNV función;
            IEnumerable<IDAME_LISTA_CLI_CERCANO> resultado;
            try
            {
                función = Crear<__DAME_LISTA_CLI_CERCANO_VVNVNV>(conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGCLIPR_TCH_PKG.DAME_LISTA_CLI_CERCANO", e);
            }
            try
            {
                // p_km is decimal? over an unsized NUMBER, so a fractional value such as 2.5 is
                // passed without rounding. p_ggclipr_cod is int?, matching NUMBER(8), and a null
                // is forwarded unchanged.
                resultado = función
                    ( p_transaccion
                    , p_empgrupo_cod
                    , p_tip_vc
                    , p_ggclipr_cod
                    , p_tipo_dir
                    , p_km
                    , p_opciones
                    );
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGCLIPR_TCH_PKG.DAME_LISTA_CLI_CERCANO", e);
            }
            // The sequence is returned as received. The try above covers only the call that
            // produced it, so anything raised later while the caller walks the rows is outside
            // these handlers and is not turned into DalrazoException here.
            return resultado;
        }

        // Generado automaticamente
        [Dalrazo.Api.Nombre("GGCLIPR_TCH_PKG.DAME_LISTA_CLI_CERCANO")]
        public delegate IEnumerable<IDAME_LISTA_CLI_CERCANO> __DAME_LISTA_CLI_CERCANO_VVNVNV( System.Data.IDbTransaction p_transaccion
                                                                                            , [Dalrazo.Api.VARCHAR2( 4 )] string p_empgrupo_cod
                                                                                            , [Dalrazo.Api.VARCHAR2( 1 )] string p_tip_vc
                                                                                            , [Dalrazo.Api.NUMBER( 8 )] int? p_ggclipr_cod
                                                                                            , [Dalrazo.Api.VARCHAR2(4000 )] string p_tipo_dir
                                                                                            , [Dalrazo.Api.NUMBER] decimal? p_km
                                                                                            , [Dalrazo.Api.VARCHAR2(4000 )] string p_opciones
                                                                                            );

        // Generado automaticamente
        public interface IDAME_LISTA_CLI_CERCANO
        {
            /// <summary>
            /// GGCLIPR_COD is int?, the same type the other routines here take for p_ggclipr_cod,
            /// so a row's code can be passed back into them without conversion.
            /// </summary>
            int? GGCLIPR_COD { get; }
            string GGCLIPR_NOMBRE { get; }
            string RSOCDIR_COD { get; }
            string NOMBRE { get; }
            string DIR { get; }
            string COD_POSTAL { get; }
            string PAISES_COD { get; }
            string PAISES_NOMBRE { get; }
            string PROVI_COD { get; }
            string PROVI_NOMBRE { get; }
            string POBLAC_COD { get; }
            string POBLAC_NOM { get; }
            string TELEFONOS { get; }
            string TELEFAX { get; }
            string E_MAIL { get; }
            /// <summary>
            /// LONGITUD and LATITUD are strings, while KMS_A_LA_REDONDA takes decimal? p_latitud_
            /// and p_longitud_ inputs. A caller combining the two has to parse this text into
            /// decimal first.
            /// </summary>
            string LONGITUD { get; }
            string LATITUD { get; }
            string TIPO_DIR { get; }
            /// <summary>
            /// DISTANCE is decimal? and may be null, so sorting rows by it needs a rule for rows
            /// without a value.
            /// </summary>
            decimal? DISTANCE { get; }
        }

        // Generado automaticamente
        public static IEnumerable<IDAME_LISTA_CLIENTES> DAME_LISTA_CLIENTES(
            System.Data.IDbTransaction p_transaccion
          , string p_empgrupo_cod
          , string p_emp_cod
          , string p_ggclipr_cod_cond
          , string p_visitas_sn
          , string p_user
          , string p_crm_sat
          , string p_opciones
          , Config _p_config = null
        )
        {
            // This list routine returns rows typed by IDAME_LISTA_CLIENTES. Like the other list
            // calls, it has no error string and no shorter overload.
            System.Data.IDbConnection conexion = p_transaccion.Connection;
            __DAME_LISTA_CLIENTES_VVVVVVV función;
            IEnumerable<IDAME_LISTA_CLIENTES> resultado;
            try
            {
                función = Crear<__DAME_LISTA_CLIENTES_VVVVVVV>(conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGCLIPR_TCH_PKG.DAME_LISTA_CLIENTES", e);
            }
            try
            {
                // Every filter argument is a string, including p_ggclipr_cod_cond and
                // p_visitas_sn, so this wrapper performs no numeric or date conversion; each value
                // reaches the routine exactly as given.
                resultado = función
                    ( p_transaccion
                    , p_empgrupo_cod
                    , p_emp_cod
                    , p_ggclipr_cod_cond
                    , p_visitas_sn
                    , p_user
                    , p_crm_sat
                    , p_opciones
                    );
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGCLIPR_TCH_PKG.DAME_LISTA_CLIENTES", e);
            }
            return resultado;
        }

        // Generado automaticamente
        [Dalrazo.Api.Nombre("GGCLIPR_TCH_PKG.DAME_LISTA_CLIENTES")]
        public delegate IEnumerable<IDAME_LISTA_CLIENTES> __DAME_LISTA_CLIENTES_VVVVVVV( System.Data.IDbTransaction p_transaccion
                                                                                       , [Dalrazo.Api.VARCHAR2( 4 )] string p_empgrupo_cod
                                                                                       , [Dalrazo.Api.VARCHAR2( 4 )] string p_emp_cod
                                                                                       , [Dalrazo.Api.VARCHAR2(4000 )] string p_ggclipr_cod_cond
                                                                                       , [Dalrazo.Api.VARCHAR2(4000 )] string p_visitas_sn
                                                                                       , [Dalrazo.Api.VARCHAR2( 30 )] string p_user
                                                                                       , [Dalrazo.Api.VARCHAR2(4000 )] string p_crm_sat
                                                                                       , [Dalrazo.Api.VARCHAR2(4000 )] string p_opciones
                                                                                       );

        // Generado automaticamente
        public interface IDAME_LISTA_CLIENTES
        {
            /// <summary>
            /// This row names the client code COD rather than GGCLIPR_COD, as the other row types
            /// do. It is still int?, so it can be passed as p_ggclipr_cod elsewhere in this class.
            /// </summary>
            int? COD { get; }
            string NOMBRE { get; }
            string RSOCIAL_COD { get; }
            string RSOCIAL_NOMBRE { get; }
            string WEB { get; }
            string GGESTADO_COD { get; }
            string GGESTADO_DESCRIP { get; }
            string GGESTADO_COLOR_FONDO { get; }
            DateTime? F_ALTA { get; }
            /// <summary>
            /// F_BAJA is DateTime?, the same type DAME_HIST_SN takes as p_f_baja, so COD and F_BAJA
            /// from one row can be passed to that function directly.
            /// </summary>
            DateTime? F_BAJA { get; }
            string HIST_SN { get; }
            string RSOCDIR_FAC { get; }
            string RSOCDIR_ENV { get; }
            string RSOCDIR_PAG { get; }
            string RSOCDIR_COR { get; }
            string GATARIFTIP_DEF { get; }
            string GATARIFTIP_DEF_DESCRIP { get; }
            int? GVAGENTE_COD { get; }
            string GVAGENTE_NOMBRE { get; }
            int? GVAGENTE_DEL { get; }
            string GVAGENTE_DEL_NOMBRE { get; }
            string PATH_LOGO { get; }
            /// <summary>
            /// RIESGOCON is the only decimal? column in this row, the same C# type as the outputs
            /// of DAME_RIESGO_CLIPR.
            /// </summary>
            decimal? RIESGOCON { get; }
            string TELEFONOS { get; }
            string E_MAIL { get; }
            /// <summary>
            /// VISITAS_N_VISI_TOTAL is int? here, while DATOS_VISITAS returns p_n_visi_total as
            /// decimal?. Moving a value from that output into this shape needs an explicit cast,
            /// which throws OverflowException for a value beyond int's range, e.g. 3,000,000,000.
            /// </summary>
            int? VISITAS_N_VISI_TOTAL { get; }
            DateTime? VISITAS_F_VISI_ULT { get; }
            /// <summary>
            /// VISITAS_N_INFORME_VISI_ULT is int?, matching the int? p_n_informe_visi_ult output of
            /// DATOS_VISITAS, so no cast is needed for it.
            /// </summary>
            int? VISITAS_N_INFORME_VISI_ULT { get; }
            string VISITAS_USRNOM_VISI_ULT { get; }
            string VISITAS_DESCRIPTOR_VISI_ULT { get; }
            string RSOCDIR_SOCIAL { get; }
            string DIR_NOMBRE { get; }
            string DIR { get; }
            string COD_POSTAL { get; }
            string PAISES_COD { get; }
            string PAISES_NOMBRE { get; }
            string PROVI_COD { get; }
            string PROVI_NOMBRE { get; }
            string POBLAC_COD { get; }
            string POBLAC_NOM { get; }
            string TELEFAX { get; }
            /// <summary>
            /// LONGITUD and LATITUD are text in this row type too, as in IDAME_LISTA_CLI_CERCANO
            /// and IDAME_LISTA_RSOCDIRCLI.
            /// </summary>
            string LONGITUD { get; }
            string LATITUD { get; }
        }

        // Generado automaticamente
        public static IEnumerable<IDAME_LISTA_GGCLIPROBS> DAME_LISTA_GGCLIPROBS(
            System.Data.IDbTransaction p_transaccion
          , string p_empgrupo_cod
          , string p_emp_cod
          , string p_tip_vc
          , int? p_ggclipr_cod
          , string p_user
          , string p_opciones
          , Config _p_config = null
        )
        {
            // This list routine is keyed by one p_ggclipr_cod plus group, company, type, user and
            // option strings.
            System.Data.IDbConnection conexion = p_transaccion.Connection;
            __DAME_LISTA_GGCLIPROBS_VVVNVV función;
            IEnumerable<IDAME_LISTA_GGCLIPROBS> resultado;
            try
            {
                función = Crear<__DAME_LISTA_GGCLIPROBS_VVVNVV>(conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGCLIPR_TCH_PKG.DAME_LISTA_GGCLIPROBS", e);
            }
            try
            {
                // p_ggclipr_cod is int? and a null is forwarded unchanged. This wrapper adds no
                // check, so the routine decides how a null code is handled.
                resultado = función
                    ( p_transaccion
                    , p_empgrupo_cod
                    , p_emp_cod
                    , p_tip_vc
                    , p_ggclipr_cod
                    , p_user
                    , p_opciones
                    );
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGCLIPR_TCH_PKG.DAME_LISTA_GGCLIPROBS", e);
            }
            return resultado;
        }

        // Generado automaticamente
        [Dalrazo.Api.Nombre("GGCLIPR_TCH_PKG.DAME_LISTA_GGCLIPROBS")]
        public delegate IEnumerable<IDAME_LISTA_GGCLIPROBS> __DAME_LISTA_GGCLIPROBS_VVVNVV( System.Data.IDbTransaction p_transaccion
                                                                                          , [Dalrazo.Api.VARCHAR2( 4 )] string p_empgrupo_cod
                                                                                          , [Dalrazo.Api.VARCHAR2( 4 )] string p_emp_cod
                                                                                          , [Dalrazo.Api.VARCHAR2( 1 )] string p_tip_vc
                                                                                          , [Dalrazo.Api.NUMBER( 8 )] int? p_ggclipr_cod
                                                                                          , [Dalrazo.Api.VARCHAR2( 30 )] string p_user
                                                                                          , [Dalrazo.Api.VARCHAR2(4000 )] string p_opciones
                                                                                          );

        // Generado automaticamente
        public interface IDAME_LISTA_GGCLIPROBS
        {
            /// <summary>
            /// Rows carry no client code, so a caller gathering results for several clients has to
            /// keep the p_ggclipr_cod it passed alongside each sequence.
            /// </summary>
            string GGOBSTIP_COD { get; }
            string GGOBSTIP_DESCRIP { get; }
            string COMENTARIO { get; }
        }

        // Generado automaticamente
        public static IEnumerable<IDAME_LISTA_RSOCDIRCLI> DAME_LISTA_RSOCDIRCLI(
            System.Data.IDbTransaction p_transaccion
          , string p_empgrupo_cod
          , string p_tip_vc
          , string p_opciones
          , Config _p_config = null
        )
        {
            // Takes only group, type and options, with no client code, p_tipo_dir or p_km, unlike
            // DAME_LISTA_CLI_CERCANO.
            System.Data.IDbConnection conexion = p_transaccion.Connection;
            __DAME_LISTA_RSOCDIRCLI_VVV función;
            IEnumerable<IDAME_LISTA_RSOCDIRCLI> resultado;
            try
            {
                función = Crear<__DAME_LISTA_RSOCDIRCLI_VVV>(conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGCLIPR_TCH_PKG.DAME_LISTA_RSOCDIRCLI", e);
            }
            try
            {
                resultado = función
                    ( p_transaccion
                    , p_empgrupo_cod
                    , p_tip_vc
                    , p_opciones
                    );
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGCLIPR_TCH_PKG.DAME_LISTA_RSOCDIRCLI", e);
            }
            return resultado;
        }

        // Generado automaticamente
        [Dalrazo.Api.Nombre("GGCLIPR_TCH_PKG.DAME_LISTA_RSOCDIRCLI")]
        public delegate IEnumerable<IDAME_LISTA_RSOCDIRCLI> __DAME_LISTA_RSOCDIRCLI_VVV( System.Data.IDbTransaction p_transaccion
                                                                                       , [Dalrazo.Api.VARCHAR2( 4 )] string p_empgrupo_cod
                                                                                       , [Dalrazo.Api.VARCHAR2( 1 )] string p_tip_vc
                                                                                       , [Dalrazo.Api.VARCHAR2(4000 )] string p_opciones
                                                                                       );

        // Generado automaticamente
        public interface IDAME_LISTA_RSOCDIRCLI
        {
            /// <summary>
            /// This interface declares the same nineteen properties, with the same names, types and
            /// order, as IDAME_LISTA_CLI_CERCANO, yet the two are separate types. Code written
            /// against one does not accept rows of the other without an adapter.
            /// </summary>
            int? GGCLIPR_COD { get; }
            string GGCLIPR_NOMBRE { get; }
            string RSOCDIR_COD { get; }
            string NOMBRE { get; }
            string DIR { get; }
            string COD_POSTAL { get; }
            string PAISES_COD { get; }
            string PAISES_NOMBRE { get; }
            string PROVI_COD { get; }
            string PROVI_NOMBRE { get; }
            string POBLAC_COD { get; }
            string POBLAC_NOM { get; }
            string TELEFONOS { get; }
            string TELEFAX { get; }
            string E_MAIL { get; }
            string LONGITUD { get; }
            string LATITUD { get; }
            string TIPO_DIR { get; }
            decimal? DISTANCE { get; }
        }

        // Generado automaticamente
        public static void DAME_RIESGO_CLIPR(
            System.Data.IDbTransaction p_transaccion
          , string p_empgrupo_cod
          , string p_emp_cod
          , string p_tip_vc
          , int? p_ggclipr_cod
          , out decimal? p_cobro_pte
          , out decimal? p_cobro_retrasado
          , out decimal? p_cobro_impagado
          , out decimal? p_pedidos_ptes
          , out decimal? p_ofer_ptes
          , out string p_mensaje_error
          , Config _p_config = null
        )
        {
            // Parameter order here is group, company, type, code, while the DATOS_ routines take
            // group, type, code, company. Company and type are both strings, so passing them in
            // the other order compiles without complaint.
            System.Data.IDbConnection conexion = p_transaccion.Connection;
            __DAME_RIESGO_CLIPR_VVVNoNoNoNoNoNoV función;
            try
            {
                función = Crear<__DAME_RIESGO_CLIPR_VVVNoNoNoNoNoNoV>(conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGCLIPR_TCH_PKG.DAME_RIESGO_CLIPR", e);
            }
            try
            {
                // The three cobro outputs are declared NUMBER(14,4), and p_pedidos_ptes and
                // p_ofer_ptes NUMBER(14,2). Each allows fourteen digits in all, so 1234567890.1234
                // fits the first kind and 123456789012.34 the second.
                función
                    ( p_transaccion
                    , p_empgrupo_cod
                    , p_emp_cod
                    , p_tip_vc
                    , p_ggclipr_cod
                    , out p_cobro_pte
                    , out p_cobro_retrasado
                    , out p_cobro_impagado
                    , out p_pedidos_ptes
                    , out p_ofer_ptes
                    , out p_mensaje_error
                    );
            }
            catch (Exception e)
            {
                // An exception here comes from the call itself. A problem the routine reports
                // through p_mensaje_error does not pass through this catch; it stays in the out
                // string for the caller to check.
                throw new DalrazoException(e.Message, "GGCLIPR_TCH_PKG.DAME_RIESGO_CLIPR", e);
            }
        }

        // Generado automaticamente
        [Dalrazo.Api.Nombre("GGCLIPR_TCH_PKG.DAME_RIESGO_CLIPR")]
        public delegate void __DAME_RIESGO_CLIPR_VVVNoNoNoNoNoNoV( System.Data.IDbTransaction p_transaccion
                                                                 , [Dalrazo.Api.VARCHAR2( 4 )] string p_empgrupo_cod
                                                                 , [Dalrazo.Api.VARCHAR2( 4 )] string p_emp_cod
                                                                 , [Dalrazo.Api.VARCHAR2( 1 )] string p_tip_vc
                                                                 , [Dalrazo.Api.NUMBER( 8 )] int? p_ggclipr_cod
                                                                 , [Dalrazo.Api.NUMBER( 14, 4 )] out decimal? p_cobro_pte
                                                                 , [Dalrazo.Api.NUMBER( 14, 4 )] out decimal? p_cobro_retrasado
                                                                 , [Dalrazo.Api.NUMBER( 14, 4 )] out decimal? p_cobro_impagado
                                                                 , [Dalrazo.Api.NUMBER( 14, 2 )] out decimal? p_pedidos_ptes
                                                                 , [Dalrazo.Api.NUMBER( 14, 2 )] out decimal? p_ofer_ptes
                                                                 , [Dalrazo.Api.VARCHAR2(4000 )] out string p_mensaje_error
                                                                 );

        // Generado automaticamente
        public static void DAME_RIESGO_CLIPR(
            IDbTransaction p_transaccion
          , [Dalrazo.Api.VARCHAR2( 4 )] string p_empgrupo_cod
          , [Dalrazo.Api.VARCHAR2( 4 )] string p_emp_cod
          , [Dalrazo.Api.VARCHAR2( 1 )] string p_tip_vc
          , [Dalrazo.Api.NUMBER( 8 )] int? p_ggclipr_cod
          , [Dalrazo.Api.NUMBER( 14, 4 )] out decimal? p_cobro_pte
          , [Dalrazo.Api.NUMBER( 14, 4 )] out decimal? p_cobro_retrasado
          , [Dalrazo.Api.NUMBER( 14, 4 )] out decimal? p_cobro_impagado
          , [Dalrazo.Api.NUMBER( 14, 2 )] out decimal? p_pedidos_ptes
          , [Dalrazo.Api.NUMBER( 14, 2 )] out decimal? p_ofer_ptes
          )
        {
            // Five amounts and the error string go to locals. If the routine reports an error,
            // none of the amounts reach the caller, including any it did fill in.
            decimal? p_cobro_pte_interno;
            decimal? p_cobro_retrasado_interno;
            decimal? p_cobro_impagado_interno;
            decimal? p_pedidos_ptes_interno;
            decimal? p_ofer_ptes_interno;
            string p_mensaje_error_interno;
            DAME_RIESGO_CLIPR
                ( p_transaccion
                , p_empgrupo_cod
                , p_emp_cod
                , p_tip_vc
                , p_ggclipr_cod
                , out p_cobro_pte_interno
                , out p_cobro_retrasado_interno
                , out p_cobro_impagado_interno
                , out p_pedidos_ptes_interno
                , out p_ofer_ptes_interno
                , out p_mensaje_error_interno
                );
            // Null or empty means success and the amounts are returned; any other text becomes a
            // DalrazoException carrying exactly that text.
            if (!string.IsNullOrEmpty(p_mensaje_error_interno))
            {      
                throw new DalrazoException( p_mensaje_error_interno, "GGCLIPR_TCH_PKG.DAME_RIESGO_CLIPR");
            }
            // All copies happen after the check, so the caller gets either all five values, some
            // possibly null, or an exception and none of them.
            p_cobro_pte = p_cobro_pte_interno;
            p_cobro_retrasado = p_cobro_retrasado_interno;
            p_cobro_impagado = p_cobro_impagado_interno;
            p_pedidos_ptes = p_pedidos_ptes_interno;
            p_ofer_ptes = p_ofer_ptes_interno;
        }

        // Generado automaticamente
        public static IEnumerable<IDAME_SITUACION_RIESGO> DAME_SITUACION_RIESGO(
            System.Data.IDbTransaction p_transaccion
          , string p_empgrupo_cod
          , string p_emp_cod
          , string p_tip_vc
          , int? p_ggclipr_cod
          , Config _p_config = null
        )
        {
            // Takes the same four inputs in the same order as DAME_RIESGO_CLIPR, but the figures
            // come back as rows. There is no error string, so failures show only as exceptions.
            System.Data.IDbConnection conexion = p_transaccion.Connection;
            __DAME_SITUACION_RIESGO_VVVN función;
            IEnumerable<IDAME_SITUACION_RIESGO> resultado;
            try
            {
                función = Crear<__DAME_SITUACION_RIESGO_VVVN>(conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGCLIPR_TCH_PKG.DAME_SITUACION_RIESGO", e);
            }
            try
            {
                resultado = función
                    ( p_transaccion
                    , p_empgrupo_cod
                    , p_emp_cod
                    , p_tip_vc
                    , p_ggclipr_cod
                    );
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGCLIPR_TCH_PKG.DAME_SITUACION_RIESGO", e);
            }
            return resultado;
        }

        // Generado automaticamente
        [Dalrazo.Api.Nombre("GGCLIPR_TCH_PKG.DAME_SITUACION_RIESGO")]
        public delegate IEnumerable<IDAME_SITUACION_RIESGO> __DAME_SITUACION_RIESGO_VVVN( System.Data.IDbTransaction p_transaccion
                                                                                        , [Dalrazo.Api.VARCHAR2( 4 )] string p_empgrupo_cod
                                                                                        , [Dalrazo.Api.VARCHAR2( 4 )] string p_emp_cod
                                                                                        , [Dalrazo.Api.VARCHAR2( 1 )] string p_tip_vc
                                                                                        , [Dalrazo.Api.NUMBER( 8 )] int? p_ggclipr_cod
                                                                                        );

        // Generado automaticamente
        public interface IDAME_SITUACION_RIESGO
        {
            /// <summary>
            /// Each row repeats the client code beside five decimal? amounts whose names match
            /// DAME_RIESGO_CLIPR's outputs without the p_ prefix. The declared precision of those
            /// outputs is not carried by this interface.
            /// </summary>
            int? GGCLIPR_COD { get; }
            decimal? COBRO_PTE { get; }
            decimal? COBRO_RETRASADO { get; }
            decimal? COBRO_IMPAGADO { get; }
            decimal? PEDIDOS_PTES { get; }
            decimal? OFER_PTES { get; }
        }

        // Generado automaticamente
        public static void DATOS_CALCULADOS_EMPRESA(
            System.Data.IDbTransaction p_transaccion
          , string p_id
          , out decimal? p_number_of_opportunities
          , out decimal? p_amount_of_opportunities
          , out decimal? p_number_of_quotes
          , out decimal? p_amount_of_quotes
          , out decimal? p_number_of_orders
          , out decimal? p_amount_of_orders
          , out decimal? p_total_unpaids
          , out decimal? p_delayed_receivables
          , out decimal? p_receivable
          , out DateTime? p_last_order
          , out decimal? p_assumed_risk
          , out decimal? p_current_risk
          , out string p_mensaje_error
          , Config _p_config = null
        )
        {
            // Takes one string identifier declared VARCHAR2(4000) instead of the group, company
            // and numeric code most routines here use. The wrapper passes any string, empty or
            // null included, without checking it.
            System.Data.IDbConnection conexion = p_transaccion.Connection;
            __DATOS_CALCULADOS_EMPRESA_VoNoNoNoNoNoNoNoNoNoDoNoNoV función;
            try
            {
                función = Crear<__DATOS_CALCULADOS_EMPRESA_VoNoNoNoNoNoNoNoNoNoDoNoNoV>(conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGCLIPR_TCH_PKG.DATOS_CALCULADOS_EMPRESA", e);
            }
            try
            {
                // Besides the error string, twelve results come back through out parameters:
                // eleven decimal? values and one DateTime?. All are nullable, so callers must
                // handle null for each.
                función
                    ( p_transaccion
                    , p_id
                    , out p_number_of_opportunities
                    , out p_amount_of_opportunities
                    , out p_number_of_quotes
                    , out p_amount_of_quotes
                    , out p_number_of_orders
                    , out p_amount_of_orders
                    , out p_total_unpaids
                    , out p_delayed_receivables
                    , out p_receivable
                    , out p_last_order
                    , out p_assumed_risk
                    , out p_current_risk
                    , out p_mensaje_error
                    );
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGCLIPR_TCH_PKG.DATOS_CALCULADOS_EMPRESA", e);
            }
        }

        // Generado automaticamente
        [Dalrazo.Api.Nombre("GGCLIPR_TCH_PKG.DATOS_CALCULADOS_EMPRESA")]
        public delegate void __DATOS_CALCULADOS_EMPRESA_VoNoNoNoNoNoNoNoNoNoDoNoNoV( System.Data.IDbTransaction p_transaccion
                                                                                   , [Dalrazo.Api.VARCHAR2(4000 )] string p_id
                                                                                   , [Dalrazo.Api.NUMBER] out decimal? p_number_of_opportunities
                                                                                   , [Dalrazo.Api.NUMBER] out decimal? p_amount_of_opportunities
                                                                                   , [Dalrazo.Api.NUMBER] out decimal? p_number_of_quotes
                                                                                   , [Dalrazo.Api.NUMBER] out decimal? p_amount_of_quotes
                                                                                   , [Dalrazo.Api.NUMBER] out decimal? p_number_of_orders
                                                                                   , [Dalrazo.Api.NUMBER] out decimal? p_amount_of_orders
                                                                                   , [Dalrazo.Api.NUMBER] out decimal? p_total_unpaids
                                                                                   , [Dalrazo.Api.NUMBER] out decimal? p_delayed_receivables
                                                                                   , [Dalrazo.Api.NUMBER] out decimal? p_receivable
                                                                                   , [Dalrazo.Api.DATE] out DateTime? p_last_order
                                                                                   , [Dalrazo.Api.NUMBER] out decimal? p_assumed_risk
                                                                                   , [Dalrazo.Api.NUMBER] out decimal? p_current_risk
                                                                                   , [Dalrazo.Api.VARCHAR2(4000 )] out string p_mensaje_error
                                                                                   );

        // Generado automaticamente
        public static void DATOS_CALCULADOS_EMPRESA(
            IDbTransaction p_transaccion
          , [Dalrazo.Api.VARCHAR2(4000 )] string p_id
          , [Dalrazo.Api.NUMBER] out decimal? p_number_of_opportunities
          , [Dalrazo.Api.NUMBER] out decimal? p_amount_of_opportunities
          , [Dalrazo.Api.NUMBER] out decimal? p_number_of_quotes
          , [Dalrazo.Api.NUMBER] out decimal? p_amount_of_quotes
          , [Dalrazo.Api.NUMBER] out decimal? p_number_of_orders
          , [Dalrazo.Api.NUMBER] out decimal? p_amount_of_orders
          , [Dalrazo.Api.NUMBER] out decimal? p_total_unpaids
          , [Dalrazo.Api.NUMBER] out decimal? p_delayed_receivables
          , [Dalrazo.Api.NUMBER] out decimal? p_receivable
          , [Dalrazo.Api.DATE] out DateTime? p_last_order
          , [Dalrazo.Api.NUMBER] out decimal? p_assumed_risk
          , [Dalrazo.Api.NUMBER] out decimal? p_current_risk
          )
        {
            // The locals mirror the twelve outputs one to one. When an output is added, the
            // copy-out block below needs a matching line, since C# rejects a method that can
            // return with an out parameter unassigned.
            decimal? p_number_of_opportunities_interno;
            decimal? p_amount_of_opportunities_interno;
            decimal? p_number_of_quotes_interno;
            decimal? p_amount_of_quotes_interno;
            decimal? p_number_of_orders_interno;
            decimal? p_amount_of_orders_interno;
            decimal? p_total_unpaids_interno;
            decimal? p_delayed_receivables_interno;
            decimal? p_receivable_interno;
            DateTime? p_last_order_interno;
            decimal? p_assumed_risk_interno;
            decimal? p_current_risk_interno;
            string p_mensaje_error_interno;
            DATOS_CALCULADOS_EMPRESA
                ( p_transaccion
                , p_id
                , out p_number_of_opportunities_interno
                , out p_amount_of_opportunities_interno
                , out p_number_of_quotes_interno
                , out p_amount_of_quotes_interno
                , out p_number_of_orders_interno
                , out p_amount_of_orders_interno
                , out p_total_unpaids_interno
                , out p_delayed_receivables_interno
                , out p_receivable_interno
                , out p_last_order_interno
                , out p_assumed_risk_interno
                , out p_current_risk_interno
                , out p_mensaje_error_interno
                );
            // Only the error string is inspected, so a result in which every value is null but no
            // message came back still counts as success.
            if (!string.IsNullOrEmpty(p_mensaje_error_interno))
            {      
                throw new DalrazoException( p_mensaje_error_interno, "GGCLIPR_TCH_PKG.DATOS_CALCULADOS_EMPRESA");
            }
            p_number_of_opportunities = p_number_of_opportunities_interno;
            p_amount_of_opportunities = p_amount_of_opportunities_interno;
            p_number_of_quotes = p_number_of_quotes_interno;
            p_amount_of_quotes = p_amount_of_quotes_interno;
            p_number_of_orders = p_number_of_orders_interno;
            p_amount_of_orders = p_amount_of_orders_interno;
            p_total_unpaids = p_total_unpaids_interno;
            p_delayed_receivables = p_delayed_receivables_interno;
            p_receivable = p_receivable_interno;
            // p_last_order is copied like the numbers, with no adjustment of its DateTimeKind or
            // time zone.
            p_last_order = p_last_order_interno;
            p_assumed_risk = p_assumed_risk_interno;
            p_current_risk = p_current_risk_interno;
        }

        // Generado automaticamente
        public static void DATOS_CALCULADOS(
            System.Data.IDbTransaction p_transaccion
          , string p_id
          , out DateTime? p_last_visited
          , out string p_mensaje_error
          , Config _p_config = null
        )
        {
            // The routine returns a single date plus the error string. The short overload below
            // yields just the date and turns a non-empty string into an exception.
            System.Data.IDbConnection conexion = p_transaccion.Connection;
            __DATOS_CALCULADOS_VoDoV función;
            try
            {
                función = Crear<__DATOS_CALCULADOS_VoDoV>(conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGCLIPR_TCH_PKG.DATOS_CALCULADOS", e);
            }
            try
            {
                función
                    ( p_transaccion
                    , p_id
                    , out p_last_visited
                    , out p_mensaje_error
                    );
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGCLIPR_TCH_PKG.DATOS_CALCULADOS", e);
            }
        }

        // Generado automaticamente
        [Dalrazo.Api.Nombre("GGCLIPR_TCH_PKG.DATOS_CALCULADOS")]
        public delegate void __DATOS_CALCULADOS_VoDoV( System.Data.IDbTransaction p_transaccion
                                                     , [Dalrazo.Api.VARCHAR2(4000 )] string p_id
                                                     , [Dalrazo.Api.DATE] out DateTime? p_last_visited
                                                     , [Dalrazo.Api.VARCHAR2(4000 )] out string p_mensaje_error
                                                     );

        // Generado automaticamente
        public static void DATOS_CALCULADOS(
            IDbTransaction p_transaccion
          , [Dalrazo.Api.VARCHAR2(4000 )] string p_id
          , [Dalrazo.Api.DATE] out DateTime? p_last_visited
          )
        {
            DateTime? p_last_visited_interno;
            string p_mensaje_error_interno;
            DATOS_CALCULADOS
                ( p_transaccion
                , p_id
                , out p_last_visited_interno
                , out p_mensaje_error_interno
                );
            // Same rule as the other short overloads: only null or empty error text lets the date
            // through.
            if (!string.IsNullOrEmpty(p_mensaje_error_interno))
            {      
                throw new DalrazoException( p_mensaje_error_interno, "GGCLIPR_TCH_PKG.DATOS_CALCULADOS");
            }
            // p_last_visited may be null when the routine returns no date; no default date is
            // substituted.
            p_last_visited = p_last_visited_interno;
        }

        // Generado automaticamente
        public static void DATOS_CROPOR(
            System.Data.IDbTransaction p_transaccion
          , string p_empgrupo_cod
          , string p_tip_vc
          , int? p_ggclipr_cod
          , string p_emp_cod
          , string p_croportip_cod
          , DateTime? p_f_referencia
          , string p_periodo
          , string p_calc_i_opor_pdtes
          , string p_opcion
          , out decimal? p_n_opor_total
          , out decimal? p_i_opor_total
          , out decimal? p_n_opor_pdtes
          , out decimal? p_i_opor_pdtes
          , out DateTime? p_f_opor_ult
          , out string p_mensaje_error
          , Config _p_config = null
        )
        {
            // The first four inputs are group, type, client code and company. They recur in that
            // order in DATOS_FACTURAS, DATOS_GGOFECAB, DATOS_GGPEDCAB and GENERAR_DATOS_DERIVADOS,
            // while DATOS_VISITAS keeps the first three but has no p_emp_cod.
            System.Data.IDbConnection conexion = p_transaccion.Connection;
            __DATOS_CROPOR_VVNVVDVVVoNoNoNoNoDoV función;
            try
            {
                función = Crear<__DATOS_CROPOR_VVNVVDVVVoNoNoNoNoDoV>(conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGCLIPR_TCH_PKG.DATOS_CROPOR", e);
            }
            try
            {
                // p_f_referencia and p_periodo are passed as given; no date arithmetic or period
                // parsing happens in this wrapper.
                función
                    ( p_transaccion
                    , p_empgrupo_cod
                    , p_tip_vc
                    , p_ggclipr_cod
                    , p_emp_cod
                    , p_croportip_cod
                    , p_f_referencia
                    , p_periodo
                    , p_calc_i_opor_pdtes
                    , p_opcion
                    , out p_n_opor_total
                    , out p_i_opor_total
                    , out p_n_opor_pdtes
                    , out p_i_opor_pdtes
                    , out p_f_opor_ult
                    , out p_mensaje_error
                    );
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGCLIPR_TCH_PKG.DATOS_CROPOR", e);
            }
        }

        // Generado automaticamente
        [Dalrazo.Api.Nombre("GGCLIPR_TCH_PKG.DATOS_CROPOR")]
        public delegate void __DATOS_CROPOR_VVNVVDVVVoNoNoNoNoDoV( System.Data.IDbTransaction p_transaccion
                                                                 , [Dalrazo.Api.VARCHAR2( 4 )] string p_empgrupo_cod
                                                                 , [Dalrazo.Api.VARCHAR2( 1 )] string p_tip_vc
                                                                 , [Dalrazo.Api.NUMBER( 8 )] int? p_ggclipr_cod
                                                                 , [Dalrazo.Api.VARCHAR2( 4 )] string p_emp_cod
                                                                 , [Dalrazo.Api.VARCHAR2( 8 )] string p_croportip_cod
                                                                 , [Dalrazo.Api.DATE] DateTime? p_f_referencia
                                                                 , [Dalrazo.Api.VARCHAR2(4000 )] string p_periodo
                                                                 , [Dalrazo.Api.VARCHAR2(4000 )] string p_calc_i_opor_pdtes
                                                                 , [Dalrazo.Api.VARCHAR2(4000 )] string p_opcion
                                                                 , [Dalrazo.Api.NUMBER] out decimal? p_n_opor_total
                                                                 , [Dalrazo.Api.NUMBER] out decimal? p_i_opor_total
                                                                 , [Dalrazo.Api.NUMBER] out decimal? p_n_opor_pdtes
                                                                 , [Dalrazo.Api.NUMBER] out decimal? p_i_opor_pdtes
                                                                 , [Dalrazo.Api.DATE] out DateTime? p_f_opor_ult
                                                                 , [Dalrazo.Api.VARCHAR2(4000 )] out string p_mensaje_error
                                                                 );

        // Generado automaticamente
        public static void DATOS_CROPOR(
            IDbTransaction p_transaccion
          , [Dalrazo.Api.VARCHAR2( 4 )] string p_empgrupo_cod
          , [Dalrazo.Api.VARCHAR2( 1 )] string p_tip_vc
          , [Dalrazo.Api.NUMBER( 8 )] int? p_ggclipr_cod
          , [Dalrazo.Api.VARCHAR2( 4 )] string p_emp_cod
          , [Dalrazo.Api.VARCHAR2( 8 )] string p_croportip_cod
          , [Dalrazo.Api.DATE] DateTime? p_f_referencia
          , [Dalrazo.Api.VARCHAR2(4000 )] string p_periodo
          , [Dalrazo.Api.VARCHAR2(4000 )] string p_calc_i_opor_pdtes
          , [Dalrazo.Api.VARCHAR2(4000 )] string p_opcion
          , [Dalrazo.Api.NUMBER] out decimal? p_n_opor_total
          , [Dalrazo.Api.NUMBER] out decimal? p_i_opor_total
          , [Dalrazo.Api.NUMBER] out decimal? p_n_opor_pdtes
          , [Dalrazo.Api.NUMBER] out decimal? p_i_opor_pdtes
          , [Dalrazo.Api.DATE] out DateTime? p_f_opor_ult
          )
        {
            // Counts come back as decimal? rather than int? because the delegate declares them as
            // unsized NUMBER. A caller that wants an int must cast, which throws OverflowException
            // past 2,147,483,647.
            decimal? p_n_opor_total_interno;
            decimal? p_i_opor_total_interno;
            decimal? p_n_opor_pdtes_interno;
            decimal? p_i_opor_pdtes_interno;
            DateTime? p_f_opor_ult_interno;
            string p_mensaje_error_interno;
            DATOS_CROPOR
                ( p_transaccion
                , p_empgrupo_cod
                , p_tip_vc
                , p_ggclipr_cod
                , p_emp_cod
                , p_croportip_cod
                , p_f_referencia
                , p_periodo
                , p_calc_i_opor_pdtes
                , p_opcion
                , out p_n_opor_total_interno
                , out p_i_opor_total_interno
                , out p_n_opor_pdtes_interno
                , out p_i_opor_pdtes_interno
                , out p_f_opor_ult_interno
                , out p_mensaje_error_interno
                );
            // Error text other than null or empty throws before any of the five outputs is copied.
            if (!string.IsNullOrEmpty(p_mensaje_error_interno))
            {      
                throw new DalrazoException( p_mensaje_error_interno, "GGCLIPR_TCH_PKG.DATOS_CROPOR");
            }
            p_n_opor_total = p_n_opor_total_interno;
            p_i_opor_total = p_i_opor_total_interno;
            p_n_opor_pdtes = p_n_opor_pdtes_interno;
            p_i_opor_pdtes = p_i_opor_pdtes_interno;
            // The date output is copied unchanged; null means the routine gave no date.
            p_f_opor_ult = p_f_opor_ult_interno;
        }

        // Generado automaticamente
        public static void DATOS_FACTURAS(
            System.Data.IDbTransaction p_transaccion
          , string p_empgrupo_cod
          , string p_tip_vc
          , int? p_ggclipr_cod
          , string p_emp_cod
          , string p_factutipo_cod
          , string p_tefect_imp
          , string p_opcion
          , out decimal? p_i_pendiente
          , out decimal? p_i_retrasado
          , out decimal? p_i_impagado
          , out string p_mensaje_error
          , Config _p_config = null
        )
        {
            // Takes the same four leading inputs as DATOS_CROPOR, followed by p_factutipo_cod
            // (VARCHAR2(6)), p_tefect_imp (VARCHAR2(4)) and p_opcion.
            System.Data.IDbConnection conexion = p_transaccion.Connection;
            __DATOS_FACTURAS_VVNVVVVoNoNoNoV función;
            try
            {
                función = Crear<__DATOS_FACTURAS_VVNVVVVoNoNoNoV>(conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGCLIPR_TCH_PKG.DATOS_FACTURAS", e);
            }
            try
            {
                // The three amount outputs share the NUMBER(14,4) declaration of the cobro outputs
                // of DAME_RIESGO_CLIPR. Up to four decimals, e.g. 125.3750, come back unrounded by
                // this wrapper.
                función
                    ( p_transaccion
                    , p_empgrupo_cod
                    , p_tip_vc
                    , p_ggclipr_cod
                    , p_emp_cod
                    , p_factutipo_cod
                    , p_tefect_imp
                    , p_opcion
                    , out p_i_pendiente
                    , out p_i_retrasado
                    , out p_i_impagado
                    , out p_mensaje_error
                    );
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGCLIPR_TCH_PKG.DATOS_FACTURAS", e);
            }
        }

        // Generado automaticamente
        [Dalrazo.Api.Nombre("GGCLIPR_TCH_PKG.DATOS_FACTURAS")]
        public delegate void __DATOS_FACTURAS_VVNVVVVoNoNoNoV( System.Data.IDbTransaction p_transaccion
                                                             , [Dalrazo.Api.VARCHAR2( 4 )] string p_empgrupo_cod
                                                             , [Dalrazo.Api.VARCHAR2( 1 )] string p_tip_vc
                                                             , [Dalrazo.Api.NUMBER( 8 )] int? p_ggclipr_cod
                                                             , [Dalrazo.Api.VARCHAR2( 4 )] string p_emp_cod
                                                             , [Dalrazo.Api.VARCHAR2( 6 )] string p_factutipo_cod
                                                             , [Dalrazo.Api.VARCHAR2( 4 )] string p_tefect_imp
                                                             , [Dalrazo.Api.VARCHAR2(4000 )] string p_opcion
                                                             , [Dalrazo.Api.NUMBER( 14, 4 )] out decimal? p_i_pendiente
                                                             , [Dalrazo.Api.NUMBER( 14, 4 )] out decimal? p_i_retrasado
                                                             , [Dalrazo.Api.NUMBER( 14, 4 )] out decimal? p_i_impagado
                                                             , [Dalrazo.Api.VARCHAR2(4000 )] out string p_mensaje_error
                                                             );

        // Generado automaticamente
        public static void DATOS_FACTURAS(
            IDbTransaction p_transaccion
          , [Dalrazo.Api.VARCHAR2( 4 )] string p_empgrupo_cod
          , [Dalrazo.Api.VARCHAR2( 1 )] string p_tip_vc
          , [Dalrazo.Api.NUMBER( 8 )] int? p_ggclipr_cod
          , [Dalrazo.Api.VARCHAR2( 4 )] string p_emp_cod
          , [Dalrazo.Api.VARCHAR2( 6 )] string p_factutipo_cod
          , [Dalrazo.Api.VARCHAR2( 4 )] string p_tefect_imp
          , [Dalrazo.Api.VARCHAR2(4000 )] string p_opcion
          , [Dalrazo.Api.NUMBER( 14, 4 )] out decimal? p_i_pendiente
          , [Dalrazo.Api.NUMBER( 14, 4 )] out decimal? p_i_retrasado
          , [Dalrazo.Api.NUMBER( 14, 4 )] out decimal? p_i_impagado
          )
        {
            // Three amounts and the error string. Unlike DATOS_CROPOR, DATOS_GGOFECAB,
            // DATOS_GGPEDCAB and DATOS_VISITAS, this routine has no date output.
            decimal? p_i_pendiente_interno;
            decimal? p_i_retrasado_interno;
            decimal? p_i_impagado_interno;
            string p_mensaje_error_interno;
            DATOS_FACTURAS
                ( p_transaccion
                , p_empgrupo_cod
                , p_tip_vc
                , p_ggclipr_cod
                , p_emp_cod
                , p_factutipo_cod
                , p_tefect_imp
                , p_opcion
                , out p_i_pendiente_interno
                , out p_i_retrasado_interno
                , out p_i_impagado_interno
                , out p_mensaje_error_interno
                );
            // If the text is non-empty, the amounts are discarded, even ones the routine did set.
            if (!string.IsNullOrEmpty(p_mensaje_error_interno))
            {      
                throw new DalrazoException( p_mensaje_error_interno, "GGCLIPR_TCH_PKG.DATOS_FACTURAS");
            }
            p_i_pendiente = p_i_pendiente_interno;
            p_i_retrasado = p_i_retrasado_interno;
            p_i_impagado = p_i_impagado_interno;
        }

        // Generado automaticamente
        public static void DATOS_GGOFECAB(
            System.Data.IDbTransaction p_transaccion
          , string p_empgrupo_cod
          , string p_tip_vc
          , int? p_ggclipr_cod
          , string p_emp_cod
          , string p_ggofetip_cod
          , string p_tipo_doc
          , DateTime? p_f_referencia
          , string p_periodo
          , string p_calc_i_ofe_pdtes
          , string p_opcion
          , out decimal? p_n_ofe_total
          , out decimal? p_i_ofe_total
          , out decimal? p_n_ofe_pdtes
          , out decimal? p_i_ofe_pdtes
          , out DateTime? p_f_ofe_ult
          , out string p_mensaje_error
          , Config _p_config = null
        )
        {
            // Follows the shape of DATOS_CROPOR with one extra input, p_tipo_doc declared
            // VARCHAR2(3). It comes after this routine's own type code p_ggofetip_cod, which is
            // VARCHAR2(8) like p_croportip_cod.
            System.Data.IDbConnection conexion = p_transaccion.Connection;
            __DATOS_GGOFECAB_VVNVVVDVVVoNoNoNoNoDoV función;
            try
            {
                función = Crear<__DATOS_GGOFECAB_VVNVVVDVVVoNoNoNoNoDoV>(conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGCLIPR_TCH_PKG.DATOS_GGOFECAB", e);
            }
            try
            {
                función
                    ( p_transaccion
                    , p_empgrupo_cod
                    , p_tip_vc
                    , p_ggclipr_cod
                    , p_emp_cod
                    , p_ggofetip_cod
                    , p_tipo_doc
                    , p_f_referencia
                    , p_periodo
                    , p_calc_i_ofe_pdtes
                    , p_opcion
                    , out p_n_ofe_total
                    , out p_i_ofe_total
                    , out p_n_ofe_pdtes
                    , out p_i_ofe_pdtes
                    , out p_f_ofe_ult
                    , out p_mensaje_error
                    );
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGCLIPR_TCH_PKG.DATOS_GGOFECAB", e);
            }
        }

        // Generado automaticamente
        [Dalrazo.Api.Nombre("GGCLIPR_TCH_PKG.DATOS_GGOFECAB")]
        public delegate void __DATOS_GGOFECAB_VVNVVVDVVVoNoNoNoNoDoV( System.Data.IDbTransaction p_transaccion
                                                                    , [Dalrazo.Api.VARCHAR2( 4 )] string p_empgrupo_cod
                                                                    , [Dalrazo.Api.VARCHAR2( 1 )] string p_tip_vc
                                                                    , [Dalrazo.Api.NUMBER( 8 )] int? p_ggclipr_cod
                                                                    , [Dalrazo.Api.VARCHAR2( 4 )] string p_emp_cod
                                                                    , [Dalrazo.Api.VARCHAR2( 8 )] string p_ggofetip_cod
                                                                    , [Dalrazo.Api.VARCHAR2( 3 )] string p_tipo_doc
                                                                    , [Dalrazo.Api.DATE] DateTime? p_f_referencia
                                                                    , [Dalrazo.Api.VARCHAR2(4000 )] string p_periodo
                                                                    , [Dalrazo.Api.VARCHAR2(4000 )] string p_calc_i_ofe_pdtes
                                                                    , [Dalrazo.Api.VARCHAR2(4000 )] string p_opcion
                                                                    , [Dalrazo.Api.NUMBER] out decimal? p_n_ofe_total
                                                                    , [Dalrazo.Api.NUMBER( 14, 2 )] out decimal? p_i_ofe_total
                                                                    , [Dalrazo.Api.NUMBER] out decimal? p_n_ofe_pdtes
                                                                    , [Dalrazo.Api.NUMBER( 14, 2 )] out decimal? p_i_ofe_pdtes
                                                                    , [Dalrazo.Api.DATE] out DateTime? p_f_ofe_ult
                                                                    , [Dalrazo.Api.VARCHAR2(4000 )] out string p_mensaje_error
                                                                    );

        // Generado automaticamente
        public static void DATOS_GGOFECAB(
            IDbTransaction p_transaccion
          , [Dalrazo.Api.VARCHAR2( 4 )] string p_empgrupo_cod
          , [Dalrazo.Api.VARCHAR2( 1 )] string p_tip_vc
          , [Dalrazo.Api.NUMBER( 8 )] int? p_ggclipr_cod
          , [Dalrazo.Api.VARCHAR2( 4 )] string p_emp_cod
          , [Dalrazo.Api.VARCHAR2( 8 )] string p_ggofetip_cod
          , [Dalrazo.Api.VARCHAR2( 3 )] string p_tipo_doc
          , [Dalrazo.Api.DATE] DateTime? p_f_referencia
          , [Dalrazo.Api.VARCHAR2(4000 )] string p_periodo
          , [Dalrazo.Api.VARCHAR2(4000 )] string p_calc_i_ofe_pdtes
          , [Dalrazo.Api.VARCHAR2(4000 )] string p_opcion
          , [Dalrazo.Api.NUMBER] out decimal? p_n_ofe_total
          , [Dalrazo.Api.NUMBER( 14, 2 )] out decimal? p_i_ofe_total
          , [Dalrazo.Api.NUMBER] out decimal? p_n_ofe_pdtes
          , [Dalrazo.Api.NUMBER( 14, 2 )] out decimal? p_i_ofe_pdtes
          , [Dalrazo.Api.DATE] out DateTime? p_f_ofe_ult
          )
        {
            // Counts are unsized NUMBER while the two amounts are NUMBER(14,2), so the largest
            // amount the declaration allows is 999,999,999,999.99.
            decimal? p_n_ofe_total_interno;
            decimal? p_i_ofe_total_interno;
            decimal? p_n_ofe_pdtes_interno;
            decimal? p_i_ofe_pdtes_interno;
            DateTime? p_f_ofe_ult_interno;
            string p_mensaje_error_interno;
            DATOS_GGOFECAB
                ( p_transaccion
                , p_empgrupo_cod
                , p_tip_vc
                , p_ggclipr_cod
                , p_emp_cod
                , p_ggofetip_cod
                , p_tipo_doc
                , p_f_referencia
                , p_periodo
                , p_calc_i_ofe_pdtes
                , p_opcion
                , out p_n_ofe_total_interno
                , out p_i_ofe_total_interno
                , out p_n_ofe_pdtes_interno
                , out p_i_ofe_pdtes_interno
                , out p_f_ofe_ult_interno
                , out p_mensaje_error_interno
                );
            // Throws on any non-empty error text before the outputs below are copied.
            if (!string.IsNullOrEmpty(p_mensaje_error_interno))
            {      
                throw new DalrazoException( p_mensaje_error_interno, "GGCLIPR_TCH_PKG.DATOS_GGOFECAB");
            }
            p_n_ofe_total = p_n_ofe_total_interno;
            p_i_ofe_total = p_i_ofe_total_interno;
            p_n_ofe_pdtes = p_n_ofe_pdtes_interno;
            p_i_ofe_pdtes = p_i_ofe_pdtes_interno;
            p_f_ofe_ult = p_f_ofe_ult_interno;
        }

        // Generado automaticamente
        public static void DATOS_GGPEDCAB(
            System.Data.IDbTransaction p_transaccion
          , string p_empgrupo_cod
          , string p_tip_vc
          , int? p_ggclipr_cod
          , string p_emp_cod
          , DateTime? p_f_referencia
          , string p_periodo
          , string p_calc_i_ped_pdtes
          , string p_opcion
          , out decimal? p_n_ped_total
          , out decimal? p_imp_ped_total
          , out decimal? p_n_ped_pdtes
          , out decimal? p_i_ped_pdtes
          , out DateTime? p_f_ped_ult
          , out string p_mensaje_error
          , Config _p_config = null
        )
        {
            // Like DATOS_GGOFECAB but without a type code or document type input; p_f_referencia
            // follows directly after p_emp_cod.
            System.Data.IDbConnection conexion = p_transaccion.Connection;
            __DATOS_GGPEDCAB_VVNVDVVVoNoNoNoNoDoV función;
            try
            {
                función = Crear<__DATOS_GGPEDCAB_VVNVDVVVoNoNoNoNoDoV>(conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGCLIPR_TCH_PKG.DATOS_GGPEDCAB", e);
            }
            try
            {
                // p_imp_ped_total and p_i_ped_pdtes are both declared NUMBER(14,2), and the counts
                // are unsized NUMBER; all of them map to decimal?.
                función
                    ( p_transaccion
                    , p_empgrupo_cod
                    , p_tip_vc
                    , p_ggclipr_cod
                    , p_emp_cod
                    , p_f_referencia
                    , p_periodo
                    , p_calc_i_ped_pdtes
                    , p_opcion
                    , out p_n_ped_total
                    , out p_imp_ped_total
                    , out p_n_ped_pdtes
                    , out p_i_ped_pdtes
                    , out p_f_ped_ult
                    , out p_mensaje_error
                    );
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGCLIPR_TCH_PKG.DATOS_GGPEDCAB", e);
            }
        }

        // Generado automaticamente
        [Dalrazo.Api.Nombre("GGCLIPR_TCH_PKG.DATOS_GGPEDCAB")]
        public delegate void __DATOS_GGPEDCAB_VVNVDVVVoNoNoNoNoDoV( System.Data.IDbTransaction p_transaccion
                                                                  , [Dalrazo.Api.VARCHAR2( 4 )] string p_empgrupo_cod
                                                                  , [Dalrazo.Api.VARCHAR2( 1 )] string p_tip_vc
                                                                  , [Dalrazo.Api.NUMBER( 8 )] int? p_ggclipr_cod
                                                                  , [Dalrazo.Api.VARCHAR2( 4 )] string p_emp_cod
                                                                  , [Dalrazo.Api.DATE] DateTime? p_f_referencia
                                                                  , [Dalrazo.Api.VARCHAR2(4000 )] string p_periodo
                                                                  , [Dalrazo.Api.VARCHAR2(4000 )] string p_calc_i_ped_pdtes
                                                                  , [Dalrazo.Api.VARCHAR2(4000 )] string p_opcion
                                                                  , [Dalrazo.Api.NUMBER] out decimal? p_n_ped_total
                                                                  , [Dalrazo.Api.NUMBER( 14, 2 )] out decimal? p_imp_ped_total
                                                                  , [Dalrazo.Api.NUMBER] out decimal? p_n_ped_pdtes
                                                                  , [Dalrazo.Api.NUMBER( 14, 2 )] out decimal? p_i_ped_pdtes
                                                                  , [Dalrazo.Api.DATE] out DateTime? p_f_ped_ult
                                                                  , [Dalrazo.Api.VARCHAR2(4000 )] out string p_mensaje_error
                                                                  );

        // Generado automaticamente
        public static void DATOS_GGPEDCAB(
            IDbTransaction p_transaccion
          , [Dalrazo.Api.VARCHAR2( 4 )] string p_empgrupo_cod
          , [Dalrazo.Api.VARCHAR2( 1 )] string p_tip_vc
          , [Dalrazo.Api.NUMBER( 8 )] int? p_ggclipr_cod
          , [Dalrazo.Api.VARCHAR2( 4 )] string p_emp_cod
          , [Dalrazo.Api.DATE] DateTime? p_f_referencia
          , [Dalrazo.Api.VARCHAR2(4000 )] string p_periodo
          , [Dalrazo.Api.VARCHAR2(4000 )] string p_calc_i_ped_pdtes
          , [Dalrazo.Api.VARCHAR2(4000 )] string p_opcion
          , [Dalrazo.Api.NUMBER] out decimal? p_n_ped_total
          , [Dalrazo.Api.NUMBER( 14, 2 )] out decimal? p_imp_ped_total
          , [Dalrazo.Api.NUMBER] out decimal? p_n_ped_pdtes
          , [Dalrazo.Api.NUMBER( 14, 2 )] out decimal? p_i_ped_pdtes
          , [Dalrazo.Api.DATE] out DateTime? p_f_ped_ult
          )
        {
            decimal? p_n_ped_total_interno;
            decimal? p_imp_ped_total_interno;
            decimal? p_n_ped_pdtes_interno;
            decimal? p_i_ped_pdtes_interno;
            DateTime? p_f_ped_ult_interno;
            string p_mensaje_error_interno;
            DATOS_GGPEDCAB
                ( p_transaccion
                , p_empgrupo_cod
                , p_tip_vc
                , p_ggclipr_cod
                , p_emp_cod
                , p_f_referencia
                , p_periodo
                , p_calc_i_ped_pdtes
                , p_opcion
                , out p_n_ped_total_interno
                , out p_imp_ped_total_interno
                , out p_n_ped_pdtes_interno
                , out p_i_ped_pdtes_interno
                , out p_f_ped_ult_interno
                , out p_mensaje_error_interno
                );
            if (!string.IsNullOrEmpty(p_mensaje_error_interno))
            {      
                throw new DalrazoException( p_mensaje_error_interno, "GGCLIPR_TCH_PKG.DATOS_GGPEDCAB");
            }
            // Copy-out follows the check, so a reported error leaves the caller's five variables
            // unwritten by this method.
            p_n_ped_total = p_n_ped_total_interno;
            p_imp_ped_total = p_imp_ped_total_interno;
            p_n_ped_pdtes = p_n_ped_pdtes_interno;
            p_i_ped_pdtes = p_i_ped_pdtes_interno;
            p_f_ped_ult = p_f_ped_ult_interno;
        }

        // Generado automaticamente
        public static void DATOS_VISITAS(
            System.Data.IDbTransaction p_transaccion
          , string p_empgrupo_cod
          , string p_tip_vc
          , int? p_ggclipr_cod
          , string p_usrtmensa_cond
          , DateTime? p_f_referencia
          , string p_periodo
          , string p_proceso
          , string p_opcion
          , out decimal? p_n_visi_total
          , out DateTime? p_f_visi_ult
          , out int? p_n_informe_visi_ult
          , out string p_usrnom_visi_ult
          , out string p_descriptor_visi_ult
          , out string p_mensaje_error
          , Config _p_config = null
        )
        {
            // Keeps group, type and client code but replaces the company input with
            // p_usrtmensa_cond, a free string of up to 4000 characters.
            System.Data.IDbConnection conexion = p_transaccion.Connection;
            __DATOS_VISITAS_VVNVDVVVoNoDoNoVoVoV función;
            try
            {
                función = Crear<__DATOS_VISITAS_VVNVDVVVoNoDoNoVoVoV>(conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGCLIPR_TCH_PKG.DATOS_VISITAS", e);
            }
            try
            {
                // The outputs mix types: a decimal? count, a date, an int? bounded by NUMBER(8),
                // and two strings declared VARCHAR2(30) and VARCHAR2(60).
                función
                    ( p_transaccion
                    , p_empgrupo_cod
                    , p_tip_vc
                    , p_ggclipr_cod
                    , p_usrtmensa_cond
                    , p_f_referencia
                    , p_periodo
                    , p_proceso
                    , p_opcion
                    , out p_n_visi_total
                    , out p_f_visi_ult
                    , out p_n_informe_visi_ult
                    , out p_usrnom_visi_ult
                    , out p_descriptor_visi_ult
                    , out p_mensaje_error
                    );
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGCLIPR_TCH_PKG.DATOS_VISITAS", e);
            }
        }

        // Generado automaticamente
        [Dalrazo.Api.Nombre("GGCLIPR_TCH_PKG.DATOS_VISITAS")]
        public delegate void __DATOS_VISITAS_VVNVDVVVoNoDoNoVoVoV( System.Data.IDbTransaction p_transaccion
                                                                 , [Dalrazo.Api.VARCHAR2( 4 )] string p_empgrupo_cod
                                                                 , [Dalrazo.Api.VARCHAR2( 1 )] string p_tip_vc
                                                                 , [Dalrazo.Api.NUMBER( 8 )] int? p_ggclipr_cod
                                                                 , [Dalrazo.Api.VARCHAR2(4000 )] string p_usrtmensa_cond
                                                                 , [Dalrazo.Api.DATE] DateTime? p_f_referencia
                                                                 , [Dalrazo.Api.VARCHAR2(4000 )] string p_periodo
                                                                 , [Dalrazo.Api.VARCHAR2(4000 )] string p_proceso
                                                                 , [Dalrazo.Api.VARCHAR2(4000 )] string p_opcion
                                                                 , [Dalrazo.Api.NUMBER] out decimal? p_n_visi_total
                                                                 , [Dalrazo.Api.DATE] out DateTime? p_f_visi_ult
                                                                 , [Dalrazo.Api.NUMBER( 8 )] out int? p_n_informe_visi_ult
                                                                 , [Dalrazo.Api.VARCHAR2( 30 )] out string p_usrnom_visi_ult
                                                                 , [Dalrazo.Api.VARCHAR2( 60 )] out string p_descriptor_visi_ult
                                                                 , [Dalrazo.Api.VARCHAR2(4000 )] out string p_mensaje_error
                                                                 );

        // Generado automaticamente
        public static void DATOS_VISITAS(
            IDbTransaction p_transaccion
          , [Dalrazo.Api.VARCHAR2( 4 )] string p_empgrupo_cod
          , [Dalrazo.Api.VARCHAR2( 1 )] string p_tip_vc
          , [Dalrazo.Api.NUMBER( 8 )] int? p_ggclipr_cod
          , [Dalrazo.Api.VARCHAR2(4000 )] string p_usrtmensa_cond
          , [Dalrazo.Api.DATE] DateTime? p_f_referencia
          , [Dalrazo.Api.VARCHAR2(4000 )] string p_periodo
          , [Dalrazo.Api.VARCHAR2(4000 )] string p_proceso
          , [Dalrazo.Api.VARCHAR2(4000 )] string p_opcion
          , [Dalrazo.Api.NUMBER] out decimal? p_n_visi_total
          , [Dalrazo.Api.DATE] out DateTime? p_f_visi_ult
          , [Dalrazo.Api.NUMBER( 8 )] out int? p_n_informe_visi_ult
          , [Dalrazo.Api.VARCHAR2( 30 )] out string p_usrnom_visi_ult
          , [Dalrazo.Api.VARCHAR2( 60 )] out string p_descriptor_visi_ult
          )
        {
            decimal? p_n_visi_total_interno;
            DateTime? p_f_visi_ult_interno;
            int? p_n_informe_visi_ult_interno;
            string p_usrnom_visi_ult_interno;
            string p_descriptor_visi_ult_interno;
            string p_mensaje_error_interno;
            DATOS_VISITAS
                ( p_transaccion
                , p_empgrupo_cod
                , p_tip_vc
                , p_ggclipr_cod
                , p_usrtmensa_cond
                , p_f_referencia
                , p_periodo
                , p_proceso
                , p_opcion
                , out p_n_visi_total_interno
                , out p_f_visi_ult_interno
                , out p_n_informe_visi_ult_interno
                , out p_usrnom_visi_ult_interno
                , out p_descriptor_visi_ult_interno
                , out p_mensaje_error_interno
                );
            if (!string.IsNullOrEmpty(p_mensaje_error_interno))
            {      
                throw new DalrazoException( p_mensaje_error_interno, "GGCLIPR_TCH_PKG.DATOS_VISITAS");
            }
            // p_n_visi_total is decimal? while IDAME_LISTA_CLIENTES.VISITAS_N_VISI_TOTAL is int?;
            // this method returns the decimal? as is.
            p_n_visi_total = p_n_visi_total_interno;
            p_f_visi_ult = p_f_visi_ult_interno;
            p_n_informe_visi_ult = p_n_informe_visi_ult_interno;
            p_usrnom_visi_ult = p_usrnom_visi_ult_interno;
            p_descriptor_visi_ult = p_descriptor_visi_ult_interno;
        }

        // Generado automaticamente
        public static void GENERAR_DATOS_DERIVADOS(
            System.Data.IDbTransaction p_transaccion
          , string p_empgrupo_cod
          , string p_tip_vc
          , int? p_ggclipr_cod
          , string p_emp_cod
          , string p_mostrar_traza_sn
          , string p_opcion
          , Config _p_config = null
        )
        {
            // No outputs and no error string, so this routine has no shorter overload; success
            // means only that neither Crear nor the call threw. The caller's transaction is handed
            // to the delegate and is neither committed nor rolled back here.
            System.Data.IDbConnection conexion = p_transaccion.Connection;
            __GENERAR_DATOS_DERIVADOS_VVNVVV función;
            try
            {
                función = Crear<__GENERAR_DATOS_DERIVADOS_VVNVVV>(conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGCLIPR_TCH_PKG.GENERAR_DATOS_DERIVADOS", e);
            }
            try
            {
                // p_mostrar_traza_sn and p_opcion are plain strings; nothing in this wrapper reads
                // or validates them.
                función
                    ( p_transaccion
                    , p_empgrupo_cod
                    , p_tip_vc
                    , p_ggclipr_cod
                    , p_emp_cod
                    , p_mostrar_traza_sn
                    , p_opcion
                    );
            }
            catch (Exception e)
            {
                // With no return value or out parameter to inspect, this catch is the only place a
                // failure of this routine becomes visible to the caller.
                throw new DalrazoException(e.Message, "GGCLIPR_TCH_PKG.GENERAR_DATOS_DERIVADOS", e);
            }
        }

        // Generado automaticamente
        [Dalrazo.Api.Nombre("GGCLIPR_TCH_PKG.GENERAR_DATOS_DERIVADOS")]
        public delegate void __GENERAR_DATOS_DERIVADOS_VVNVVV( System.Data.IDbTransaction p_transaccion
                                                             , [Dalrazo.Api.VARCHAR2( 4 )] string p_empgrupo_cod
                                                             , [Dalrazo.Api.VARCHAR2( 1 )] string p_tip_vc
                                                             , [Dalrazo.Api.NUMBER( 8 )] int? p_ggclipr_cod
                                                             , [Dalrazo.Api.VARCHAR2( 4 )] string p_emp_cod
                                                             , [Dalrazo.Api.VARCHAR2(4000 )] string p_mostrar_traza_sn
                                                             , [Dalrazo.Api.VARCHAR2(4000 )] string p_opcion
                                                             );

        // Generado automaticamente
        public static string GGCLIPR_GGCLASIF_VALOR(
            System.Data.IDbTransaction p_transaccion
          , string p_empgrupo_cod
          , string p_tip_vc
          , int? p_ggclipr_cod
          , string p_ggclatip_cod
          , string p_opcion
          , Config _p_config = null
        )
        {
            // A scalar function with a string result and no error string, so it has one overload
            // only.
            System.Data.IDbConnection conexion = p_transaccion.Connection;
            __GGCLIPR_GGCLASIF_VALOR_VVNVV función;
            string resultado;
            try
            {
                función = Crear<__GGCLIPR_GGCLASIF_VALOR_VVNVV>(conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGCLIPR_TCH_PKG.GGCLIPR_GGCLASIF_VALOR", e);
            }
            try
            {
                // p_ggclatip_cod is declared VARCHAR2(10). The result is declared VARCHAR2(4000)
                // and returned as is, null included.
                resultado = función
                    ( p_transaccion
                    , p_empgrupo_cod
                    , p_tip_vc
                    , p_ggclipr_cod
                    , p_ggclatip_cod
                    , p_opcion
                    );
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGCLIPR_TCH_PKG.GGCLIPR_GGCLASIF_VALOR", e);
            }
            return resultado;
        }

        // Generado automaticamente
        [Dalrazo.Api.Nombre("GGCLIPR_TCH_PKG.GGCLIPR_GGCLASIF_VALOR")]
        [return: Dalrazo.Api.VARCHAR2(4000 )]
        public delegate string __GGCLIPR_GGCLASIF_VALOR_VVNVV( System.Data.IDbTransaction p_transaccion
                                                             , [Dalrazo.Api.VARCHAR2( 4 )] string p_empgrupo_cod
                                                             , [Dalrazo.Api.VARCHAR2( 1 )] string p_tip_vc
                                                             , [Dalrazo.Api.NUMBER( 8 )] int? p_ggclipr_cod
                                                             , [Dalrazo.Api.VARCHAR2( 10 )] string p_ggclatip_cod
                                                             , [Dalrazo.Api.VARCHAR2(4000 )] string p_opcion
                                                             );

        // Generado automaticamente
        public static decimal? KMS_A_LA_REDONDA(
            System.Data.IDbTransaction p_transaccion
          , decimal? p_latitud_ori
          , decimal? p_longitud_ori
          , decimal? p_latitud_des
          , decimal? p_longitud_des
          , Config _p_config = null
        )
        {
            // Takes no group or client code, only four decimal? values, so it can be called with
            // numbers parsed from the LONGITUD and LATITUD strings of the row types.
            System.Data.IDbConnection conexion = p_transaccion.Connection;
            __KMS_A_LA_REDONDA_NNNN función;
            decimal? resultado;
            try
            {
                función = Crear<__KMS_A_LA_REDONDA_NNNN>(conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGCLIPR_TCH_PKG.KMS_A_LA_REDONDA", e);
            }
            try
            {
                // The order is p_latitud_ori, p_longitud_ori, p_latitud_des, p_longitud_des. All
                // four are decimal?, so swapping a latitud with a longitud compiles, and a value
                // such as 40.4168 passes with full decimal precision.
                resultado = función
                    ( p_transaccion
                    , p_latitud_ori
                    , p_longitud_ori
                    , p_latitud_des
                    , p_longitud_des
                    );
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGCLIPR_TCH_PKG.KMS_A_LA_REDONDA", e);
            }
            // The result is returned exactly as the function gives it, null included; no rounding
            // or unit conversion happens here.
            return resultado;
        }

        // Generado automaticamente
        [Dalrazo.Api.Nombre("GGCLIPR_TCH_PKG.KMS_A_LA_REDONDA")]
        [return: Dalrazo.Api.NUMBER]
        public delegate decimal? __KMS_A_LA_REDONDA_NNNN( System.Data.IDbTransaction p_transaccion
                                                        , [Dalrazo.Api.NUMBER] decimal? p_latitud_ori
                                                        , [Dalrazo.Api.NUMBER] decimal? p_longitud_ori
                                                        , [Dalrazo.Api.NUMBER] decimal? p_latitud_des
                                                        , [Dalrazo.Api.NUMBER] decimal? p_longitud_des
                                                        );

        // Generado automaticamente
        public static void MODIFICA_CLIENTE(
            System.Data.IDbTransaction p_transaccion
          , string p_empgrupo_cod
          , string p_emp_cod
          , int? p_cod
          , string p_nombre_ant
          , string p_nombre
          , string p_nombre_mod
          , string p_web_ant
          , string p_web
          , string p_web_mod
          , out string p_mensaje_info
          , out string p_mensaje_error
          , Config _p_config = null
        )
        {
            // Each edited field goes in as an _ant, a plain and a _mod string. The wrapper
            // forwards all three as given and does not compare them itself.
            System.Data.IDbConnection conexion = p_transaccion.Connection;
            __MODIFICA_CLIENTE_VVNVVVVVVoVoV función;
            try
            {
                función = Crear<__MODIFICA_CLIENTE_VVNVVVVVVoVoV>(conexion, _p_config);
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGCLIPR_TCH_PKG.MODIFICA_CLIENTE", e);
            }
            try
            {
                // p_nombre_ant, p_nombre, p_web_ant and p_web are declared VARCHAR2(40), while the
                // two _mod inputs are VARCHAR2(4000). The wrapper enforces neither length.
                función
                    ( p_transaccion
                    , p_empgrupo_cod
                    , p_emp_cod
                    , p_cod
                    , p_nombre_ant
                    , p_nombre
                    , p_nombre_mod
                    , p_web_ant
                    , p_web
                    , p_web_mod
                    , out p_mensaje_info
                    , out p_mensaje_error
                    );
            }
            catch (Exception e)
            {
                throw new DalrazoException(e.Message, "GGCLIPR_TCH_PKG.MODIFICA_CLIENTE", e);
            }
        }

        // Generado automaticamente
        [Dalrazo.Api.Nombre("GGCLIPR_TCH_PKG.MODIFICA_CLIENTE")]
        public delegate void __MODIFICA_CLIENTE_VVNVVVVVVoVoV( System.Data.IDbTransaction p_transaccion
                                                             , [Dalrazo.Api.VARCHAR2( 4 )] string p_empgrupo_cod
                                                             , [Dalrazo.Api.VARCHAR2( 4 )] string p_emp_cod
                                                             , [Dalrazo.Api.NUMBER( 8 )] int? p_cod
                                                             , [Dalrazo.Api.VARCHAR2( 40 )] string p_nombre_ant
                                                             , [Dalrazo.Api.VARCHAR2( 40 )] string p_nombre
                                                             , [Dalrazo.Api.VARCHAR2(4000 )] string p_nombre_mod
                                                             , [Dalrazo.Api.VARCHAR2( 40 )] string p_web_ant
                                                             , [Dalrazo.Api.VARCHAR2( 40 )] string p_web
                                                             , [Dalrazo.Api.VARCHAR2(4000 )] string p_web_mod
                                                             , [Dalrazo.Api.VARCHAR2(4000 )] out string p_mensaje_info
                                                             , [Dalrazo.Api.VARCHAR2(4000 )] out string p_mensaje_error
                                                             );

        // Generado automaticamente
        public static void MODIFICA_CLIENTE(
            IDbTransaction p_transaccion
          , [Dalrazo.Api.VARCHAR2( 4 )] string p_empgrupo_cod
          , [Dalrazo.Api.VARCHAR2( 4 )] string p_emp_cod
          , [Dalrazo.Api.NUMBER( 8 )] int? p_cod
          , [Dalrazo.Api.VARCHAR2( 40 )] string p_nombre_ant
          , [Dalrazo.Api.VARCHAR2( 40 )] string p_nombre
          , [Dalrazo.Api.VARCHAR2(4000 )] string p_nombre_mod
          , [Dalrazo.Api.VARCHAR2( 40 )] string p_web_ant
          , [Dalrazo.Api.VARCHAR2( 40 )] string p_web
          , [Dalrazo.Api.VARCHAR2(4000 )] string p_web_mod
          , [Dalrazo.Api.VARCHAR2(4000 )] out string p_mensaje_info
          )
        {
            // Only the info message is returned on success. Unlike CREA_CLIENTE and ACTUALIZAR,
            // this routine has no code or rowid output.
            string p_mensaje_info_interno;
            string p_mensaje_error_interno;
            MODIFICA_CLIENTE
                ( p_transaccion
                , p_empgrupo_cod
                , p_emp_cod
                , p_cod
                , p_nombre_ant
                , p_nombre
                , p_nombre_mod
                , p_web_ant
                , p_web
                , p_web_mod
                , out p_mensaje_info_interno
                , out p_mensaje_error_interno
                );
            // The same null-or-empty test decides between returning the info text and throwing.
            if (!string.IsNullOrEmpty(p_mensaje_error_interno))
            {      
                throw new DalrazoException( p_mensaje_error_interno, "GGCLIPR_TCH_PKG.MODIFICA_CLIENTE");
            }
            p_mensaje_info = p_mensaje_info_interno;
        }
        
    } // class
} // namespace
