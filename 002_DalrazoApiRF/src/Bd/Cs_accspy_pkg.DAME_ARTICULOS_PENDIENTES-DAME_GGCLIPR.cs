/*
 * Exposes routines named CS_ACCSPY_PKG.* as static methods of the partial class Cs_accspy_pkg,
 * each running inside a transaction the caller supplies. Most methods follow one path: read the
 * connection from the transaction, get a typed delegate for the routine from Funcion.Crear, call
 * it with the transaction and the arguments, and hand back its result or out values. Any exception
 * from building or calling the delegate is rethrown as a DalrazoException carrying the original
 * message and the qualified routine name. Routines that report problems through a p_mensaje_error
 * out parameter also get a second overload that hides that parameter and throws when the message
 * is non-empty. The methods keep no state between calls, and none of them commits, rolls back or
 * disposes the transaction.
 */
namespace Dalrazo.Api.RF.Bd
{
    #region Declaración de Tipos

    public static partial class Cs_accspy_pkg
    {
        #region Métodos Públicos

        /// <summary>
        /// Invoca al procedimiento Almacenado CS_ACCSPY_PKG.DAME_ARTICULOS_PENDIENTES
        /// </summary>
        /// <param name="p_empgrupo_cod">Argumento P_EMPGRUPO_COD</param>
        /// <param name="p_emp_cod">Argumento P_EMP_COD</param>
        /// <param name="p_tip_vc">Argumento P_TIP_VC</param>
        /// <param name="p_ggpedtip_cod">Argumento P_GGPEDTIP_COD</param>
        /// <param name="p_n_pedido">Argumento P_N_PEDIDO</param>
        /// <param name="p_opcion">Argumento P_OPCION</param>
        /// <param name="p_id_lista_param_opc">Argumento P_ID_LISTA_PARAM_OPC</param>
        /// <returns>Colección IDAME_ARTICULOS_PENDIENTES</returns>
        public static System.Collections.Generic.IEnumerable<IDAME_ARTICULOS_PENDIENTES> DAME_ARTICULOS_PENDIENTES(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido, string p_opcion = null, decimal? p_id_lista_param_opc = null) 
        {
            #region Declaraciones
            // The connection is read before any try block. A null p_transaccion therefore surfaces
            // as a NullReferenceException rather than a DalrazoException. The transaction itself
            // is only borrowed, and its lifetime stays with the caller.
            System.Data.IDbConnection l_conexion = p_transaccion.Connection;
            // Holds the typed delegate for the routine. Its delegate type fixes the order and
            // types of the arguments that the call below must match.
            __DAME_ARTICULOS_PENDIENTES l_DAME_ARTICULOS_PENDIENTES;
            #endregion
            #region Creación Procedimiento
            // Creating the delegate gets its own try block. A failure to bind the routine on this
            // connection is reported under the same routine name as a failure while running it, so
            // the message text is the only clue to which stage failed.
            try
            {
                l_DAME_ARTICULOS_PENDIENTES = Funcion.Crear<__DAME_ARTICULOS_PENDIENTES>(l_conexion);
            }
            catch (System.Exception excepcion)
            {
                // Only the caught exception's Message is passed on. The literal routine name tags
                // the error, so it must be changed together with the one in the second catch if
                // the method is pointed at another routine.
                throw new DalrazoException(excepcion.Message, "CS_ACCSPY_PKG.DAME_ARTICULOS_PENDIENTES");
            }
            #endregion
            try
            {
                // Arguments go in the routine's declared order. When the caller omits p_opcion or
                // p_id_lista_param_opc, they default to null and that null is forwarded unchanged.
                // The transaction is passed again so the call runs inside it, not merely on its
                // connection.
                var l_retorno = l_DAME_ARTICULOS_PENDIENTES(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_opcion, p_id_lista_param_opc);
                // The sequence is returned exactly as the delegate produced it. If that sequence
                // defers work until it is enumerated, errors raised then happen after this try
                // block and are not rewrapped.
                return l_retorno;
            }
            catch (System.Exception excepcion)
            {
                throw new DalrazoException(excepcion.Message, "CS_ACCSPY_PKG.DAME_ARTICULOS_PENDIENTES");
            }
        }

        /// <summary>
        /// Invoca al procedimiento Almacenado CS_ACCSPY_PKG.DAME_ARTICULOS_UBICACION
        /// </summary>
        /// <param name="p_empgrupo_cod">Argumento P_EMPGRUPO_COD</param>
        /// <param name="p_gaalmnom_cod">Argumento P_GAALMNOM_COD</param>
        /// <param name="p_gaubic_cod">Argumento P_GAUBIC_COD</param>
        /// <returns>Colección IDAME_ARTICULOS_UBICACION</returns>
        public static System.Collections.Generic.IEnumerable<IDAME_ARTICULOS_UBICACION> DAME_ARTICULOS_UBICACION(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaalmnom_cod, string p_gaubic_cod = null) 
        {
            #region Declaraciones
            // Same connect, create and invoke sequence as DAME_ARTICULOS_PENDIENTES. Only the
            // delegate type, the arguments and the tag in the catches differ.
            System.Data.IDbConnection l_conexion = p_transaccion.Connection;
            __DAME_ARTICULOS_UBICACION l_DAME_ARTICULOS_UBICACION;
            #endregion
            #region Creación Procedimiento
            try
            {
                // The method keeps no delegate between calls and asks Funcion.Crear for one each
                // time it runs.
                l_DAME_ARTICULOS_UBICACION = Funcion.Crear<__DAME_ARTICULOS_UBICACION>(l_conexion);
            }
            catch (System.Exception excepcion)
            {
                throw new DalrazoException(excepcion.Message, "CS_ACCSPY_PKG.DAME_ARTICULOS_UBICACION");
            }
            #endregion
            try
            {
                // p_gaubic_cod defaults to null. A call that passes only the transaction and the
                // two leading codes therefore sends a null third argument to the routine.
                var l_retorno = l_DAME_ARTICULOS_UBICACION(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod, p_gaubic_cod);
                return l_retorno;
            }
            catch (System.Exception excepcion)
            {
                throw new DalrazoException(excepcion.Message, "CS_ACCSPY_PKG.DAME_ARTICULOS_UBICACION");
            }
        }

        /// <summary>
        /// Invoca al procedimiento Almacenado CS_ACCSPY_PKG.DAME_BOTON
        /// </summary>
        /// <param name="p_cod">Argumento P_COD</param>
        /// <returns>Colección IDAME_BOTON</returns>
        public static System.Collections.Generic.IEnumerable<IDAME_BOTON> DAME_BOTON(System.Data.IDbTransaction p_transaccion, string p_cod) 
        {
            #region Declaraciones
            // The connection is only used to create the delegate. The call itself receives the
            // transaction.
            System.Data.IDbConnection l_conexion = p_transaccion.Connection;
            __DAME_BOTON l_DAME_BOTON;
            #endregion
            #region Creación Procedimiento
            try
            {
                l_DAME_BOTON = Funcion.Crear<__DAME_BOTON>(l_conexion);
            }
            catch (System.Exception excepcion)
            {
                throw new DalrazoException(excepcion.Message, "CS_ACCSPY_PKG.DAME_BOTON");
            }
            #endregion
            try
            {
                // The single code is forwarded without any check, so a null or empty p_cod reaches
                // the routine as is.
                var l_retorno = l_DAME_BOTON(p_transaccion, p_cod);
                return l_retorno;
            }
            catch (System.Exception excepcion)
            {
                throw new DalrazoException(excepcion.Message, "CS_ACCSPY_PKG.DAME_BOTON");
            }
        }

