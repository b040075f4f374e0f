/*
 * Wraps the procedure DAME_LISTA_GGCLIPRGRA of package GGCLIPRGRA_TCH_PKG. It takes the connection
 * from the caller's transaction, obtains a delegate from Dalrazo.Api.Funcion.Crear, and calls it
 * with the transaction and arguments, returning rows typed by IDAME_LISTA_GGCLIPRGRA. Failures at
 * either step are rethrown as DalrazoException carrying the procedure name.
 */
using System;
using System.Collections.Generic;

namespace Dalrazo.Api.Bd
{
	public static class Ggcliprgra_tch_pkg
	{
		/*
        TIPOS DE RETORNO
	    */
		public interface IDAME_LISTA_GGCLIPRGRA
		{
			string COD_DESCR { get; }
			string PATH_FIC { get; }
			string DESCRIP { get; }
			string OBSER { get; }
		}

		/*
        TIPOS PARA DELEGADOS
	    */
		[Dalrazo.Api.Nombre("GGCLIPRGRA_TCH_PKG.DAME_LISTA_GGCLIPRGRA")]
		public delegate IEnumerable<IDAME_LISTA_GGCLIPRGRA> __DAME_LISTA_GGCLIPRGRA_VVVNVV(System.Data.IDbTransaction p_transaccion,
			[Dalrazo.Api.VARCHAR2(4)]
			string p_empgrupo_cod,
			[Dalrazo.Api.VARCHAR2(4)]
			string p_emp_cod,
			[Dalrazo.Api.VARCHAR2(1)]
			string p_tip_vc,
			[Dalrazo.Api.NUMBER(8)]
			int? p_ggclipr_cod,
			[Dalrazo.Api.VARCHAR2(30)]
			string p_user,
			[Dalrazo.Api.VARCHAR2(4000)]
			string p_opciones);

		/*
        FUNCIONES Y PROCEDIMIENTOS
	    */
		public static IEnumerable<IDAME_LISTA_GGCLIPRGRA> DAME_LISTA_GGCLIPRGRA(
			System.Data.IDbTransaction p_transaccion,
			string p_empgrupo_cod,
			string p_emp_cod,
			string p_tip_vc,
			int? p_ggclipr_cod,
			string p_user,
			string p_opciones,
			Dalrazo.Api.Funcion.Config _p_config = null)
		{
			// Read outside the try blocks, so a null p_transaccion surfaces as
			// NullReferenceException instead of DalrazoException.
			System.Data.IDbConnection conexion = p_transaccion.Connection;
			__DAME_LISTA_GGCLIPRGRA_VVVNVV _delegado;
			try
			{
				_delegado = Dalrazo.Api.Funcion.Crear<__DAME_LISTA_GGCLIPRGRA_VVVNVV>(conexion, _p_config);
			}
			catch (Exception e)
			{
				throw new Dalrazo.Api.DalrazoException(e.Message, "GGCLIPRGRA_TCH_PKG.DAME_LISTA_GGCLIPRGRA");
			}

			try
			{
				// p_ggclipr_cod is int? and is forwarded unchanged, null included; the argument
				// order must match the delegate declaration.
				return _delegado(
					p_transaccion,
					p_empgrupo_cod,
					p_emp_cod,
					p_tip_vc,
					p_ggclipr_cod,
					p_user,
					p_opciones);
			}
			catch (Exception e)
			{
				// Only the message survives, because the original exception is not passed on.
				throw new Dalrazo.Api.DalrazoException(e.Message, "GGCLIPRGRA_TCH_PKG.DAME_LISTA_GGCLIPRGRA");
			}
		}
	}
}
