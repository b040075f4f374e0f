/*
 * Calls the database routine GGAUTDOC_PKG.DAME_PLANTILLA from C#. DAME_PLANTILLA gets a delegate
 * of the nested type from Funcion.Crear over the transaction's connection, then calls it with the
 * transaction and the lookup arguments and returns its string. A failure in either step is
 * rethrown as DalrazoException with the original message and the routine name.
 */
using System;
using System.Data;

namespace Dalrazo.Api.Bd
{
	public static class Ggautdoc_pkg
	{
		/// <summary>
		/// Plantilla (report) con la que se imprime el documento del módulo, tipo de documento y opción de la empresa.
		/// </summary>
		[NombreAttribute("GGAUTDOC_PKG.DAME_PLANTILLA")]
		[return: VARCHAR2Attribute(4000)]
		public delegate String __DAME_PLANTILLA_VVVVVVN(IDbTransaction p_transaccion, [VARCHAR2Attribute(4000)] String p_empgrupo_cod, [VARCHAR2Attribute(4000)] String p_emp_cod, [VARCHAR2Attribute(4000)] String p_modulo, [VARCHAR2Attribute(4000)] String p_doctip, [VARCHAR2Attribute(4000)] String p_opcion, [VARCHAR2Attribute(4000)] String p_tip_vc, [NUMBERAttribute()] Decimal? p_id_lista_param_opc);
		public static String DAME_PLANTILLA(
			IDbTransaction p_transaccion,
			String p_empgrupo_cod,
			String p_emp_cod,
			String p_modulo,
			String p_doctip,
			String p_opcion,
			String p_tip_vc,
			Decimal? p_id_lista_param_opc,
			Funcion.Config _p_config = null)
		{
			// A null transaction throws here, before either try block, so it escapes as a plain
			// NullReferenceException rather than a DalrazoException.
			IDbConnection _conexion = p_transaccion.Connection;
			__DAME_PLANTILLA_VVVVVVN _f;
			try
			{
				_f = Funcion.Crear<__DAME_PLANTILLA_VVVVVVN>(_conexion, _p_config);
			}
			catch (Exception e)
			{
				throw new DalrazoException(e.Message, "GGAUTDOC_PKG.DAME_PLANTILLA");
			}
			try
			{
				return _f(p_transaccion, p_empgrupo_cod, p_emp_cod, p_modulo, p_doctip, p_opcion, p_tip_vc, p_id_lista_param_opc);
			}
			catch (Exception e)
			{
				throw new DalrazoException(e.Message, "GGAUTDOC_PKG.DAME_PLANTILLA");
			}
		}
	}
}
