/*
 * Exposes the procedures and functions of the database package GPHOFDIA_SAT_TCH_PKG as static C#
 * methods that run inside a caller-supplied IDbTransaction. Each full-form method takes the
 * transaction's connection and asks Dalrazo.Api.Funcion.Crear for a delegate of the matching
 * nested delegate type. It then invokes that delegate with its arguments and turns any exception
 * from either step into a DalrazoException tagged with the qualified procedure name. The delegate
 * types carry the procedure name in NombreAttribute and each parameter's database type and size in
 * attributes such as VARCHAR2Attribute and NUMBERAttribute. ACTUALIZAR, BORRAR_GPHOFDIA,
 * INSERTAR_GPHOFDIA and MODIFICAR_GPHOFDIA also have a short overload that calls the full form,
 * throws when the returned error text is non-empty and hands back the remaining outputs. The three
 * listing methods return rows through the read-only interfaces declared at the end of the first
 * block.
 */
using Dalrazo.Api;
using System;
using System.Collections.Generic;
using System.Data;

namespace Dalrazo.Api.Bd
{
public static partial class Gphofdia_sat_tch_pkg
{
/// <summary>
/// Full form of the call. Database-reported errors come back in p_mensaje_error and are not thrown
/// here, so the caller must check that value. Only exceptions raised while building or running the
/// call become DalrazoException, tagged with the procedure name.
/// </summary>
public static void ACTUALIZAR(System.Data.IDbTransaction p_transaccion, string p_tipo_operacion, string p_empgrupo_cod, string p_emp_cod, string p_gpoper_cod, System.Nullable<System.DateTime> p_fecha, System.Nullable<int> p_n_sec, System.Nullable<System.DateTime> p_hora_des, System.Nullable<System.DateTime> p_hora_has, System.Nullable<decimal> p_duracion, string p_sattip_cod, System.Nullable<int> p_n_orden, System.Nullable<int> p_n_trabajo, string p_gphoratip_cod, string p_gptrabtip_cod, string p_obser, string p_opcion, out string p_rowid, out string p_mensaje_info, out string p_mensaje_error, Dalrazo.Api.Funcion.Config _p_config = null)
{
			// p_transaccion must not be null. Reading Connection sits outside both try blocks, so
			// a null transaction raises NullReferenceException rather than DalrazoException.
			var con = p_transaccion.Connection;
			// Declared before the first try so that the second try can use it. Every catch
			// rethrows, so the compiler treats it as assigned once the first try completes.
			__ACTUALIZAR_VVVVDNDDNVNNVVVVoRoVoV delegado;
			try
			{
				// Crear receives the connection taken from the transaction and _p_config, which
				// stays null unless the caller passes one. Crear is called again on every
				// invocation of this method.
				delegado = Dalrazo.Api.Funcion.Crear<__ACTUALIZAR_VVVVDNDDNVNNVVVVoRoVoV>(con, _p_config);
			}
			catch (System.Exception e)
			{
				// Failures while obtaining the delegate and failures while running it get the same
				// procedure tag, so only the message text tells them apart. Only e.Message goes
				// into the new exception; the original exception object is not passed to it.
				throw new Dalrazo.Api.DalrazoException(e.Message, "GPHOFDIA_SAT_TCH_PKG.ACTUALIZAR");
			}
			
			try
			{
				// Arguments are passed by position, so this list must stay in step with the
				// delegate's signature. Many neighbouring parameters are strings or nullable
				// values of the same type, so a swap of two of them would still compile.
				delegado(p_transaccion, p_tipo_operacion, p_empgrupo_cod, p_emp_cod, p_gpoper_cod, p_fecha, p_n_sec, p_hora_des, p_hora_has, p_duracion, p_sattip_cod, p_n_orden, p_n_trabajo, p_gphoratip_cod, p_gptrabtip_cod, p_obser, p_opcion, out p_rowid, out p_mensaje_info, out p_mensaje_error);
			}
			catch (System.Exception e)
			{
				// Any exception thrown by the delegate itself is rewrapped here with the same tag
				// as a creation failure above.
				throw new Dalrazo.Api.DalrazoException(e.Message, "GPHOFDIA_SAT_TCH_PKG.ACTUALIZAR");
			}
			
}
		/// <summary>
		/// Short form. It has no _p_config parameter, so the delegate is always built with a null
		/// config. It also omits p_mensaje_error, which is why the call below, with three out
		/// arguments, binds to the full overload rather than to itself.
		/// </summary>
		public static void ACTUALIZAR(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2Attribute(4000)] string p_tipo_operacion, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_empgrupo_cod, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_emp_cod, [Dalrazo.Api.VARCHAR2Attribute(6)] string p_gpoper_cod, [Dalrazo.Api.DATEAttribute] System.Nullable<System.DateTime> p_fecha, [Dalrazo.Api.NUMBERAttribute(4)] System.Nullable<int> p_n_sec, [Dalrazo.Api.DATEAttribute] System.Nullable<System.DateTime> p_hora_des, [Dalrazo.Api.DATEAttribute] System.Nullable<System.DateTime> p_hora_has, [Dalrazo.Api.NUMBERAttribute(10, 4)] System.Nullable<decimal> p_duracion, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_sattip_cod, [Dalrazo.Api.NUMBERAttribute(8)] System.Nullable<int> p_n_orden, [Dalrazo.Api.NUMBERAttribute(6)] System.Nullable<int> p_n_trabajo, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_gphoratip_cod, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_gptrabtip_cod, [Dalrazo.Api.VARCHAR2Attribute(400)] string p_obser, [Dalrazo.Api.VARCHAR2Attribute(4000)] string p_opcion, [Dalrazo.Api.ROWIDAttribute] out string p_rowid, [Dalrazo.Api.VARCHAR2Attribute(4000)] out string p_mensaje_info)
		{
			// Results go to locals first, so nothing is written to the caller's p_rowid or
			// p_mensaje_info unless the error text turns out empty.
			string _p_rowid;
			string _p_mensaje_info;
			string _p_mensaje_error;
			ACTUALIZAR(p_transaccion, p_tipo_operacion, p_empgrupo_cod, p_emp_cod, p_gpoper_cod, p_fecha, p_n_sec, p_hora_des, p_hora_has, p_duracion, p_sattip_cod, p_n_orden, p_n_trabajo, p_gphoratip_cod, p_gptrabtip_cod, p_obser, p_opcion, out _p_rowid, out _p_mensaje_info, out _p_mensaje_error);
			// Null and "" both count as success; any other text, even a single space, throws. For
			// example, an error text of "X" raises DalrazoException("X",
			// "GPHOFDIA_SAT_TCH_PKG.ACTUALIZAR"), and the rowid and info text received with it are
			// dropped.
			if(!string.IsNullOrEmpty(_p_mensaje_error))
			{
				throw new Dalrazo.Api.DalrazoException(_p_mensaje_error, "GPHOFDIA_SAT_TCH_PKG.ACTUALIZAR");
			}
			// The rowid is passed on unchanged as the string the delegate returned for its
			// ROWIDAttribute parameter.
			p_rowid = _p_rowid;
		p_mensaje_info = _p_mensaje_info;
		}
/// <summary>
/// Full form of the delete, using the same two-step pattern as the full ACTUALIZAR. Its only
/// outputs are the info and error texts, and a non-empty p_mensaje_error is handed back to the
/// caller rather than thrown.
/// </summary>
public static void BORRAR_GPHOFDIA(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, System.Nullable<System.DateTime> p_fecha, System.Nullable<int> p_n_sec, string p_user, string p_oper_cod, string p_operario, out string p_mensaje_info, out string p_mensaje_error, Dalrazo.Api.Funcion.Config _p_config = null)
{
			// The connection comes from the transaction, so the delegate is built for the same
			// connection the transaction belongs to.
			var con = p_transaccion.Connection;
			__BORRAR_GPHOFDIA_VVDNVVVoVoV delegado;
			try
			{
				delegado = Dalrazo.Api.Funcion.Crear<__BORRAR_GPHOFDIA_VVDNVVVoVoV>(con, _p_config);
			}
			catch (System.Exception e)
			{
				throw new Dalrazo.Api.DalrazoException(e.Message, "GPHOFDIA_SAT_TCH_PKG.BORRAR_GPHOFDIA");
			}
			
			try
			{
				// p_fecha and p_n_sec are nullable, and a null is handed to the delegate as it is;
				// this method makes no check that they are set.
				delegado(p_transaccion, p_empgrupo_cod, p_emp_cod, p_fecha, p_n_sec, p_user, p_oper_cod, p_operario, out p_mensaje_info, out p_mensaje_error);
			}
			catch (System.Exception e)
			{
				throw new Dalrazo.Api.DalrazoException(e.Message, "GPHOFDIA_SAT_TCH_PKG.BORRAR_GPHOFDIA");
			}
			
}
		/// <summary>
		/// Short form of the delete. A non-empty error text becomes a DalrazoException, and only
		/// p_mensaje_info is returned.
		/// </summary>
		public static void BORRAR_GPHOFDIA(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_empgrupo_cod, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_emp_cod, [Dalrazo.Api.DATEAttribute] System.Nullable<System.DateTime> p_fecha, [Dalrazo.Api.NUMBERAttribute(4)] System.Nullable<int> p_n_sec, [Dalrazo.Api.VARCHAR2Attribute(30)] string p_user, [Dalrazo.Api.VARCHAR2Attribute(6)] string p_oper_cod, [Dalrazo.Api.VARCHAR2Attribute(40)] string p_operario, [Dalrazo.Api.VARCHAR2Attribute(4000)] out string p_mensaje_info)
		{
			string _p_mensaje_info;
			string _p_mensaje_error;
			// Passing two out arguments selects the full overload, which also takes
			// p_mensaje_error; the config is null on this path.
			BORRAR_GPHOFDIA(p_transaccion, p_empgrupo_cod, p_emp_cod, p_fecha, p_n_sec, p_user, p_oper_cod, p_operario, out _p_mensaje_info, out _p_mensaje_error);
			if(!string.IsNullOrEmpty(_p_mensaje_error))
			{
				throw new Dalrazo.Api.DalrazoException(_p_mensaje_error, "GPHOFDIA_SAT_TCH_PKG.BORRAR_GPHOFDIA");
			}
			
		// Reached only when the error text is null or empty.
		p_mensaje_info = _p_mensaje_info;
		}
/// <summary>
/// There is no short form for this call. It has no error-text output, so failures reach the caller
/// only as DalrazoException.
/// </summary>
public static System.Collections.Generic.IEnumerable<IDAME_LISTADO_GAARTGTO> DAME_LISTADO_GAARTGTO(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_user, string p_opciones, Dalrazo.Api.Funcion.Config _p_config = null)
{
			var con = p_transaccion.Connection;
			__DAME_LISTADO_GAARTGTO_VVVV delegado;
			try
			{
				delegado = Dalrazo.Api.Funcion.Crear<__DAME_LISTADO_GAARTGTO_VVVV>(con, _p_config);
			}
			catch (System.Exception e)
			{
				throw new Dalrazo.Api.DalrazoException(e.Message, "GPHOFDIA_SAT_TCH_PKG.DAME_LISTADO_GAARTGTO");
			}
			
			try
			{
				// The sequence from the delegate is returned as it is, and the try covers only the
				// call. If the sequence yields its rows lazily, an exception raised while the
				// caller iterates it is not wrapped here.
				return delegado(p_transaccion, p_empgrupo_cod, p_emp_cod, p_user, p_opciones);
			}
			catch (System.Exception e)
			{
				throw new Dalrazo.Api.DalrazoException(e.Message, "GPHOFDIA_SAT_TCH_PKG.DAME_LISTADO_GAARTGTO");
			}
			
}
/// <summary>
/// Same shape as DAME_LISTADO_GAARTGTO, with an extra p_restric_sn string between p_user and
/// p_opciones; rows come back as IDAME_LISTADO_GPHOFDIA.
/// </summary>
public static System.Collections.Generic.IEnumerable<IDAME_LISTADO_GPHOFDIA> DAME_LISTADO_GPHOFDIA(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_user, string p_restric_sn, string p_opciones, Dalrazo.Api.Funcion.Config _p_config = null)
{
			var con = p_transaccion.Connection;
			__DAME_LISTADO_GPHOFDIA_VVVVV delegado;
			try
			{
				delegado = Dalrazo.Api.Funcion.Crear<__DAME_LISTADO_GPHOFDIA_VVVVV>(con, _p_config);
			}
			catch (System.Exception e)
			{
				throw new Dalrazo.Api.DalrazoException(e.Message, "GPHOFDIA_SAT_TCH_PKG.DAME_LISTADO_GPHOFDIA");
			}
			
			try
			{
				// p_restric_sn must come before p_opciones. Both are declared VARCHAR2(4000)
				// strings on the delegate, so swapping them would compile without any error.
				return delegado(p_transaccion, p_empgrupo_cod, p_emp_cod, p_user, p_restric_sn, p_opciones);
			}
			catch (System.Exception e)
			{
				throw new Dalrazo.Api.DalrazoException(e.Message, "GPHOFDIA_SAT_TCH_PKG.DAME_LISTADO_GPHOFDIA");
			}
			
}
/// <summary>
/// Takes the listing filters plus p_sattip_cod, p_n_orden and p_n_trabajo, with the same sizes as
/// in INSERTAR_GPHOFDIA. Null numbers are passed on unchanged.
/// </summary>
public static System.Collections.Generic.IEnumerable<IDAME_LISTINF_GPHOFDIA> DAME_LISTINF_GPHOFDIA(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_user, string p_restric_sn, string p_sattip_cod, System.Nullable<int> p_n_orden, System.Nullable<int> p_n_trabajo, string p_opciones, Dalrazo.Api.Funcion.Config _p_config = null)
{
			var con = p_transaccion.Connection;
			__DAME_LISTINF_GPHOFDIA_VVVVVNNV delegado;
			try
			{
				delegado = Dalrazo.Api.Funcion.Crear<__DAME_LISTINF_GPHOFDIA_VVVVVNNV>(con, _p_config);
			}
			catch (System.Exception e)
			{
				throw new Dalrazo.Api.DalrazoException(e.Message, "GPHOFDIA_SAT_TCH_PKG.DAME_LISTINF_GPHOFDIA");
			}
			
			try
			{
				// As with the other listings, only the call is inside the try; iterating the rows
				// happens in the caller.
				return delegado(p_transaccion, p_empgrupo_cod, p_emp_cod, p_user, p_restric_sn, p_sattip_cod, p_n_orden, p_n_trabajo, p_opciones);
			}
			catch (System.Exception e)
			{
				throw new Dalrazo.Api.DalrazoException(e.Message, "GPHOFDIA_SAT_TCH_PKG.DAME_LISTINF_GPHOFDIA");
			}
			
}
/// <summary>
/// Returns the function's value as a nullable decimal. A null result from the delegate reaches the
/// caller as null and must be checked before any arithmetic.
/// </summary>
public static System.Nullable<decimal> DAME_PRECIO_HORA(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, System.Nullable<System.DateTime> p_fecha, string p_sattip_cod, System.Nullable<int> p_n_orden, string p_gpoper_cod, Dalrazo.Api.Funcion.Config _p_config = null)
{
			var con = p_transaccion.Connection;
			__DAME_PRECIO_HORA_VVDVNV delegado;
			try
			{
				delegado = Dalrazo.Api.Funcion.Crear<__DAME_PRECIO_HORA_VVDVNV>(con, _p_config);
			}
			catch (System.Exception e)
			{
				throw new Dalrazo.Api.DalrazoException(e.Message, "GPHOFDIA_SAT_TCH_PKG.DAME_PRECIO_HORA");
			}
			
			try
			{
				return delegado(p_transaccion, p_empgrupo_cod, p_emp_cod, p_fecha, p_sattip_cod, p_n_orden, p_gpoper_cod);
			}
			catch (System.Exception e)
			{
				throw new Dalrazo.Api.DalrazoException(e.Message, "GPHOFDIA_SAT_TCH_PKG.DAME_PRECIO_HORA");
			}
			
}
/// <summary>
/// This call produces p_n_sec as an output. BORRAR_GPHOFDIA, MODIFICAR_GPHOFDIA and ACTUALIZAR
/// instead take p_n_sec as an input, with the same NUMBER(4) attribute, next to the group, company
/// and date values.
/// </summary>
public static void INSERTAR_GPHOFDIA(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, System.Nullable<System.DateTime> p_fecha, string p_sattip_cod, System.Nullable<int> p_n_orden, System.Nullable<int> p_n_trabajo, System.Nullable<System.DateTime> p_hora_des, System.Nullable<System.DateTime> p_hora_has, string p_desplaza_sn, string p_obser, string p_user, string p_oper_cod, out System.Nullable<int> p_n_sec, out string p_mensaje_info, out string p_mensaje_error, Dalrazo.Api.Funcion.Config _p_config = null)
{
			var con = p_transaccion.Connection;
			__INSERTAR_GPHOFDIA_VVDVNNDDVVVVoNoVoV delegado;
			try
			{
				delegado = Dalrazo.Api.Funcion.Crear<__INSERTAR_GPHOFDIA_VVDVNNDDVVVVoNoVoV>(con, _p_config);
			}
			catch (System.Exception e)
			{
				throw new Dalrazo.Api.DalrazoException(e.Message, "GPHOFDIA_SAT_TCH_PKG.INSERTAR_GPHOFDIA");
			}
			
			try
			{
				// p_desplaza_sn is declared as VARCHAR2(1) on the delegate, so it is sized for a
				// single character.
				delegado(p_transaccion, p_empgrupo_cod, p_emp_cod, p_fecha, p_sattip_cod, p_n_orden, p_n_trabajo, p_hora_des, p_hora_has, p_desplaza_sn, p_obser, p_user, p_oper_cod, out p_n_sec, out p_mensaje_info, out p_mensaje_error);
			}
			catch (System.Exception e)
			{
				throw new Dalrazo.Api.DalrazoException(e.Message, "GPHOFDIA_SAT_TCH_PKG.INSERTAR_GPHOFDIA");
			}
			
}
		/// <summary>
		/// Short form of the insert. Like the other short forms it cannot pass a config, and it
		/// turns a non-empty error text into a DalrazoException.
		/// </summary>
		public static void INSERTAR_GPHOFDIA(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_empgrupo_cod, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_emp_cod, [Dalrazo.Api.DATEAttribute] System.Nullable<System.DateTime> p_fecha, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_sattip_cod, [Dalrazo.Api.NUMBERAttribute(8)] System.Nullable<int> p_n_orden, [Dalrazo.Api.NUMBERAttribute(6)] System.Nullable<int> p_n_trabajo, [Dalrazo.Api.DATEAttribute] System.Nullable<System.DateTime> p_hora_des, [Dalrazo.Api.DATEAttribute] System.Nullable<System.DateTime> p_hora_has, [Dalrazo.Api.VARCHAR2Attribute(1)] string p_desplaza_sn, [Dalrazo.Api.VARCHAR2Attribute(400)] string p_obser, [Dalrazo.Api.VARCHAR2Attribute(30)] string p_user, [Dalrazo.Api.VARCHAR2Attribute(6)] string p_oper_cod, [Dalrazo.Api.NUMBERAttribute(4)] out System.Nullable<int> p_n_sec, [Dalrazo.Api.VARCHAR2Attribute(4000)] out string p_mensaje_info)
		{
			System.Nullable<int> _p_n_sec;
			string _p_mensaje_info;
			string _p_mensaje_error;
			INSERTAR_GPHOFDIA(p_transaccion, p_empgrupo_cod, p_emp_cod, p_fecha, p_sattip_cod, p_n_orden, p_n_trabajo, p_hora_des, p_hora_has, p_desplaza_sn, p_obser, p_user, p_oper_cod, out _p_n_sec, out _p_mensaje_info, out _p_mensaje_error);
			if(!string.IsNullOrEmpty(_p_mensaje_error))
			{
				throw new Dalrazo.Api.DalrazoException(_p_mensaje_error, "GPHOFDIA_SAT_TCH_PKG.INSERTAR_GPHOFDIA");
			}
			
		// p_n_sec is a nullable int, so it can be null even after a successful call.
		p_n_sec = _p_n_sec;
		p_mensaje_info = _p_mensaje_info;
		}
/// <summary>
/// Each changeable field is sent as three arguments: the value itself, a value with the _ant suffix
/// of the same type, and a _mod string. The _mod string is declared VARCHAR2(4000) even when the
/// field is a number or a date. p_empgrupo_cod, p_emp_cod, p_fecha and p_n_sec come first, as in
/// BORRAR_GPHOFDIA.
/// </summary>
public static void MODIFICAR_GPHOFDIA(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, System.Nullable<System.DateTime> p_fecha, System.Nullable<int> p_n_sec, string p_oper_cod, string p_operario, string p_sattip_cod, string p_sattip_cod_ant, string p_sattip_cod_mod, System.Nullable<int> p_n_orden, System.Nullable<int> p_n_orden_ant, string p_n_orden_mod, System.Nullable<int> p_n_trabajo, System.Nullable<int> p_n_trabajo_ant, string p_n_trabajo_mod, System.Nullable<System.DateTime> p_hora_des, System.Nullable<System.DateTime> p_hora_des_ant, string p_hora_des_mod, System.Nullable<System.DateTime> p_hora_has, System.Nullable<System.DateTime> p_hora_has_ant, string p_hora_has_mod, string p_desplaza_sn, string p_desplaza_sn_ant, string p_desplaza_sn_mod, string p_obser, string p_obser_ant, string p_obser_mod, string p_user, out string p_mensaje_info, out string p_mensaje_error, Dalrazo.Api.Funcion.Config _p_config = null)
{
			var con = p_transaccion.Connection;
			__MODIFICAR_GPHOFDIA_VVDNVVVVVNNVNNVDDVDDVVVVVVVVoVoV delegado;
			try
			{
				delegado = Dalrazo.Api.Funcion.Crear<__MODIFICAR_GPHOFDIA_VVDNVVVVVNNVNNVDDVDDVVVVVVVVoVoV>(con, _p_config);
			}
			catch (System.Exception e)
			{
				throw new Dalrazo.Api.DalrazoException(e.Message, "GPHOFDIA_SAT_TCH_PKG.MODIFICAR_GPHOFDIA");
			}
			
			try
			{
				// This call has 31 positional arguments, and the order must match the delegate
				// exactly. A swap of, for example, p_obser and p_obser_ant still compiles and
				// sends each value to the other parameter.
				delegado(p_transaccion, p_empgrupo_cod, p_emp_cod, p_fecha, p_n_sec, p_oper_cod, p_operario, p_sattip_cod, p_sattip_cod_ant, p_sattip_cod_mod, p_n_orden, p_n_orden_ant, p_n_orden_mod, p_n_trabajo, p_n_trabajo_ant, p_n_trabajo_mod, p_hora_des, p_hora_des_ant, p_hora_des_mod, p_hora_has, p_hora_has_ant, p_hora_has_mod, p_desplaza_sn, p_desplaza_sn_ant, p_desplaza_sn_mod, p_obser, p_obser_ant, p_obser_mod, p_user, out p_mensaje_info, out p_mensaje_error);
			}
			catch (System.Exception e)
			{
				throw new Dalrazo.Api.DalrazoException(e.Message, "GPHOFDIA_SAT_TCH_PKG.MODIFICAR_GPHOFDIA");
			}
			
}
		/// <summary>
		/// Short form of the update. It outputs only p_mensaje_info and throws on a non-empty error
		/// text.
		/// </summary>
		public static void MODIFICAR_GPHOFDIA(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_empgrupo_cod, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_emp_cod, [Dalrazo.Api.DATEAttribute] System.Nullable<System.DateTime> p_fecha, [Dalrazo.Api.NUMBERAttribute(4)] System.Nullable<int> p_n_sec, [Dalrazo.Api.VARCHAR2Attribute(6)] string p_oper_cod, [Dalrazo.Api.VARCHAR2Attribute(40)] string p_operario, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_sattip_cod, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_sattip_cod_ant, [Dalrazo.Api.VARCHAR2Attribute(4000)] string p_sattip_cod_mod, [Dalrazo.Api.NUMBERAttribute(8)] System.Nullable<int> p_n_orden, [Dalrazo.Api.NUMBERAttribute(8)] System.Nullable<int> p_n_orden_ant, [Dalrazo.Api.VARCHAR2Attribute(4000)] string p_n_orden_mod, [Dalrazo.Api.NUMBERAttribute(6)] System.Nullable<int> p_n_trabajo, [Dalrazo.Api.NUMBERAttribute(6)] System.Nullable<int> p_n_trabajo_ant, [Dalrazo.Api.VARCHAR2Attribute(4000)] string p_n_trabajo_mod, [Dalrazo.Api.DATEAttribute] System.Nullable<System.DateTime> p_hora_des, [Dalrazo.Api.DATEAttribute] System.Nullable<System.DateTime> p_hora_des_ant, [Dalrazo.Api.VARCHAR2Attribute(4000)] string p_hora_des_mod, [Dalrazo.Api.DATEAttribute] System.Nullable<System.DateTime> p_hora_has, [Dalrazo.Api.DATEAttribute] System.Nullable<System.DateTime> p_hora_has_ant, [Dalrazo.Api.VARCHAR2Attribute(4000)] string p_hora_has_mod, [Dalrazo.Api.VARCHAR2Attribute(1)] string p_desplaza_sn, [Dalrazo.Api.VARCHAR2Attribute(1)] string p_desplaza_sn_ant, [Dalrazo.Api.VARCHAR2Attribute(4000)] string p_desplaza_sn_mod, [Dalrazo.Api.VARCHAR2Attribute(400)] string p_obser, [Dalrazo.Api.VARCHAR2Attribute(400)] string p_obser_ant, [Dalrazo.Api.VARCHAR2Attribute(4000)] string p_obser_mod, [Dalrazo.Api.VARCHAR2Attribute(30)] string p_user, [Dalrazo.Api.VARCHAR2Attribute(4000)] out string p_mensaje_info)
		{
			string _p_mensaje_info;
			string _p_mensaje_error;
			MODIFICAR_GPHOFDIA(p_transaccion, p_empgrupo_cod, p_emp_cod, p_fecha, p_n_sec, p_oper_cod, p_operario, p_sattip_cod, p_sattip_cod_ant, p_sattip_cod_mod, p_n_orden, p_n_orden_ant, p_n_orden_mod, p_n_trabajo, p_n_trabajo_ant, p_n_trabajo_mod, p_hora_des, p_hora_des_ant, p_hora_des_mod, p_hora_has, p_hora_has_ant, p_hora_has_mod, p_desplaza_sn, p_desplaza_sn_ant, p_desplaza_sn_mod, p_obser, p_obser_ant, p_obser_mod, p_user, out _p_mensaje_info, out _p_mensaje_error);
			if(!string.IsNullOrEmpty(_p_mensaje_error))
			{
				throw new Dalrazo.Api.DalrazoException(_p_mensaje_error, "GPHOFDIA_SAT_TCH_PKG.MODIFICAR_GPHOFDIA");
			}
			// Only reached on success; when the call throws, any info text returned along with the
			// error is lost.
			p_mensaje_info = _p_mensaje_info;
		}
		// Types
		public interface IDAME_LISTADO_GAARTGTO
		{
			/// <summary>
			/// Row shape for DAME_LISTADO_GAARTGTO, with get-only members. PRECIO is nullable, so a
			/// row can carry no price, and PRECIO_SN is a separate string member.
			/// </summary>
			string COD { get; }
			string DESCRIP { get; }
			System.Nullable<decimal> PRECIO { get; }
			string PRECIO_SN { get; }
		}
		