        /// <summary>
        /// Invoca al procedimiento Almacenado CS_ACCSPY_PKG.DAME_BOTONES
        /// </summary>
        /// <param name="p_area">Argumento P_AREA</param>
        /// <returns>Colección IDAME_BOTONES</returns>
        public static System.Collections.Generic.IEnumerable<IDAME_BOTONES> DAME_BOTONES(System.Data.IDbTransaction p_transaccion, string p_area) 
        {
            #region Declaraciones
            // Follows the DAME_BOTON pattern with one string argument, but the result element type
            // is IDAME_BOTONES.
            System.Data.IDbConnection l_conexion = p_transaccion.Connection;
            __DAME_BOTONES l_DAME_BOTONES;
            #endregion
            #region Creación Procedimiento
            try
            {
                // A failure here, such as the routine not being resolvable on this connection, is
                // tagged CS_ACCSPY_PKG.DAME_BOTONES.
                l_DAME_BOTONES = Funcion.Crear<__DAME_BOTONES>(l_conexion);
            }
            catch (System.Exception excepcion)
            {
                throw new DalrazoException(excepcion.Message, "CS_ACCSPY_PKG.DAME_BOTONES");
            }
            #endregion
            try
            {
                // p_area is forwarded unchanged. Whatever sequence the delegate returns is passed
                // back without filtering or copying here.
                var l_retorno = l_DAME_BOTONES(p_transaccion, p_area);
                return l_retorno;
            }
            catch (System.Exception excepcion)
            {
                throw new DalrazoException(excepcion.Message, "CS_ACCSPY_PKG.DAME_BOTONES");
            }
        }

        /// <summary>
        /// Invoca al procedimiento Almacenado CS_ACCSPY_PKG.DAME_BULTOS_ALBARAN
        /// </summary>
        /// <param name="p_empgrupo_cod">Argumento P_EMPGRUPO_COD</param>
        /// <param name="p_emp_cod">Argumento P_EMP_COD</param>
        /// <param name="p_tip_vc">Argumento P_TIP_VC</param>
        /// <param name="p_ggalbtip_cod">Argumento P_GGALBTIP_COD</param>
        /// <param name="p_n_albaran">Argumento P_N_ALBARAN</param>
        /// <param name="p_gaart_cod">Argumento P_GAART_COD</param>
        /// <returns>Colección IDAME_BULTOS_ALBARAN</returns>
        public static System.Collections.Generic.IEnumerable<IDAME_BULTOS_ALBARAN> DAME_BULTOS_ALBARAN(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran, string p_gaart_cod) 
        {
            #region Declaraciones
            // Takes the same leading codes as DAME_BULTOS_PEDIDO. Where that method takes
            // p_ggpedtip_cod and p_n_pedido, this one takes p_ggalbtip_cod and p_n_albaran.
            System.Data.IDbConnection l_conexion = p_transaccion.Connection;
            __DAME_BULTOS_ALBARAN l_DAME_BULTOS_ALBARAN;
            #endregion
            #region Creación Procedimiento
            try
            {
                l_DAME_BULTOS_ALBARAN = Funcion.Crear<__DAME_BULTOS_ALBARAN>(l_conexion);
            }
            catch (System.Exception excepcion)
            {
                throw new DalrazoException(excepcion.Message, "CS_ACCSPY_PKG.DAME_BULTOS_ALBARAN");
            }
            #endregion
            try
            {
                // p_n_albaran is an int?, so a null number can be sent. No default values exist
                // here, so all six codes must be supplied by the caller, even if only as null.
                var l_retorno = l_DAME_BULTOS_ALBARAN(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_gaart_cod);
                return l_retorno;
            }
            catch (System.Exception excepcion)
            {
                throw new DalrazoException(excepcion.Message, "CS_ACCSPY_PKG.DAME_BULTOS_ALBARAN");
            }
        }

        /// <summary>
        /// Invoca al procedimiento Almacenado CS_ACCSPY_PKG.DAME_BULTOS_PEDIDO
        /// </summary>
        /// <param name="p_empgrupo_cod">Argumento P_EMPGRUPO_COD</param>
        /// <param name="p_emp_cod">Argumento P_EMP_COD</param>
        /// <param name="p_tip_vc">Argumento P_TIP_VC</param>
        /// <param name="p_ggpedtip_cod">Argumento P_GGPEDTIP_COD</param>
        /// <param name="p_n_pedido">Argumento P_N_PEDIDO</param>
        /// <param name="p_gaart_cod">Argumento P_GAART_COD</param>
        /// <returns>Colección IDAME_BULTOS_PEDIDO</returns>
        public static System.Collections.Generic.IEnumerable<IDAME_BULTOS_PEDIDO> DAME_BULTOS_PEDIDO(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido, string p_gaart_cod) 
        {
            #region Declaraciones
            // Mirrors DAME_BULTOS_ALBARAN in shape, and its failures are tagged with the
            // DAME_BULTOS_PEDIDO routine name.
            System.Data.IDbConnection l_conexion = p_transaccion.Connection;
            __DAME_BULTOS_PEDIDO l_DAME_BULTOS_PEDIDO;
            #endregion
            #region Creación Procedimiento
            try
            {
                l_DAME_BULTOS_PEDIDO = Funcion.Crear<__DAME_BULTOS_PEDIDO>(l_conexion);
            }
            catch (System.Exception excepcion)
            {
                throw new DalrazoException(excepcion.Message, "CS_ACCSPY_PKG.DAME_BULTOS_PEDIDO");
            }
            #endregion
            try
            {
                // The argument order is group, company, p_tip_vc, type code, number, article.
                // Every argument except the number is a string, so a swapped pair still compiles
                // and only fails or misbehaves at the routine.
                var l_retorno = l_DAME_BULTOS_PEDIDO(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_gaart_cod);
                return l_retorno;
            }
            catch (System.Exception excepcion)
            {
                throw new DalrazoException(excepcion.Message, "CS_ACCSPY_PKG.DAME_BULTOS_PEDIDO");
            }
        }

        /// <summary>
        /// Invoca al procedimiento Almacenado CS_ACCSPY_PKG.DAME_CLIENTES_EXPEDICION
        /// </summary>
        /// <param name="p_empgrupo_cod">Argumento P_EMPGRUPO_COD</param>
        /// <param name="p_emp_master">Argumento P_EMP_MASTER</param>
        /// <returns>Colección IDAME_CLIENTES_EXPEDICION</returns>
        public static System.Collections.Generic.IEnumerable<IDAME_CLIENTES_EXPEDICION> DAME_CLIENTES_EXPEDICION(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_master) 
        {
            #region Declaraciones
            // Two string inputs only, with no optional parameters and no out values.
            System.Data.IDbConnection l_conexion = p_transaccion.Connection;
            __DAME_CLIENTES_EXPEDICION l_DAME_CLIENTES_EXPEDICION;
            #endregion
            #region Creación Procedimiento
            try
            {
                l_DAME_CLIENTES_EXPEDICION = Funcion.Crear<__DAME_CLIENTES_EXPEDICION>(l_conexion);
            }
            catch (System.Exception excepcion)
            {
                throw new DalrazoException(excepcion.Message, "CS_ACCSPY_PKG.DAME_CLIENTES_EXPEDICION");
            }
            #endregion
            try
            {
                // p_emp_master is passed in the second slot, after the group code, as the delegate
                // type requires.
                var l_retorno = l_DAME_CLIENTES_EXPEDICION(p_transaccion, p_empgrupo_cod, p_emp_master);
                return l_retorno;
            }
            catch (System.Exception excepcion)
            {
                throw new DalrazoException(excepcion.Message, "CS_ACCSPY_PKG.DAME_CLIENTES_EXPEDICION");
            }
        }

