/*
 * Calls the delete, insert, modify, lookup and listing routines of one database package for three
 * related record kinds, and every call is scoped by a group code and a company code that open its
 * parameter list. A wrapper reads the Connection from the caller's IDbTransaction. It hands that
 * connection and an optional Funcion.Config to Funcion.Crear to get a delegate typed for one
 * routine, then invokes the delegate with the transaction itself. Every delete, insert and modify
 * routine has two overloads: the long one returns both message outputs, and the short one forwards
 * to it and throws when the error output is non-empty. No state is kept between calls.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Collections;
using System.Data.Common;
using Newtonsoft.Json;
namespace Dalrazo.Api.Bd
{
    /// <summary>
    /// Static gateway to the TCHCOMPET_TCH_PKG database routines. Every public method has the same
    /// shape: build a typed delegate for one routine, call it inside the caller's transaction, and
    /// rethrow any failure as a DalrazoException tagged with the routine's qualified name.
    /// </summary>
    public static class Tchcompet_tch_pkg
    {
        #region Declaración de tipos

        /// <summary>
        /// Row shape yielded by DAME_LISTADO_TCHCLICOMPET. Members are get-only, so consumers can
        /// read rows but cannot change them through this interface. Each referenced record appears
        /// as a code beside its display text, for example TCHCOMPET_COD beside TCHCOMPET_NOMBRE.
        /// </summary>
        public interface IDAME_LISTADO_TCHCLICOMPET
        {
            /// <summary>
            /// EMPGRUPO_COD and EMP_COD match by name the p_empgrupo_cod and p_emp_cod inputs,
            /// which every delegate in this class declares as VARCHAR2(4).
            /// </summary>
            string EMPGRUPO_COD
            {
                get;
            }
            string EMP_COD
            {
                get;
            }
            /// <summary>
            /// Nullable int. Reading .Value on a row where it is null throws
            /// InvalidOperationException, so check HasValue or use ?? before using it as a key. Its
            /// name and type match the p_cod key of BORRAR_TCHCLICOMPET and MODIFICAR_TCHCLICOMPET.
            /// </summary>
            int? COD
            {
                get;
            }
            /// <summary>
            /// Code and display text for a referenced record arrive together in each row. For a
            /// lone code, DAME_NOMBRE_TCHCOMPET fetches a name separately.
            /// </summary>
            int? TCHCOMPET_COD
            {
                get;
            }
            string TCHCOMPET_NOMBRE
            {
                get;
            }
            /// <summary>
            /// This code is also one of the three numeric keys that BORRAR_TCHCLICOMPET takes, next
            /// to p_cod and p_tchcompet_cod.
            /// </summary>
            int? TCHCOMPETART_COD
            {
                get;
            }
            string TCHCOMPETART_NOMBRE
            {
                get;
            }
            /// <summary>
            /// GGCLIPR_COD is numeric like the codes above, while GACLATIP_COD and GACLASIF_COD
            /// below are strings. INSERTAR_TCHCLICOMPET follows the same split with int?
            /// p_ggclipr_cod and ten-character string codes.
            /// </summary>
            int? GGCLIPR_COD
            {
                get;
            }
            string GGCLIPR_NOMBRE
            {
                get;
            }
            /// <summary>
            /// A string code paired with a description rather than a name. Its insert and modify
            /// inputs are declared VARCHAR2(10).
            /// </summary>
            string GACLATIP_COD
            {
                get;
            }
            string GACLATIP_DESCRIP
            {
                get;
            }
            string GACLASIF_COD
            {
                get;
            }
            string GACLASIF_DESCRIP
            {
                get;
            }
            /// <summary>
            /// Free text. The insert and modify inputs that carry it are declared VARCHAR2(1000),
            /// the longest non-message input for this record kind.
            /// </summary>
            string OBSER
            {
                get;
            }
        }


        /// <summary>
        /// Row shape yielded by DAME_LISTADO_TCHCOMPET. NOMBRE, RSOCIAL_COD and ID_ORI match by
        /// name the p_nombre, p_rsocial_cod and p_id_ori inputs of INSERTAR_TCHCOMPET.
        /// RSOCIAL_NOMBRE has no matching input parameter anywhere in this class.
        /// </summary>
        public interface IDAME_LISTADO_TCHCOMPET
        {
            string EMPGRUPO_COD
            {
                get;
            }
            string EMP_COD
            {
                get;
            }
            int? COD
            {
                get;
            }
            /// <summary>
            /// The inputs that match this member by name on the insert and modify calls are
            /// declared VARCHAR2(200).
            /// </summary>
            string NOMBRE
            {
                get;
            }
            /// <summary>
            /// A string code, declared 20 characters on its insert and modify inputs, delivered
            /// beside RSOCIAL_NOMBRE.
            /// </summary>
            string RSOCIAL_COD
            {
                get;
            }
            string RSOCIAL_NOMBRE
            {
                get;
            }
            /// <summary>
            /// ID_ORI matches INSERTAR_TCHCOMPET's p_id_ori, sized 50. MODIFICAR_TCHCOMPET has no
            /// parameter for it, so no call here sends a new value for it after the insert.
            /// </summary>
            string ID_ORI
            {
                get;
            }
        }


        /// <summary>
        /// Row shape yielded by DAME_LISTADO_TCHCOMPETART. Each row carries the TCHCOMPET_COD and
        /// TCHCOMPET_NOMBRE of a related record. That TCHCOMPET_COD is the same code that
        /// BORRAR_TCHCOMPETART and DAME_DESCRIP_TCHCOMPETART take alongside p_cod.
        /// </summary>
        public interface IDAME_LISTADO_TCHCOMPETART
        {
            string EMPGRUPO_COD
            {
                get;
            }
            string EMP_COD
            {
                get;
            }
            int? COD
            {
                get;
            }
            /// <summary>
            /// DESCRIP is declared VARCHAR2(40) on its insert and modify inputs, far shorter than
            /// the 200 allowed for NOMBRE on the other listing's rows.
            /// </summary>
            string DESCRIP
            {
                get;
            }
            int? TCHCOMPET_COD
            {
                get;
            }
            string TCHCOMPET_NOMBRE
            {
                get;
            }
            /// <summary>
            /// Matches INSERTAR_TCHCOMPETART's p_id_ori. As with the other record kind, the modify
            /// call here has no parameter for it.
            /// </summary>
            string ID_ORI
            {
                get;
            }
        }
        #endregion

        #region Funciones/Procedimientos

        /// <summary>
        /// Long form of this delete. Both p_mensaje_info and p_mensaje_error come back to the
        /// caller unchecked, so a non-empty error text does not become an exception here. A caller
        /// of this overload must test p_mensaje_error itself, or call the short overload. Only
        /// exceptions thrown while building or invoking the delegate become DalrazoException. Three
        /// numeric codes are passed: p_cod, p_tchcompet_cod and p_tchcompetart_cod.
        /// </summary>
        public static void BORRAR_TCHCLICOMPET(IDbTransaction p_transaccion/*Tipo: OracleConnection*/,
                                               string p_empgrupo_cod,
                                               string p_emp_cod,
                                               int? p_cod,
                                               int? p_tchcompet_cod,
                                               int? p_tchcompetart_cod,
                                               out string p_mensaje_info,
                                               out string p_mensaje_error,
                                               Funcion.Config _p_config = null)
        {
            // Read before any try block. A null transaction therefore fails here with a plain
            // NullReferenceException, not a DalrazoException.
            var con = p_transaccion.Connection/*Tipo: OracleConnection*/;

            // Declared outside the first try so the second try can reach it. When Crear throws,
            // the catch always rethrows, so Invoke is never reached while this is still null.
            __BORRAR_TCHCLICOMPET_VVNNNoVoV __BORRAR_TCHCLICOMPET=null;
            try
            {
                // Crear receives only the connection and the config. The routine is named by the
                // delegate type given as the type argument, whose declaration carries the Nombre
                // attribute and the parameter attributes. _p_config is forwarded exactly as given,
                // including null.
                __BORRAR_TCHCLICOMPET = Funcion.Crear<__BORRAR_TCHCLICOMPET_VVNNNoVoV>(con/*Tipo: OracleConnection*/,_p_config);
            }
            catch(Exception exc)
            {
               // Only the message is kept. The original exception type, stack trace and inner
               // exception are lost, so handlers can only branch on DalrazoException.
               throw new DalrazoException(exc.Message,"TCHCOMPET_TCH_PKG.BORRAR_TCHCLICOMPET");
            }

            // Invoke has its own handler, but both handlers throw with the same routine tag. A
            // caller therefore cannot tell a creation failure from an execution failure by the
            // tag, only by the message text.
            try
            {
                // Arguments are positional in the delegate's declared order. The three int? keys
                // are adjacent and share a type, so swapping two of them still compiles and sends
                // the values to the wrong parameters. The transaction itself goes to the delegate,
                // while Crear above received only its Connection.
                __BORRAR_TCHCLICOMPET.Invoke(p_transaccion,  
                                             p_empgrupo_cod,  												 
                                             p_emp_cod,  												 
                                             p_cod,  												 
                                             p_tchcompet_cod,  												 
                                             p_tchcompetart_cod,  												 
                                             out p_mensaje_info,  												 
                                             out p_mensaje_error);  
            }
            catch(Exception exc)
            {
               // A DalrazoException thrown inside the delegate is caught here too. It is replaced
               // by a new one tagged with this routine, whatever tag it carried before.
               throw new DalrazoException(exc.Message,"TCHCOMPET_TCH_PKG.BORRAR_TCHCLICOMPET");
            }
        }
        /// <summary>
        /// Short form: drops p_mensaje_error and turns any non-empty error message into a
        /// DalrazoException. Callers then only see p_mensaje_info on success. The attributes
        /// document the routine's sizes; for example, NUMBER(8) allows at most 99,999,999, well
        /// within int's 2,147,483,647.
        /// </summary>
        public static void BORRAR_TCHCLICOMPET(IDbTransaction p_transaccion/*Tipo: OracleConnection*/,
                                               [VARCHAR2Attribute(4)]string p_empgrupo_cod,
                                               [VARCHAR2Attribute(4)]string p_emp_cod,
                                               [NUMBERAttribute(8)]int? p_cod,
                                               [NUMBERAttribute(8)]int? p_tchcompet_cod,
                                               [NUMBERAttribute(8)]int? p_tchcompetart_cod,
                                               [VARCHAR2Attribute(4000)]out string p_mensaje_info)
        { 
            // Receives the error text from the long form. It reaches the caller only as the
            // message of the exception below.
            string p_mensaje_error;

            // These arguments leave _p_config at its default of null, so this overload gives no
            // way to pass a Funcion.Config. The call resolves to the long form because it supplies
            // the extra out argument that only the long form declares.
            BORRAR_TCHCLICOMPET(p_transaccion,  
                                p_empgrupo_cod,  												 
                                p_emp_cod,  												 
                                p_cod,  												 
                                p_tchcompet_cod,  												 
                                p_tchcompetart_cod,  												 
                                out p_mensaje_info,  												 
                                out p_mensaje_error);  

            // IsNullOrEmpty decides success: null and an empty string both pass, and any other
            // text throws. For example, an error output holding a single space raises
            // DalrazoException with that one-space message.
            if(!String.IsNullOrEmpty(p_mensaje_error))
            {
                // Out parameters are passed by reference, so the caller's p_mensaje_info variable
                // already holds the info text when this throws.
                throw new DalrazoException(p_mensaje_error,"TCHCOMPET_TCH_PKG.BORRAR_TCHCLICOMPET");
            }
                                                    
        }


        /// <summary>
        /// Delete by a single numeric key, p_cod, within the group and company scope. Unlike the
        /// other two deletes, it takes no second record code. This overload returns the error text
        /// instead of throwing it.
        /// </summary>
        public static void BORRAR_TCHCOMPET(IDbTransaction p_transaccion/*Tipo: OracleConnection*/,
                                            string p_empgrupo_cod,
                                            string p_emp_cod,
                                            int? p_cod,
                                            out string p_mensaje_info,
                                            out string p_mensaje_error,
                                            Funcion.Config _p_config = null)
        {
            // This Connection goes to Crear, and the transaction it came from goes to Invoke
            // below, so the delegate is built with the same connection the transaction holds.
            var con = p_transaccion.Connection/*Tipo: OracleConnection*/;

            __BORRAR_TCHCOMPET_VVNoVoV __BORRAR_TCHCOMPET=null;
            try
            {
                // A failure while building the delegate surfaces here, before Invoke runs.
                __BORRAR_TCHCOMPET = Funcion.Crear<__BORRAR_TCHCOMPET_VVNoVoV>(con/*Tipo: OracleConnection*/,_p_config);
            }
            catch(Exception exc)
            {
               throw new DalrazoException(exc.Message,"TCHCOMPET_TCH_PKG.BORRAR_TCHCOMPET");
            }

            try
            {
                // Three inputs and two outputs. The out arguments pass the caller's own variables
                // straight through, so whatever the delegate writes lands in them directly.
                __BORRAR_TCHCOMPET.Invoke(p_transaccion,  
                                          p_empgrupo_cod,  												 
                                          p_emp_cod,  												 
                                          p_cod,  												 
                                          out p_mensaje_info,  												 
                                          out p_mensaje_error);  
            }
            catch(Exception exc)
            {
               // The tag TCHCOMPET_TCH_PKG.BORRAR_TCHCOMPET is the same text as the Nombre on
               // __BORRAR_TCHCOMPET_VVNoVoV. Keep both strings in step if either is renamed.
               throw new DalrazoException(exc.Message,"TCHCOMPET_TCH_PKG.BORRAR_TCHCOMPET");
            }
        }
        /// <summary>
        /// Same contract as the short BORRAR_TCHCLICOMPET, but with one key: the caller gets
        /// p_mensaje_info back and sees failures only as DalrazoException.
        /// </summary>
        public static void BORRAR_TCHCOMPET(IDbTransaction p_transaccion/*Tipo: OracleConnection*/,
                                            [VARCHAR2Attribute(4)]string p_empgrupo_cod,
                                            [VARCHAR2Attribute(4)]string p_emp_cod,
                                            [NUMBERAttribute(8)]int? p_cod,
                                            [VARCHAR2Attribute(4000)]out string p_mensaje_info)
        { 
            string p_mensaje_error;

            // Forwards to the long overload with _p_config defaulted. This method has no catch, so
            // a DalrazoException from the long form passes through unchanged.
            BORRAR_TCHCOMPET(p_transaccion,  
                             p_empgrupo_cod,  												 
                             p_emp_cod,  												 
                             p_cod,  												 
                             out p_mensaje_info,  												 
                             out p_mensaje_error);  

            // A routine that reports failure through p_mensaje_error without raising an exception
            // becomes an exception only here. The long overload would have returned normally.
            if(!String.IsNullOrEmpty(p_mensaje_error))
            {
                throw new DalrazoException(p_mensaje_error,"TCHCOMPET_TCH_PKG.BORRAR_TCHCOMPET");
            }
                                                    
        }


        /// <summary>
        /// Delete keyed by p_cod together with p_tchcompet_cod, the same pair of arguments that
        /// DAME_DESCRIP_TCHCOMPETART takes. Both messages are returned without being checked.
        /// </summary>
        public static void BORRAR_TCHCOMPETART(IDbTransaction p_transaccion/*Tipo: OracleConnection*/,
                                               string p_empgrupo_cod,
                                               string p_emp_cod,
                                               int? p_cod,
                                               int? p_tchcompet_cod,
                                               out string p_mensaje_info,
                                               out string p_mensaje_error,
                                               Funcion.Config _p_config = null)
        {
            var con = p_transaccion.Connection/*Tipo: OracleConnection*/;

            __BORRAR_TCHCOMPETART_VVNNoVoV __BORRAR_TCHCOMPETART=null;
            try
            {
                // Crear is called anew on each delete. This class keeps no field to hold the
                // delegate, so any reuse between calls is up to Funcion.
                __BORRAR_TCHCOMPETART = Funcion.Crear<__BORRAR_TCHCOMPETART_VVNNoVoV>(con/*Tipo: OracleConnection*/,_p_config);
            }
            catch(Exception exc)
            {
               throw new DalrazoException(exc.Message,"TCHCOMPET_TCH_PKG.BORRAR_TCHCOMPETART");
            }

            try
            {
                // p_cod and p_tchcompet_cod are both int? and adjacent, so their order must follow
                // the delegate's declaration exactly; the compiler cannot catch a swap.
                __BORRAR_TCHCOMPETART.Invoke(p_transaccion,  
                                             p_empgrupo_cod,  												 
                                             p_emp_cod,  												 
                                             p_cod,  												 
                                             p_tchcompet_cod,  												 
                                             out p_mensaje_info,  												 
                                             out p_mensaje_error);  
            }
            catch(Exception exc)
            {
               throw new DalrazoException(exc.Message,"TCHCOMPET_TCH_PKG.BORRAR_TCHCOMPETART");
            }
        }
        /// <summary>
        /// Short form over the two keys. Its parameter attributes repeat the sizes on
        /// __BORRAR_TCHCOMPETART_VVNNoVoV, without the error output that this overload hides.
        /// </summary>
        public static void BORRAR_TCHCOMPETART(IDbTransaction p_transaccion/*Tipo: OracleConnection*/,
                                               [VARCHAR2Attribute(4)]string p_empgrupo_cod,
                                               [VARCHAR2Attribute(4)]string p_emp_cod,
                                               [NUMBERAttribute(8)]int? p_cod,
                                               [NUMBERAttribute(8)]int? p_tchcompet_cod,
                                               [VARCHAR2Attribute(4000)]out string p_mensaje_info)
        { 
            string p_mensaje_error;

            BORRAR_TCHCOMPETART(p_transaccion,  
                                p_empgrupo_cod,  												 
                                p_emp_cod,  												 
                                p_cod,  												 
                                p_tchcompet_cod,  												 
                                out p_mensaje_info,  												 
                                out p_mensaje_error);  

            // Same success test as the other short forms: only null or empty error text counts as
            // success.
            if(!String.IsNullOrEmpty(p_mensaje_error))
            {
                throw new DalrazoException(p_mensaje_error,"TCHCOMPET_TCH_PKG.BORRAR_TCHCOMPETART");
            }
                                                    
        }



        /// <Summary>
        /// Dame la descripción técnica
        /// </Summary>

        public static string DAME_DESCRIP_TCHCOMPETART(IDbTransaction p_transaccion/*Tipo: OracleConnection*/,
                                                       string p_empgrupo_cod,
                                                       string p_emp_cod,
                                                       int? p_cod,
                                                       int? p_tchcompet_cod,
                                                       Funcion.Config _p_config = null)
        {
            // Lookup with no message outputs and no short overload. Whatever string the delegate
            // returns, including null, goes straight back to the caller. Errors from Crear or
            // Invoke reach the caller as DalrazoException.
            var con = p_transaccion.Connection/*Tipo: OracleConnection*/;

            __DAME_DESCRIP_TCHCOMPETART_VVNN __DAME_DESCRIP_TCHCOMPETART=null;
            try
            {
                // The delegate's return attribute declares this result as VARCHAR2(4000).
                __DAME_DESCRIP_TCHCOMPETART = Funcion.Crear<__DAME_DESCRIP_TCHCOMPETART_VVNN>(con/*Tipo: OracleConnection*/,_p_config);
            }
            catch(Exception exc)
            {
               throw new DalrazoException(exc.Message,"TCHCOMPET_TCH_PKG.DAME_DESCRIP_TCHCOMPETART");
            }

            try
            {
                // The return sits inside the try, so an exception from Invoke is wrapped before
                // anything is returned. The value itself is neither checked nor altered.
                return __DAME_DESCRIP_TCHCOMPETART.Invoke(p_transaccion,  
                                                          p_empgrupo_cod,  												 
                                                          p_emp_cod,  												 
                                                          p_cod,  												 
                                                          p_tchcompet_cod);  
            }
            catch(Exception exc)
            {
               throw new DalrazoException(exc.Message,"TCHCOMPET_TCH_PKG.DAME_DESCRIP_TCHCOMPETART");
            }
        }


        /// <Summary>
        /// Función pipelined que devuelve un resumen de los campos de TCHCLICOMPET para un determinado usuario en el ámbito de un grupo de empresas y empresa
        /// </Summary>

        public static IEnumerable<IDAME_LISTADO_TCHCLICOMPET> DAME_LISTADO_TCHCLICOMPET(IDbTransaction p_transaccion/*Tipo: OracleConnection*/,
                                                                                        string p_empgrupo_cod,
                                                                                        string p_emp_cod,
                                                                                        string p_user,
                                                                                        string p_opciones,
                                                                                        Funcion.Config _p_config = null)
        {
            // The delegate declares p_user as VARCHAR2(30) and p_opciones as VARCHAR2(4000). Both
            // pass through unchanged, and their interpretation is left to the routine.
            var con = p_transaccion.Connection/*Tipo: OracleConnection*/;

            __DAME_LISTADO_TCHCLICOMPET_VVVV __DAME_LISTADO_TCHCLICOMPET=null;
            try
            {
                __DAME_LISTADO_TCHCLICOMPET = Funcion.Crear<__DAME_LISTADO_TCHCLICOMPET_VVVV>(con/*Tipo: OracleConnection*/,_p_config);
            }
            catch(Exception exc)
            {
               // When a listing's delegate cannot be created, the failure carries the same kind of
               // tag as for the write calls, and no sequence has been handed to the caller yet.
               throw new DalrazoException(exc.Message,"TCHCOMPET_TCH_PKG.DAME_LISTADO_TCHCLICOMPET");
            }

            try
            {
                // Only the Invoke call is inside this try. If the returned sequence produces rows
                // lazily, an exception raised while the caller enumerates it comes from the
                // caller's loop, outside this catch, and is not turned into DalrazoException. The
                // sequence is returned as received, with no copy made here.
                return __DAME_LISTADO_TCHCLICOMPET.Invoke(p_transaccion,  
                                                          p_empgrupo_cod,  												 
                                                          p_emp_cod,  												 
                                                          p_user,  												 
                                                          p_opciones);  
            }
            catch(Exception exc)
            {
               throw new DalrazoException(exc.Message,"TCHCOMPET_TCH_PKG.DAME_LISTADO_TCHCLICOMPET");
            }
        }


        /// <Summary>
        /// Función pipelined que devuelve un resumen de los campos de TCHCOMPETART para un determinado usuario en el ámbito de un grupo de empresas y empresa
        /// </Summary>

        public static IEnumerable<IDAME_LISTADO_TCHCOMPETART> DAME_LISTADO_TCHCOMPETART(IDbTransaction p_transaccion/*Tipo: OracleConnection*/,
                                                                                        string p_empgrupo_cod,
                                                                                        string p_emp_cod,
                                                                                        string p_user,
                                                                                        string p_opciones,
                                                                                        Funcion.Config _p_config = null)
        {
            // Evaluated before any try, so a null transaction is not converted to
            // DalrazoException.
            var con = p_transaccion.Connection/*Tipo: OracleConnection*/;

            __DAME_LISTADO_TCHCOMPETART_VVVV __DAME_LISTADO_TCHCOMPETART=null;
            try
            {
                // The type argument is the only thing in this call that names the routine. The tag
                // in the catches is written separately, so the two must be kept in agreement by
                // hand.
                __DAME_LISTADO_TCHCOMPETART = Funcion.Crear<__DAME_LISTADO_TCHCOMPETART_VVVV>(con/*Tipo: OracleConnection*/,_p_config);
            }
            catch(Exception exc)
            {
               throw new DalrazoException(exc.Message,"TCHCOMPET_TCH_PKG.DAME_LISTADO_TCHCOMPETART");
            }

            try
            {
                // Same four inputs in the same order as the other two listing calls. The rows come
                // back typed as IDAME_LISTADO_TCHCOMPETART.
                return __DAME_LISTADO_TCHCOMPETART.Invoke(p_transaccion,  
                                                          p_empgrupo_cod,  												 
                                                          p_emp_cod,  												 
                                                          p_user,  												 
                                                          p_opciones);  
            }
            catch(Exception exc)
            {
               throw new DalrazoException(exc.Message,"TCHCOMPET_TCH_PKG.DAME_LISTADO_TCHCOMPETART");
            }
        }


        /// <summary>
        /// Listing for the third record kind, with the same four inputs as the other two. It is
        /// built the same way, including a try that covers Invoke but not the caller's later
        /// enumeration.
        /// </summary>
        public static IEnumerable<IDAME_LISTADO_TCHCOMPET> DAME_LISTADO_TCHCOMPET(IDbTransaction p_transaccion/*Tipo: OracleConnection*/,
                                                                                  string p_empgrupo_cod,
                                                                                  string p_emp_cod,
                                                                                  string p_user,
                                                                                  string p_opciones,
                                                                                  Funcion.Config _p_config = null)
        {
            var con = p_transaccion.Connection/*Tipo: OracleConnection*/;

            __DAME_LISTADO_TCHCOMPET_VVVV __DAME_LISTADO_TCHCOMPET=null;
            try
            {
                __DAME_LISTADO_TCHCOMPET = Funcion.Crear<__DAME_LISTADO_TCHCOMPET_VVVV>(con/*Tipo: OracleConnection*/,_p_config);
            }
            catch(Exception exc)
            {
               throw new DalrazoException(exc.Message,"TCHCOMPET_TCH_PKG.DAME_LISTADO_TCHCOMPET");
            }

            try
            {
                // The sequence goes back untouched, and so does null if the delegate returns null.
                return __DAME_LISTADO_TCHCOMPET.Invoke(p_transaccion,  
                                                       p_empgrupo_cod,  												 
                                                       p_emp_cod,  												 
                                                       p_user,  												 
                                                       p_opciones);  
            }
            catch(Exception exc)
            {
               throw new DalrazoException(exc.Message,"TCHCOMPET_TCH_PKG.DAME_LISTADO_TCHCOMPET");
            }
        }


        /// <summary>
        /// Single-value lookup by group, company and p_cod, returning the delegate's string as is.
        /// A null p_cod is passed to the delegate as a null int?; what comes back in that case
        /// depends on the routine.
        /// </summary>
        public static string DAME_NOMBRE_TCHCOMPET(IDbTransaction p_transaccion/*Tipo: OracleConnection*/,
                                                   string p_empgrupo_cod,
                                                   string p_emp_cod,
                                                   int? p_cod,
                                                   Funcion.Config _p_config = null)
        {
            var con = p_transaccion.Connection/*Tipo: OracleConnection*/;

            __DAME_NOMBRE_TCHCOMPET_VVN __DAME_NOMBRE_TCHCOMPET=null;
            try
            {
                __DAME_NOMBRE_TCHCOMPET = Funcion.Crear<__DAME_NOMBRE_TCHCOMPET_VVN>(con/*Tipo: OracleConnection*/,_p_config);
            }
            catch(Exception exc)
            {
               throw new DalrazoException(exc.Message,"TCHCOMPET_TCH_PKG.DAME_NOMBRE_TCHCOMPET");
            }

            try
            {
                return __DAME_NOMBRE_TCHCOMPET.Invoke(p_transaccion,  
                                                      p_empgrupo_cod,  												 
                                                      p_emp_cod,  												 
                                                      p_cod);  
            }
            catch(Exception exc)
            {
               throw new DalrazoException(exc.Message,"TCHCOMPET_TCH_PKG.DAME_NOMBRE_TCHCOMPET");
            }
        }


        /// <summary>
        /// Insert with eight inputs and three outputs. p_cod is output only and has the same
        /// NUMBER(8) size as the p_cod key that BORRAR_TCHCLICOMPET and MODIFICAR_TCHCLICOMPET
        /// take. As with every long form here, p_mensaje_error is returned to the caller, not
        /// checked.
        /// </summary>
        public static void INSERTAR_TCHCLICOMPET(IDbTransaction p_transaccion/*Tipo: OracleConnection*/,
                                                 string p_empgrupo_cod,
                                                 string p_emp_cod,
                                                 int? p_tchcompet_cod,
                                                 int? p_tchcompetart_cod,
                                                 int? p_ggclipr_cod,
                                                 string p_gaclatip_cod,
                                                 string p_gaclasif_cod,
                                                 string p_obser,
                                                 out int? p_cod,
                                                 out string p_mensaje_info,
                                                 out string p_mensaje_error,
                                                 Funcion.Config _p_config = null)
        {
            var con = p_transaccion.Connection/*Tipo: OracleConnection*/;

            __INSERTAR_TCHCLICOMPET_VVNNNVVVoNoVoV __INSERTAR_TCHCLICOMPET=null;
            try
            {
                __INSERTAR_TCHCLICOMPET = Funcion.Crear<__INSERTAR_TCHCLICOMPET_VVNNNVVVoNoVoV>(con/*Tipo: OracleConnection*/,_p_config);
            }
            catch(Exception exc)
            {
               throw new DalrazoException(exc.Message,"TCHCOMPET_TCH_PKG.INSERTAR_TCHCLICOMPET");
            }

            try
            {
                // Inputs follow the delegate's order: three int? codes, then the p_gaclatip_cod,
                // p_gaclasif_cod and p_obser strings. The outputs p_cod, p_mensaje_info and
                // p_mensaje_error come last and are bound to the caller's variables.
                __INSERTAR_TCHCLICOMPET.Invoke(p_transaccion,  
                                               p_empgrupo_cod,  												 
                                               p_emp_cod,  												 
                                               p_tchcompet_cod,  												 
                                               p_tchcompetart_cod,  												 
                                               p_ggclipr_cod,  												 
                                               p_gaclatip_cod,  												 
                                               p_gaclasif_cod,  												 
                                               p_obser,  												 
                                               out p_cod,  												 
                                               out p_mensaje_info,  												 
                                               out p_mensaje_error);  
            }
            catch(Exception exc)
            {
               throw new DalrazoException(exc.Message,"TCHCOMPET_TCH_PKG.INSERTAR_TCHCLICOMPET");
            }
        }
        /// <summary>
        /// Short insert. On success the caller gets p_cod and the info text. When the error text is
        /// non-empty, the exception is thrown after p_cod has been written through the out
        /// reference, so a value may be present even though the call failed.
        /// </summary>
        public static void INSERTAR_TCHCLICOMPET(IDbTransaction p_transaccion/*Tipo: OracleConnection*/,
                                                 [VARCHAR2Attribute(4)]string p_empgrupo_cod,
                                                 [VARCHAR2Attribute(4)]string p_emp_cod,
                                                 [NUMBERAttribute(8)]int? p_tchcompet_cod,
                                                 [NUMBERAttribute(8)]int? p_tchcompetart_cod,
                                                 [NUMBERAttribute(8)]int? p_ggclipr_cod,
                                                 [VARCHAR2Attribute(10)]string p_gaclatip_cod,
                                                 [VARCHAR2Attribute(10)]string p_gaclasif_cod,
                                                 [VARCHAR2Attribute(1000)]string p_obser,
                                                 [NUMBERAttribute(8)]out int? p_cod,
                                                 [VARCHAR2Attribute(4000)]out string p_mensaje_info)
        { 
            string p_mensaje_error;

            // These arguments leave _p_config defaulted and supply the hidden error output that
            // the check below reads.
            INSERTAR_TCHCLICOMPET(p_transaccion,  
                                  p_empgrupo_cod,  												 
                                  p_emp_cod,  												 
                                  p_tchcompet_cod,  												 
                                  p_tchcompetart_cod,  												 
                                  p_ggclipr_cod,  												 
                                  p_gaclatip_cod,  												 
                                  p_gaclasif_cod,  												 
                                  p_obser,  												 
                                  out p_cod,  												 
                                  out p_mensaje_info,  												 
                                  out p_mensaje_error);  

            // Success depends only on the error text, not on p_cod. A null p_cod with empty error
            // text therefore returns normally.
            if(!String.IsNullOrEmpty(p_mensaje_error))
            {
                throw new DalrazoException(p_mensaje_error,"TCHCOMPET_TCH_PKG.INSERTAR_TCHCLICOMPET");
            }
                                                    
        }



        /// <summary>
        /// Insert for the record kind listed by DAME_LISTADO_TCHCOMPET. All five inputs are
        /// strings, and p_cod comes back as the only numeric value. Both messages are returned
        /// unchecked.
        /// </summary>
        public static void INSERTAR_TCHCOMPET(IDbTransaction p_transaccion/*Tipo: OracleConnection*/,
                                              string p_empgrupo_cod,
                                              string p_emp_cod,
                                              string p_nombre,
                                              string p_rsocial_cod,
                                              string p_id_ori,
                                              out int? p_cod,
                                              out string p_mensaje_info,
                                              out string p_mensaje_error,
                                              Funcion.Config _p_config = null)
        {
            var con = p_transaccion.Connection/*Tipo: OracleConnection*/;

            __INSERTAR_TCHCOMPET_VVVVVoNoVoV __INSERTAR_TCHCOMPET=null;
            try
            {
                __INSERTAR_TCHCOMPET = Funcion.Crear<__INSERTAR_TCHCOMPET_VVVVVoNoVoV>(con/*Tipo: OracleConnection*/,_p_config);
            }
            catch(Exception exc)
            {
               throw new DalrazoException(exc.Message,"TCHCOMPET_TCH_PKG.INSERTAR_TCHCOMPET");
            }

            try
            {
                // p_empgrupo_cod, p_emp_cod, p_nombre, p_rsocial_cod and p_id_ori are five strings
                // in a row. The compiler cannot tell them apart, so a reordering here compiles and
                // passes values to the wrong parameters.
                __INSERTAR_TCHCOMPET.Invoke(p_transaccion,  
                                            p_empgrupo_cod,  												 
                                            p_emp_cod,  												 
                                            p_nombre,  												 
                                            p_rsocial_cod,  												 
                                            p_id_ori,  												 
                                            out p_cod,  												 
                                            out p_mensaje_info,  												 
                                            out p_mensaje_error);  
            }
            catch(Exception exc)
            {
               throw new DalrazoException(exc.Message,"TCHCOMPET_TCH_PKG.INSERTAR_TCHCOMPET");
            }
        }
        /// <summary>
        /// Short form: raises DalrazoException on a non-empty error message. The sizes 200, 20 and
        /// 50 document the routine's parameters and are not enforced here.
        /// </summary>
        public static void INSERTAR_TCHCOMPET(IDbTransaction p_transaccion/*Tipo: OracleConnection*/,
                                              [VARCHAR2Attribute(4)]string p_empgrupo_cod,
                                              [VARCHAR2Attribute(4)]string p_emp_cod,
                                              [VARCHAR2Attribute(200)]string p_nombre,
                                              [VARCHAR2Attribute(20)]string p_rsocial_cod,
                                              [VARCHAR2Attribute(50)]string p_id_ori,
                                              [NUMBERAttribute(8)]out int? p_cod,
                                              [VARCHAR2Attribute(4000)]out string p_mensaje_info)
        { 
            string p_mensaje_error;

            // Passes the caller's out p_cod and p_mensaje_info straight to the long form, so both
            // are written before the error check runs.
            INSERTAR_TCHCOMPET(p_transaccion,  
                               p_empgrupo_cod,  												 
                               p_emp_cod,  												 
                               p_nombre,  												 
                               p_rsocial_cod,  												 
                               p_id_ori,  												 
                               out p_cod,  												 
                               out p_mensaje_info,  												 
                               out p_mensaje_error);  

            // For example, if the error text is x and p_cod is 17, this still throws, and the
            // caller's p_cod variable already holds 17.
            if(!String.IsNullOrEmpty(p_mensaje_error))
            {
                throw new DalrazoException(p_mensaje_error,"TCHCOMPET_TCH_PKG.INSERTAR_TCHCOMPET");
            }
                                                    
        }



        /// <summary>
        /// Insert for the record kind listed by DAME_LISTADO_TCHCOMPETART. p_tchcompet_cod, between
        /// two strings, carries the same kind of code that DAME_NOMBRE_TCHCOMPET accepts as p_cod.
        /// </summary>
        public static void INSERTAR_TCHCOMPETART(IDbTransaction p_transaccion/*Tipo: OracleConnection*/,
                                                 string p_empgrupo_cod,
                                                 string p_emp_cod,
                                                 string p_descrip,
                                                 int? p_tchcompet_cod,
                                                 string p_id_ori,
                                                 out int? p_cod,
                                                 out string p_mensaje_info,
                                                 out string p_mensaje_error,
                                                 Funcion.Config _p_config = null)
        {
            var con = p_transaccion.Connection/*Tipo: OracleConnection*/;

            __INSERTAR_TCHCOMPETART_VVVNVoNoVoV __INSERTAR_TCHCOMPETART=null;
            try
            {
                __INSERTAR_TCHCOMPETART = Funcion.Crear<__INSERTAR_TCHCOMPETART_VVVNVoNoVoV>(con/*Tipo: OracleConnection*/,_p_config);
            }
            catch(Exception exc)
            {
               throw new DalrazoException(exc.Message,"TCHCOMPET_TCH_PKG.INSERTAR_TCHCOMPETART");
            }

            try
            {
                // The order is group, company, p_descrip, p_tchcompet_cod, p_id_ori, then the
                // three outputs. p_descrip and p_id_ori are both strings, so exchanging them would
                // still compile even though their declared sizes differ, 40 against 50.
                __INSERTAR_TCHCOMPETART.Invoke(p_transaccion,  
                                               p_empgrupo_cod,  												 
                                               p_emp_cod,  												 
                                               p_descrip,  												 
                                               p_tchcompet_cod,  												 
                                               p_id_ori,  												 
                                               out p_cod,  												 
                                               out p_mensaje_info,  												 
                                               out p_mensaje_error);  
            }
            catch(Exception exc)
            {
               throw new DalrazoException(exc.Message,"TCHCOMPET_TCH_PKG.INSERTAR_TCHCOMPETART");
            }
        }
        /// <summary>
        /// p_descrip is declared VARCHAR2(40), while the matching p_nombre input of
        /// INSERTAR_TCHCOMPET is 200. Neither size is checked in this class.
        /// </summary>
        public static void INSERTAR_TCHCOMPETART(IDbTransaction p_transaccion/*Tipo: OracleConnection*/,
                                                 [VARCHAR2Attribute(4)]string p_empgrupo_cod,
                                                 [VARCHAR2Attribute(4)]string p_emp_cod,
                                                 [VARCHAR2Attribute(40)]string p_descrip,
                                                 [NUMBERAttribute(8)]int? p_tchcompet_cod,
                                                 [VARCHAR2Attribute(50)]string p_id_ori,
                                                 [NUMBERAttribute(8)]out int? p_cod,
                                                 [VARCHAR2Attribute(4000)]out string p_mensaje_info)
        { 
            string p_mensaje_error;

            INSERTAR_TCHCOMPETART(p_transaccion,  
                                  p_empgrupo_cod,  												 
                                  p_emp_cod,  												 
                                  p_descrip,  												 
                                  p_tchcompet_cod,  												 
                                  p_id_ori,  												 
                                  out p_cod,  												 
                                  out p_mensaje_info,  												 
                                  out p_mensaje_error);  

            // Same null-or-empty rule as the other short forms. p_cod and p_mensaje_info are
            // already written when it throws.
            if(!String.IsNullOrEmpty(p_mensaje_error))
            {
                throw new DalrazoException(p_mensaje_error,"TCHCOMPET_TCH_PKG.INSERTAR_TCHCOMPETART");
            }
                                                    
        }


        /// <summary>
        /// Update keyed by p_cod. After the key, each field is sent as a triple in fixed order: the
        /// value, its _ant counterpart, then a string _mod counterpart. Six fields give eighteen
        /// parameters, so with the group, company and key codes there are 21 inputs before the two
        /// outputs. The _mod member is a string even where the value is int?, as with
        /// p_tchcompet_cod_mod.
        /// </summary>
        public static void MODIFICAR_TCHCLICOMPET(IDbTransaction p_transaccion/*Tipo: OracleConnection*/,
                                                  string p_empgrupo_cod,
                                                  string p_emp_cod,
                                                  int? p_cod,
                                                  int? p_tchcompet_cod,
                                                  int? p_tchcompet_cod_ant,
                                                  string p_tchcompet_cod_mod,
                                                  int? p_tchcompetart_cod,
                                                  int? p_tchcompetart_cod_ant,
                                                  string p_tchcompetart_cod_mod,
                                                  int? p_ggclipr_cod,
                                                  int? p_ggclipr_cod_ant,
                                                  string p_ggclipr_cod_mod,
                                                  string p_gaclatip_cod,
                                                  string p_gaclatip_cod_ant,
                                                  string p_gaclatip_cod_mod,
                                                  string p_gaclasif_cod,
                                                  string p_gaclasif_cod_ant,
                                                  string p_gaclasif_cod_mod,
                                                  string p_obser,
                                                  string p_obser_ant,
                                                  string p_obser_mod,
                                                  out string p_mensaje_info,
                                                  out string p_mensaje_error,
                                                  Funcion.Config _p_config = null)
        {
            var con = p_transaccion.Connection/*Tipo: OracleConnection*/;

            __MODIFICAR_TCHCLICOMPET_VVNNNVNNVNNVVVVVVVVVVoVoV __MODIFICAR_TCHCLICOMPET=null;
            try
            {
                // The generic argument must be the delegate declared with Nombre
                // TCHCOMPET_TCH_PKG.MODIFICAR_TCHCLICOMPET; the variable's declared type enforces
                // this at compile time.
                __MODIFICAR_TCHCLICOMPET = Funcion.Crear<__MODIFICAR_TCHCLICOMPET_VVNNNVNNVNNVVVVVVVVVVoVoV>(con/*Tipo: OracleConnection*/,_p_config);
            }
            catch(Exception exc)
            {
               throw new DalrazoException(exc.Message,"TCHCOMPET_TCH_PKG.MODIFICAR_TCHCLICOMPET");
            }

            try
            {
                // From p_ggclipr_cod_mod through p_obser_mod, ten strings run in a row, so a
                // misplaced argument still compiles. Each triple must stay in the order value,
                // _ant, _mod.
                __MODIFICAR_TCHCLICOMPET.Invoke(p_transaccion,  
                                                p_empgrupo_cod,  												 
                                                p_emp_cod,  												 
                                                p_cod,  												 
                                                p_tchcompet_cod,  												 
                                                p_tchcompet_cod_ant,  												 
                                                p_tchcompet_cod_mod,  												 
                                                p_tchcompetart_cod,  												 
                                                p_tchcompetart_cod_ant,  												 
                                                p_tchcompetart_cod_mod,  												 
                                                p_ggclipr_cod,  												 
                                                p_ggclipr_cod_ant,  												 
                                                p_ggclipr_cod_mod,  												 
                                                p_gaclatip_cod,  												 
                                                p_gaclatip_cod_ant,  												 
                                                p_gaclatip_cod_mod,  												 
                                                p_gaclasif_cod,  												 
                                                p_gaclasif_cod_ant,  												 
                                                p_gaclasif_cod_mod,  												 
                                                p_obser,  												 
                                                p_obser_ant,  												 
                                                p_obser_mod,  												 
                                                out p_mensaje_info,  												 
                                                out p_mensaje_error);  
            }
            catch(Exception exc)
            {
               throw new DalrazoException(exc.Message,"TCHCOMPET_TCH_PKG.MODIFICAR_TCHCLICOMPET");
            }
        }
        /// <summary>
        /// Short update. The value and _ant members keep the field's own size, for example 10 for
        /// p_gaclatip_cod and 1000 for p_obser, while every _mod member is declared VARCHAR2(4000).
        /// </summary>
        public static void MODIFICAR_TCHCLICOMPET(IDbTransaction p_transaccion/*Tipo: OracleConnection*/,
                                                  [VARCHAR2Attribute(4)]string p_empgrupo_cod,
                                                  [VARCHAR2Attribute(4)]string p_emp_cod,
                                                  [NUMBERAttribute(8)]int? p_cod,
                                                  [NUMBERAttribute(8)]int? p_tchcompet_cod,
                                                  [NUMBERAttribute(8)]int? p_tchcompet_cod_ant,
                                                  [VARCHAR2Attribute(4000)]string p_tchcompet_cod_mod,
                                                  [NUMBERAttribute(8)]int? p_tchcompetart_cod,
                                                  [NUMBERAttribute(8)]int? p_tchcompetart_cod_ant,
                                                  [VARCHAR2Attribute(4000)]string p_tchcompetart_cod_mod,
                                                  [NUMBERAttribute(8)]int? p_ggclipr_cod,
                                                  [NUMBERAttribute(8)]int? p_ggclipr_cod_ant,
                                                  [VARCHAR2Attribute(4000)]string p_ggclipr_cod_mod,
                                                  [VARCHAR2Attribute(10)]string p_gaclatip_cod,
                                                  [VARCHAR2Attribute(10)]string p_gaclatip_cod_ant,
                                                  [VARCHAR2Attribute(4000)]string p_gaclatip_cod_mod,
                                                  [VARCHAR2Attribute(10)]string p_gaclasif_cod,
                                                  [VARCHAR2Attribute(10)]string p_gaclasif_cod_ant,
                                                  [VARCHAR2Attribute(4000)]string p_gaclasif_cod_mod,
                                                  [VARCHAR2Attribute(1000)]string p_obser,
                                                  [VARCHAR2Attribute(1000)]string p_obser_ant,
                                                  [VARCHAR2Attribute(4000)]string p_obser_mod,
                                                  [VARCHAR2Attribute(4000)]out string p_mensaje_info)
        { 
            string p_mensaje_error;

            // All 21 inputs and p_mensaje_info are passed in the long form's order. Any change to
            // the long signature needs the same change here, because this body repeats every
            // argument.
            MODIFICAR_TCHCLICOMPET(p_transaccion,  
                                   p_empgrupo_cod,  												 
                                   p_emp_cod,  												 
                                   p_cod,  												 
                                   p_tchcompet_cod,  												 
                                   p_tchcompet_cod_ant,  												 
                                   p_tchcompet_cod_mod,  												 
                                   p_tchcompetart_cod,  												 
                                   p_tchcompetart_cod_ant,  												 
                                   p_tchcompetart_cod_mod,  												 
                                   p_ggclipr_cod,  												 
                                   p_ggclipr_cod_ant,  												 
                                   p_ggclipr_cod_mod,  												 
                                   p_gaclatip_cod,  												 
                                   p_gaclatip_cod_ant,  												 
                                   p_gaclatip_cod_mod,  												 
                                   p_gaclasif_cod,  												 
                                   p_gaclasif_cod_ant,  												 
                                   p_gaclasif_cod_mod,  												 
                                   p_obser,  												 
                                   p_obser_ant,  												 
                                   p_obser_mod,  												 
                                   out p_mensaje_info,  												 
                                   out p_mensaje_error);  

            // Reached only after the long form returned normally. Any exception from the long form
            // has already left this method.
            if(!String.IsNullOrEmpty(p_mensaje_error))
            {
                throw new DalrazoException(p_mensaje_error,"TCHCOMPET_TCH_PKG.MODIFICAR_TCHCLICOMPET");
            }
                                                    
        }



        /// <summary>
        /// Update keyed by p_cod with two field triples, p_nombre and p_rsocial_cod, for nine
        /// inputs in all. Values the insert takes without a triple here, such as p_id_ori, cannot
        /// be sent by this call.
        /// </summary>
        public static void MODIFICAR_TCHCOMPET(IDbTransaction p_transaccion/*Tipo: OracleConnection*/,
                                               string p_empgrupo_cod,
                                               string p_emp_cod,
                                               int? p_cod,
                                               string p_nombre,
                                               string p_nombre_ant,
                                               string p_nombre_mod,
                                               string p_rsocial_cod,
                                               string p_rsocial_cod_ant,
                                               string p_rsocial_cod_mod,
                                               out string p_mensaje_info,
                                               out string p_mensaje_error,
                                               Funcion.Config _p_config = null)
        {
            var con = p_transaccion.Connection/*Tipo: OracleConnection*/;

            __MODIFICAR_TCHCOMPET_VVNVVVVVVoVoV __MODIFICAR_TCHCOMPET=null;
            try
            {
                __MODIFICAR_TCHCOMPET = Funcion.Crear<__MODIFICAR_TCHCOMPET_VVNVVVVVVoVoV>(con/*Tipo: OracleConnection*/,_p_config);
            }
            catch(Exception exc)
            {
               throw new DalrazoException(exc.Message,"TCHCOMPET_TCH_PKG.MODIFICAR_TCHCOMPET");
            }

            try
            {
                // p_nombre through p_rsocial_cod_mod are six strings in a row, so the compiler
                // cannot catch a swapped pair.
                __MODIFICAR_TCHCOMPET.Invoke(p_transaccion,  
                                             p_empgrupo_cod,  												 
                                             p_emp_cod,  												 
                                             p_cod,  												 
                                             p_nombre,  												 
                                             p_nombre_ant,  												 
                                             p_nombre_mod,  												 
                                             p_rsocial_cod,  												 
                                             p_rsocial_cod_ant,  												 
                                             p_rsocial_cod_mod,  												 
                                             out p_mensaje_info,  												 
                                             out p_mensaje_error);  
            }
            catch(Exception exc)
            {
               throw new DalrazoException(exc.Message,"TCHCOMPET_TCH_PKG.MODIFICAR_TCHCOMPET");
            }
        }
        /// <summary>
        /// Short update. p_nombre and p_nombre_ant are sized 200, p_rsocial_cod and
        /// p_rsocial_cod_ant are 20, and each _mod member is 4000, matching the delegate.
        /// </summary>
        public static void MODIFICAR_TCHCOMPET(IDbTransaction p_transaccion/*Tipo: OracleConnection*/,
                                               [VARCHAR2Attribute(4)]string p_empgrupo_cod,
                                               [VARCHAR2Attribute(4)]string p_emp_cod,
                                               [NUMBERAttribute(8)]int? p_cod,
                                               [VARCHAR2Attribute(200)]string p_nombre,
                                               [VARCHAR2Attribute(200)]string p_nombre_ant,
                                               [VARCHAR2Attribute(4000)]string p_nombre_mod,
                                               [VARCHAR2Attribute(20)]string p_rsocial_cod,
                                               [VARCHAR2Attribute(20)]string p_rsocial_cod_ant,
                                               [VARCHAR2Attribute(4000)]string p_rsocial_cod_mod,
                                               [VARCHAR2Attribute(4000)]out string p_mensaje_info)
        { 
            string p_mensaje_error;

            MODIFICAR_TCHCOMPET(p_transaccion,  
                                p_empgrupo_cod,  												 
                                p_emp_cod,  												 
                                p_cod,  												 
                                p_nombre,  												 
                                p_nombre_ant,  												 
                                p_nombre_mod,  												 
                                p_rsocial_cod,  												 
                                p_rsocial_cod_ant,  												 
                                p_rsocial_cod_mod,  												 
                                out p_mensaje_info,  												 
                                out p_mensaje_error);  

            // Success again means null or empty error text. p_mensaje_info has been written either
            // way.
            if(!String.IsNullOrEmpty(p_mensaje_error))
            {
                throw new DalrazoException(p_mensaje_error,"TCHCOMPET_TCH_PKG.MODIFICAR_TCHCOMPET");
            }
                                                    
        }


        /// <summary>
        /// Update keyed by p_cod with triples for p_descrip and p_tchcompet_cod. Here
        /// p_tchcompet_cod is passed with _ant and _mod counterparts, whereas the delete and the
        /// description lookup take it as a bare argument next to p_cod.
        /// </summary>
        public static void MODIFICAR_TCHCOMPETART(IDbTransaction p_transaccion/*Tipo: OracleConnection*/,
                                                  string p_empgrupo_cod,
                                                  string p_emp_cod,
                                                  int? p_cod,
                                                  string p_descrip,
                                                  string p_descrip_ant,
                                                  string p_descrip_mod,
                                                  int? p_tchcompet_cod,
                                                  int? p_tchcompet_cod_ant,
                                                  string p_tchcompet_cod_mod,
                                                  out string p_mensaje_info,
                                                  out string p_mensaje_error,
                                                  Funcion.Config _p_config = null)
        {
            var con = p_transaccion.Connection/*Tipo: OracleConnection*/;

            __MODIFICAR_TCHCOMPETART_VVNVVVNNVoVoV __MODIFICAR_TCHCOMPETART=null;
            try
            {
                __MODIFICAR_TCHCOMPETART = Funcion.Crear<__MODIFICAR_TCHCOMPETART_VVNVVVNNVoVoV>(con/*Tipo: OracleConnection*/,_p_config);
            }
            catch(Exception exc)
            {
               throw new DalrazoException(exc.Message,"TCHCOMPET_TCH_PKG.MODIFICAR_TCHCOMPETART");
            }

            try
            {
                // The descrip triple comes before the tchcompet_cod triple. The types switch from
                // string to int? at p_tchcompet_cod, and p_tchcompet_cod_mod is a string again.
                __MODIFICAR_TCHCOMPETART.Invoke(p_transaccion,  
                                                p_empgrupo_cod,  												 
                                                p_emp_cod,  												 
                                                p_cod,  												 
                                                p_descrip,  												 
                                                p_descrip_ant,  												 
                                                p_descrip_mod,  												 
                                                p_tchcompet_cod,  												 
                                                p_tchcompet_cod_ant,  												 
                                                p_tchcompet_cod_mod,  												 
                                                out p_mensaje_info,  												 
                                                out p_mensaje_error);  
            }
            catch(Exception exc)
            {
               throw new DalrazoException(exc.Message,"TCHCOMPET_TCH_PKG.MODIFICAR_TCHCOMPETART");
            }
        }
        /// <summary>
        /// Short form. p_descrip and p_descrip_ant are 40 characters, p_tchcompet_cod and
        /// p_tchcompet_cod_ant are NUMBER(8), and both _mod members are 4000.
        /// </summary>
        public static void MODIFICAR_TCHCOMPETART(IDbTransaction p_transaccion/*Tipo: OracleConnection*/,
                                                  [VARCHAR2Attribute(4)]string p_empgrupo_cod,
                                                  [VARCHAR2Attribute(4)]string p_emp_cod,
                                                  [NUMBERAttribute(8)]int? p_cod,
                                                  [VARCHAR2Attribute(40)]string p_descrip,
                                                  [VARCHAR2Attribute(40)]string p_descrip_ant,
                                                  [VARCHAR2Attribute(4000)]string p_descrip_mod,
                                                  [NUMBERAttribute(8)]int? p_tchcompet_cod,
                                                  [NUMBERAttribute(8)]int? p_tchcompet_cod_ant,
                                                  [VARCHAR2Attribute(4000)]string p_tchcompet_cod_mod,
                                                  [VARCHAR2Attribute(4000)]out string p_mensaje_info)
        { 
            string p_mensaje_error;

            MODIFICAR_TCHCOMPETART(p_transaccion,  
                                   p_empgrupo_cod,  												 
                                   p_emp_cod,  												 
                                   p_cod,  												 
                                   p_descrip,  												 
                                   p_descrip_ant,  												 
                                   p_descrip_mod,  												 
                                   p_tchcompet_cod,  												 
                                   p_tchcompet_cod_ant,  												 
                                   p_tchcompet_cod_mod,  												 
                                   out p_mensaje_info,  												 
                                   out p_mensaje_error);  

            // Only null or empty error text returns normally.
            if(!String.IsNullOrEmpty(p_mensaje_error))
            {
                throw new DalrazoException(p_mensaje_error,"TCHCOMPET_TCH_PKG.MODIFICAR_TCHCOMPETART");
            }
                                                    
        }

        #endregion

        #region Delegados

        /// <summary>
        /// Each delegate in this region is the type argument that one wrapper above hands to
        /// Funcion.Crear. Its Nombre text is the same as the tag that wrapper passes to
        /// DalrazoException. Its parameter order is what the wrapper's Invoke call follows, and its
        /// attributes are what the short overload repeats. Changing a parameter here means changing
        /// the long wrapper's Invoke call and the short overload's signature with it.
        /// </summary>
        [Nombre("TCHCOMPET_TCH_PKG.BORRAR_TCHCLICOMPET")]
        public delegate void __BORRAR_TCHCLICOMPET_VVNNNoVoV(IDbTransaction p_transaccion/*Tipo: OracleConnection*/,
                                                             [VARCHAR2Attribute(4)]string p_empgrupo_cod,
                                                             [VARCHAR2Attribute(4)]string p_emp_cod,
                                                             [NUMBERAttribute(8)]int? p_cod,
                                                             [NUMBERAttribute(8)]int? p_tchcompet_cod,
                                                             [NUMBERAttribute(8)]int? p_tchcompetart_cod,
                                                             [VARCHAR2Attribute(4000)]out string p_mensaje_info,
                                                             [VARCHAR2Attribute(4000)]out string p_mensaje_error);


        /// <summary>
        /// Declared before BORRAR_TCHCOMPET's delegate although the wrappers come in the other
        /// order. Position in this region has no effect; only the type name used in the wrapper
        /// matters.
        /// </summary>
        [Nombre("TCHCOMPET_TCH_PKG.BORRAR_TCHCOMPETART")]
        public delegate void __BORRAR_TCHCOMPETART_VVNNoVoV(IDbTransaction p_transaccion/*Tipo: OracleConnection*/,
                                                            [VARCHAR2Attribute(4)]string p_empgrupo_cod,
                                                            [VARCHAR2Attribute(4)]string p_emp_cod,
                                                            [NUMBERAttribute(8)]int? p_cod,
                                                            [NUMBERAttribute(8)]int? p_tchcompet_cod,
                                                            [VARCHAR2Attribute(4000)]out string p_mensaje_info,
                                                            [VARCHAR2Attribute(4000)]out string p_mensaje_error);


        /// <summary>
        /// The smallest delete signature: three inputs and the two 4000-character message outputs
        /// that every delete, insert and modify delegate here ends with.
        /// </summary>
        [Nombre("TCHCOMPET_TCH_PKG.BORRAR_TCHCOMPET")]
        public delegate void __BORRAR_TCHCOMPET_VVNoVoV(IDbTransaction p_transaccion/*Tipo: OracleConnection*/,
                                                        [VARCHAR2Attribute(4)]string p_empgrupo_cod,
                                                        [VARCHAR2Attribute(4)]string p_emp_cod,
                                                        [NUMBERAttribute(8)]int? p_cod,
                                                        [VARCHAR2Attribute(4000)]out string p_mensaje_info,
                                                        [VARCHAR2Attribute(4000)]out string p_mensaje_error);


        /// <summary>
        /// return: applies the VARCHAR2(4000) attribute to the string result rather than to the
        /// delegate type. The lookup wrapper returns that string unchanged.
        /// </summary>
        [Nombre("TCHCOMPET_TCH_PKG.DAME_DESCRIP_TCHCOMPETART")]
        [return: VARCHAR2Attribute(4000)]
        public delegate string __DAME_DESCRIP_TCHCOMPETART_VVNN(IDbTransaction p_transaccion/*Tipo: OracleConnection*/,
                                                                [VARCHAR2Attribute(4)]string p_empgrupo_cod,
                                                                [VARCHAR2Attribute(4)]string p_emp_cod,
                                                                [NUMBERAttribute(8)]int? p_cod,
                                                                [NUMBERAttribute(8)]int? p_tchcompet_cod);


        /// <summary>
        /// Listing delegates take p_user sized 30 and p_opciones sized 4000 and return a sequence
        /// of the matching row interface. They have no output parameters, so results come only
        /// through the returned rows.
        /// </summary>
        [Nombre("TCHCOMPET_TCH_PKG.DAME_LISTADO_TCHCLICOMPET")]
        public delegate IEnumerable<IDAME_LISTADO_TCHCLICOMPET> __DAME_LISTADO_TCHCLICOMPET_VVVV(IDbTransaction p_transaccion/*Tipo: OracleConnection*/,
                                                                                                 [VARCHAR2Attribute(4)]string p_empgrupo_cod,
                                                                                                 [VARCHAR2Attribute(4)]string p_emp_cod,
                                                                                                 [VARCHAR2Attribute(30)]string p_user,
                                                                                                 [VARCHAR2Attribute(4000)]string p_opciones);


        [Nombre("TCHCOMPET_TCH_PKG.DAME_LISTADO_TCHCOMPETART")]
        public delegate IEnumerable<IDAME_LISTADO_TCHCOMPETART> __DAME_LISTADO_TCHCOMPETART_VVVV(IDbTransaction p_transaccion/*Tipo: OracleConnection*/,
                                                                                                 [VARCHAR2Attribute(4)]string p_empgrupo_cod,
                                                                                                 [VARCHAR2Attribute(4)]string p_emp_cod,
                                                                                                 [VARCHAR2Attribute(30)]string p_user,
                                                                                                 [VARCHAR2Attribute(4000)]string p_opciones);


        /// <summary>
        /// Same four inputs as the other two listing delegates; only the row interface differs.
        /// </summary>
        [Nombre("TCHCOMPET_TCH_PKG.DAME_LISTADO_TCHCOMPET")]
        public delegate IEnumerable<IDAME_LISTADO_TCHCOMPET> __DAME_LISTADO_TCHCOMPET_VVVV(IDbTransaction p_transaccion/*Tipo: OracleConnection*/,
                                                                                           [VARCHAR2Attribute(4)]string p_empgrupo_cod,
                                                                                           [VARCHAR2Attribute(4)]string p_emp_cod,
                                                                                           [VARCHAR2Attribute(30)]string p_user,
                                                                                           [VARCHAR2Attribute(4000)]string p_opciones);


        /// <summary>
        /// Like the description lookup, it returns a single VARCHAR2(4000) string, but it takes
        /// only one numeric key.
        /// </summary>
        [Nombre("TCHCOMPET_TCH_PKG.DAME_NOMBRE_TCHCOMPET")]
        [return: VARCHAR2Attribute(4000)]
        public delegate string __DAME_NOMBRE_TCHCOMPET_VVN(IDbTransaction p_transaccion/*Tipo: OracleConnection*/,
                                                           [VARCHAR2Attribute(4)]string p_empgrupo_cod,
                                                           [VARCHAR2Attribute(4)]string p_emp_cod,
                                                           [NUMBERAttribute(8)]int? p_cod);


        /// <summary>
        /// p_cod is the first output, placed before the two message outputs, as in the other two
        /// insert delegates.
        /// </summary>
        [Nombre("TCHCOMPET_TCH_PKG.INSERTAR_TCHCLICOMPET")]
        public delegate void __INSERTAR_TCHCLICOMPET_VVNNNVVVoNoVoV(IDbTransaction p_transaccion/*Tipo: OracleConnection*/,
                                                                    [VARCHAR2Attribute(4)]string p_empgrupo_cod,
                                                                    [VARCHAR2Attribute(4)]string p_emp_cod,
                                                                    [NUMBERAttribute(8)]int? p_tchcompet_cod,
                                                                    [NUMBERAttribute(8)]int? p_tchcompetart_cod,
                                                                    [NUMBERAttribute(8)]int? p_ggclipr_cod,
                                                                    [VARCHAR2Attribute(10)]string p_gaclatip_cod,
                                                                    [VARCHAR2Attribute(10)]string p_gaclasif_cod,
                                                                    [VARCHAR2Attribute(1000)]string p_obser,
                                                                    [NUMBERAttribute(8)]out int? p_cod,
                                                                    [VARCHAR2Attribute(4000)]out string p_mensaje_info,
                                                                    [VARCHAR2Attribute(4000)]out string p_mensaje_error);


        /// <summary>
        /// These sizes, 40 for p_descrip and 50 for p_id_ori, are the ones the short
        /// INSERTAR_TCHCOMPETART overload repeats on its own parameters.
        /// </summary>
        [Nombre("TCHCOMPET_TCH_PKG.INSERTAR_TCHCOMPETART")]
        public delegate void __INSERTAR_TCHCOMPETART_VVVNVoNoVoV(IDbTransaction p_transaccion/*Tipo: OracleConnection*/,
                                                                 [VARCHAR2Attribute(4)]string p_empgrupo_cod,
                                                                 [VARCHAR2Attribute(4)]string p_emp_cod,
                                                                 [VARCHAR2Attribute(40)]string p_descrip,
                                                                 [NUMBERAttribute(8)]int? p_tchcompet_cod,
                                                                 [VARCHAR2Attribute(50)]string p_id_ori,
                                                                 [NUMBERAttribute(8)]out int? p_cod,
                                                                 [VARCHAR2Attribute(4000)]out string p_mensaje_info,
                                                                 [VARCHAR2Attribute(4000)]out string p_mensaje_error);


        /// <summary>
        /// Five string inputs come before the outputs. The sizes 200, 20 and 50 are repeated on the
        /// short overload.
        /// </summary>
        [Nombre("TCHCOMPET_TCH_PKG.INSERTAR_TCHCOMPET")]
        public delegate void __INSERTAR_TCHCOMPET_VVVVVoNoVoV(IDbTransaction p_transaccion/*Tipo: OracleConnection*/,
                                                              [VARCHAR2Attribute(4)]string p_empgrupo_cod,
                                                              [VARCHAR2Attribute(4)]string p_emp_cod,
                                                              [VARCHAR2Attribute(200)]string p_nombre,
                                                              [VARCHAR2Attribute(20)]string p_rsocial_cod,
                                                              [VARCHAR2Attribute(50)]string p_id_ori,
                                                              [NUMBERAttribute(8)]out int? p_cod,
                                                              [VARCHAR2Attribute(4000)]out string p_mensaje_info,
                                                              [VARCHAR2Attribute(4000)]out string p_mensaje_error);


        /// <summary>
        /// The largest signature in the class: 21 inputs plus two outputs. An added field needs its
        /// value, _ant and _mod members inserted at the same position here, in both
        /// MODIFICAR_TCHCLICOMPET overloads, and in their Invoke and forwarding calls.
        /// </summary>
        [Nombre("TCHCOMPET_TCH_PKG.MODIFICAR_TCHCLICOMPET")]
        public delegate void __MODIFICAR_TCHCLICOMPET_VVNNNVNNVNNVVVVVVVVVVoVoV(IDbTransaction p_transaccion/*Tipo: OracleConnection*/,
                                                                                 [VARCHAR2Attribute(4)]string p_empgrupo_cod,
                                                                                 [VARCHAR2Attribute(4)]string p_emp_cod,
                                                                                 [NUMBERAttribute(8)]int? p_cod,
                                                                                 [NUMBERAttribute(8)]int? p_tchcompet_cod,
                                                                                 [NUMBERAttribute(8)]int? p_tchcompet_cod_ant,
                                                                                 [VARCHAR2Attribute(4000)]string p_tchcompet_cod_mod,
                                                                                 [NUMBERAttribute(8)]int? p_tchcompetart_cod,
                                                                                 [NUMBERAttribute(8)]int? p_tchcompetart_cod_ant,
                                                                                 [VARCHAR2Attribute(4000)]string p_tchcompetart_cod_mod,
                                                                                 [NUMBERAttribute(8)]int? p_ggclipr_cod,
                                                                                 [NUMBERAttribute(8)]int? p_ggclipr_cod_ant,
                                                                                 [VARCHAR2Attribute(4000)]string p_ggclipr_cod_mod,
                                                                                 [VARCHAR2Attribute(10)]string p_gaclatip_cod,
                                                                                 [VARCHAR2Attribute(10)]string p_gaclatip_cod_ant,
                                                                                 [VARCHAR2Attribute(4000)]string p_gaclatip_cod_mod,
                                                                                 [VARCHAR2Attribute(10)]string p_gaclasif_cod,
                                                                                 [VARCHAR2Attribute(10)]string p_gaclasif_cod_ant,
                                                                                 [VARCHAR2Attribute(4000)]string p_gaclasif_cod_mod,
                                                                                 [VARCHAR2Attribute(1000)]string p_obser,
                                                                                 [VARCHAR2Attribute(1000)]string p_obser_ant,
                                                                                 [VARCHAR2Attribute(4000)]string p_obser_mod,
                                                                                 [VARCHAR2Attribute(4000)]out string p_mensaje_info,
                                                                                 [VARCHAR2Attribute(4000)]out string p_mensaje_error);


        /// <summary>
        /// Nine inputs: the scope codes and key, then the p_descrip and p_tchcompet_cod triples.
        /// </summary>
        [Nombre("TCHCOMPET_TCH_PKG.MODIFICAR_TCHCOMPETART")]
        public delegate void __MODIFICAR_TCHCOMPETART_VVNVVVNNVoVoV(IDbTransaction p_transaccion/*Tipo: OracleConnection*/,
                                                                    [VARCHAR2Attribute(4)]string p_empgrupo_cod,
                                                                    [VARCHAR2Attribute(4)]string p_emp_cod,
                                                                    [NUMBERAttribute(8)]int? p_cod,
                                                                    [VARCHAR2Attribute(40)]string p_descrip,
                                                                    [VARCHAR2Attribute(40)]string p_descrip_ant,
                                                                    [VARCHAR2Attribute(4000)]string p_descrip_mod,
                                                                    [NUMBERAttribute(8)]int? p_tchcompet_cod,
                                                                    [NUMBERAttribute(8)]int? p_tchcompet_cod_ant,
                                                                    [VARCHAR2Attribute(4000)]string p_tchcompet_cod_mod,
                                                                    [VARCHAR2Attribute(4000)]out string p_mensaje_info,
                                                                    [VARCHAR2Attribute(4000)]out string p_mensaje_error);


        /// <summary>
        /// Nine inputs. Every triple member here is a string, so only the declared sizes separate
        /// the value and _ant members (200 or 20) from the _mod members (4000).
        /// </summary>
        [Nombre("TCHCOMPET_TCH_PKG.MODIFICAR_TCHCOMPET")]
        public delegate void __MODIFICAR_TCHCOMPET_VVNVVVVVVoVoV(IDbTransaction p_transaccion/*Tipo: OracleConnection*/,
                                                                 [VARCHAR2Attribute(4)]string p_empgrupo_cod,
                                                                 [VARCHAR2Attribute(4)]string p_emp_cod,
                                                                 [NUMBERAttribute(8)]int? p_cod,
                                                                 [VARCHAR2Attribute(200)]string p_nombre,
                                                                 [VARCHAR2Attribute(200)]string p_nombre_ant,
                                                                 [VARCHAR2Attribute(4000)]string p_nombre_mod,
                                                                 [VARCHAR2Attribute(20)]string p_rsocial_cod,
                                                                 [VARCHAR2Attribute(20)]string p_rsocial_cod_ant,
                                                                 [VARCHAR2Attribute(4000)]string p_rsocial_cod_mod,
                                                                 [VARCHAR2Attribute(4000)]out string p_mensaje_info,
                                                                 [VARCHAR2Attribute(4000)]out string p_mensaje_error);

        #endregion
    }
}