		/// <summary>
		/// Row shape for DAME_LISTADO_GPHOFDIA. Every number and date member is nullable and must
		/// be null-checked before use, and all members are get-only.
		/// </summary>
		public interface IDAME_LISTADO_GPHOFDIA
		{
			string EMPGRUPO_COD { get; }
			string EMP_COD { get; }
			string SATTIP_COD { get; }
			System.Nullable<int> N_ORDEN { get; }
			System.Nullable<int> N_TRABAJO { get; }
			string SERVICIO { get; }
			string TAREA { get; }
			string OPERARIO { get; }
			System.Nullable<System.DateTime> FECHA { get; }
			System.Nullable<System.DateTime> HORA_DES { get; }
			System.Nullable<System.DateTime> HORA_HAS { get; }
			System.Nullable<decimal> DURACION { get; }
			string OBSER { get; }
			string DESPLAZA { get; }
			/// <summary>
			/// GGCLIPR_COD is a nullable int, unlike the string _COD members around it.
			/// </summary>
			System.Nullable<int> GGCLIPR_COD { get; }
			string GGCLIPR_NOMBRE { get; }
			/// <summary>
			/// N_SEC appears in these rows alongside EMPGRUPO_COD, EMP_COD and FECHA, the same
			/// values BORRAR_GPHOFDIA and MODIFICAR_GPHOFDIA take as their leading inputs.
			/// </summary>
			System.Nullable<int> N_SEC { get; }
			string GGESTCAMPA_COD { get; }
			string GGESTCAMPA_DESCRIP { get; }
			System.Nullable<System.DateTime> FECHA_INF { get; }
			string GPOPER_COD { get; }
			string GPOF_DESCRIP { get; }
		}
		