        /// <summary>
        /// Invoca al procedimiento Almacenado CS_ACCSPY_PKG.DAME_CODIGO_ARTICULO
        /// </summary>
        /// <param name="p_empgrupo_cod">Argumento P_EMPGRUPO_COD</param>
        /// <param name="p_cod">Argumento P_COD</param>
        /// <param name="p_opcion">Argumento P_OPCION</param>
        /// <param name="p_id_lista_param_opc">Argumento P_ID_LISTA_PARAM_OPC</param>
        /// <returns>Colección IDAME_CODIGO_ARTICULO</returns>
        public static System.Collections.Generic.IEnumerable<IDAME_CODIGO_ARTICULO> DAME_CODIGO_ARTICULO(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_cod, string p_opcion, decimal? p_id_lista_param_opc = null) 
        {
            #region Declaraciones
            // Like DAME_ARTICULOS_PENDIENTES, this takes p_opcion and p_id_lista_param_opc. Here
            // p_opcion has no default, and only p_id_lista_param_opc may be omitted.
            System.Data.IDbConnection l_conexion = p_transaccion.Connection;
            __DAME_CODIGO_ARTICULO l_DAME_CODIGO_ARTICULO;
            #endregion
            #region Creación Procedimiento
            try
            {
                l_DAME_CODIGO_ARTICULO = Funcion.Crear<__DAME_CODIGO_ARTICULO>(l_conexion);
            }
            catch (System.Exception excepcion)
            {
                throw new DalrazoException(excepcion.Message, "CS_ACCSPY_PKG.DAME_CODIGO_ARTICULO");
            }
            #endregion
            try
            {
                // When the caller omits it, p_id_lista_param_opc is forwarded as a null decimal.
                var l_retorno = l_DAME_CODIGO_ARTICULO(p_transaccion, p_empgrupo_cod, p_cod, p_opcion, p_id_lista_param_opc);
                return l_retorno;
            }
            catch (System.Exception excepcion)
            {
                throw new DalrazoException(excepcion.Message, "CS_ACCSPY_PKG.DAME_CODIGO_ARTICULO");
            }
        }

        /// <summary>
        /// Invoca al procedimiento Almacenado CS_ACCSPY_PKG.DAME_CODIGO_REAL
        /// </summary>
        /// <param name="p_empgrupo_cod">Argumento P_EMPGRUPO_COD</param>
        /// <param name="p_gacodbar_cod">Argumento P_GACODBAR_COD</param>
        /// <param name="p_fecha">Argumento P_FECHA</param>
        /// <param name="p_codificaciones">Argumento P_CODIFICACIONES</param>
        /// <param name="p_opcion">Argumento P_OPCION</param>
        /// <param name="p_id_lista_param_opc">Argumento P_ID_LISTA_PARAM_OPC</param>
        /// <returns>Calculado(varchar2)</returns>
        public static string DAME_CODIGO_REAL(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gacodbar_cod, System.DateTime? p_fecha, string p_codificaciones, string p_opcion, decimal? p_id_lista_param_opc) 
        {
            #region Declaraciones
            // Unlike the collection methods above, this one returns a single string taken straight
            // from the delegate.
            System.Data.IDbConnection l_conexion = p_transaccion.Connection;
            __DAME_CODIGO_REAL l_DAME_CODIGO_REAL;
            #endregion
            #region Creación Procedimiento
            try
            {
                // A creation failure is tagged CS_ACCSPY_PKG.DAME_CODIGO_REAL, the same tag used
                // for failures during the call.
                l_DAME_CODIGO_REAL = Funcion.Crear<__DAME_CODIGO_REAL>(l_conexion);
            }
            catch (System.Exception excepcion)
            {
                throw new DalrazoException(excepcion.Message, "CS_ACCSPY_PKG.DAME_CODIGO_REAL");
            }
            #endregion
            try
            {
                // p_fecha is a nullable DateTime and is forwarded as is. None of the six arguments
                // is optional, so callers pass p_opcion and p_id_lista_param_opc explicitly, even
                // when they are null.
                var l_retorno = l_DAME_CODIGO_REAL(p_transaccion, p_empgrupo_cod, p_gacodbar_cod, p_fecha, p_codificaciones, p_opcion, p_id_lista_param_opc);
                return l_retorno;
            }
            catch (System.Exception excepcion)
            {
                throw new DalrazoException(excepcion.Message, "CS_ACCSPY_PKG.DAME_CODIGO_REAL");
            }
        }

        /// <summary>
        /// Invoca al procedimiento Almacenado CS_ACCSPY_PKG.DAME_DATOS_ARTICULO_INVENTARIO
        /// </summary>
        /// <param name="p_empgrupo_cod">Argumento P_EMPGRUPO_COD</param>
        /// <param name="p_gaalmnom_cod">Argumento P_GAALMNOM_COD</param>
        /// <param name="p_gaart_cod">Argumento P_GAART_COD</param>
        /// <param name="p_gaart_descrip">Argumento P_GAART_DESCRIP</param>
        /// <param name="p_ubic_sn">Argumento P_UBIC_SN</param>
        /// <param name="p_lotes_sn">Argumento P_LOTES_SN</param>
        /// <param name="p_c_exist1">Argumento P_C_EXIST1</param>
        /// <param name="p_c_exist2">Argumento P_C_EXIST2</param>
        /// <param name="p_mensaje_error">Argumento P_MENSAJE_ERROR</param>
        public static void DAME_DATOS_ARTICULO_INVENTARIO(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaalmnom_cod, string p_gaart_cod, out string p_gaart_descrip, out string p_ubic_sn, out string p_lotes_sn, out decimal? p_c_exist1, out decimal? p_c_exist2, out string p_mensaje_error) 
        {
            #region Declaraciones
            // This is the overload that exposes p_mensaje_error. The overload below builds on it
            // to turn a non-empty message into an exception.
            System.Data.IDbConnection l_conexion = p_transaccion.Connection;
            __DAME_DATOS_ARTICULO_INVENTARIO l_DAME_DATOS_ARTICULO_INVENTARIO;
            #endregion     
            #region Creación Procedimiento
            try
            {
                // If creation throws, control leaves through the catch before any out parameter is
                // assigned. That is allowed because the method exits by throwing.
                l_DAME_DATOS_ARTICULO_INVENTARIO = Funcion.Crear<__DAME_DATOS_ARTICULO_INVENTARIO>(l_conexion);
            }
            catch (System.Exception excepcion)
            {
                throw new DalrazoException(excepcion.Message, "CS_ACCSPY_PKG.DAME_DATOS_ARTICULO_INVENTARIO");
            }
            #endregion    
            try
            {
                // The delegate fills all six out parameters. The routine's own error text arrives
                // in p_mensaje_error and goes back to the caller without inspection; only thrown
                // exceptions are converted here.
                l_DAME_DATOS_ARTICULO_INVENTARIO(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod, p_gaart_cod, out p_gaart_descrip, out p_ubic_sn, out p_lotes_sn, out p_c_exist1, out p_c_exist2, out p_mensaje_error);
            }
            catch (System.Exception excepcion)
            {
                // This wraps exceptions only. A routine that reports a problem through
                // p_mensaje_error without throwing returns normally from this overload.
                throw new DalrazoException(excepcion.Message, "CS_ACCSPY_PKG.DAME_DATOS_ARTICULO_INVENTARIO");
            }
        }

        /// <summary>
        /// Invoca al procedimiento Almacenado CS_ACCSPY_PKG.DAME_DATOS_ARTICULO_INVENTARIO
        /// </summary>
        /// <param name="p_empgrupo_cod">Argumento P_EMPGRUPO_COD</param>
        /// <param name="p_gaalmnom_cod">Argumento P_GAALMNOM_COD</param>
        /// <param name="p_gaart_cod">Argumento P_GAART_COD</param>
        /// <param name="p_gaart_descrip">Argumento P_GAART_DESCRIP</param>
        /// <param name="p_ubic_sn">Argumento P_UBIC_SN</param>
        /// <param name="p_lotes_sn">Argumento P_LOTES_SN</param>
        /// <param name="p_c_exist1">Argumento P_C_EXIST1</param>
        /// <param name="p_c_exist2">Argumento P_C_EXIST2</param>
        public static void DAME_DATOS_ARTICULO_INVENTARIO(System.Data.IDbTransaction p_transaccion
            , [VARCHAR2Attribute(4)] string p_empgrupo_cod
            , [VARCHAR2Attribute(6)] string p_gaalmnom_cod
            , [VARCHAR2Attribute(20)] string p_gaart_cod
            , [VARCHAR2Attribute(40)] out string p_gaart_descrip
            , [VARCHAR2Attribute(1)] out string p_ubic_sn
            , [VARCHAR2Attribute(1)] out string p_lotes_sn
            , [NUMBERAttribute((byte)13, (byte)4)] out decimal? p_c_exist1
            , [NUMBERAttribute((byte)13, (byte)4)] out decimal? p_c_exist2) 
        {
            #region Declaraciones
            // Receives the error text that this overload does not expose to its caller.
            string l_mensaje_error;
            #endregion
            #region Invocación
            // Calls the overload above, which is chosen because of the extra out string argument.
            // Exceptions from that call already arrive as DalrazoException and pass through
            // unchanged.
            DAME_DATOS_ARTICULO_INVENTARIO(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod, p_gaart_cod, out p_gaart_descrip, out p_ubic_sn, out p_lotes_sn, out p_c_exist1, out p_c_exist2, out l_mensaje_error);
            // string.IsNullOrEmpty treats both null and "" as success. A message consisting only
            // of a space is not empty, so it throws.
            if (!string.IsNullOrEmpty(l_mensaje_error))
            {
                // The routine's own text becomes the exception message. Callers of this overload
                // never receive a non-empty message as data and must catch DalrazoException
                // instead.
                throw new DalrazoException(l_mensaje_error, "CS_ACCSPY_PKG.DAME_DATOS_ARTICULO_INVENTARIO");
            }
            #endregion
        }

