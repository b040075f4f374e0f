/*
 * Calls database procedures inside a transaction the caller already holds. Each method takes the
 * connection from p_transaccion and has Funcion.Crear build the typed object for one procedure. It
 * then passes its arguments to that object's Invoke in declared order and returns the results
 * through the return value or out parameters. Failures in either step are rethrown as
 * DalrazoException, carrying the original message and a package.procedure label. Procedures that
 * report an error text come in overload pairs: one hands the text back through an out parameter,
 * and the other calls it and throws when the text is non-empty.
 */
namespace Dalrazo.Api.RF.Bd
{
	static public partial class Cs_accspy_pkg
	{
		/// <summary>
		/// Returns the string from Invoke unchanged. p_usrnom_cod defaults to null, so callers may
		/// leave it out, and null is then passed through to Invoke.
		/// </summary>
		public static string GAARTINVEN_PREPARADO_SN(System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_cod, System.String p_gaalmnom_cod, System.String p_gaart_cod, System.String p_usrnom_cod = null)
		{
			// The connection comes from the transaction, so the procedure runs inside that
			// transaction. This line sits outside both try blocks, so a failure here, such as a
			// null transaction, reaches the caller unwrapped rather than as a DalrazoException.
			System.Data.IDbConnection _conexion = p_transaccion.Connection;
			
			// Declared before the first try so it is still in scope in the second. It is
			// definitely assigned there because the first catch always throws.
			__GAARTINVEN_PREPARADO_SN _objetoBd;
			
			// Creation and invocation are wrapped separately, but both catches use the same label,
			// so the caller cannot tell from the label which step failed.
			try
			{
			  _objetoBd = Funcion.Crear<__GAARTINVEN_PREPARADO_SN>(_conexion);
			}
			catch (System.Exception ex)
			{
			  // Only ex.Message goes into the new exception; the original exception object is not
			  // passed along. Its type and stack trace are therefore not reachable through what
			  // the caller catches.
			  throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.GAARTINVEN_PREPARADO_SN");
			}
			
			try
			{
			  // No commit or rollback happens here on success or failure; ending the transaction
			  // stays with whoever owns p_transaccion.
			  return _objetoBd.Invoke(p_transaccion, p_empgrupo_cod, p_gaalmnom_cod, p_gaart_cod, p_usrnom_cod);
			}
			catch (System.Exception ex)
			{
			  throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.GAARTINVEN_PREPARADO_SN");
			}
		}
		/// <summary>
		/// This is the throwing form. It runs the overload below with a local slot for the error
		/// text and turns a non-empty text into DalrazoException. The attributes give each
		/// parameter a size, for example 13 and 4 on p_c_peso, and nothing in this method checks
		/// values against them.
		/// </summary>
		public static void GGALBCAB_DAME_BULTOS_PESO(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute((byte)4)] System.String p_empgrupo_cod, [VARCHAR2Attribute((byte)4)] System.String p_emp_cod, [VARCHAR2Attribute((byte)1)] System.String p_tip_vc, [VARCHAR2Attribute((byte)8)] System.String p_ggalbtip_cod, [NUMBERAttribute((byte)8)] System.Nullable<System.Int32> p_n_albaran, [NUMBERAttribute((byte)10)] out System.Nullable<System.Int64> p_c_bultos, [NUMBERAttribute((byte)13,(byte)4)] out System.Nullable<System.Decimal> p_c_peso)
		{
			// The outputs land in locals first, so the caller's out parameters are written only
			// after the message check passes. When the check throws, the caller has no values for
			// p_c_bultos or p_c_peso.
			System.Nullable<System.Int64> _p_c_bultos;
			System.Nullable<System.Decimal> _p_c_peso;
			System.String _p_mensaje_error;
			GGALBCAB_DAME_BULTOS_PESO(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, out _p_c_bultos, out _p_c_peso, out _p_mensaje_error);
			// IsNullOrEmpty treats both null and "" as success; any other text, even a single
			// space, throws. Example: a text of " " raises DalrazoException, while null lets both
			// counts through.
			if (!System.String.IsNullOrEmpty(_p_mensaje_error)) throw new DalrazoException(_p_mensaje_error, "CS_ACCSPY_PKG.GGALBCAB_DAME_BULTOS_PESO");
			p_c_bultos = _p_c_bultos;
			p_c_peso = _p_c_peso;
		}
		/// <summary>
		/// This is the non-throwing form. The procedure's error text comes back in p_mensaje_error
		/// for the caller to judge, while exceptions from creating or running the object are still
		/// wrapped.
		/// </summary>
		public static void GGALBCAB_DAME_BULTOS_PESO(System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_cod, System.String p_emp_cod, System.String p_tip_vc, System.String p_ggalbtip_cod, System.Nullable<System.Int32> p_n_albaran, out System.Nullable<System.Int64> p_c_bultos, out System.Nullable<System.Decimal> p_c_peso, out System.String p_mensaje_error)
		{
			System.Data.IDbConnection _conexion = p_transaccion.Connection;
			
			__GGALBCAB_DAME_BULTOS_PESO _objetoBd;
			
			try
			{
			  _objetoBd = Funcion.Crear<__GGALBCAB_DAME_BULTOS_PESO>(_conexion);
			}
			catch (System.Exception ex)
			{
			  throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.GGALBCAB_DAME_BULTOS_PESO");
			}
			
			try
			{
			  // Invoke writes straight into the caller's out parameters. If it throws, the catch
			  // rethrows and those outputs are never returned.
			  _objetoBd.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, out p_c_bultos, out p_c_peso, out p_mensaje_error);
			}
			catch (System.Exception ex)
			{
			  throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.GGALBCAB_DAME_BULTOS_PESO");
			}
		}
		/// <summary>
		/// Returns the nullable decimal from Invoke as it is. Here p_n_albaran is a decimal,
		/// whereas every other method in this class takes it as Int32. There is no error-text
		/// overload, so problems can reach the caller only as exceptions.
		/// </summary>
		public static System.Nullable<System.Decimal> GGALBCAB_EMAIL(System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_cod, System.String p_emp_cod, System.String p_tip_vc, System.String p_ggalbtip_cod, System.Nullable<System.Decimal> p_n_albaran, System.String p_opc_plantilla, System.String p_documento, System.Nullable<System.Decimal> p_id_lisparam)
		{
			System.Data.IDbConnection _conexion = p_transaccion.Connection;
			
			__GGALBCAB_EMAIL _objetoBd;
			
			try
			{
			  _objetoBd = Funcion.Crear<__GGALBCAB_EMAIL>(_conexion);
			}
			catch (System.Exception ex)
			{
			  throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.GGALBCAB_EMAIL");
			}
			
			try
			{
			  return _objetoBd.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_opc_plantilla, p_documento, p_id_lisparam);
			}
			catch (System.Exception ex)
			{
			  throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.GGALBCAB_EMAIL");
			}
		}
		/// <summary>
		/// Returns nothing and has no outputs, so success is signalled only by the absence of an
		/// exception. p_n_lin is a string here.
		/// </summary>
		public static void GGALBLIN_GENERAR_RESFIRM(System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_cod, System.String p_emp_cod, System.String p_tip_vc, System.String p_ggalbtip_cod, System.Nullable<System.Int32> p_n_albaran, System.String p_n_lin, System.String p_opcion)
		{
			System.Data.IDbConnection _conexion = p_transaccion.Connection;
			
			__GGALBLIN_GENERAR_RESFIRM _objetoBd;
			
			try
			{
			  _objetoBd = Funcion.Crear<__GGALBLIN_GENERAR_RESFIRM>(_conexion);
			}
			catch (System.Exception ex)
			{
			  throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.GGALBLIN_GENERAR_RESFIRM");
			}
			
			try
			{
			  _objetoBd.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_n_lin, p_opcion);
			}
			catch (System.Exception ex)
			{
			  throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.GGALBLIN_GENERAR_RESFIRM");
			}
		}
		/// <summary>
		/// p_tipo_mensaje and p_mensaje are handed back unchecked. No overload turns them into an
		/// exception, unlike the p_mensaje_error pairs in this class, so callers must inspect them
		/// themselves.
		/// </summary>
		public static void GGALBLIN_RECALCULA_UNI2(System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_cod, System.String p_emp_cod, System.String p_tip_vc, System.String p_ggalbtip_cod, System.Nullable<System.Int32> p_n_albaran, System.String p_n_lin_alb, System.String p_opcion, out System.String p_tipo_mensaje, out System.String p_mensaje)
		{
			System.Data.IDbConnection _conexion = p_transaccion.Connection;
			
			__GGALBLIN_RECALCULA_UNI2 _objetoBd;
			
			try
			{
			  _objetoBd = Funcion.Crear<__GGALBLIN_RECALCULA_UNI2>(_conexion);
			}
			catch (System.Exception ex)
			{
			  throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.GGALBLIN_RECALCULA_UNI2");
			}
			
			try
			{
			  // The two message outputs are assigned only if Invoke returns normally; on an
			  // exception the caller gets the wrapped DalrazoException instead.
			  _objetoBd.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_n_lin_alb, p_opcion, out p_tipo_mensaje, out p_mensaje);
			}
			catch (System.Exception ex)
			{
			  throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.GGALBLIN_RECALCULA_UNI2");
			}
		}
		/// <summary>
		/// p_c_pendiente1 and p_c_pendiente2 are passed through exactly as Invoke sets them, so a
		/// null from the procedure reaches the caller as null. The keys are p_gglptip_cod, p_n_lp
		/// and p_n_lin.
		/// </summary>
		public static void GGLPLIN_DAME_CANT_PEND(System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_cod, System.String p_emp_cod, System.String p_tip_vc, System.String p_gglptip_cod, System.Nullable<System.Int32> p_n_lp, System.Nullable<System.Int32> p_n_lin, out System.Nullable<System.Decimal> p_c_pendiente1, out System.Nullable<System.Decimal> p_c_pendiente2)
		{
			System.Data.IDbConnection _conexion = p_transaccion.Connection;
			
			__GGLPLIN_DAME_CANT_PEND _objetoBd;
			
			try
			{
			  _objetoBd = Funcion.Crear<__GGLPLIN_DAME_CANT_PEND>(_conexion);
			}
			catch (System.Exception ex)
			{
			  throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.GGLPLIN_DAME_CANT_PEND");
			}
			
			try
			{
			  // Arguments are positional: swapping p_n_lp and p_n_lin, both Int32, would still
			  // compile but would send the wrong values.
			  _objetoBd.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_gglptip_cod, p_n_lp, p_n_lin, out p_c_pendiente1, out p_c_pendiente2);
			}
			catch (System.Exception ex)
			{
			  throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.GGLPLIN_DAME_CANT_PEND");
			}
		}
		/// <summary>
		/// Same shape as GGALBCAB_EMAIL, with p_ggpedtip_cod and a decimal p_n_pedido in place of
		/// the albaran keys. The decimal result is returned untouched.
		/// </summary>
		public static System.Nullable<System.Decimal> GGPEDCAB_EMAIL(System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_cod, System.String p_emp_cod, System.String p_tip_vc, System.String p_ggpedtip_cod, System.Nullable<System.Decimal> p_n_pedido, System.String p_opc_plantilla, System.String p_documento, System.Nullable<System.Decimal> p_id_lisparam)
		{
			System.Data.IDbConnection _conexion = p_transaccion.Connection;
			
			__GGPEDCAB_EMAIL _objetoBd;
			
			try
			{
			  _objetoBd = Funcion.Crear<__GGPEDCAB_EMAIL>(_conexion);
			}
			catch (System.Exception ex)
			{
			  throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.GGPEDCAB_EMAIL");
			}
			
			try
			{
			  return _objetoBd.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_opc_plantilla, p_documento, p_id_lisparam);
			}
			catch (System.Exception ex)
			{
			  throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.GGPEDCAB_EMAIL");
			}
		}
		/// <summary>
		/// Same shape as GGLPLIN_DAME_CANT_PEND, keyed by p_ggpedtip_cod, an Int32 p_n_pedido and
		/// p_n_lin. Note that GGPEDCAB_EMAIL takes its p_n_pedido as a decimal.
		/// </summary>
		public static void GGPEDLIN_DAME_CANT_PEND(System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_cod, System.String p_emp_cod, System.String p_tip_vc, System.String p_ggpedtip_cod, System.Nullable<System.Int32> p_n_pedido, System.Nullable<System.Int32> p_n_lin, out System.Nullable<System.Decimal> p_c_pendiente1, out System.Nullable<System.Decimal> p_c_pendiente2)
		{
			System.Data.IDbConnection _conexion = p_transaccion.Connection;
			
			__GGPEDLIN_DAME_CANT_PEND _objetoBd;
			
			try
			{
			  _objetoBd = Funcion.Crear<__GGPEDLIN_DAME_CANT_PEND>(_conexion);
			}
			catch (System.Exception ex)
			{
			  throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.GGPEDLIN_DAME_CANT_PEND");
			}
			
			try
			{
			  _objetoBd.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_n_lin, out p_c_pendiente1, out p_c_pendiente2);
			}
			catch (System.Exception ex)
			{
			  throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.GGPEDLIN_DAME_CANT_PEND");
			}
		}
		/// <summary>
		/// Takes eleven inputs after the transaction, including the nullable DateTime p_f_mov, and
		/// returns nothing. Any refusal by the procedure can reach the caller only as an exception.
		/// </summary>
		public static void GPMATOFPRE_ACTUALIZAR(System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_cod, System.String p_emp_cod, System.String p_gpoftip_cod, System.Nullable<System.Int32> p_n_orden, System.Nullable<System.Int32> p_n_posic, System.String p_lote, System.String p_gaubic_cod, System.Nullable<System.Decimal> p_c_util1, System.Nullable<System.Decimal> p_c_util2, System.Nullable<System.Decimal> p_i_costo, System.Nullable<System.DateTime> p_f_mov)
		{
			System.Data.IDbConnection _conexion = p_transaccion.Connection;
			
			__GPMATOFPRE_ACTUALIZAR _objetoBd;
			
			try
			{
			  _objetoBd = Funcion.Crear<__GPMATOFPRE_ACTUALIZAR>(_conexion);
			}
			catch (System.Exception ex)
			{
			  throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.GPMATOFPRE_ACTUALIZAR");
			}
			
			try
			{
			  // Three nullable decimals sit next to each other in this call (p_c_util1, p_c_util2,
			  // p_i_costo), so their order must match Invoke exactly.
			  _objetoBd.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_gpoftip_cod, p_n_orden, p_n_posic, p_lote, p_gaubic_cod, p_c_util1, p_c_util2, p_i_costo, p_f_mov);
			}
			catch (System.Exception ex)
			{
			  throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.GPMATOFPRE_ACTUALIZAR");
			}
		}
		/// <summary>
		/// This throwing form has nothing to return. Success means the inner overload left the
		/// error text null or empty.
		/// </summary>
		public static void GUARDA_GAALMNOM_DEF_USUARIO(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute((byte)4)] System.String p_empgrupo_cod, [VARCHAR2Attribute((byte)4)] System.String p_emp_cod, [VARCHAR2Attribute((byte)6)] System.String p_gaalmnom_cod)
		{
			System.String _p_mensaje_error;
			GUARDA_GAALMNOM_DEF_USUARIO(p_transaccion, p_empgrupo_cod, p_emp_cod, p_gaalmnom_cod, out _p_mensaje_error);
			if (!System.String.IsNullOrEmpty(_p_mensaje_error)) throw new DalrazoException(_p_mensaje_error, "CS_ACCSPY_PKG.GUARDA_GAALMNOM_DEF_USUARIO");
		}
		/// <summary>
		/// Hands the procedure's error text back through p_mensaje_error without looking at it.
		/// Only the attributed overload above throws on it.
		/// </summary>
		public static void GUARDA_GAALMNOM_DEF_USUARIO(System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_cod, System.String p_emp_cod, System.String p_gaalmnom_cod, out System.String p_mensaje_error)
		{
			System.Data.IDbConnection _conexion = p_transaccion.Connection;
			
			__GUARDA_GAALMNOM_DEF_USUARIO _objetoBd;
			
			try
			{
			  _objetoBd = Funcion.Crear<__GUARDA_GAALMNOM_DEF_USUARIO>(_conexion);
			}
			catch (System.Exception ex)
			{
			  throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.GUARDA_GAALMNOM_DEF_USUARIO");
			}
			
			try
			{
			  _objetoBd.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_gaalmnom_cod, out p_mensaje_error);
			}
			catch (System.Exception ex)
			{
			  throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.GUARDA_GAALMNOM_DEF_USUARIO");
			}
		}
		/// <summary>
		/// The result is captured before the check, so when the text is non-empty the result is
		/// discarded and the caller sees only the exception. Example: Invoke gives 3 with "" and
		/// the method returns 3; Invoke gives 3 with a text and the method throws.
		/// </summary>
		public static System.Nullable<System.Int32> INICIA_BULTOS(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute((byte)4)] System.String p_empgrupo_cod, [VARCHAR2Attribute((byte)4)] System.String p_emp_cod, [VARCHAR2Attribute((byte)1)] System.String p_tip_vc, [VARCHAR2Attribute((byte)8)] System.String p_ggalbtip_cod, [NUMBERAttribute((byte)8)] System.Nullable<System.Int32> p_n_albaran)
		{
			System.String _p_mensaje_error;
			System.Nullable<System.Int32> _result = INICIA_BULTOS(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, out _p_mensaje_error);
			if (!System.String.IsNullOrEmpty(_p_mensaje_error)) throw new DalrazoException(_p_mensaje_error, "CS_ACCSPY_PKG.INICIA_BULTOS");
			return _result;
		}
		/// <summary>
		/// Returns the nullable Int32 from Invoke together with the error text, so callers of this
		/// form must look at both.
		/// </summary>
		public static System.Nullable<System.Int32> INICIA_BULTOS(System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_cod, System.String p_emp_cod, System.String p_tip_vc, System.String p_ggalbtip_cod, System.Nullable<System.Int32> p_n_albaran, out System.String p_mensaje_error)
		{
			System.Data.IDbConnection _conexion = p_transaccion.Connection;
			
			__INICIA_BULTOS _objetoBd;
			
			try
			{
			  _objetoBd = Funcion.Crear<__INICIA_BULTOS>(_conexion);
			}
			catch (System.Exception ex)
			{
			  throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.INICIA_BULTOS");
			}
			
			try
			{
			  return _objetoBd.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, out p_mensaje_error);
			}
			catch (System.Exception ex)
			{
			  throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.INICIA_BULTOS");
			}
		}
		/// <summary>
		/// Five outputs come back unchecked: p_tipo_mensaje, p_mensaje, p_rowid, p_ggalbtip_cod and
		/// p_n_albaran. No throwing overload exists, so the caller receives all five even when a
		/// message is set and must decide whether to use the others.
		/// </summary>
		public static void INICIA_ENTREGA(System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_cod, System.String p_emp_cod, System.String p_tip_vc, System.String p_ggpedtip_cod, System.Nullable<System.Int32> p_n_pedido, System.String p_opcion, System.Nullable<System.Decimal> p_id_lista_param_opc, out System.String p_tipo_mensaje, out System.String p_mensaje, out System.String p_rowid, out System.String p_ggalbtip_cod, out System.Nullable<System.Int32> p_n_albaran)
		{
			System.Data.IDbConnection _conexion = p_transaccion.Connection;
			
			__INICIA_ENTREGA _objetoBd;
			
			try
			{
			  _objetoBd = Funcion.Crear<__INICIA_ENTREGA>(_conexion);
			}
			catch (System.Exception ex)
			{
			  throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.INICIA_ENTREGA");
			}
			
			try
			{
			  // The inputs p_opcion and p_id_lista_param_opc come before the five out parameters,
			  // matching the order Invoke takes them in.
			  _objetoBd.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_opcion, p_id_lista_param_opc, out p_tipo_mensaje, out p_mensaje, out p_rowid, out p_ggalbtip_cod, out p_n_albaran);
			}
			catch (System.Exception ex)
			{
			  throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.INICIA_ENTREGA");
			}
		}
		/// <summary>
		/// Has no p_emp_cod. The _EMP variant below adds it, and the _LP variant also adds p_opcion
		/// and p_id_lista_param_opc. Each variant uses its own procedure object.
		/// </summary>
		public static void INSERTA_MOVIMIENTO_INTERNO(System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_cod, System.String p_gaart_cod, System.String p_gaalmnom_cod, System.String p_gaubic_cod, System.String p_lote, System.Nullable<System.Decimal> p_cantidad1, System.Nullable<System.Decimal> p_cantidad2, System.String p_gamovtip_cod)
		{
			System.Data.IDbConnection _conexion = p_transaccion.Connection;
			
			__INSERTA_MOVIMIENTO_INTERNO _objetoBd;
			
			try
			{
			  _objetoBd = Funcion.Crear<__INSERTA_MOVIMIENTO_INTERNO>(_conexion);
			}
			catch (System.Exception ex)
			{
			  throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.INSERTA_MOVIMIENTO_INTERNO");
			}
			
			try
			{
			  _objetoBd.Invoke(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod, p_gaubic_cod, p_lote, p_cantidad1, p_cantidad2, p_gamovtip_cod);
			}
			catch (System.Exception ex)
			{
			  throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.INSERTA_MOVIMIENTO_INTERNO");
			}
		}
		/// <summary>
		/// Same arguments as INSERTA_MOVIMIENTO_INTERNO, with p_emp_cod inserted after
		/// p_empgrupo_cod. Because Invoke takes arguments by position, the insertion point has to
		/// match.
		/// </summary>
		public static void INSERTA_MOVIMIENTO_INTERNO_EMP(System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_cod, System.String p_emp_cod, System.String p_gaart_cod, System.String p_gaalmnom_cod, System.String p_gaubic_cod, System.String p_lote, System.Nullable<System.Decimal> p_cantidad1, System.Nullable<System.Decimal> p_cantidad2, System.String p_gamovtip_cod)
		{
			System.Data.IDbConnection _conexion = p_transaccion.Connection;
			
			__INSERTA_MOVIMIENTO_INTERNO_EMP _objetoBd;
			
			try
			{
			  _objetoBd = Funcion.Crear<__INSERTA_MOVIMIENTO_INTERNO_EMP>(_conexion);
			}
			catch (System.Exception ex)
			{
			  throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.INSERTA_MOVIMIENTO_INTERNO_EMP");
			}
			
			try
			{
			  _objetoBd.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_gaart_cod, p_gaalmnom_cod, p_gaubic_cod, p_lote, p_cantidad1, p_cantidad2, p_gamovtip_cod);
			}
			catch (System.Exception ex)
			{
			  throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.INSERTA_MOVIMIENTO_INTERNO_EMP");
			}
		}
		/// <summary>
		/// Extends the _EMP argument list with p_opcion and p_id_lista_param_opc at the end, in the
		/// same order Invoke receives them.
		/// </summary>
		public static void INSERTA_MOVIMIENTO_INTERNO_LP(System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_cod, System.String p_emp_cod, System.String p_gaart_cod, System.String p_gaalmnom_cod, System.String p_gaubic_cod, System.String p_lote, System.Nullable<System.Decimal> p_cantidad1, System.Nullable<System.Decimal> p_cantidad2, System.String p_gamovtip_cod, System.String p_opcion, System.Nullable<System.Decimal> p_id_lista_param_opc)
		{
			System.Data.IDbConnection _conexion = p_transaccion.Connection;
			
			__INSERTA_MOVIMIENTO_INTERNO_LP _objetoBd;
			
			try
			{
			  _objetoBd = Funcion.Crear<__INSERTA_MOVIMIENTO_INTERNO_LP>(_conexion);
			}
			catch (System.Exception ex)
			{
			  throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.INSERTA_MOVIMIENTO_INTERNO_LP");
			}
			
			try
			{
			  _objetoBd.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_gaart_cod, p_gaalmnom_cod, p_gaubic_cod, p_lote, p_cantidad1, p_cantidad2, p_gamovtip_cod, p_opcion, p_id_lista_param_opc);
			}
			catch (System.Exception ex)
			{
			  throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.INSERTA_MOVIMIENTO_INTERNO_LP");
			}
		}
		/// <summary>
		/// This throwing form adds p_n_bulto and p_c_uni1 to the albaran keys; p_n_lin is a string
		/// here, marked with size 4. A non-empty error text from the overload below becomes
		/// DalrazoException.
		/// </summary>
		public static void LLENA_BULTO(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute((byte)4)] System.String p_empgrupo_cod, [VARCHAR2Attribute((byte)4)] System.String p_emp_cod, [VARCHAR2Attribute((byte)1)] System.String p_tip_vc, [VARCHAR2Attribute((byte)8)] System.String p_ggalbtip_cod, [NUMBERAttribute((byte)8)] System.Nullable<System.Int32> p_n_albaran, [VARCHAR2Attribute((byte)4)] System.String p_n_lin, [NUMBERAttribute((byte)8)] System.Nullable<System.Int32> p_n_bulto, [NUMBERAttribute((byte)13,(byte)4)] System.Nullable<System.Decimal> p_c_uni1)
		{
			System.String _p_mensaje_error;
			LLENA_BULTO(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_n_lin, p_n_bulto, p_c_uni1, out _p_mensaje_error);
			if (!System.String.IsNullOrEmpty(_p_mensaje_error)) throw new DalrazoException(_p_mensaje_error, "CS_ACCSPY_PKG.LLENA_BULTO");
		}
		/// <summary>
		/// Non-throwing form: the error text is returned in p_mensaje_error, and the row keys and
		/// quantity go to Invoke as given.
		/// </summary>
		public static void LLENA_BULTO(System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_cod, System.String p_emp_cod, System.String p_tip_vc, System.String p_ggalbtip_cod, System.Nullable<System.Int32> p_n_albaran, System.String p_n_lin, System.Nullable<System.Int32> p_n_bulto, System.Nullable<System.Decimal> p_c_uni1, out System.String p_mensaje_error)
		{
			System.Data.IDbConnection _conexion = p_transaccion.Connection;
			
			__LLENA_BULTO _objetoBd;
			
			try
			{
			  _objetoBd = Funcion.Crear<__LLENA_BULTO>(_conexion);
			}
			catch (System.Exception ex)
			{
			  throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.LLENA_BULTO");
			}
			
			try
			{
			  _objetoBd.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, p_n_lin, p_n_bulto, p_c_uni1, out p_mensaje_error);
			}
			catch (System.Exception ex)
			{
			  throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.LLENA_BULTO");
			}
		}
		/// <summary>
		/// The string result and the error text are separate outputs. The result is returned only
		/// when the text is null or empty, and the result itself is not checked. Here p_n_lin is an
		/// Int32, unlike the string p_n_lin of LLENA_BULTO.
		/// </summary>
		public static System.String PEDIDO_ENTREGABLE_EN_ALBARAN(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute((byte)4)] System.String p_empgrupo_cod, [VARCHAR2Attribute((byte)4)] System.String p_emp_cod, [VARCHAR2Attribute((byte)1)] System.String p_tip_vc, [VARCHAR2Attribute((byte)8)] System.String p_ggpedtip_cod, [NUMBERAttribute((byte)8)] System.Nullable<System.Int32> p_n_pedido, [NUMBERAttribute((byte)4)] System.Nullable<System.Int32> p_n_lin, [VARCHAR2Attribute((byte)8)] System.String p_ggalbtip_cod, [NUMBERAttribute((byte)8)] System.Nullable<System.Int32> p_n_albaran)
		{
			System.String _p_mensaje_error;
			System.String _result = PEDIDO_ENTREGABLE_EN_ALBARAN(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_n_lin, p_ggalbtip_cod, p_n_albaran, out _p_mensaje_error);
			if (!System.String.IsNullOrEmpty(_p_mensaje_error)) throw new DalrazoException(_p_mensaje_error, "CS_ACCSPY_PKG.PEDIDO_ENTREGABLE_EN_ALBARAN");
			return _result;
		}
		/// <summary>
		/// Returns Invoke's string and sets p_mensaje_error, so callers of this form must check the
		/// text before trusting the result.
		/// </summary>
		public static System.String PEDIDO_ENTREGABLE_EN_ALBARAN(System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_cod, System.String p_emp_cod, System.String p_tip_vc, System.String p_ggpedtip_cod, System.Nullable<System.Int32> p_n_pedido, System.Nullable<System.Int32> p_n_lin, System.String p_ggalbtip_cod, System.Nullable<System.Int32> p_n_albaran, out System.String p_mensaje_error)
		{
			System.Data.IDbConnection _conexion = p_transaccion.Connection;
			
			__PEDIDO_ENTREGABLE_EN_ALBARAN _objetoBd;
			
			try
			{
			  _objetoBd = Funcion.Crear<__PEDIDO_ENTREGABLE_EN_ALBARAN>(_conexion);
			}
			catch (System.Exception ex)
			{
			  throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.PEDIDO_ENTREGABLE_EN_ALBARAN");
			}
			
			try
			{
			  return _objetoBd.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_n_lin, p_ggalbtip_cod, p_n_albaran, out p_mensaje_error);
			}
			catch (System.Exception ex)
			{
			  throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.PEDIDO_ENTREGABLE_EN_ALBARAN");
			}
		}
		/// <summary>
		/// This throwing form has no outputs; a non-empty error text from the overload below is the
		/// only failure signal besides exceptions.
		/// </summary>
		public static void PON_GGPEDCAB_HIST_S(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute((byte)4)] System.String p_empgrupo_cod, [VARCHAR2Attribute((byte)4)] System.String p_emp_cod, [VARCHAR2Attribute((byte)1)] System.String p_tip_vc, [VARCHAR2Attribute((byte)8)] System.String p_ggpedtip_cod, [NUMBERAttribute((byte)8)] System.Nullable<System.Int32> p_n_pedido)
		{
			System.String _p_mensaje_error;
			PON_GGPEDCAB_HIST_S(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, out _p_mensaje_error);
			if (!System.String.IsNullOrEmpty(_p_mensaje_error)) throw new DalrazoException(_p_mensaje_error, "CS_ACCSPY_PKG.PON_GGPEDCAB_HIST_S");
		}
		/// <summary>
		/// Passes the pedido keys to Invoke and returns its error text in p_mensaje_error without
		/// inspecting it.
		/// </summary>
		public static void PON_GGPEDCAB_HIST_S(System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_cod, System.String p_emp_cod, System.String p_tip_vc, System.String p_ggpedtip_cod, System.Nullable<System.Int32> p_n_pedido, out System.String p_mensaje_error)
		{
			System.Data.IDbConnection _conexion = p_transaccion.Connection;
			
			__PON_GGPEDCAB_HIST_S _objetoBd;
			
			try
			{
			  _objetoBd = Funcion.Crear<__PON_GGPEDCAB_HIST_S>(_conexion);
			}
			catch (System.Exception ex)
			{
			  throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.PON_GGPEDCAB_HIST_S");
			}
			
			try
			{
			  _objetoBd.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, out p_mensaje_error);
			}
			catch (System.Exception ex)
			{
			  throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.PON_GGPEDCAB_HIST_S");
			}
		}
		/// <summary>
		/// p_gaart_cod is marked with size 20, the widest string attribute in this class. The
		/// method returns nothing and throws when the error text is non-empty.
		/// </summary>
		public static void REALIZA_CIERRE(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute((byte)4)] System.String p_empgrupo_cod, [VARCHAR2Attribute((byte)4)] System.String p_emp_cod, [VARCHAR2Attribute((byte)4)] System.String p_gpoftip_cod, [NUMBERAttribute((byte)8)] System.Nullable<System.Int32> p_n_orden, [VARCHAR2Attribute((byte)20)] System.String p_gaart_cod, [NUMBERAttribute((byte)13,(byte)4)] System.Nullable<System.Decimal> p_c_uni1)
		{
			System.String _p_mensaje_error;
			REALIZA_CIERRE(p_transaccion, p_empgrupo_cod, p_emp_cod, p_gpoftip_cod, p_n_orden, p_gaart_cod, p_c_uni1, out _p_mensaje_error);
			if (!System.String.IsNullOrEmpty(_p_mensaje_error)) throw new DalrazoException(_p_mensaje_error, "CS_ACCSPY_PKG.REALIZA_CIERRE");
		}
		/// <summary>
		/// Non-throwing form; the orden keys, p_gaart_cod and p_c_uni1 go to Invoke in declared
		/// order.
		/// </summary>
		public static void REALIZA_CIERRE(System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_cod, System.String p_emp_cod, System.String p_gpoftip_cod, System.Nullable<System.Int32> p_n_orden, System.String p_gaart_cod, System.Nullable<System.Decimal> p_c_uni1, out System.String p_mensaje_error)
		{
			System.Data.IDbConnection _conexion = p_transaccion.Connection;
			
			__REALIZA_CIERRE _objetoBd;
			
			try
			{
			  _objetoBd = Funcion.Crear<__REALIZA_CIERRE>(_conexion);
			}
			catch (System.Exception ex)
			{
			  throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.REALIZA_CIERRE");
			}
			
			try
			{
			  _objetoBd.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_gpoftip_cod, p_n_orden, p_gaart_cod, p_c_uni1, out p_mensaje_error);
			}
			catch (System.Exception ex)
			{
			  throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.REALIZA_CIERRE");
			}
		}
		/// <summary>
		/// Takes the same keys as INICIA_BULTOS but returns nothing. Success means the inner
		/// overload left the error text null or empty.
		/// </summary>
		public static void TERMINA_BULTOS(System.Data.IDbTransaction p_transaccion, [VARCHAR2Attribute((byte)4)] System.String p_empgrupo_cod, [VARCHAR2Attribute((byte)4)] System.String p_emp_cod, [VARCHAR2Attribute((byte)1)] System.String p_tip_vc, [VARCHAR2Attribute((byte)8)] System.String p_ggalbtip_cod, [NUMBERAttribute((byte)8)] System.Nullable<System.Int32> p_n_albaran)
		{
			System.String _p_mensaje_error;
			TERMINA_BULTOS(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, out _p_mensaje_error);
			if (!System.String.IsNullOrEmpty(_p_mensaje_error)) throw new DalrazoException(_p_mensaje_error, "CS_ACCSPY_PKG.TERMINA_BULTOS");
		}
		/// <summary>
		/// Non-throwing form of the call above: the error text is returned in p_mensaje_error, and
		/// only exceptions from creating or running the object are wrapped.
		/// </summary>
		public static void TERMINA_BULTOS(System.Data.IDbTransaction p_transaccion, System.String p_empgrupo_cod, System.String p_emp_cod, System.String p_tip_vc, System.String p_ggalbtip_cod, System.Nullable<System.Int32> p_n_albaran, out System.String p_mensaje_error)
		{
			System.Data.IDbConnection _conexion = p_transaccion.Connection;
			
			__TERMINA_BULTOS _objetoBd;
			
			try
			{
			  _objetoBd = Funcion.Crear<__TERMINA_BULTOS>(_conexion);
			}
			catch (System.Exception ex)
			{
			  throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.TERMINA_BULTOS");
			}
			
			try
			{
			  _objetoBd.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggalbtip_cod, p_n_albaran, out p_mensaje_error);
			}
			catch (System.Exception ex)
			{
			  throw new DalrazoException(ex.Message, "CS_ACCSPY_PKG.TERMINA_BULTOS");
			}
		}
	}
}