		/// <summary>
		/// Row shape for DAME_LISTINF_GPHOFDIA, which is smaller than IDAME_LISTADO_GPHOFDIA. It
		/// has no N_SEC, HORA_DES, HORA_HAS, SERVICIO, TAREA or DESPLAZA members.
		/// </summary>
		public interface IDAME_LISTINF_GPHOFDIA
		{
			string EMPGRUPO_COD { get; }
			string EMP_COD { get; }
			string SATTIP_COD { get; }
			System.Nullable<int> N_ORDEN { get; }
			System.Nullable<int> N_TRABAJO { get; }
			string OPERARIO { get; }
			System.Nullable<System.DateTime> FECHA { get; }
			/// <summary>
			/// DURACION is a nullable decimal, matching the NUMBER(10,4) decimal that ACTUALIZAR
			/// takes as p_duracion.
			/// </summary>
			System.Nullable<decimal> DURACION { get; }
			string OBSER { get; }
			System.Nullable<int> GGCLIPR_COD { get; }
			string GGCLIPR_NOMBRE { get; }
			string GPOPER_COD { get; }
		}
	}
}
namespace Dalrazo.Api.Bd {
	public static partial class Gphofdia_sat_tch_pkg
	{
		/// <summary>
		/// NombreAttribute carries the qualified procedure name, the same text used as the tag in
		/// ACTUALIZAR's DalrazoException calls, so a rename has to change both. p_duracion is
		/// NUMBER(10,4): ten digits, four of them after the point. So 1.25 and 123456.7890 fit, but
		/// 1234567 has seven integer digits and does not.
		/// </summary>
		[Dalrazo.Api.NombreAttribute("GPHOFDIA_SAT_TCH_PKG.ACTUALIZAR")]
		public delegate void __ACTUALIZAR_VVVVDNDDNVNNVVVVoRoVoV(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2Attribute(4000)] string p_tipo_operacion, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_empgrupo_cod, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_emp_cod, [Dalrazo.Api.VARCHAR2Attribute(6)] string p_gpoper_cod, [Dalrazo.Api.DATEAttribute] System.Nullable<System.DateTime> p_fecha, [Dalrazo.Api.NUMBERAttribute(4)] System.Nullable<int> p_n_sec, [Dalrazo.Api.DATEAttribute] System.Nullable<System.DateTime> p_hora_des, [Dalrazo.Api.DATEAttribute] System.Nullable<System.DateTime> p_hora_has, [Dalrazo.Api.NUMBERAttribute(10, 4)] System.Nullable<decimal> p_duracion, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_sattip_cod, [Dalrazo.Api.NUMBERAttribute(8)] System.Nullable<int> p_n_orden, [Dalrazo.Api.NUMBERAttribute(6)] System.Nullable<int> p_n_trabajo, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_gphoratip_cod, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_gptrabtip_cod, [Dalrazo.Api.VARCHAR2Attribute(400)] string p_obser, [Dalrazo.Api.VARCHAR2Attribute(4000)] string p_opcion, [Dalrazo.Api.ROWIDAttribute] out string p_rowid, [Dalrazo.Api.VARCHAR2Attribute(4000)] out string p_mensaje_info, [Dalrazo.Api.VARCHAR2Attribute(4000)] out string p_mensaje_error);
		/// <summary>
		/// Delegate for the delete; its two trailing out strings are both declared VARCHAR2(4000).
		/// </summary>
		[Dalrazo.Api.NombreAttribute("GPHOFDIA_SAT_TCH_PKG.BORRAR_GPHOFDIA")]
		public delegate void __BORRAR_GPHOFDIA_VVDNVVVoVoV(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_empgrupo_cod, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_emp_cod, [Dalrazo.Api.DATEAttribute] System.Nullable<System.DateTime> p_fecha, [Dalrazo.Api.NUMBERAttribute(4)] System.Nullable<int> p_n_sec, [Dalrazo.Api.VARCHAR2Attribute(30)] string p_user, [Dalrazo.Api.VARCHAR2Attribute(6)] string p_oper_cod, [Dalrazo.Api.VARCHAR2Attribute(40)] string p_operario, [Dalrazo.Api.VARCHAR2Attribute(4000)] out string p_mensaje_info, [Dalrazo.Api.VARCHAR2Attribute(4000)] out string p_mensaje_error);
		/// <summary>
		/// Has no out parameters; the rows are typed by IDAME_LISTADO_GAARTGTO.
		/// </summary>
		[Dalrazo.Api.NombreAttribute("GPHOFDIA_SAT_TCH_PKG.DAME_LISTADO_GAARTGTO")]
		public delegate System.Collections.Generic.IEnumerable<IDAME_LISTADO_GAARTGTO> __DAME_LISTADO_GAARTGTO_VVVV(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_empgrupo_cod, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_emp_cod, [Dalrazo.Api.VARCHAR2Attribute(30)] string p_user, [Dalrazo.Api.VARCHAR2Attribute(4000)] string p_opciones);
		/// <summary>
		/// p_restric_sn is declared VARCHAR2(4000) here, while the _sn inputs of the insert and
		/// update delegates are VARCHAR2(1).
		/// </summary>
		[Dalrazo.Api.NombreAttribute("GPHOFDIA_SAT_TCH_PKG.DAME_LISTADO_GPHOFDIA")]
		public delegate System.Collections.Generic.IEnumerable<IDAME_LISTADO_GPHOFDIA> __DAME_LISTADO_GPHOFDIA_VVVVV(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_empgrupo_cod, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_emp_cod, [Dalrazo.Api.VARCHAR2Attribute(30)] string p_user, [Dalrazo.Api.VARCHAR2Attribute(4000)] string p_restric_sn, [Dalrazo.Api.VARCHAR2Attribute(4000)] string p_opciones);
		/// <summary>
		/// Mixes string filters with two nullable ints. p_n_orden gets eight digits and p_n_trabajo
		/// six, the same sizes used in the insert and update delegates.
		/// </summary>
		[Dalrazo.Api.NombreAttribute("GPHOFDIA_SAT_TCH_PKG.DAME_LISTINF_GPHOFDIA")]
		public delegate System.Collections.Generic.IEnumerable<IDAME_LISTINF_GPHOFDIA> __DAME_LISTINF_GPHOFDIA_VVVVVNNV(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_empgrupo_cod, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_emp_cod, [Dalrazo.Api.VARCHAR2Attribute(30)] string p_user, [Dalrazo.Api.VARCHAR2Attribute(4000)] string p_restric_sn, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_sattip_cod, [Dalrazo.Api.NUMBERAttribute(8)] System.Nullable<int> p_n_orden, [Dalrazo.Api.NUMBERAttribute(6)] System.Nullable<int> p_n_trabajo, [Dalrazo.Api.VARCHAR2Attribute(4000)] string p_opciones);
		/// <summary>
		/// The return value is marked with NUMBERAttribute without precision or scale. Every NUMBER
		/// parameter in this class, by contrast, states at least a precision.
		/// </summary>
		[Dalrazo.Api.NombreAttribute("GPHOFDIA_SAT_TCH_PKG.DAME_PRECIO_HORA")]
		[return: Dalrazo.Api.NUMBERAttribute]
		public delegate System.Nullable<decimal> __DAME_PRECIO_HORA_VVDVNV(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_empgrupo_cod, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_emp_cod, [Dalrazo.Api.DATEAttribute] System.Nullable<System.DateTime> p_fecha, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_sattip_cod, [Dalrazo.Api.NUMBERAttribute(8)] System.Nullable<int> p_n_orden, [Dalrazo.Api.VARCHAR2Attribute(6)] string p_gpoper_cod);
		/// <summary>
		/// This is the only delegate with an out NUMBER. p_n_sec is NUMBER(4), so int values above
		/// 9999 or below -9999 fall outside it.
		/// </summary>
		[Dalrazo.Api.NombreAttribute("GPHOFDIA_SAT_TCH_PKG.INSERTAR_GPHOFDIA")]
		public delegate void __INSERTAR_GPHOFDIA_VVDVNNDDVVVVoNoVoV(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_empgrupo_cod, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_emp_cod, [Dalrazo.Api.DATEAttribute] System.Nullable<System.DateTime> p_fecha, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_sattip_cod, [Dalrazo.Api.NUMBERAttribute(8)] System.Nullable<int> p_n_orden, [Dalrazo.Api.NUMBERAttribute(6)] System.Nullable<int> p_n_trabajo, [Dalrazo.Api.DATEAttribute] System.Nullable<System.DateTime> p_hora_des, [Dalrazo.Api.DATEAttribute] System.Nullable<System.DateTime> p_hora_has, [Dalrazo.Api.VARCHAR2Attribute(1)] string p_desplaza_sn, [Dalrazo.Api.VARCHAR2Attribute(400)] string p_obser, [Dalrazo.Api.VARCHAR2Attribute(30)] string p_user, [Dalrazo.Api.VARCHAR2Attribute(6)] string p_oper_cod, [Dalrazo.Api.NUMBERAttribute(4)] out System.Nullable<int> p_n_sec, [Dalrazo.Api.VARCHAR2Attribute(4000)] out string p_mensaje_info, [Dalrazo.Api.VARCHAR2Attribute(4000)] out string p_mensaje_error);
		/// <summary>
		/// Every _mod parameter is VARCHAR2(4000) whatever the type of the field beside it. Each
		/// _ant parameter copies the attribute of the value before it; for example, p_n_orden and
		/// p_n_orden_ant are both NUMBER(8).
		/// </summary>
		[Dalrazo.Api.NombreAttribute("GPHOFDIA_SAT_TCH_PKG.MODIFICAR_GPHOFDIA")]
		public delegate void __MODIFICAR_GPHOFDIA_VVDNVVVVVNNVNNVDDVDDVVVVVVVVoVoV(System.Data.IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_empgrupo_cod, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_emp_cod, [Dalrazo.Api.DATEAttribute] System.Nullable<System.DateTime> p_fecha, [Dalrazo.Api.NUMBERAttribute(4)] System.Nullable<int> p_n_sec, [Dalrazo.Api.VARCHAR2Attribute(6)] string p_oper_cod, [Dalrazo.Api.VARCHAR2Attribute(40)] string p_operario, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_sattip_cod, [Dalrazo.Api.VARCHAR2Attribute(4)] string p_sattip_cod_ant, [Dalrazo.Api.VARCHAR2Attribute(4000)] string p_sattip_cod_mod, [Dalrazo.Api.NUMBERAttribute(8)] System.Nullable<int> p_n_orden, [Dalrazo.Api.NUMBERAttribute(8)] System.Nullable<int> p_n_orden_ant, [Dalrazo.Api.VARCHAR2Attribute(4000)] string p_n_orden_mod, [Dalrazo.Api.NUMBERAttribute(6)] System.Nullable<int> p_n_trabajo, [Dalrazo.Api.NUMBERAttribute(6)] System.Nullable<int> p_n_trabajo_ant, [Dalrazo.Api.VARCHAR2Attribute(4000)] string p_n_trabajo_mod, [Dalrazo.Api.DATEAttribute] System.Nullable<System.DateTime> p_hora_des, [Dalrazo.Api.DATEAttribute] System.Nullable<System.DateTime> p_hora_des_ant, [Dalrazo.Api.VARCHAR2Attribute(4000)] string p_hora_des_mod, [Dalrazo.Api.DATEAttribute] System.Nullable<System.DateTime> p_hora_has, [Dalrazo.Api.DATEAttribute] System.Nullable<System.DateTime> p_hora_has_ant, [Dalrazo.Api.VARCHAR2Attribute(4000)] string p_hora_has_mod, [Dalrazo.Api.VARCHAR2Attribute(1)] string p_desplaza_sn, [Dalrazo.Api.VARCHAR2Attribute(1)] string p_desplaza_sn_ant, [Dalrazo.Api.VARCHAR2Attribute(4000)] string p_desplaza_sn_mod, [Dalrazo.Api.VARCHAR2Attribute(400)] string p_obser, [Dalrazo.Api.VARCHAR2Attribute(400)] string p_obser_ant, [Dalrazo.Api.VARCHAR2Attribute(4000)] string p_obser_mod, [Dalrazo.Api.VARCHAR2Attribute(30)] string p_user, [Dalrazo.Api.VARCHAR2Attribute(4000)] out string p_mensaje_info, [Dalrazo.Api.VARCHAR2Attribute(4000)] out string p_mensaje_error);
	}
}