        /// <summary>
        /// Invoca al procedimiento Almacenado CS_ACCSPY_PKG.DAME_DATOS_ENVIO_PEDIDO
        /// </summary>
        /// <param name="p_empgrupo_cod">Argumento P_EMPGRUPO_COD</param>
        /// <param name="p_emp_cod">Argumento P_EMP_COD</param>
        /// <param name="p_tip_vc">Argumento P_TIP_VC</param>
        /// <param name="p_ggpedtip_cod">Argumento P_GGPEDTIP_COD</param>
        /// <param name="p_n_pedido">Argumento P_N_PEDIDO</param>
        /// <param name="p_ggmenvio_cod">Argumento P_GGMENVIO_COD</param>
        /// <param name="p_ggvehiculo_cod">Argumento P_GGVEHICULO_COD</param>
        /// <param name="p_mensaje_error">Argumento P_MENSAJE_ERROR</param>
        public static void DAME_DATOS_ENVIO_PEDIDO(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido, out string p_ggmenvio_cod, out string p_ggvehiculo_cod, out string p_mensaje_error) 
        {
            #region Declaraciones
            // This is the overload that exposes p_mensaje_error. It returns the routine's error
            // text alongside the two codes without judging it.
            System.Data.IDbConnection l_conexion = p_transaccion.Connection;
            __DAME_DATOS_ENVIO_PEDIDO l_DAME_DATOS_ENVIO_PEDIDO;
            #endregion     
            #region Creación Procedimiento
            try
            {
                // The delegate type has three out parameters, so any change to the routine's
                // signature must be matched in __DAME_DATOS_ENVIO_PEDIDO and in both overloads.
                l_DAME_DATOS_ENVIO_PEDIDO = Funcion.Crear<__DAME_DATOS_ENVIO_PEDIDO>(l_conexion);
            }
            catch (System.Exception excepcion)
            {
                throw new DalrazoException(excepcion.Message, "CS_ACCSPY_PKG.DAME_DATOS_ENVIO_PEDIDO");
            }
            #endregion    
            try
            {
                // The delegate fills p_ggmenvio_cod, p_ggvehiculo_cod and p_mensaje_error.
                // p_n_pedido is an int?, so a null number is forwarded.
                l_DAME_DATOS_ENVIO_PEDIDO(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, out p_ggmenvio_cod, out p_ggvehiculo_cod, out p_mensaje_error);
            }
            catch (System.Exception excepcion)
            {
                // Only the exception message is kept. The tag matches the one used by the throwing
                // overload below.
                throw new DalrazoException(excepcion.Message, "CS_ACCSPY_PKG.DAME_DATOS_ENVIO_PEDIDO");
            }
        }

        /// <summary>
        /// Invoca al procedimiento Almacenado CS_ACCSPY_PKG.DAME_DATOS_ENVIO_PEDIDO
        /// </summary>
        /// <param name="p_empgrupo_cod">Argumento P_EMPGRUPO_COD</param>
        /// <param name="p_emp_cod">Argumento P_EMP_COD</param>
        /// <param name="p_tip_vc">Argumento P_TIP_VC</param>
        /// <param name="p_ggpedtip_cod">Argumento P_GGPEDTIP_COD</param>
        /// <param name="p_n_pedido">Argumento P_N_PEDIDO</param>
        /// <param name="p_ggmenvio_cod">Argumento P_GGMENVIO_COD</param>
        /// <param name="p_ggvehiculo_cod">Argumento P_GGVEHICULO_COD</param>
        public static void DAME_DATOS_ENVIO_PEDIDO(System.Data.IDbTransaction p_transaccion
            , [VARCHAR2Attribute(4)] string p_empgrupo_cod
            , [VARCHAR2Attribute(4)] string p_emp_cod
            , [VARCHAR2Attribute(1)] string p_tip_vc
            , [VARCHAR2Attribute(8)] string p_ggpedtip_cod
            , [NUMBERAttribute((byte)8)] int? p_n_pedido
            , [VARCHAR2Attribute(4)] out string p_ggmenvio_cod
            , [VARCHAR2Attribute(10)] out string p_ggvehiculo_cod) 
        {
            #region Declaraciones
            // Local holder for the error text that this overload does not expose.
            string l_mensaje_error;
            #endregion
            #region Invocación
            // Resolves to the overload with the extra out string. The two codes are written
            // straight into this method's own out parameters.
            DAME_DATOS_ENVIO_PEDIDO(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, out p_ggmenvio_cod, out p_ggvehiculo_cod, out l_mensaje_error);
            // Null or empty text means success. For example, a routine that returns "" lets the
            // method return the two codes normally.
            if (!string.IsNullOrEmpty(l_mensaje_error))
            {
                // A non-empty routine message is raised with the same DAME_DATOS_ENVIO_PEDIDO tag
                // as a wrapped exception, so callers cannot tell the two apart by tag alone.
                throw new DalrazoException(l_mensaje_error, "CS_ACCSPY_PKG.DAME_DATOS_ENVIO_PEDIDO");
            }
            #endregion
        }

        /// <summary>
        /// Invoca al procedimiento Almacenado CS_ACCSPY_PKG.DAME_DESCRIPCION_ALMACEN
        /// </summary>
        /// <param name="p_empgrupo_cod">Argumento P_EMPGRUPO_COD</param>
        /// <param name="p_gaalmnom_cod">Argumento P_GAALMNOM_COD</param>
        /// <returns>Calculado(varchar2)</returns>
        public static string DAME_DESCRIPCION_ALMACEN(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaalmnom_cod) 
        {
            #region Declaraciones
            // Returns a single string for a group and warehouse code pair.
            System.Data.IDbConnection l_conexion = p_transaccion.Connection;
            __DAME_DESCRIPCION_ALMACEN l_DAME_DESCRIPCION_ALMACEN;
            #endregion
            #region Creación Procedimiento
            try
            {
                l_DAME_DESCRIPCION_ALMACEN = Funcion.Crear<__DAME_DESCRIPCION_ALMACEN>(l_conexion);
            }
            catch (System.Exception excepcion)
            {
                throw new DalrazoException(excepcion.Message, "CS_ACCSPY_PKG.DAME_DESCRIPCION_ALMACEN");
            }
            #endregion
            try
            {
                // The value is returned as the delegate gave it. No trimming or null replacement
                // happens here.
                var l_retorno = l_DAME_DESCRIPCION_ALMACEN(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod);
                return l_retorno;
            }
            catch (System.Exception excepcion)
            {
                throw new DalrazoException(excepcion.Message, "CS_ACCSPY_PKG.DAME_DESCRIPCION_ALMACEN");
            }
        }

        /// <summary>
        /// Invoca al procedimiento Almacenado CS_ACCSPY_PKG.DAME_DESCRIP_GGVEHICULO
        /// </summary>
        /// <param name="p_ggmenvio_cod">Argumento P_GGMENVIO_COD</param>
        /// <param name="p_cod">Argumento P_COD</param>
        /// <returns>Calculado(varchar2)</returns>
        public static string DAME_DESCRIP_GGVEHICULO(System.Data.IDbTransaction p_transaccion, string p_ggmenvio_cod, string p_cod) 
        {
            #region Declaraciones
            // The argument order is p_ggmenvio_cod, then p_cod. Both are strings, so a swapped
            // call still compiles.
            System.Data.IDbConnection l_conexion = p_transaccion.Connection;
            __DAME_DESCRIP_GGVEHICULO l_DAME_DESCRIP_GGVEHICULO;
            #endregion
            #region Creación Procedimiento
            try
            {
                l_DAME_DESCRIP_GGVEHICULO = Funcion.Crear<__DAME_DESCRIP_GGVEHICULO>(l_conexion);
            }
            catch (System.Exception excepcion)
            {
                throw new DalrazoException(excepcion.Message, "CS_ACCSPY_PKG.DAME_DESCRIP_GGVEHICULO");
            }
            #endregion
            try
            {
                // The transaction comes first, then the two codes in the order the delegate type
                // declares.
                var l_retorno = l_DAME_DESCRIP_GGVEHICULO(p_transaccion, p_ggmenvio_cod, p_cod);
                return l_retorno;
            }
            catch (System.Exception excepcion)
            {
                throw new DalrazoException(excepcion.Message, "CS_ACCSPY_PKG.DAME_DESCRIP_GGVEHICULO");
            }
        }

        /// <summary>
        /// Invoca al procedimiento Almacenado CS_ACCSPY_PKG.DAME_DESCRIP_GVPALLETIP
        /// </summary>
        /// <param name="p_cod">Argumento P_COD</param>
        /// <returns>Calculado(varchar2)</returns>
        public static string DAME_DESCRIP_GVPALLETIP(System.Data.IDbTransaction p_transaccion, string p_cod) 
        {
            #region Declaraciones
            // Takes one code and returns one string, following the same create then invoke order.
            System.Data.IDbConnection l_conexion = p_transaccion.Connection;
            __DAME_DESCRIP_GVPALLETIP l_DAME_DESCRIP_GVPALLETIP;
            #endregion
            #region Creación Procedimiento
            try
            {
                l_DAME_DESCRIP_GVPALLETIP = Funcion.Crear<__DAME_DESCRIP_GVPALLETIP>(l_conexion);
            }
            catch (System.Exception excepcion)
            {
                throw new DalrazoException(excepcion.Message, "CS_ACCSPY_PKG.DAME_DESCRIP_GVPALLETIP");
            }
            #endregion
            try
            {
                // p_cod is forwarded unchanged, and whatever string the delegate gives, null
                // included, is returned.
                var l_retorno = l_DAME_DESCRIP_GVPALLETIP(p_transaccion, p_cod);
                return l_retorno;
            }
            catch (System.Exception excepcion)
            {
                throw new DalrazoException(excepcion.Message, "CS_ACCSPY_PKG.DAME_DESCRIP_GVPALLETIP");
            }
        }

        /// <summary>
        /// Invoca al procedimiento Almacenado CS_ACCSPY_PKG.DAME_DESCRIP_TRANSPORTISTA
        /// </summary>
        /// <param name="p_cod">Argumento P_COD</param>
        /// <returns>Calculado(varchar2)</returns>
        public static string DAME_DESCRIP_TRANSPORTISTA(System.Data.IDbTransaction p_transaccion, string p_cod) 
        {
            #region Declaraciones
            // Same shape as DAME_DESCRIP_GVPALLETIP, but bound to the DAME_DESCRIP_TRANSPORTISTA
            // routine and tag.
            System.Data.IDbConnection l_conexion = p_transaccion.Connection;
            __DAME_DESCRIP_TRANSPORTISTA l_DAME_DESCRIP_TRANSPORTISTA;
            #endregion
            #region Creación Procedimiento
            try
            {
                l_DAME_DESCRIP_TRANSPORTISTA = Funcion.Crear<__DAME_DESCRIP_TRANSPORTISTA>(l_conexion);
            }
            catch (System.Exception excepcion)
            {
                throw new DalrazoException(excepcion.Message, "CS_ACCSPY_PKG.DAME_DESCRIP_TRANSPORTISTA");
            }
            #endregion
            try
            {
                // The result is passed back directly. Errors from the call are tagged
                // CS_ACCSPY_PKG.DAME_DESCRIP_TRANSPORTISTA.
                var l_retorno = l_DAME_DESCRIP_TRANSPORTISTA(p_transaccion, p_cod);
                return l_retorno;
            }
            catch (System.Exception excepcion)
            {
                throw new DalrazoException(excepcion.Message, "CS_ACCSPY_PKG.DAME_DESCRIP_TRANSPORTISTA");
            }
        }

        /// <summary>
        /// Invoca al procedimiento Almacenado CS_ACCSPY_PKG.DAME_EMPRESA
        /// </summary>
        /// <param name="p_opcion">Argumento P_OPCION</param>
        /// <param name="p_id_lista_param_opc">Argumento P_ID_LISTA_PARAM_OPC</param>
        /// <returns>Colección IDAME_EMPRESA</returns>
        public static System.Collections.Generic.IEnumerable<IDAME_EMPRESA> DAME_EMPRESA(System.Data.IDbTransaction p_transaccion, string p_opcion = null, decimal? p_id_lista_param_opc = null) 
        {
            #region Declaraciones
            // Both routine arguments are optional, so DAME_EMPRESA(transaction) alone is a valid
            // call and sends two nulls.
            System.Data.IDbConnection l_conexion = p_transaccion.Connection;
            __DAME_EMPRESA l_DAME_EMPRESA;
            #endregion
            #region Creación Procedimiento
            try
            {
                l_DAME_EMPRESA = Funcion.Crear<__DAME_EMPRESA>(l_conexion);
            }
            catch (System.Exception excepcion)
            {
                throw new DalrazoException(excepcion.Message, "CS_ACCSPY_PKG.DAME_EMPRESA");
            }
            #endregion
            try
            {
                // p_opcion and p_id_lista_param_opc go to the delegate in that order, with no
                // checks.
                var l_retorno = l_DAME_EMPRESA(p_transaccion, p_opcion, p_id_lista_param_opc);
                return l_retorno;
            }
            catch (System.Exception excepcion)
            {
                throw new DalrazoException(excepcion.Message, "CS_ACCSPY_PKG.DAME_EMPRESA");
            }
        }

        /// <summary>
        /// Invoca al procedimiento Almacenado CS_ACCSPY_PKG.DAME_EMPRESA_PREDETERMINADA
        /// </summary>
        /// <param name="p_empgrupo_cod">Argumento P_EMPGRUPO_COD</param>
        /// <param name="p_emp_cod">Argumento P_EMP_COD</param>
        public static void DAME_EMPRESA_PREDETERMINADA(System.Data.IDbTransaction p_transaccion, out string p_empgrupo_cod, out string p_emp_cod) 
        {
            #region Declaraciones
            // Takes no inputs besides the transaction. Both values come back through out
            // parameters.
            System.Data.IDbConnection l_conexion = p_transaccion.Connection;
            __DAME_EMPRESA_PREDETERMINADA l_DAME_EMPRESA_PREDETERMINADA;
            #endregion     
            #region Creación Procedimiento
            try
            {
                // If creation fails, neither out value is assigned and the method exits by
                // throwing.
                l_DAME_EMPRESA_PREDETERMINADA = Funcion.Crear<__DAME_EMPRESA_PREDETERMINADA>(l_conexion);
            }
            catch (System.Exception excepcion)
            {
                throw new DalrazoException(excepcion.Message, "CS_ACCSPY_PKG.DAME_EMPRESA_PREDETERMINADA");
            }
            #endregion    
            try
            {
                // The delegate writes p_empgrupo_cod and p_emp_cod directly into the caller's
                // variables. There is no error-message parameter, so only exceptions signal
                // failure.
                l_DAME_EMPRESA_PREDETERMINADA(p_transaccion, out p_empgrupo_cod, out p_emp_cod);
            }
            catch (System.Exception excepcion)
            {
                throw new DalrazoException(excepcion.Message, "CS_ACCSPY_PKG.DAME_EMPRESA_PREDETERMINADA");
            }
        }

        /// <summary>
        /// Invoca al procedimiento Almacenado CS_ACCSPY_PKG.DAME_ETIQUETA
        /// </summary>
        /// <param name="p_empgrupo_cod">Argumento P_EMPGRUPO_COD</param>
        /// <param name="p_emp_cod">Argumento P_EMP_COD</param>
        /// <param name="p_tip_vc">Argumento P_TIP_VC</param>
        /// <param name="p_ggalbtip_cod">Argumento P_GGALBTIP_COD</param>
        /// <param name="p_n_albaran">Argumento P_N_ALBARAN</param>
        /// <param name="p_n_lin">Argumento P_N_LIN</param>
        /// <param name="p_opcion">Argumento P_OPCION</param>
        /// <param name="p_id_lista_param_opc">Argumento P_ID_LISTA_PARAM_OPC</param>
        /// <param name="p_c_peso">Argumento P_C_PESO</param>
        /// <param name="p_ggmenvio_cod">Argumento P_GGMENVIO_COD</param>
        public static void DAME_ETIQUETA(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran, string p_n_lin, string p_opcion, decimal? p_id_lista_param_opc, out decimal? p_c_peso, out string p_ggmenvio_cod) 
        {
            #region Declaraciones
            // There is no p_mensaje_error here, so this method has no throwing overload. Problems
            // show up only as exceptions from the delegate.
            System.Data.IDbConnection l_conexion = p_transaccion.Connection;
            __DAME_ETIQUETA l_DAME_ETIQUETA;
            #endregion     
            #region Creación Procedimiento
            try
            {
                // The delegate type has eight inputs and two out values. Its signature has to line
                // up with the call below.
                l_DAME_ETIQUETA = Funcion.Crear<__DAME_ETIQUETA>(l_conexion);
            }
            catch (System.Exception excepcion)
            {
                throw new DalrazoException(excepcion.Message, "CS_ACCSPY_PKG.DAME_ETIQUETA");
            }
            #endregion    
            try
            {
                // p_n_albaran is an int?, while p_n_lin is passed as a string. Both are forwarded
                // without conversion, together with p_opcion and p_id_lista_param_opc, none of
                // which are optional.
                l_DAME_ETIQUETA(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_n_lin, p_opcion, p_id_lista_param_opc, out p_c_peso, out p_ggmenvio_cod);
            }
            catch (System.Exception excepcion)
            {
                throw new DalrazoException(excepcion.Message, "CS_ACCSPY_PKG.DAME_ETIQUETA");
            }
        }

        /// <summary>
        /// Invoca al procedimiento Almacenado CS_ACCSPY_PKG.DAME_EXISTENCIAS_ALMACEN
        /// </summary>
        /// <param name="p_empgrupo_cod">Argumento P_EMPGRUPO_COD</param>
        /// <param name="p_gaart_cod">Argumento P_GAART_COD</param>
        /// <param name="p_gaalmnom_cod">Argumento P_GAALMNOM_COD</param>
        /// <param name="p_c_exist1">Argumento P_C_EXIST1</param>
        /// <param name="p_c_exist2">Argumento P_C_EXIST2</param>
        public static void DAME_EXISTENCIAS_ALMACEN(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod, out decimal? p_c_exist1, out decimal? p_c_exist2) 
        {
            #region Declaraciones
            // The argument order here is p_gaart_cod before p_gaalmnom_cod, the reverse of
            // DAME_DATOS_ARTICULO_INVENTARIO. Both are strings, so a swap compiles silently.
            System.Data.IDbConnection l_conexion = p_transaccion.Connection;
            __DAME_EXISTENCIAS_ALMACEN l_DAME_EXISTENCIAS_ALMACEN;
            #endregion     
            #region Creación Procedimiento
            try
            {
                l_DAME_EXISTENCIAS_ALMACEN = Funcion.Crear<__DAME_EXISTENCIAS_ALMACEN>(l_conexion);
            }
            catch (System.Exception excepcion)
            {
                throw new DalrazoException(excepcion.Message, "CS_ACCSPY_PKG.DAME_EXISTENCIAS_ALMACEN");
            }
            #endregion    
            try
            {
                // The two nullable decimals come back through out parameters. A null there is
                // passed on as null and not turned into zero.
                l_DAME_EXISTENCIAS_ALMACEN(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, out p_c_exist1, out p_c_exist2);
            }
            catch (System.Exception excepcion)
            {
                throw new DalrazoException(excepcion.Message, "CS_ACCSPY_PKG.DAME_EXISTENCIAS_ALMACEN");
            }
        }

        /// <summary>
        /// Invoca al procedimiento Almacenado CS_ACCSPY_PKG.DAME_EXISTENCIAS_ALMACEN_AGRU
        /// </summary>
        /// <param name="p_empgrupo_cod">Argumento P_EMPGRUPO_COD</param>
        /// <param name="p_gaart_cod">Argumento P_GAART_COD</param>
        /// <param name="p_gaalmnom_cod">Argumento P_GAALMNOM_COD</param>
        /// <param name="p_c_exist1">Argumento P_C_EXIST1</param>
        /// <param name="p_c_exist2">Argumento P_C_EXIST2</param>
        /// <param name="p_mensaje_error">Argumento P_MENSAJE_ERROR</param>
        public static void DAME_EXISTENCIAS_ALMACEN_AGRU(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod, out decimal? p_c_exist1, out decimal? p_c_exist2, out string p_mensaje_error) 
        {
            #region Declaraciones
            // Same inputs and outputs as DAME_EXISTENCIAS_ALMACEN, plus a p_mensaje_error out
            // value that the overload below turns into an exception.
            System.Data.IDbConnection l_conexion = p_transaccion.Connection;
            __DAME_EXISTENCIAS_ALMACEN_AGRU l_DAME_EXISTENCIAS_ALMACEN_AGRU;
            #endregion     
            #region Creación Procedimiento
            try
            {
                // Bound to the _AGRU routine. Its failures are tagged separately from
                // DAME_EXISTENCIAS_ALMACEN.
                l_DAME_EXISTENCIAS_ALMACEN_AGRU = Funcion.Crear<__DAME_EXISTENCIAS_ALMACEN_AGRU>(l_conexion);
            }
            catch (System.Exception excepcion)
            {
                throw new DalrazoException(excepcion.Message, "CS_ACCSPY_PKG.DAME_EXISTENCIAS_ALMACEN_AGRU");
            }
            #endregion    
            try
            {
                // The delegate fills both quantities and the error text. The text is handed back
                // unchecked, leaving the caller to decide what a message means.
                l_DAME_EXISTENCIAS_ALMACEN_AGRU(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, out p_c_exist1, out p_c_exist2, out p_mensaje_error);
            }
            catch (System.Exception excepcion)
            {
                // A thrown failure is wrapped. A reported failure in p_mensaje_error is not.
                throw new DalrazoException(excepcion.Message, "CS_ACCSPY_PKG.DAME_EXISTENCIAS_ALMACEN_AGRU");
            }
        }

        /// <summary>
        /// Invoca al procedimiento Almacenado CS_ACCSPY_PKG.DAME_EXISTENCIAS_ALMACEN_AGRU
        /// </summary>
        /// <param name="p_empgrupo_cod">Argumento P_EMPGRUPO_COD</param>
        /// <param name="p_gaart_cod">Argumento P_GAART_COD</param>
        /// <param name="p_gaalmnom_cod">Argumento P_GAALMNOM_COD</param>
        /// <param name="p_c_exist1">Argumento P_C_EXIST1</param>
        /// <param name="p_c_exist2">Argumento P_C_EXIST2</param>
        public static void DAME_EXISTENCIAS_ALMACEN_AGRU(System.Data.IDbTransaction p_transaccion
            , [VARCHAR2Attribute(4)] string p_empgrupo_cod
            , [VARCHAR2Attribute(20)] string p_gaart_cod
            , [VARCHAR2Attribute(6)] string p_gaalmnom_cod
            , [NUMBERAttribute((byte)13, (byte)4)] out decimal? p_c_exist1
            , [NUMBERAttribute((byte)13, (byte)4)] out decimal? p_c_exist2) 
        {
            #region Declaraciones
            // Holds the routine's error text so that this overload can check it.
            string l_mensaje_error;
            #endregion
            #region Invocación
            // Resolves to the seven-argument overload. Its wrapped exceptions propagate unchanged,
            // so they are not wrapped twice.
            DAME_EXISTENCIAS_ALMACEN_AGRU(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, out p_c_exist1, out p_c_exist2, out l_mensaje_error);
            // Null or "" counts as success, and the two quantities are left as the routine set
            // them.
            if (!string.IsNullOrEmpty(l_mensaje_error))
            {
                // The message text of the thrown exception is the routine's own report, tagged
                // with the _AGRU routine name.
                throw new DalrazoException(l_mensaje_error, "CS_ACCSPY_PKG.DAME_EXISTENCIAS_ALMACEN_AGRU");
            }
            #endregion
        }

        /// <summary>
        /// Invoca al procedimiento Almacenado CS_ACCSPY_PKG.DAME_EXISTENCIAS_LOTE
        /// </summary>
        /// <param name="p_empgrupo_cod">Argumento P_EMPGRUPO_COD</param>
        /// <param name="p_gaart_cod">Argumento P_GAART_COD</param>
        /// <param name="p_gaalmnom_cod">Argumento P_GAALMNOM_COD</param>
        /// <param name="p_lote">Argumento P_LOTE</param>
        /// <param name="p_gaubic_cod">Argumento P_GAUBIC_COD</param>
        /// <param name="p_c_exist1">Argumento P_C_EXIST1</param>
        /// <param name="p_c_exist2">Argumento P_C_EXIST2</param>
        public static void DAME_EXISTENCIAS_LOTE(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod, string p_lote, string p_gaubic_cod, out decimal? p_c_exist1, out decimal? p_c_exist2) 
        {
            #region Declaraciones
            // There is no error-message out parameter, so there is only one overload. p_lote and
            // p_gaubic_cod are both required here.
            System.Data.IDbConnection l_conexion = p_transaccion.Connection;
            __DAME_EXISTENCIAS_LOTE l_DAME_EXISTENCIAS_LOTE;
            #endregion     
            #region Creación Procedimiento
            try
            {
                // The delegate is created on the transaction's connection, like the others, and
                // failures are tagged DAME_EXISTENCIAS_LOTE.
                l_DAME_EXISTENCIAS_LOTE = Funcion.Crear<__DAME_EXISTENCIAS_LOTE>(l_conexion);
            }
            catch (System.Exception excepcion)
            {
                throw new DalrazoException(excepcion.Message, "CS_ACCSPY_PKG.DAME_EXISTENCIAS_LOTE");
            }
            #endregion    
            try
            {
                // The argument order is article, warehouse, lot, location, then the two out
                // quantities. All four inputs are strings, so the order must be checked by eye
                // when editing.
                l_DAME_EXISTENCIAS_LOTE(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, p_lote, p_gaubic_cod, out p_c_exist1, out p_c_exist2);
            }
            catch (System.Exception excepcion)
            {
                throw new DalrazoException(excepcion.Message, "CS_ACCSPY_PKG.DAME_EXISTENCIAS_LOTE");
            }
        }

        /// <summary>
        /// Invoca al procedimiento Almacenado CS_ACCSPY_PKG.DAME_FECHA_ALBARAN
        /// </summary>
        /// <param name="p_empgrupo_cod">Argumento P_EMPGRUPO_COD</param>
        /// <param name="p_emp_cod">Argumento P_EMP_COD</param>
        /// <param name="p_tip_vc">Argumento P_TIP_VC</param>
        /// <param name="p_ggalbtip_cod">Argumento P_GGALBTIP_COD</param>
        /// <param name="p_n_albaran">Argumento P_N_ALBARAN</param>
        /// <param name="p_mensaje_error">Argumento P_MENSAJE_ERROR</param>
        /// <returns>Calculado(dátetime)</returns>
        public static System.DateTime? DAME_FECHA_ALBARAN(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggalbtip_cod, int? p_n_albaran, out string p_mensaje_error) 
        {
            #region Declaraciones
            // Returns a nullable DateTime as the routine result and also hands back the routine's
            // error text through p_mensaje_error.
            System.Data.IDbConnection l_conexion = p_transaccion.Connection;
            __DAME_FECHA_ALBARAN l_DAME_FECHA_ALBARAN;
            #endregion
            #region Creación Procedimiento
            try
            {
                // A failure to create the delegate is tagged under DAME_FECHA_ALBARAN, the same
                // tag as a failure of the call itself.
                l_DAME_FECHA_ALBARAN = Funcion.Crear<__DAME_FECHA_ALBARAN>(l_conexion);
            }
            catch (System.Exception excepcion)
            {
                throw new DalrazoException(excepcion.Message, "CS_ACCSPY_PKG.DAME_FECHA_ALBARAN");
            }
            #endregion
            try
            {
                // The result and p_mensaje_error come from one call. A null date can come back
                // together with an error text, and this overload leaves both for the caller to
                // judge.
                var l_retorno = l_DAME_FECHA_ALBARAN(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, out p_mensaje_error);
                return l_retorno;
            }
            catch (System.Exception excepcion)
            {
                // Wrapping here covers thrown errors only. The returned error text is not
                // examined.
                throw new DalrazoException(excepcion.Message, "CS_ACCSPY_PKG.DAME_FECHA_ALBARAN");
            }
        }

        /// <summary>
        /// Invoca al procedimiento Almacenado CS_ACCSPY_PKG.DAME_FECHA_ALBARAN
        /// </summary>
        /// <param name="p_empgrupo_cod">Argumento P_EMPGRUPO_COD</param>
        /// <param name="p_emp_cod">Argumento P_EMP_COD</param>
        /// <param name="p_tip_vc">Argumento P_TIP_VC</param>
        /// <param name="p_ggalbtip_cod">Argumento P_GGALBTIP_COD</param>
        /// <param name="p_n_albaran">Argumento P_N_ALBARAN</param>
        /// <returns>Calculado(dátetime)</returns>
        public static System.DateTime? DAME_FECHA_ALBARAN(System.Data.IDbTransaction p_transaccion
            , [VARCHAR2Attribute(4)] string p_empgrupo_cod
            , [VARCHAR2Attribute(4)] string p_emp_cod
            , [VARCHAR2Attribute(1)] string p_tip_vc
            , [VARCHAR2Attribute(8)] string p_ggalbtip_cod
            , [NUMBERAttribute((byte)8)] int? p_n_albaran) 
        {
            #region Declaraciones
            // Receives the error text that this overload checks instead of returning.
            string l_mensaje_error;
            #endregion
            #region Invocación
            // Resolves to the overload with the extra out string. The date is held until the
            // message has been checked.
            var l_retorno = DAME_FECHA_ALBARAN(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, out l_mensaje_error);
            // For example, if the routine returns a date with an empty message, the date is
            // returned. If it returns any non-empty message, the date is discarded and an
            // exception is thrown.
            if (!string.IsNullOrEmpty(l_mensaje_error))
            {
                throw new DalrazoException(l_mensaje_error, "CS_ACCSPY_PKG.DAME_FECHA_ALBARAN");
            }
            // Reached only when the message is null or empty. The date may still be null if the
            // routine produced none.
            return l_retorno;
            #endregion
        }

        /// <summary>
        /// Invoca al procedimiento Almacenado CS_ACCSPY_PKG.DAME_GAALMNOM_DEF_USUARIO
        /// </summary>
        /// <param name="p_empgrupo_cod">Argumento P_EMPGRUPO_COD</param>
        /// <param name="p_emp_cod">Argumento P_EMP_COD</param>
        /// <returns>Calculado(varchar2)</returns>
        public static string DAME_GAALMNOM_DEF_USUARIO(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod) 
        {
            #region Declaraciones
            // Takes the group and company codes and returns one string result.
            System.Data.IDbConnection l_conexion = p_transaccion.Connection;
            __DAME_GAALMNOM_DEF_USUARIO l_DAME_GAALMNOM_DEF_USUARIO;
            #endregion
            #region Creación Procedimiento
            try
            {
                l_DAME_GAALMNOM_DEF_USUARIO = Funcion.Crear<__DAME_GAALMNOM_DEF_USUARIO>(l_conexion);
            }
            catch (System.Exception excepcion)
            {
                throw new DalrazoException(excepcion.Message, "CS_ACCSPY_PKG.DAME_GAALMNOM_DEF_USUARIO");
            }
            #endregion
            try
            {
                // Both codes are forwarded unchanged, and the string comes back as the delegate
                // gave it.
                var l_retorno = l_DAME_GAALMNOM_DEF_USUARIO(p_transaccion, p_empgrupo_cod, p_emp_cod);
                return l_retorno;
            }
            catch (System.Exception excepcion)
            {
                throw new DalrazoException(excepcion.Message, "CS_ACCSPY_PKG.DAME_GAALMNOM_DEF_USUARIO");
            }
        }

        /// <summary>
        /// Invoca al procedimiento Almacenado CS_ACCSPY_PKG.DAME_GAALMNOM_USUARIO
        /// </summary>
        /// <param name="p_empgrupo_cod">Argumento P_EMPGRUPO_COD</param>
        /// <returns>Colección IDAME_GAALMNOM_USUARIO</returns>
        public static System.Collections.Generic.IEnumerable<IDAME_GAALMNOM_USUARIO> DAME_GAALMNOM_USUARIO(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod) 
        {
            #region Declaraciones
            // Takes only the group code. It differs from DAME_GAALMNOM_DEF_USUARIO in returning a
            // sequence of IDAME_GAALMNOM_USUARIO rather than a single string.
            System.Data.IDbConnection l_conexion = p_transaccion.Connection;
            __DAME_GAALMNOM_USUARIO l_DAME_GAALMNOM_USUARIO;
            #endregion
            #region Creación Procedimiento
            try
            {
                l_DAME_GAALMNOM_USUARIO = Funcion.Crear<__DAME_GAALMNOM_USUARIO>(l_conexion);
            }
            catch (System.Exception excepcion)
            {
                throw new DalrazoException(excepcion.Message, "CS_ACCSPY_PKG.DAME_GAALMNOM_USUARIO");
            }
            #endregion
            try
            {
                // The sequence is returned without materialising it here.
                var l_retorno = l_DAME_GAALMNOM_USUARIO(p_transaccion, p_empgrupo_cod);
                return l_retorno;
            }
            catch (System.Exception excepcion)
            {
                throw new DalrazoException(excepcion.Message, "CS_ACCSPY_PKG.DAME_GAALMNOM_USUARIO");
            }
        }

        /// <summary>
        /// Invoca al procedimiento Almacenado CS_ACCSPY_PKG.DAME_GALOTES
        /// </summary>
        /// <param name="p_empgrupo_cod">Argumento P_EMPGRUPO_COD</param>
        /// <param name="p_gaalmnom_cod">Argumento P_GAALMNOM_COD</param>
        /// <param name="p_gaart_cod">Argumento P_GAART_COD</param>
        /// <param name="p_gaubic_cod">Argumento P_GAUBIC_COD</param>
        /// <param name="p_lote">Argumento P_LOTE</param>
        /// <returns>Colección IDAME_GALOTES</returns>
        public static System.Collections.Generic.IEnumerable<IDAME_GALOTES> DAME_GALOTES(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaalmnom_cod, string p_gaart_cod = null, string p_gaubic_cod = null, string p_lote = null) 
        {
            #region Declaraciones
            // The article, location and lot codes default to null. A call with only the group and
            // warehouse codes sends three nulls after them.
            System.Data.IDbConnection l_conexion = p_transaccion.Connection;
            __DAME_GALOTES l_DAME_GALOTES;
            #endregion
            #region Creación Procedimiento
            try
            {
                l_DAME_GALOTES = Funcion.Crear<__DAME_GALOTES>(l_conexion);
            }
            catch (System.Exception excepcion)
            {
                throw new DalrazoException(excepcion.Message, "CS_ACCSPY_PKG.DAME_GALOTES");
            }
            #endregion
            try
            {
                // The argument order is group, warehouse, article, location, lot, which differs
                // from DAME_EXISTENCIAS_LOTE where article comes before warehouse.
                var l_retorno = l_DAME_GALOTES(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod, p_gaart_cod, p_gaubic_cod, p_lote);
                return l_retorno;
            }
            catch (System.Exception excepcion)
            {
                throw new DalrazoException(excepcion.Message, "CS_ACCSPY_PKG.DAME_GALOTES");
            }
        }

        /// <summary>
        /// Invoca al procedimiento Almacenado CS_ACCSPY_PKG.DAME_GALOTES_OPC
        /// </summary>
        /// <param name="p_empgrupo_cod">Argumento P_EMPGRUPO_COD</param>
        /// <param name="p_gaalmnom_cod">Argumento P_GAALMNOM_COD</param>
        /// <param name="p_gaart_cod">Argumento P_GAART_COD</param>
        /// <param name="p_gaubic_cod">Argumento P_GAUBIC_COD</param>
        /// <param name="p_lote">Argumento P_LOTE</param>
        /// <param name="p_opcion">Argumento P_OPCION</param>
        /// <returns>Colección IDAME_GALOTES_OPC</returns>
        public static System.Collections.Generic.IEnumerable<IDAME_GALOTES_OPC> DAME_GALOTES_OPC(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaalmnom_cod, string p_gaart_cod, string p_gaubic_cod, string p_lote, string p_opcion) 
        {
            #region Declaraciones
            // Takes the same filters as DAME_GALOTES plus p_opcion, but none of them has a
            // default, so every argument must be given.
            System.Data.IDbConnection l_conexion = p_transaccion.Connection;
            __DAME_GALOTES_OPC l_DAME_GALOTES_OPC;
            #endregion
            #region Creación Procedimiento
            try
            {
                l_DAME_GALOTES_OPC = Funcion.Crear<__DAME_GALOTES_OPC>(l_conexion);
            }
            catch (System.Exception excepcion)
            {
                throw new DalrazoException(excepcion.Message, "CS_ACCSPY_PKG.DAME_GALOTES_OPC");
            }
            #endregion
            try
            {
                // p_opcion is the last argument. Nulls in any slot are forwarded unchanged.
                var l_retorno = l_DAME_GALOTES_OPC(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod, p_gaart_cod, p_gaubic_cod, p_lote, p_opcion);
                return l_retorno;
            }
            catch (System.Exception excepcion)
            {
                throw new DalrazoException(excepcion.Message, "CS_ACCSPY_PKG.DAME_GALOTES_OPC");
            }
        }

        /// <summary>
        /// Invoca al procedimiento Almacenado CS_ACCSPY_PKG.DAME_GGCLIPR
        /// </summary>
        /// <param name="p_empgrupo_cod">Argumento P_EMPGRUPO_COD</param>
        /// <param name="p_tip_vc">Argumento P_TIP_VC</param>
        /// <returns>Colección IDAME_GGCLIPR</returns>
        public static System.Collections.Generic.IEnumerable<IDAME_GGCLIPR> DAME_GGCLIPR(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc) 
        {
            #region Declaraciones
            // Takes the group code and p_tip_vc and returns a sequence of IDAME_GGCLIPR.
            System.Data.IDbConnection l_conexion = p_transaccion.Connection;
            __DAME_GGCLIPR l_DAME_GGCLIPR;
            #endregion
            #region Creación Procedimiento
            try
            {
                l_DAME_GGCLIPR = Funcion.Crear<__DAME_GGCLIPR>(l_conexion);
            }
            catch (System.Exception excepcion)
            {
                throw new DalrazoException(excepcion.Message, "CS_ACCSPY_PKG.DAME_GGCLIPR");
            }
            #endregion
            try
            {
                // Both arguments are forwarded in the order the delegate declares, inside the
                // caller's transaction.
                var l_retorno = l_DAME_GGCLIPR(p_transaccion, p_empgrupo_cod, p_tip_vc);
                return l_retorno;
            }
            catch (System.Exception excepcion)
            {
                // As in every wrapper here, only the message survives, tagged with
                // CS_ACCSPY_PKG.DAME_GGCLIPR.
                throw new DalrazoException(excepcion.Message, "CS_ACCSPY_PKG.DAME_GGCLIPR");
            }
        }
        #endregion
    }
    #endregion
}
