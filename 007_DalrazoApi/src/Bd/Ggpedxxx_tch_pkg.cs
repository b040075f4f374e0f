using System;
using System.Collections.Generic;
using System.Data;
using Dalrazo.Api;

namespace Dalrazo.Api.Bd {
	using Config = Dalrazo.Api.Funcion.Config;

	/// <summary>
	/// Paquete de Pedidos de Venta
	/// </summary>
	public static class Ggpedxxx_tch_pkg {

		#region Declaraciones de Métodos

		///<summary>
		/// Obtiene la clasificación de pedidos de la línea especificada empleando la vista para páginas web
		///</summary>
		///<remarks>
		/// Invoca a la función <c>GGPEDXXX_TCH_PKG.DAME_CLASIF_PEDLIN_P</c>
		/// 
		///</remarks>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Empresa grupo</param>
		///<param name="p_emp_cod">Empresa</param>
		///<param name="p_tip_vc">Tipo</param>
		///<param name="p_ggpedtip_cod">Tipo pedido</param>
		///<param name="p_n_pedido">Número de pedido</param>
		///<param name="p_n_lin">Número de línea</param>
		///<param name="p_opciones">Opciones</param>
		///<param name="_p_config">Configuración para las peticiones a la base de datos</param>
		///<returns>Un enumerado de <see cref="IDAME_CLASIF_PEDLIN_P"/></returns>
		public static IEnumerable<IDAME_CLASIF_PEDLIN_P> DAME_CLASIF_PEDLIN_P(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido, int? p_n_lin, string p_opciones, Config _p_config = null) {
			// A null transaction throws here, before either try block, so that
			// NullReferenceException reaches the caller unwrapped. The delegate is bound to the
			// transaction's connection, so the transaction and the connection used always match.
			IDbConnection _p_conexion = p_transaccion.Connection;
			// The delegate type's suffix lists its parameter kinds in order: V for text, N for
			// number, D for date, and an o before a letter for an out parameter. VVVVNNV matches
			// the seven arguments after the transaction.
			__DAME_CLASIF_PEDLIN_P_VVVVNNV _DelegadoFD;
			try {
				// Building the delegate is wrapped on its own so a failure to bind the routine is
				// reported under the routine's name, just as a failure while running it is.
				_DelegadoFD = Funcion.Crear<__DAME_CLASIF_PEDLIN_P_VVVVNNV>(_p_conexion, _p_config);
			} catch (Exception _ex) {
				// The original exception is kept as the inner exception and its message is reused,
				// so callers keep the original detail along with the routine name.
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.DAME_CLASIF_PEDLIN_P", _ex);
			}
			// Only exceptions thrown while this call runs are wrapped. Anything raised later,
			// while the caller iterates the result, escapes this handler.
			try {
				// All arguments go through unchanged. Null values and text longer than the sizes
				// declared on the delegate are not checked here.
				return _DelegadoFD(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_n_lin, p_opciones);
			} catch (Exception _ex) {
				// Exceptions from the database routine surface as DalrazoException tagged with
				// the same routine name used when binding.
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.DAME_CLASIF_PEDLIN_P", _ex);
			}
		}

		///<summary>
		/// Obtiene la clasificación de pedidos de la línea especificada
		///</summary>
		///<remarks>
		/// Invoca a la función <c>GGPEDXXX_TCH_PKG.DAME_CLASIF_PEDLIN</c>
		/// 
		///</remarks>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Empresa grupo</param>
		///<param name="p_emp_cod">Empresa</param>
		///<param name="p_tip_vc">Tipo</param>
		///<param name="p_ggpedtip_cod">Tipo pedido</param>
		///<param name="p_n_pedido">Número de pedido</param>
		///<param name="p_n_lin">Número de línea</param>
		///<param name="p_opciones">Opciones</param>
		///<param name="_p_config">Configuración para las peticiones a la base de datos</param>
		///<returns>Un enumerado de <see cref="IDAME_CLASIF_PEDLIN"/></returns>
		public static IEnumerable<IDAME_CLASIF_PEDLIN> DAME_CLASIF_PEDLIN(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido, int? p_n_lin, string p_opciones, Config _p_config = null) {
			// This is the same pattern as the web-view variant, with a different delegate. The
			// transaction must not be null, and its connection is the one the delegate is bound
			// to.
			IDbConnection _p_conexion = p_transaccion.Connection;
			__DAME_CLASIF_PEDLIN_VVVVNNV _DelegadoFD;
			try {
				// Binding failures are wrapped separately from execution failures, but both are
				// tagged with the same routine name.
				_DelegadoFD = Funcion.Crear<__DAME_CLASIF_PEDLIN_VVVVNNV>(_p_conexion, _p_config);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.DAME_CLASIF_PEDLIN", _ex);
			}
			try {
				// The delegate declares the order type as at most 8 characters and the options as
				// at most 4000. Nothing checks those sizes here.
				return _DelegadoFD(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_n_lin, p_opciones);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.DAME_CLASIF_PEDLIN", _ex);
			}
		}

		///<summary>
		/// Calcula el descuento medio de la línea
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Empresa grupo</param>
		///<param name="p_emp_cod">Empresa</param>
		///<param name="p_tip_vc">Tipo</param>
		///<param name="p_ggpedtip_cod">Tipo pedido</param>
		///<param name="p_n_pedido">Número de pedido</param>
		///<param name="p_n_lin">Número de línea</param>
		///<param name="p_pr_precio">Precio</param>
		///<param name="p_c_unipr">Cantidad rest</param>
		///<param name="p_i_netoext">Importe neto en divisa</param>
		///<param name="_p_config">Configuración para las peticiones a la base de datos</param>
		///<returns>En el propio texto del dato de tipo <see cref="Decimal"/> indicamos su objetivo</returns>
		public static decimal? DAME_DTO_MEDIO_LINEA(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido, int? p_n_lin, decimal? p_pr_precio, decimal? p_c_unipr, decimal? p_i_netoext, Config _p_config = null) {
			// The delegate declares the price and quantity as NUMBER(13, 4) and the net amount as
			// NUMBER(14, 2). Values with more decimals than that are passed through unchanged.
			IDbConnection _p_conexion = p_transaccion.Connection;
			__DAME_DTO_MEDIO_LINEA_VVVVNNNNN _DelegadoFD;
			try {
				// The delegate type's suffix VVVVNNNNN means four text parameters followed by five
				// numeric ones.
				_DelegadoFD = Funcion.Crear<__DAME_DTO_MEDIO_LINEA_VVVVNNNNN>(_p_conexion, _p_config);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.DAME_DTO_MEDIO_LINEA", _ex);
			}
			try {
				// The result is a nullable decimal, so a null from the routine is handed back as
				// null and never turned into zero.
				return _DelegadoFD(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_n_lin, p_pr_precio, p_c_unipr, p_i_netoext);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.DAME_DTO_MEDIO_LINEA", _ex);
			}
		}

		///<summary>
		/// Obtiene los datos de evolución de pedidos empleando la vista para páginas web
		///</summary>
		///<remarks>
		/// Invoca a la función <c>GGPEDXXX_TCH_PKG.DAME_EVOLUCION_PEDIDOS_P</c>
		/// 
		///</remarks>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Empresa grupo</param>
		///<param name="p_emp_cod">Empresa</param>
		///<param name="p_tip_vc">Tipo</param>
		///<param name="p_f_ped">Fecha desde</param>
		///<param name="p_ggclipr_cod">Código de cliente</param>
		///<param name="_p_config">Configuración para las peticiones a la base de datos</param>
		///<returns>Un enumerado de <see cref="IDAME_EVOLUCION_PEDIDOS_P"/></returns>
		public static IEnumerable<IDAME_EVOLUCION_PEDIDOS_P> DAME_EVOLUCION_PEDIDOS_P(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, DateTime? p_f_ped, int? p_ggclipr_cod, Config _p_config = null) {
			// A null transaction fails here with a NullReferenceException that is not wrapped in
			// DalrazoException.
			IDbConnection _p_conexion = p_transaccion.Connection;
			__DAME_EVOLUCION_PEDIDOS_P_VVVDN _DelegadoFD;
			try {
				_DelegadoFD = Funcion.Crear<__DAME_EVOLUCION_PEDIDOS_P_VVVDN>(_p_conexion, _p_config);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.DAME_EVOLUCION_PEDIDOS_P", _ex);
			}
			try {
				// The start date and client code are nullable and are passed through unchanged.
				// How the routine treats a null is decided by the database.
				return _DelegadoFD(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_f_ped, p_ggclipr_cod);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.DAME_EVOLUCION_PEDIDOS_P", _ex);
			}
		}

		///<summary>
		/// Retorna los datos de evolución de pedidos
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Empresa grupo</param>
		///<param name="p_emp_cod">Empresa</param>
		///<param name="p_tip_vc">Tipo</param>
		///<param name="p_f_ped">Fecha desde</param>
		///<param name="p_ggclipr_cod">Código de cliente</param>
		///<param name="_p_config">Configuración para las peticiones a la base de datos</param>
		///<returns>Un enumerado de <see cref="IDAME_EVOLUCION_PEDIDOS"/></returns>
		public static IEnumerable<IDAME_EVOLUCION_PEDIDOS> DAME_EVOLUCION_PEDIDOS(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, DateTime? p_f_ped, int? p_ggclipr_cod, Config _p_config = null) {
			// This is the same binding pattern as the web-view variant. Only the delegate type and
			// the routine name in the exceptions differ.
			IDbConnection _p_conexion = p_transaccion.Connection;
			__DAME_EVOLUCION_PEDIDOS_VVVDN _DelegadoFD;
			try {
				_DelegadoFD = Funcion.Crear<__DAME_EVOLUCION_PEDIDOS_VVVDN>(_p_conexion, _p_config);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.DAME_EVOLUCION_PEDIDOS", _ex);
			}
			try {
				// The rows follow IDAME_EVOLUCION_PEDIDOS: a client code plus twelve nullable
				// totals.
				return _DelegadoFD(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_f_ped, p_ggclipr_cod);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.DAME_EVOLUCION_PEDIDOS", _ex);
			}
		}

		///<summary>
		/// Obtiene los códigos de la clasificación secundaria de pedido y cierre de línea
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Código de empresa grupo</param>
		///<param name="p_emp_cod">Código de empresa</param>
		///<param name="p_tip_vc">Tipo de ventas/compras</param>
		///<param name="p_user">Usuario</param>
		///<param name="_p_config">Configuración para las peticiones a la base de datos</param>
		///<returns>En el propio texto del dato de tipo <see cref="String"/> indicamos su objetivo</returns>
		public static string DAME_GGPEDTIP_DEF(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_user, Config _p_config = null) {
			// The returned string's declared size on the delegate is 4000 characters.
			IDbConnection _p_conexion = p_transaccion.Connection;
			__DAME_GGPEDTIP_DEF_VVVV _DelegadoFD;
			try {
				_DelegadoFD = Funcion.Crear<__DAME_GGPEDTIP_DEF_VVVV>(_p_conexion, _p_config);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.DAME_GGPEDTIP_DEF", _ex);
			}
			try {
				// The user is declared as at most 30 characters on the delegate. No length check
				// is made here.
				return _DelegadoFD(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_user);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.DAME_GGPEDTIP_DEF", _ex);
			}
		}

		///<summary>
		/// Calcula el importe pendiente en función de la cantidad pendiente e importe de cada línea de pedido
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_c_uni1">Cantidad pendiente (UNI1)</param>
		///<param name="p_c_serv1">Cantidad pendiente (SERV1)</param>
		///<param name="p_i_netoemp">Importe neto línea</param>
		///<param name="_p_config">Configuración para las peticiones a la base de datos</param>
		///<returns>En el propio texto del dato de tipo <see cref="Decimal"/> indicamos su objetivo</returns>
		public static decimal? DAME_IMPORTE_PENDIENTE_LINEA(IDbTransaction p_transaccion, decimal? p_c_uni1, decimal? p_c_serv1, decimal? p_i_netoemp, Config _p_config = null) {
			// This routine takes only quantities and an amount, with no company or order keys.
			// Only the connection comes from the transaction.
			IDbConnection _p_conexion = p_transaccion.Connection;
			__DAME_IMPORTE_PENDIENTE_LINEA_NNN _DelegadoFD;
			try {
				_DelegadoFD = Funcion.Crear<__DAME_IMPORTE_PENDIENTE_LINEA_NNN>(_p_conexion, _p_config);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.DAME_IMPORTE_PENDIENTE_LINEA", _ex);
			}
			try {
				// The declared precisions are NUMBER(13, 4) for the UNI1 quantity, NUMBER(14, 4)
				// for the SERV1 quantity and NUMBER(14, 2) for the amount. The result is declared
				// as NUMBER(14, 2).
				return _DelegadoFD(p_transaccion, p_c_uni1, p_c_serv1, p_i_netoemp);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.DAME_IMPORTE_PENDIENTE_LINEA", _ex);
			}
		}

		///<summary>
		/// Obtiene el importe pendiente en moneda de empresa
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Código de empresa grupo</param>
		///<param name="p_emp_cod">Código de empresa</param>
		///<param name="p_tip_vc">Tipo</param>
		///<param name="p_ggpedtip_cod">Tipo pedido</param>
		///<param name="p_n_pedido">Número de pedido</param>
		///<param name="_p_config">Configuración para las peticiones a la base de datos</param>
		///<returns>En el propio texto del dato de tipo <see cref="Decimal"/> indicamos su objetivo</returns>
		public static decimal? DAME_IMPORTE_PENDIENTE(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido, Config _p_config = null) {
			// The order is located by group, company, type, order type and order number. A null
			// order number is passed through unchanged.
			IDbConnection _p_conexion = p_transaccion.Connection;
			__DAME_IMPORTE_PENDIENTE_VVVVN _DelegadoFD;
			try {
				_DelegadoFD = Funcion.Crear<__DAME_IMPORTE_PENDIENTE_VVVVN>(_p_conexion, _p_config);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.DAME_IMPORTE_PENDIENTE", _ex);
			}
			try {
				// The result is declared as NUMBER(14, 2), so at most two decimals come back.
				return _DelegadoFD(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.DAME_IMPORTE_PENDIENTE", _ex);
			}
		}

		///<summary>
		/// Obtiene los datos de lotes de una línea de un pedido empleando la vista para páginas web
		///</summary>
		///<remarks>
		/// Invoca a la función <c>GGPEDXXX_TCH_PKG.DAME_LISTADO_PED_LOTES_P</c>
		/// 
		///</remarks>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Empresa grupo</param>
		///<param name="p_emp_cod">Empresa</param>
		///<param name="p_tip_vc">Tipo</param>
		///<param name="p_ggpedtip_cod">Tipo pedido</param>
		///<param name="p_n_pedido">Número de pedido</param>
		///<param name="p_n_lin">Número de línea</param>
		///<param name="p_opciones">Opciones</param>
		///<param name="_p_config">Configuración para las peticiones a la base de datos</param>
		///<returns>Un enumerado de <see cref="IDAME_LISTADO_PED_LOTES_P"/></returns>
		public static IEnumerable<IDAME_LISTADO_PED_LOTES_P> DAME_LISTADO_PED_LOTES_P(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido, int? p_n_lin, string p_opciones, Config _p_config = null) {
			// This is the web-view variant of the batch listing. Apart from the delegate type, its
			// binding and error handling are identical to DAME_LISTADO_PED_LOTES.
			IDbConnection _p_conexion = p_transaccion.Connection;
			__DAME_LISTADO_PED_LOTES_P_VVVVNNV _DelegadoFD;
			try {
				_DelegadoFD = Funcion.Crear<__DAME_LISTADO_PED_LOTES_P_VVVVNNV>(_p_conexion, _p_config);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.DAME_LISTADO_PED_LOTES_P", _ex);
			}
			try {
				// The rows follow IDAME_LISTADO_PED_LOTES_P, which includes the warehouse, batch,
				// location, quantity and expiry date.
				return _DelegadoFD(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_n_lin, p_opciones);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.DAME_LISTADO_PED_LOTES_P", _ex);
			}
		}

		///<summary>
		/// Obtiene los datos de lotes de una línea de un pedido
		///</summary>
		///<remarks>
		/// Invoca a la función <c>GGPEDXXX_TCH_PKG.DAME_LISTADO_PED_LOTES</c>
		/// 
		///</remarks>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Empresa grupo</param>
		///<param name="p_emp_cod">Empresa</param>
		///<param name="p_tip_vc">Tipo</param>
		///<param name="p_ggpedtip_cod">Tipo pedido</param>
		///<param name="p_n_pedido">Número de pedido</param>
		///<param name="p_n_lin">Número de línea</param>
		///<param name="p_opciones">Opciones</param>
		///<param name="_p_config">Configuración para las peticiones a la base de datos</param>
		///<returns>Un enumerado de <see cref="IDAME_LISTADO_PED_LOTES"/></returns>
		public static IEnumerable<IDAME_LISTADO_PED_LOTES> DAME_LISTADO_PED_LOTES(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido, int? p_n_lin, string p_opciones, Config _p_config = null) {
			// The same transaction-to-connection rule applies. A null transaction is not wrapped.
			IDbConnection _p_conexion = p_transaccion.Connection;
			__DAME_LISTADO_PED_LOTES_VVVVNNV _DelegadoFD;
			try {
				_DelegadoFD = Funcion.Crear<__DAME_LISTADO_PED_LOTES_VVVVNNV>(_p_conexion, _p_config);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.DAME_LISTADO_PED_LOTES", _ex);
			}
			try {
				// The arguments go through in the order the delegate declares. Swapping the order
				// number and line number would not be caught because both are int?.
				return _DelegadoFD(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_n_lin, p_opciones);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.DAME_LISTADO_PED_LOTES", _ex);
			}
		}

		///<summary>
		/// Obtiene los datos de las líneas de pedidos empleando la vista para páginas web
		///</summary>
		///<remarks>
		/// Invoca a la función <c>GGPEDXXX_TCH_PKG.DAME_LISTA_LINEAS_VENTAS_P</c>
		/// 
		///</remarks>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Empresa grupo</param>
		///<param name="p_emp_cod">Empresa</param>
		///<param name="p_ggpedtip_cod">Tipo pedido</param>
		///<param name="p_n_pedido">Número de pedido</param>
		///<param name="p_user">Usuario</param>
		///<param name="p_emp_ped">Empresa</param>
		///<param name="p_opciones">Opciones</param>
		///<param name="_p_config">Configuración para las peticiones a la base de datos</param>
		///<returns>Un enumerado de <see cref="IDAME_LISTA_LINEAS_VENTAS_P"/></returns>
		public static IEnumerable<IDAME_LISTA_LINEAS_VENTAS_P> DAME_LISTA_LINEAS_VENTAS_P(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int? p_n_pedido, string p_user, string p_emp_ped, string p_opciones, Config _p_config = null) {
			// Unlike most routines here, this one takes no sales/purchase type. Its second company
			// argument, p_emp_ped, comes after the user.
			IDbConnection _p_conexion = p_transaccion.Connection;
			__DAME_LISTA_LINEAS_VENTAS_P_VVVNVVV _DelegadoFD;
			try {
				_DelegadoFD = Funcion.Crear<__DAME_LISTA_LINEAS_VENTAS_P_VVVNVVV>(_p_conexion, _p_config);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.DAME_LISTA_LINEAS_VENTAS_P", _ex);
			}
			try {
				// The argument order here is empgrupo, emp, order type, order number, user,
				// emp_ped, options. Two adjacent strings in this list can be swapped without a
				// compile error.
				return _DelegadoFD(p_transaccion, p_empgrupo_cod, p_emp_cod, p_ggpedtip_cod, p_n_pedido, p_user, p_emp_ped, p_opciones);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.DAME_LISTA_LINEAS_VENTAS_P", _ex);
			}
		}

		///<summary>
		/// Obtiene los datos de las líneas de pedidos
		///</summary>
		///<remarks>
		/// Invoca a la función <c>GGPEDXXX_TCH_PKG.DAME_LISTA_LINEAS_VENTAS</c>
		/// 
		///</remarks>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Empresa grupo</param>
		///<param name="p_emp_cod">Empresa</param>
		///<param name="p_ggpedtip_cod">Tipo pedido</param>
		///<param name="p_n_pedido">Número de pedido</param>
		///<param name="p_user">Usuario</param>
		///<param name="p_emp_ped">Empresa</param>
		///<param name="p_opciones">Opciones</param>
		///<param name="_p_config">Configuración para las peticiones a la base de datos</param>
		///<returns>Un enumerado de <see cref="IDAME_LISTA_LINEAS_VENTAS"/></returns>
		public static IEnumerable<IDAME_LISTA_LINEAS_VENTAS> DAME_LISTA_LINEAS_VENTAS(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int? p_n_pedido, string p_user, string p_emp_ped, string p_opciones, Config _p_config = null) {
			// This is the non-web variant of the line listing, with the same parameter list and
			// order as the web-view one.
			IDbConnection _p_conexion = p_transaccion.Connection;
			__DAME_LISTA_LINEAS_VENTAS_VVVNVVV _DelegadoFD;
			try {
				_DelegadoFD = Funcion.Crear<__DAME_LISTA_LINEAS_VENTAS_VVVNVVV>(_p_conexion, _p_config);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.DAME_LISTA_LINEAS_VENTAS", _ex);
			}
			try {
				// The rows follow IDAME_LISTA_LINEAS_VENTAS, which carries both stored amounts and
				// derived values such as DTO_MEDIO and I_PTEEMP.
				return _DelegadoFD(p_transaccion, p_empgrupo_cod, p_emp_cod, p_ggpedtip_cod, p_n_pedido, p_user, p_emp_ped, p_opciones);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.DAME_LISTA_LINEAS_VENTAS", _ex);
			}
		}

		///<summary>
		/// Obtiene la lista de pedidos de venta empleando la vista para páginas web
		///</summary>
		///<remarks>
		/// Invoca a la función <c>GGPEDXXX_TCH_PKG.DAME_LISTA_PEDIDOS_VENTAS_P</c>
		/// 
		///</remarks>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Empresa grupo</param>
		///<param name="p_emp_cod">Empresa</param>
		///<param name="p_user">Usuario</param>
		///<param name="p_restric_sn">Restricciones S/N</param>
		///<param name="p_opciones">Opciones</param>
		///<param name="_p_config">Configuración para las peticiones a la base de datos</param>
		///<returns>Un enumerado de <see cref="IDAME_LISTA_PEDIDOS_VENTAS_P"/></returns>
		public static IEnumerable<IDAME_LISTA_PEDIDOS_VENTAS_P> DAME_LISTA_PEDIDOS_VENTAS_P(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_user, string p_restric_sn, string p_opciones, Config _p_config = null) {
			// The restrictions flag is declared as VARCHAR2(4000) on the delegate even though its
			// name reads as a yes/no flag. Any text is passed through.
			IDbConnection _p_conexion = p_transaccion.Connection;
			__DAME_LISTA_PEDIDOS_VENTAS_P_VVVVV _DelegadoFD;
			try {
				_DelegadoFD = Funcion.Crear<__DAME_LISTA_PEDIDOS_VENTAS_P_VVVVV>(_p_conexion, _p_config);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.DAME_LISTA_PEDIDOS_VENTAS_P", _ex);
			}
			try {
				// The user is declared at most 30 characters, and the restrictions and options at
				// most 4000.
				return _DelegadoFD(p_transaccion, p_empgrupo_cod, p_emp_cod, p_user, p_restric_sn, p_opciones);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.DAME_LISTA_PEDIDOS_VENTAS_P", _ex);
			}
		}

		///<summary>
		/// Obtiene la lista de pedidos de venta
		///</summary>
		///<remarks>
		/// Invoca a la función <c>GGPEDXXX_TCH_PKG.DAME_LISTA_PEDIDOS_VENTAS</c>
		/// 
		///</remarks>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Empresa grupo</param>
		///<param name="p_emp_cod">Empresa</param>
		///<param name="p_user">Usuario</param>
		///<param name="p_restric_sn">Restricciones S/N</param>
		///<param name="p_opciones">Opciones</param>
		///<param name="_p_config">Configuración para las peticiones a la base de datos</param>
		///<returns>Un enumerado de <see cref="IDAME_LISTA_PEDIDOS_VENTAS"/></returns>
		public static IEnumerable<IDAME_LISTA_PEDIDOS_VENTAS> DAME_LISTA_PEDIDOS_VENTAS(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_user, string p_restric_sn, string p_opciones, Config _p_config = null) {
			// This is the same five-text-parameter pattern as the web-view order list.
			IDbConnection _p_conexion = p_transaccion.Connection;
			__DAME_LISTA_PEDIDOS_VENTAS_VVVVV _DelegadoFD;
			try {
				_DelegadoFD = Funcion.Crear<__DAME_LISTA_PEDIDOS_VENTAS_VVVVV>(_p_conexion, _p_config);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.DAME_LISTA_PEDIDOS_VENTAS", _ex);
			}
			try {
				// The rows follow IDAME_LISTA_PEDIDOS_VENTAS, with the same columns as the
				// web-view row type.
				return _DelegadoFD(p_transaccion, p_empgrupo_cod, p_emp_cod, p_user, p_restric_sn, p_opciones);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.DAME_LISTA_PEDIDOS_VENTAS", _ex);
			}
		}

		///<summary>
		/// Obtiene importes/cantidades relacionadas con la lista de pedidos de venta
		///</summary>
		///<remarks>
		/// Invoca a la función <c>GGPEDXXX_TCH_PKG.DAME_LISTA_PED_VENTAS_TOT_P</c>
		/// 
		///</remarks>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Empresa grupo</param>
		///<param name="p_emp_cod">Empresa</param>
		///<param name="p_user">Usuario</param>
		///<param name="p_restric_sn">Restricciones S/N</param>
		///<param name="p_opciones">Opciones</param>
		///<param name="_p_config">Configuración para las peticiones a la base de datos</param>
		///<returns>Un enumerado de <see cref="IDAME_LISTA_PED_VENTAS_TOT_P"/></returns>
		public static IEnumerable<IDAME_LISTA_PED_VENTAS_TOT_P> DAME_LISTA_PED_VENTAS_TOT_P(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_user, string p_restric_sn, string p_opciones, Config _p_config = null) {
			// The totals routine takes exactly the same arguments as the order list, so the same
			// filters can be passed to both to get matching totals.
			IDbConnection _p_conexion = p_transaccion.Connection;
			__DAME_LISTA_PED_VENTAS_TOT_P_VVVVV _DelegadoFD;
			try {
				_DelegadoFD = Funcion.Crear<__DAME_LISTA_PED_VENTAS_TOT_P_VVVVV>(_p_conexion, _p_config);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.DAME_LISTA_PED_VENTAS_TOT_P", _ex);
			}
			try {
				// The rows follow IDAME_LISTA_PED_VENTAS_TOT_P, with two nullable totals per row.
				return _DelegadoFD(p_transaccion, p_empgrupo_cod, p_emp_cod, p_user, p_restric_sn, p_opciones);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.DAME_LISTA_PED_VENTAS_TOT_P", _ex);
			}
		}

		///<summary>
		/// Obtiene importes/cantidades relacionadas con la lista de pedidos de venta
		///</summary>
		///<remarks>
		/// Invoca a la función <c>GGPEDXXX_TCH_PKG.DAME_LISTA_PED_VENTAS_TOT</c>
		/// 
		///</remarks>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Empresa grupo</param>
		///<param name="p_emp_cod">Empresa</param>
		///<param name="p_user">Usuario</param>
		///<param name="p_restric_sn">Restricciones S/N</param>
		///<param name="p_opciones">Opciones</param>
		///<param name="_p_config">Configuración para las peticiones a la base de datos</param>
		///<returns>Un enumerado de <see cref="IDAME_LISTA_PED_VENTAS_TOT"/></returns>
		public static IEnumerable<IDAME_LISTA_PED_VENTAS_TOT> DAME_LISTA_PED_VENTAS_TOT(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_user, string p_restric_sn, string p_opciones, Config _p_config = null) {
			// This is the non-web totals variant, with arguments identical to
			// DAME_LISTA_PEDIDOS_VENTAS.
			IDbConnection _p_conexion = p_transaccion.Connection;
			__DAME_LISTA_PED_VENTAS_TOT_VVVVV _DelegadoFD;
			try {
				_DelegadoFD = Funcion.Crear<__DAME_LISTA_PED_VENTAS_TOT_VVVVV>(_p_conexion, _p_config);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.DAME_LISTA_PED_VENTAS_TOT", _ex);
			}
			try {
				// Exceptions raised while the routine runs are tagged with the non-web routine
				// name, so the two variants can be told apart in logs.
				return _DelegadoFD(p_transaccion, p_empgrupo_cod, p_emp_cod, p_user, p_restric_sn, p_opciones);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.DAME_LISTA_PED_VENTAS_TOT", _ex);
			}
		}

		///<summary>
		/// Lista de tipos de pedido
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Código de empresa grupo</param>
		///<param name="p_tip_vc">Tipo de ventas/compras</param>
		///<param name="_p_config">Configuración para las peticiones a la base de datos</param>
		///<returns>Un enumerado de <see cref="IDAME_TIPO_PEDIDOS"/></returns>
		public static IEnumerable<IDAME_TIPO_PEDIDOS> DAME_TIPO_PEDIDOS(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, Config _p_config = null) {
			// This lookup is scoped only by company group and sales/purchase type, with no company
			// code.
			IDbConnection _p_conexion = p_transaccion.Connection;
			__DAME_TIPO_PEDIDOS_VV _DelegadoFD;
			try {
				_DelegadoFD = Funcion.Crear<__DAME_TIPO_PEDIDOS_VV>(_p_conexion, _p_config);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.DAME_TIPO_PEDIDOS", _ex);
			}
			try {
				// The type is declared as a single character on the delegate, and the group as at
				// most 4 characters.
				return _DelegadoFD(p_transaccion, p_empgrupo_cod, p_tip_vc);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.DAME_TIPO_PEDIDOS", _ex);
			}
		}

		///<summary>
		/// Lista de tipos de pedido para creación empleando la vista para páginas web
		///</summary>
		///<remarks>
		/// Invoca a la función <c>GGPEDXXX_TCH_PKG.DAME_TIPO_PED_CRE_P</c>
		/// 
		///</remarks>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Empresa grupo</param>
		///<param name="p_emp_cod">Empresa</param>
		///<param name="p_tip_vc">Tipo</param>
		///<param name="p_user">Usuario</param>
		///<param name="p_opciones">Opciones</param>
		///<param name="_p_config">Configuración para las peticiones a la base de datos</param>
		///<returns>Un enumerado de <see cref="IDAME_TIPO_PED_CRE_P"/></returns>
		public static IEnumerable<IDAME_TIPO_PED_CRE_P> DAME_TIPO_PED_CRE_P(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_user, string p_opciones, Config _p_config = null) {
			// This is the list of order types offered for creation. The result depends on the user
			// passed in as well as on company and type.
			IDbConnection _p_conexion = p_transaccion.Connection;
			__DAME_TIPO_PED_CRE_P_VVVVV _DelegadoFD;
			try {
				_DelegadoFD = Funcion.Crear<__DAME_TIPO_PED_CRE_P_VVVVV>(_p_conexion, _p_config);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.DAME_TIPO_PED_CRE_P", _ex);
			}
			try {
				// Each row has a code, a description and a LOTES_SN flag, which callers can read
				// before inserting batches.
				return _DelegadoFD(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_user, p_opciones);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.DAME_TIPO_PED_CRE_P", _ex);
			}
		}

		///<summary>
		/// Lista de tipos de pedido para creación
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Empresa grupo</param>
		///<param name="p_emp_cod">Empresa</param>
		///<param name="p_tip_vc">Tipo</param>
		///<param name="p_user">Usuario</param>
		///<param name="p_opciones">Opciones</param>
		///<param name="_p_config">Configuración para las peticiones a la base de datos</param>
		///<returns>Un enumerado de <see cref="IDAME_TIPO_PED_CRE"/></returns>
		public static IEnumerable<IDAME_TIPO_PED_CRE> DAME_TIPO_PED_CRE(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_user, string p_opciones, Config _p_config = null) {
			// This is the non-web variant of the creation type list, with the same arguments.
			IDbConnection _p_conexion = p_transaccion.Connection;
			__DAME_TIPO_PED_CRE_VVVVV _DelegadoFD;
			try {
				_DelegadoFD = Funcion.Crear<__DAME_TIPO_PED_CRE_VVVVV>(_p_conexion, _p_config);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.DAME_TIPO_PED_CRE", _ex);
			}
			try {
				// Execution failures are tagged with the non-web routine name.
				return _DelegadoFD(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_user, p_opciones);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.DAME_TIPO_PED_CRE", _ex);
			}
		}

		///<summary>
		/// Retorna el título de evolución de pedidos
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_fecha">Fecha</param>
		///<param name="p_offset">Desplazamiento</param>
		///<param name="_p_config">Configuración para las peticiones a la base de datos</param>
		///<returns>En el propio texto del dato de tipo <see cref="String"/> indicamos su objetivo</returns>
		public static string DAME_TITULO_EVOLUCION(IDbTransaction p_transaccion, DateTime? p_fecha, decimal? p_offset, Config _p_config = null) {
			// This routine takes only a date and an offset, so only the connection comes from the
			// transaction.
			IDbConnection _p_conexion = p_transaccion.Connection;
			__DAME_TITULO_EVOLUCION_DN _DelegadoFD;
			try {
				_DelegadoFD = Funcion.Crear<__DAME_TITULO_EVOLUCION_DN>(_p_conexion, _p_config);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.DAME_TITULO_EVOLUCION", _ex);
			}
			try {
				// The offset is a nullable decimal declared as NUMBER with no scale, so fractional
				// values are passed through.
				return _DelegadoFD(p_transaccion, p_fecha, p_offset);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.DAME_TITULO_EVOLUCION", _ex);
			}
		}

		///<overloads>Óbtiene importes de cabecera de pedido de venta</overloads>
		///<summary>
		/// Calcula los diferentes importes de cabecera para facilitar el refresco de la pantalla al cambiar valores
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_id">Identificador de cabecera de pedido</param>
		///<param name="p_outs_lines_amount_doc_curr">Importe líneas en divisa</param>
		///<param name="p_outs_lines_amount_comp_curr">Importe líneas larr;moneda de empresa</param>
		///<param name="p_outs_order_amount_doc_curr">Importe total en divisa</param>
		///<param name="p_outs_order_amount_comp_curr">Importe total en moneda de empresa</param>
		///<param name="p_mensaje_error">En caso de producirse un error en la ejecución, el texto del mismo</param>
		public static void DATOS_CALCULADOS_GGPEDCAB(IDbTransaction p_transaccion, string p_id, out decimal? p_outs_lines_amount_doc_curr, out decimal? p_outs_lines_amount_comp_curr, out decimal? p_outs_order_amount_doc_curr, out decimal? p_outs_order_amount_comp_curr, out string p_mensaje_error, Config _p_config = null) {
			// This overload does not treat the error text as failure. The caller must check
			// p_mensaje_error itself, because a routine-reported error does not throw here.
			IDbConnection _p_conexion = p_transaccion.Connection;
			__DATOS_CALCULADOS_GGPEDCAB_VoNoNoNoNoV _DelegadoFD;
			try {
				// If binding fails, the out parameters are never assigned, because the throw
				// leaves the method first.
				_DelegadoFD = Funcion.Crear<__DATOS_CALCULADOS_GGPEDCAB_VoNoNoNoNoV>(_p_conexion, _p_config);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.DATOS_CALCULADOS_GGPEDCAB", _ex);
			}
			try {
				// The out values are whatever the routine returns. They may be null even when no
				// error text is returned.
				_DelegadoFD(p_transaccion, p_id, out p_outs_lines_amount_doc_curr, out p_outs_lines_amount_comp_curr, out p_outs_order_amount_doc_curr, out p_outs_order_amount_comp_curr, out p_mensaje_error);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.DATOS_CALCULADOS_GGPEDCAB", _ex);
			}
		}
		///<summary>
		/// Calcula los diferentes importes de cabecera para facilitar el refresco de la pantalla al cambiar valores
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_id">Identificador de cabecera de pedido</param>
		///<param name="p_outs_lines_amount_doc_curr">Importe líneas en divisa</param>
		///<param name="p_outs_lines_amount_comp_curr">Importe líneas larr;moneda de empresa</param>
		///<param name="p_outs_order_amount_doc_curr">Importe total en divisa</param>
		///<param name="p_outs_order_amount_comp_curr">Importe total en moneda de empresa</param>
		public static void DATOS_CALCULADOS_GGPEDCAB(IDbTransaction p_transaccion, [VARCHAR2(4000)] string p_id, [NUMBER] out decimal? p_outs_lines_amount_doc_curr, [NUMBER] out decimal? p_outs_lines_amount_comp_curr, [NUMBER] out decimal? p_outs_order_amount_doc_curr, [NUMBER] out decimal? p_outs_order_amount_comp_curr) {
			// This overload has no config parameter, so it always uses the default configuration
			// of the full overload.
			DATOS_CALCULADOS_GGPEDCAB(p_transaccion, p_id, out p_outs_lines_amount_doc_curr, out p_outs_lines_amount_comp_curr, out p_outs_order_amount_doc_curr, out p_outs_order_amount_comp_curr, out String _mensaje_error);
			// Null or empty error text counts as success. Any other text becomes a
			// DalrazoException without an inner exception, after the out amounts have already
			// been assigned.
			if (!String.IsNullOrEmpty(_mensaje_error))
				throw new DalrazoException(_mensaje_error, "GGPEDXXX_TCH_PKG.DATOS_CALCULADOS_GGPEDCAB");
		}

		///<overloads>Óbtiene importes de línea de pedido de venta</overloads>
		///<summary>
		/// Obtiene los diferentes importes de línea para facilitar el refresco de la pantalla al cambiar valores
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_id">Identificador de línea de pedido</param>
		///<param name="p_outstanding_amount_doc_curr">Importe pendiente en divisa</param>
		///<param name="p_average_discount">Descuento medio</param>
		///<param name="p_mensaje_error">En caso de producirse un error en la ejecución, el texto del mismo</param>
		public static void DATOS_CALCULADOS_GGPEDLIN(IDbTransaction p_transaccion, string p_id, out decimal? p_outstanding_amount_doc_curr, out decimal? p_average_discount, out string p_mensaje_error, Config _p_config = null) {
			// As with the header variant, this overload leaves error text to the caller instead of
			// throwing on it.
			IDbConnection _p_conexion = p_transaccion.Connection;
			__DATOS_CALCULADOS_GGPEDLIN_VoNoNoV _DelegadoFD;
			try {
				_DelegadoFD = Funcion.Crear<__DATOS_CALCULADOS_GGPEDLIN_VoNoNoV>(_p_conexion, _p_config);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.DATOS_CALCULADOS_GGPEDLIN", _ex);
			}
			try {
				// The identifier is passed as text of up to 4000 characters. Its format is not
				// checked here.
				_DelegadoFD(p_transaccion, p_id, out p_outstanding_amount_doc_curr, out p_average_discount, out p_mensaje_error);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.DATOS_CALCULADOS_GGPEDLIN", _ex);
			}
		}
		///<summary>
		/// Obtiene los diferentes importes de línea para facilitar el refresco de la pantalla al cambiar valores
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_id">Identificador de línea de pedido</param>
		///<param name="p_outstanding_amount_doc_curr">Importe pendiente en divisa</param>
		///<param name="p_average_discount">Descuento medio</param>
		public static void DATOS_CALCULADOS_GGPEDLIN(IDbTransaction p_transaccion, [VARCHAR2(4000)] string p_id, [NUMBER] out decimal? p_outstanding_amount_doc_curr, [NUMBER] out decimal? p_average_discount) {
			// This uses the default configuration, because this overload takes no config.
			DATOS_CALCULADOS_GGPEDLIN(p_transaccion, p_id, out p_outstanding_amount_doc_curr, out p_average_discount, out String _mensaje_error);
			// A non-empty error text from the routine is raised as an exception. An empty string
			// is treated the same as null.
			if (!String.IsNullOrEmpty(_mensaje_error))
				throw new DalrazoException(_mensaje_error, "GGPEDXXX_TCH_PKG.DATOS_CALCULADOS_GGPEDLIN");
		}

		///<summary>
		/// Obtiene el texto codificable de forma automática ##COD## de la clasificación principal de pedido de compra/venta
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="_p_config">Configuración para las peticiones a la base de datos</param>
		///<returns>En el propio texto del dato de tipo <see cref="String"/> indicamos su objetivo</returns>
		public static string DIME_CLASIF_PED_SN(IDbTransaction p_transaccion, Config _p_config = null) {
			// This routine has no arguments besides the transaction, which is used only to supply
			// the connection.
			IDbConnection _p_conexion = p_transaccion.Connection;
			__DIME_CLASIF_PED_SN _DelegadoFD;
			try {
				_DelegadoFD = Funcion.Crear<__DIME_CLASIF_PED_SN>(_p_conexion, _p_config);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.DIME_CLASIF_PED_SN", _ex);
			}
			try {
				// The result is declared as VARCHAR2(4000). The caller can pass it as
				// p_ggclipr_clasi_sn when inserting a header, whose declared size matches.
				return _DelegadoFD(p_transaccion);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.DIME_CLASIF_PED_SN", _ex);
			}
		}

		///<summary>
		/// Obtiene información del cliente en relación a pedidos pendientes
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Empresa grupo</param>
		///<param name="p_emp_cod">Empresa</param>
		///<param name="p_tip_vc">Tipo</param>
		///<param name="p_ggclipr_cod">Código de cliente</param>
		///<param name="p_opcion">Opción de cálculo</param>
		///<param name="p_n_lin_pend">Número de líneas pendientes</param>
		///<param name="p_i_netoemp_pend">Importe pendiente de entrega en moneda de empresa</param>
		///<param name="_p_config">Configuración para las peticiones a la base de datos</param>
		public static void GGCLIPR_DATOS_PEND(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, int? p_ggclipr_cod, string p_opcion, out decimal? p_n_lin_pend, out decimal? p_i_netoemp_pend, Config _p_config = null) {
			// Both outputs are nullable. The line count comes back as a decimal, not an int,
			// because the delegate declares it as NUMBER.
			IDbConnection _p_conexion = p_transaccion.Connection;
			__GGCLIPR_DATOS_PEND_VVVNVoNoN _DelegadoFD;
			try {
				_DelegadoFD = Funcion.Crear<__GGCLIPR_DATOS_PEND_VVVNVoNoN>(_p_conexion, _p_config);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.GGCLIPR_DATOS_PEND", _ex);
			}
			try {
				// The pending amount is declared as NUMBER(14, 2). The option text is passed
				// through unchanged.
				_DelegadoFD(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_opcion, out p_n_lin_pend, out p_i_netoemp_pend);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.GGCLIPR_DATOS_PEND", _ex);
			}
		}

		///<summary>
		/// Lee los siguientes datos derivados de cabecera: importe pendiente en divisa y moneda de empresa
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Empresa grupo</param>
		///<param name="p_emp_cod">Empresa</param>
		///<param name="p_tip_vc">Tipo</param>
		///<param name="p_ggpedtip_cod">Tipo pedido</param>
		///<param name="p_n_pedido">Número de pedido</param>
		///<param name="p_monedas_emp">Moneda de empresa</param>
		///<param name="p_n_decim_emp">Número de decimales de moneda de empresa</param>
		///<param name="p_opcion">Opciones para calcular los datos</param>
		///<param name="p_i_linext_pend">Importe líneas pendiente en divisa</param>
		///<param name="p_i_linemp_pend">Importe líneas pendiente en moneda de empresa</param>
		///<param name="p_i_pedext_pend">Importe pedido pendiente</param>
		///<param name="p_i_pedemp_pend">Importe pedido pendiente en moneda de empresa</param>
		///<param name="_p_config">Configuración para las peticiones a la base de datos</param>
		public static void GGPEDCAB_DATOS_DERIVADOS(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido, string p_monedas_emp, int? p_n_decim_emp, string p_opcion, out decimal? p_i_linext_pend, out decimal? p_i_linemp_pend, out decimal? p_i_pedext_pend, out decimal? p_i_pedemp_pend, Config _p_config = null) {
			// The company currency is declared as at most 4 characters, and the decimal count as
			// int?.
			IDbConnection _p_conexion = p_transaccion.Connection;
			__GGPEDCAB_DATOS_DERIVADOS_VVVVNVNVoNoNoNoN _DelegadoFD;
			try {
				_DelegadoFD = Funcion.Crear<__GGPEDCAB_DATOS_DERIVADOS_VVVVNVNVoNoNoNoN>(_p_conexion, _p_config);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.GGPEDCAB_DATOS_DERIVADOS", _ex);
			}
			try {
				// All four outputs are declared as NUMBER(14, 2), regardless of the decimal count
				// passed in.
				_DelegadoFD(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_monedas_emp, p_n_decim_emp, p_opcion, out p_i_linext_pend, out p_i_linemp_pend, out p_i_pedext_pend, out p_i_pedemp_pend);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.GGPEDCAB_DATOS_DERIVADOS", _ex);
			}
		}

		///<summary>
		/// Fija datos derivados de líneas de pedidos (indicación de descuento medio)
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Empresa grupo</param>
		///<param name="p_emp_cod">Empresa</param>
		///<param name="p_tip_vc">Tipo</param>
		///<param name="p_ggpedtip_cod">Tipo pedido</param>
		///<param name="p_n_pedido">Número de pedido</param>
		///<param name="p_n_lin">Número de línea</param>
		///<param name="p_opcion">Opción de cálculo</param>
		///<param name="p_c_pend1">Cantidad pendiente</param>
		///<param name="p_i_netoext_pend">Importe pendiente en divisa</param>
		///<param name="p_i_netoemp_pend">Importe pendiente en moneda de empresa</param>
		///<param name="p_dto_medio">Descuento medio</param>
		///<param name="_p_config">Configuración para las peticiones a la base de datos</param>
		public static void GGPEDLIN_DATOS_DERIVADOS(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido, int? p_n_lin, string p_opcion, out decimal? p_c_pend1, out decimal? p_i_netoext_pend, out decimal? p_i_netoemp_pend, out decimal? p_dto_medio, Config _p_config = null) {
			// This routine has no error text output, so the only failure path is an exception.
			IDbConnection _p_conexion = p_transaccion.Connection;
			__GGPEDLIN_DATOS_DERIVADOS_VVVVNNVoNoNoNoN _DelegadoFD;
			try {
				_DelegadoFD = Funcion.Crear<__GGPEDLIN_DATOS_DERIVADOS_VVVVNNVoNoNoNoN>(_p_conexion, _p_config);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.GGPEDLIN_DATOS_DERIVADOS", _ex);
			}
			try {
				// The declared precisions are NUMBER(14, 4) for the pending quantity, NUMBER(14,
				// 2) for both amounts and NUMBER(14, 5) for the average discount.
				_DelegadoFD(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_n_lin, p_opcion, out p_c_pend1, out p_i_netoext_pend, out p_i_netoemp_pend, out p_dto_medio);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.GGPEDLIN_DATOS_DERIVADOS", _ex);
			}
		}

		///<summary>
		/// Ejecuta la orden de borrado de un dto. de línea de pedido
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Empresa grupo</param>
		///<param name="p_emp_cod">Empresa</param>
		///<param name="p_tip_vc">Tipo</param>
		///<param name="p_ggpedtip_cod">Tipo pedido</param>
		///<param name="p_n_pedido">Número de pedido</param>
		///<param name="p_n_lin_ped">Número de línea</param>
		///<param name="p_lc">Concatenación orden seleccionada + código + concepto seleccionado + descuento seleccionado</param>
		///<param name="_p_config">Configuración para las peticiones a la base de datos</param>
		public static void GGXXXDTOX_FIJAR_BORRADO(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido, int? p_n_lin_ped, string p_lc, Config _p_config = null) {
			// This routine changes data and returns nothing. Whether the change is kept depends on
			// the caller committing or rolling back the transaction.
			IDbConnection _p_conexion = p_transaccion.Connection;
			__GGXXXDTOX_FIJAR_BORRADO_VVVVNNV _DelegadoFD;
			try {
				_DelegadoFD = Funcion.Crear<__GGXXXDTOX_FIJAR_BORRADO_VVVVNNV>(_p_conexion, _p_config);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.GGXXXDTOX_FIJAR_BORRADO", _ex);
			}
			try {
				// p_lc is a single concatenated text of up to 4000 characters, passed as built by
				// the caller. Its parts are not validated here.
				_DelegadoFD(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_n_lin_ped, p_lc);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.GGXXXDTOX_FIJAR_BORRADO", _ex);
			}
		}

		///<summary>
		/// Obtiene la cantidad pendiente de la línea/sublínea
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_c_uni1">Cantidad UNI1</param>
		///<param name="p_c_serv1">Cantidad SERV1</param>
		///<param name="p_i_netoext">Importe neto en divisa</param>
		///<param name="p_i_netoemp">Importe neto en moneda de empresa</param>
		///<param name="p_hist_sn">Histórico S/N</param>
		///<param name="p_opcion">Opción de cálculo</param>
		///<param name="p_c_pend1">Cantidad pendiente</param>
		///<param name="p_i_netoext_pend">Importe pendiente en divisa</param>
		///<param name="p_i_netoemp_pend">Importe pendiente en moneda de empresa</param>
		///<param name="_p_config">Configuración para las peticiones a la base de datos</param>
		public static void GGXXXXLIN_DATOS_PEND(IDbTransaction p_transaccion, decimal? p_c_uni1, decimal? p_c_serv1, decimal? p_i_netoext, decimal? p_i_netoemp, string p_hist_sn, string p_opcion, out decimal? p_c_pend1, out decimal? p_i_netoext_pend, out decimal? p_i_netoemp_pend, Config _p_config = null) {
			// This routine works on values supplied by the caller, not on stored keys, so it needs
			// no company or order identifiers.
			IDbConnection _p_conexion = p_transaccion.Connection;
			__GGXXXXLIN_DATOS_PEND_NNNNVVoNoNoN _DelegadoFD;
			try {
				_DelegadoFD = Funcion.Crear<__GGXXXXLIN_DATOS_PEND_NNNNVVoNoNoN>(_p_conexion, _p_config);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.GGXXXXLIN_DATOS_PEND", _ex);
			}
			try {
				// The history flag is declared as a single character. The outputs use NUMBER(14,
				// 4) for the quantity and NUMBER(14, 2) for the amounts.
				_DelegadoFD(p_transaccion, p_c_uni1, p_c_serv1, p_i_netoext, p_i_netoemp, p_hist_sn, p_opcion, out p_c_pend1, out p_i_netoext_pend, out p_i_netoemp_pend);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.GGXXXXLIN_DATOS_PEND", _ex);
			}
		}

		///<overloads>Inserta cabecera de pedido</overloads>
		///<summary>
		/// Obtiene, si es posible, un número automático para un nuevo pedido
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Código de empresa grupo</param>
		///<param name="p_emp_cod">Código de empresa</param>
		///<param name="p_tip_vc">Tipo de ventas/compras</param>
		///<param name="p_ggclipr_cod">Código de cliente</param>
		///<param name="p_f_ped">Fecha de pedido</param>
		///<param name="p_su_ref_ped">Referencia del cliente</param>
		///<param name="p_obs">Observaciones del pedido</param>
		///<param name="p_ggclipr_clasi_sn">Texto codificable automático (compra/venta de la clasificación principal)</param>
		///<param name="p_ggpedtip_cod">Código Tipo pedido</param>
		///<param name="p_n_pedido">En caso de procederse inserción, en el préstamo se retornará el número de pedido o nulo en caso de error</param>
		///<param name="p_mensaje_info">Retorna el texto para avisar en el método invocador de que el método no ha podido obtener número de pedido</param>
		///<param name="p_mensaje_error">En caso de producirse un error en la ejecución, el texto del mismo</param>
		///<param name="_p_config">Configuración para las peticiones a la base de datos</param>
		public static void INSERTAR_CABECERA_PEDIDO(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, int? p_ggclipr_cod, DateTime? p_f_ped, string p_su_ref_ped, string p_obs, string p_ggclipr_clasi_sn, string p_ggpedtip_cod, out int? p_n_pedido, out string p_mensaje_info, out string p_mensaje_error, Config _p_config = null) {
			// This overload does not throw on routine-reported errors. The caller must check both
			// p_mensaje_error and a null p_n_pedido.
			IDbConnection _p_conexion = p_transaccion.Connection;
			__INSERTAR_CABECERA_PEDIDO_VVVNDVVVVoNoVoV _DelegadoFD;
			try {
				_DelegadoFD = Funcion.Crear<__INSERTAR_CABECERA_PEDIDO_VVVNDVVVVoNoVoV>(_p_conexion, _p_config);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.INSERTAR_CABECERA_PEDIDO", _ex);
			}
			try {
				// p_n_pedido can come back null, either when no number could be assigned
				// (explained in p_mensaje_info) or on error.
				_DelegadoFD(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_f_ped, p_su_ref_ped, p_obs, p_ggclipr_clasi_sn, p_ggpedtip_cod, out p_n_pedido, out p_mensaje_info, out p_mensaje_error);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.INSERTAR_CABECERA_PEDIDO", _ex);
			}
		}
		///<summary>
		/// Obtiene, si es posible, un número automático para un nuevo pedido
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Código de empresa grupo</param>
		///<param name="p_emp_cod">Código de empresa</param>
		///<param name="p_tip_vc">Tipo de ventas/compras</param>
		///<param name="p_ggclipr_cod">Código de cliente</param>
		///<param name="p_f_ped">Fecha de pedido</param>
		///<param name="p_su_ref_ped">Referencia del cliente</param>
		///<param name="p_obs">Observaciones del pedido</param>
		///<param name="p_ggclipr_clasi_sn">Texto codificable automático (compra/venta de la clasificación principal)</param>
		///<param name="p_ggpedtip_cod">Código Tipo pedido</param>
		///<param name="p_n_pedido">En caso de procederse inserción, en el préstamo se retornará el número de pedido o nulo en caso de error</param>
		///<param name="p_mensaje_info">Retorna el texto para avisar en el método invocador de que el método no ha podido obtener número de pedido</param>
		public static void INSERTAR_CABECERA_PEDIDO(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [NUMBER] int? p_ggclipr_cod, [DATE] DateTime? p_f_ped, [VARCHAR2(100)] string p_su_ref_ped, [VARCHAR2(1000)] string p_obs, [VARCHAR2(4000)] string p_ggclipr_clasi_sn, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER] out int? p_n_pedido, [VARCHAR2(4000)] out string p_mensaje_info) {
			// This overload uses the default configuration. The info message is still returned to
			// the caller rather than raised.
			INSERTAR_CABECERA_PEDIDO(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_f_ped, p_su_ref_ped, p_obs, p_ggclipr_clasi_sn, p_ggpedtip_cod, out p_n_pedido, out p_mensaje_info, out String _mensaje_error);
			// Only the error text triggers an exception. An info message with a null order number
			// does not, so callers must still check p_n_pedido.
			if (!String.IsNullOrEmpty(_mensaje_error))
				throw new DalrazoException(_mensaje_error, "GGPEDXXX_TCH_PKG.INSERTAR_CABECERA_PEDIDO");
		}

		///<overloads>Inserta línea de pedido</overloads>
		///<summary>
		/// Obtiene, si es posible, un número automático para una nueva línea
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Código de empresa grupo</param>
		///<param name="p_emp_cod">Código de empresa</param>
		///<param name="p_tip_vc">Tipo de ventas/compras</param>
		///<param name="p_ggpedtip_cod">Código de tipo pedido</param>
		///<param name="p_n_pedido">N&#186; de pedido. Debe existir el pedido antes de ejecutar este método.</param>
		///<param name="p_ggclipr_cod">Código de cliente/proveedor</param>
		///<param name="p_gaart_cod">Código de artículo</param>
		///<param name="p_c_uni1">Cantidad</param>
		///<param name="p_pr_precio">Precio unidad 1</param>
		///<param name="p_dto">Descuento</param>
		///<param name="p_n_lin">En caso de procederse inserción, en el préstamo se retornará el número de línea o nulo en caso de error</param>
		///<param name="p_mensaje_info">Retorna el texto para avisar en el método invocador de que el método no ha podido obtener número de pedido</param>
		///<param name="p_mensaje_error">En caso de producirse un error en la ejecución, el texto del mismo</param>
		///<param name="_p_config">Configuración para las peticiones a la base de datos</param>
		public static void INSERTAR_LINEA_PEDIDO(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido, int? p_ggclipr_cod, string p_gaart_cod, decimal? p_c_uni1, decimal? p_pr_precio, decimal? p_dto, out int? p_n_lin, out string p_mensaje_info, out string p_mensaje_error, Config _p_config = null) {
			// The order header must already exist, so call INSERTAR_CABECERA_PEDIDO first within
			// the same transaction.
			IDbConnection _p_conexion = p_transaccion.Connection;
			__INSERTAR_LINEA_PEDIDO_VVVVNNVNNNoNoVoV _DelegadoFD;
			try {
				_DelegadoFD = Funcion.Crear<__INSERTAR_LINEA_PEDIDO_VVVVNNVNNNoNoVoV>(_p_conexion, _p_config);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.INSERTAR_LINEA_PEDIDO", _ex);
			}
			try {
				// The quantity and price are declared as NUMBER(13, 4). The discount is declared
				// as NUMBER with no scale.
				_DelegadoFD(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_ggclipr_cod, p_gaart_cod, p_c_uni1, p_pr_precio, p_dto, out p_n_lin, out p_mensaje_info, out p_mensaje_error);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.INSERTAR_LINEA_PEDIDO", _ex);
			}
		}
		///<summary>
		/// Obtiene, si es posible, un número automático para una nueva línea
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Código de empresa grupo</param>
		///<param name="p_emp_cod">Código de empresa</param>
		///<param name="p_tip_vc">Tipo de ventas/compras</param>
		///<param name="p_ggpedtip_cod">Código de tipo pedido</param>
		///<param name="p_n_pedido">N&#186; de pedido. Debe existir el pedido antes de ejecutar este método.</param>
		///<param name="p_ggclipr_cod">Código de cliente/proveedor</param>
		///<param name="p_gaart_cod">Código de artículo</param>
		///<param name="p_c_uni1">Cantidad</param>
		///<param name="p_pr_precio">Precio unidad 1</param>
		///<param name="p_dto">Descuento</param>
		///<param name="p_n_lin">En caso de procederse inserción, en el préstamo se retornará el número de línea o nulo en caso de error</param>
		///<param name="p_mensaje_info">Retorna el texto para avisar en el método invocador de que el método no ha podido obtener número de pedido</param>
		public static void INSERTAR_LINEA_PEDIDO(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER] int? p_n_pedido, [NUMBER] int? p_ggclipr_cod, [VARCHAR2(20)] string p_gaart_cod, [NUMBER(13, 4)] decimal? p_c_uni1, [NUMBER(13, 4)] decimal? p_pr_precio, [NUMBER] decimal? p_dto, [NUMBER] out int? p_n_lin, [VARCHAR2(4000)] out string p_mensaje_info) {
			// This uses the default configuration. A null p_n_lin with only an info message does
			// not throw.
			INSERTAR_LINEA_PEDIDO(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_ggclipr_cod, p_gaart_cod, p_c_uni1, p_pr_precio, p_dto, out p_n_lin, out p_mensaje_info, out String _mensaje_error);
			// A routine-reported error becomes an exception after p_n_lin and p_mensaje_info have
			// already been set.
			if (!String.IsNullOrEmpty(_mensaje_error))
				throw new DalrazoException(_mensaje_error, "GGPEDXXX_TCH_PKG.INSERTAR_LINEA_PEDIDO");
		}

		///<overloads>Inserta un lote de línea de pedido</overloads>
		///<summary>
		/// Permite introducir lotes manualmente. No introduce el lote padre.
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Código empresa grupo</param>
		///<param name="p_emp_cod">Código de empresa</param>
		///<param name="p_tip_vc">Tipo ventas/compras</param>
		///<param name="p_ggpedtip_cod">Código de tipo de pedidos</param>
		///<param name="p_n_pedido">Número de pedido</param>
		///<param name="p_n_lin">Número de línea</param>
		///<param name="p_gaart_cod">Código de artículo</param>
		///<param name="p_gaalmnom_cod">Código de almacén</param>
		///<param name="p_lote">Código de agrupa lote</param>
		///<param name="p_gaubic_cod">Código de ubicación</param>
		///<param name="p_c_uni1">Cantidad 1</param>
		///<param name="p_mensaje_info">Retorna el texto para avisar en el método invocador de que el método no ha podido obtener número de pedido</param>
		///<param name="p_mensaje_error">En caso de producirse un error en la ejecución, el texto del mismo</param>
		///<param name="_p_config">Configuración para las peticiones a la base de datos</param>
		public static void INSERTAR_LINEA_PED_LOTE(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido, int? p_n_lin, string p_gaart_cod, string p_gaalmnom_cod, string p_lote, string p_gaubic_cod, decimal? p_c_uni1, out string p_mensaje_info, out string p_mensaje_error, Config _p_config = null) {
			// The line must exist, and the routine does not insert the parent batch. There is no
			// batch number output, only messages.
			IDbConnection _p_conexion = p_transaccion.Connection;
			__INSERTAR_LINEA_PED_LOTE_VVVVNNVVVVNoVoV _DelegadoFD;
			try {
				_DelegadoFD = Funcion.Crear<__INSERTAR_LINEA_PED_LOTE_VVVVNNVVVVNoVoV>(_p_conexion, _p_config);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.INSERTAR_LINEA_PED_LOTE", _ex);
			}
			try {
				// Size limits declared on the delegate include 20 characters for the article, 6
				// for the warehouse, 20 for the batch and 10 for the location.
				_DelegadoFD(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_n_lin, p_gaart_cod, p_gaalmnom_cod, p_lote, p_gaubic_cod, p_c_uni1, out p_mensaje_info, out p_mensaje_error);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.INSERTAR_LINEA_PED_LOTE", _ex);
			}
		}
		///<summary>
		/// Permite introducir lotes manualmente. No introduce el lote padre.
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Código empresa grupo</param>
		///<param name="p_emp_cod">Código de empresa</param>
		///<param name="p_tip_vc">Tipo ventas/compras</param>
		///<param name="p_ggpedtip_cod">Código de tipo de pedidos</param>
		///<param name="p_n_pedido">Número de pedido</param>
		///<param name="p_n_lin">Número de línea</param>
		///<param name="p_gaart_cod">Código de artículo</param>
		///<param name="p_gaalmnom_cod">Código de almacén</param>
		///<param name="p_lote">Código de agrupa lote</param>
		///<param name="p_gaubic_cod">Código de ubicación</param>
		///<param name="p_c_uni1">Cantidad 1</param>
		///<param name="p_mensaje_info">Retorna el texto para avisar en el método invocador de que el método no ha podido obtener número de pedido</param>
		public static void INSERTAR_LINEA_PED_LOTE(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER] int? p_n_pedido, [NUMBER] int? p_n_lin, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(6)] string p_gaalmnom_cod, [VARCHAR2(20)] string p_lote, [VARCHAR2(10)] string p_gaubic_cod, [NUMBER(13, 4)] decimal? p_c_uni1, [VARCHAR2(4000)] out string p_mensaje_info) {
			// This overload uses the default configuration and returns only the info message.
			INSERTAR_LINEA_PED_LOTE(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_n_lin, p_gaart_cod, p_gaalmnom_cod, p_lote, p_gaubic_cod, p_c_uni1, out p_mensaje_info, out String _mensaje_error);
			// Null or empty error text means success. Any other text is thrown without an inner
			// exception.
			if (!String.IsNullOrEmpty(_mensaje_error))
				throw new DalrazoException(_mensaje_error, "GGPEDXXX_TCH_PKG.INSERTAR_LINEA_PED_LOTE");
		}

		///<summary>
		/// Modifica datos en GGPEDCAB
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Empresa grupo</param>
		///<param name="p_emp_cod">Empresa</param>
		///<param name="p_tip_vc">Tipo</param>
		///<param name="p_ggpedtip_cod">Tipo pedido</param>
		///<param name="p_n_pedido">Número de pedido</param>
		///<param name="p_user">Usuario</param>
		///<param name="p_ggestado_cod">Código de estado</param>
		///<param name="p_ggestado_cod_ant">Código de estado anterior</param>
		///<param name="p_ggestado_cod_mod">Código de estado modificado</param>
		///<param name="p_mensaje_info">Mensaje informativo en caso de producirse</param>
		///<param name="p_mensaje_error">Texto de error en caso de producirse</param>
		///<param name="_p_config">Configuración para las peticiones a la base de datos</param>
		public static void MODIFICAR_GGPEDCAB(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, string p_ggpedtip_cod, int? p_n_pedido, string p_user, string p_ggestado_cod, string p_ggestado_cod_ant, string p_ggestado_cod_mod, out string p_mensaje_info, out string p_mensaje_error, Config _p_config = null) {
			// This overload returns the error text without throwing on it. The change is made
			// within the caller's transaction.
			IDbConnection _p_conexion = p_transaccion.Connection;
			__MODIFICAR_GGPEDCAB_VVVVNVVVVoVoV _DelegadoFD;
			try {
				_DelegadoFD = Funcion.Crear<__MODIFICAR_GGPEDCAB_VVVVNVVVVoVoV>(_p_conexion, _p_config);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.MODIFICAR_GGPEDCAB", _ex);
			}
			try {
				// Three status codes are passed: current, previous and modified. The first two are
				// declared at most 4 characters, and the modified one at most 4000.
				_DelegadoFD(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_user, p_ggestado_cod, p_ggestado_cod_ant, p_ggestado_cod_mod, out p_mensaje_info, out p_mensaje_error);
			} catch (Exception _ex) {
				throw new DalrazoException(_ex.Message, "GGPEDXXX_TCH_PKG.MODIFICAR_GGPEDCAB", _ex);
			}
		}
		///<summary>
		/// Modifica datos en GGPEDCAB
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Empresa grupo</param>
		///<param name="p_emp_cod">Empresa</param>
		///<param name="p_tip_vc">Tipo</param>
		///<param name="p_ggpedtip_cod">Tipo pedido</param>
		///<param name="p_n_pedido">Número de pedido</param>
		///<param name="p_user">Usuario</param>
		///<param name="p_ggestado_cod">Código de estado</param>
		///<param name="p_ggestado_cod_ant">Código de estado anterior</param>
		///<param name="p_ggestado_cod_mod">Código de estado modificado</param>
		///<param name="p_mensaje_info">Mensaje informativo en caso de producirse</param>
		public static void MODIFICAR_GGPEDCAB(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER] int? p_n_pedido, [VARCHAR2(30)] string p_user, [VARCHAR2(4)] string p_ggestado_cod, [VARCHAR2(4)] string p_ggestado_cod_ant, [VARCHAR2(4000)] string p_ggestado_cod_mod, [VARCHAR2(4000)] out string p_mensaje_info) {
			// This uses the default configuration. The info message is returned, not raised.
			MODIFICAR_GGPEDCAB(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_user, p_ggestado_cod, p_ggestado_cod_ant, p_ggestado_cod_mod, out p_mensaje_info, out String _mensaje_error);
			// Only a non-empty error text throws. The caller decides whether to commit after an
			// info message.
			if (!String.IsNullOrEmpty(_mensaje_error))
				throw new DalrazoException(_mensaje_error, "GGPEDXXX_TCH_PKG.MODIFICAR_GGPEDCAB");
		}
		#endregion

		#region Delegados
		///<summary>
		/// Obtiene la clasificación de pedidos de la línea especificada empleando la vista para páginas web. Internamente, invoca a la función <c>GGPEDXXX_TCH_PKG.DAME_CLASIF_PEDLIN_P</c>.
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Empresa grupo</param>
		///<param name="p_emp_cod">Empresa</param>
		///<param name="p_tip_vc">Tipo</param>
		///<param name="p_ggpedtip_cod">Tipo pedido</param>
		///<param name="p_n_pedido">Número de pedido</param>
		///<param name="p_n_lin">Número de línea</param>
		///<param name="p_opciones">Opciones</param>
		///<returns>Un enumerado de <see cref="IDAME_CLASIF_PEDLIN_P"/></returns>
		[Nombre("GGPEDXXX_TCH_PKG.DAME_CLASIF_PEDLIN_P")]
		public delegate IEnumerable<IDAME_CLASIF_PEDLIN_P> __DAME_CLASIF_PEDLIN_P_VVVVNNV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER] int? p_n_pedido, [NUMBER] int? p_n_lin, [VARCHAR2(4000)] string p_opciones);

		///<summary>
		/// Obtiene la clasificación de pedidos de la línea especificada. Internamente, invoca a la función <c>GGPEDXXX_TCH_PKG.DAME_CLASIF_PEDLIN</c>.
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Empresa grupo</param>
		///<param name="p_emp_cod">Empresa</param>
		///<param name="p_tip_vc">Tipo</param>
		///<param name="p_ggpedtip_cod">Tipo pedido</param>
		///<param name="p_n_pedido">Número de pedido</param>
		///<param name="p_n_lin">Número de línea</param>
		///<param name="p_opciones">Opciones</param>
		///<returns>Un enumerado de <see cref="IDAME_CLASIF_PEDLIN"/></returns>
		[Nombre("GGPEDXXX_TCH_PKG.DAME_CLASIF_PEDLIN")]
		public delegate IEnumerable<IDAME_CLASIF_PEDLIN> __DAME_CLASIF_PEDLIN_VVVVNNV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER] int? p_n_pedido, [NUMBER] int? p_n_lin, [VARCHAR2(4000)] string p_opciones);

		///<summary>
		/// Calcula el descuento medio de la línea
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Empresa grupo</param>
		///<param name="p_emp_cod">Empresa</param>
		///<param name="p_tip_vc">Tipo</param>
		///<param name="p_ggpedtip_cod">Tipo pedido</param>
		///<param name="p_n_pedido">Número de pedido</param>
		///<param name="p_n_lin">Número de línea</param>
		///<param name="p_pr_precio">Precio</param>
		///<param name="p_c_unipr">Cantidad rest</param>
		///<param name="p_i_netoext">Importe neto en divisa</param>
		///<returns>En el propio texto del dato de tipo <see cref="Decimal"/> indicamos su objetivo</returns>
		[Nombre("GGPEDXXX_TCH_PKG.DAME_DTO_MEDIO_LINEA")]
		[return: NUMBER]
		public delegate decimal? __DAME_DTO_MEDIO_LINEA_VVVVNNNNN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER] int? p_n_pedido, [NUMBER] int? p_n_lin, [NUMBER(13, 4)] decimal? p_pr_precio, [NUMBER(13, 4)] decimal? p_c_unipr, [NUMBER(14, 2)] decimal? p_i_netoext);

		///<summary>
		/// Retorna los datos de evolución de pedidos empleando la vista para páginas web. Internamente, invoca a la función <c>GGPEDXXX_TCH_PKG.DAME_EVOLUCION_PEDIDOS_P</c>.
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Empresa grupo</param>
		///<param name="p_emp_cod">Empresa</param>
		///<param name="p_tip_vc">Tipo</param>
		///<param name="p_f_ped">Fecha desde</param>
		///<param name="p_ggclipr_cod">Código de cliente</param>
		///<returns>Un enumerado de <see cref="IDAME_EVOLUCION_PEDIDOS_P"/></returns>
		[Nombre("GGPEDXXX_TCH_PKG.DAME_EVOLUCION_PEDIDOS_P")]
		public delegate IEnumerable<IDAME_EVOLUCION_PEDIDOS_P> __DAME_EVOLUCION_PEDIDOS_P_VVVDN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [DATE] DateTime? p_f_ped, [NUMBER] int? p_ggclipr_cod);

		///<summary>
		/// Retorna los datos de evolución de pedidos
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Empresa grupo</param>
		///<param name="p_emp_cod">Empresa</param>
		///<param name="p_tip_vc">Tipo</param>
		///<param name="p_f_ped">Fecha desde</param>
		///<param name="p_ggclipr_cod">Código de cliente</param>
		///<returns>Un enumerado de <see cref="IDAME_EVOLUCION_PEDIDOS"/></returns>
		[Nombre("GGPEDXXX_TCH_PKG.DAME_EVOLUCION_PEDIDOS")]
		public delegate IEnumerable<IDAME_EVOLUCION_PEDIDOS> __DAME_EVOLUCION_PEDIDOS_VVVDN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [DATE] DateTime? p_f_ped, [NUMBER] int? p_ggclipr_cod);

		///<summary>
		/// Obtiene los códigos de la clasificación secundaria de pedido y cierre de línea
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Código de empresa grupo</param>
		///<param name="p_emp_cod">Código de empresa</param>
		///<param name="p_tip_vc">Tipo de ventas/compras</param>
		///<param name="p_user">Usuario</param>
		///<returns>En el propio texto del dato de tipo <see cref="String"/> indicamos su objetivo</returns>
		[Nombre("GGPEDXXX_TCH_PKG.DAME_GGPEDTIP_DEF")]
		[return: VARCHAR2(4000)]
		public delegate string __DAME_GGPEDTIP_DEF_VVVV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(30)] string p_user);

		///<summary>
		/// Calcula el importe pendiente en función de la cantidad pendiente e importe de cada línea de pedido
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_c_uni1">Cantidad pendiente (UNI1)</param>
		///<param name="p_c_serv1">Cantidad pendiente (SERV1)</param>
		///<param name="p_i_netoemp">Importe neto línea</param>
		///<returns>En el propio texto del dato de tipo <see cref="Decimal"/> indicamos su objetivo</returns>
		[Nombre("GGPEDXXX_TCH_PKG.DAME_IMPORTE_PENDIENTE_LINEA")]
		[return: NUMBER(14, 2)]
		public delegate decimal? __DAME_IMPORTE_PENDIENTE_LINEA_NNN(IDbTransaction p_transaccion, [NUMBER(13, 4)] decimal? p_c_uni1, [NUMBER(14, 4)] decimal? p_c_serv1, [NUMBER(14, 2)] decimal? p_i_netoemp);

		///<summary>
		/// Obtiene el importe pendiente en moneda de empresa
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Código de empresa grupo</param>
		///<param name="p_emp_cod">Código de empresa</param>
		///<param name="p_tip_vc">Tipo</param>
		///<param name="p_ggpedtip_cod">Tipo pedido</param>
		///<param name="p_n_pedido">Número de pedido</param>
		///<returns>En el propio texto del dato de tipo <see cref="Decimal"/> indicamos su objetivo</returns>
		[Nombre("GGPEDXXX_TCH_PKG.DAME_IMPORTE_PENDIENTE")]
		[return: NUMBER(14, 2)]
		public delegate decimal? __DAME_IMPORTE_PENDIENTE_VVVVN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER] int? p_n_pedido);

		///<summary>
		/// Obtiene los datos de lotes de una línea de un pedido empleando la vista para páginas web. Internamente, invoca a la función <c>GGPEDXXX_TCH_PKG.DAME_LISTADO_PED_LOTES_P</c>.
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Empresa grupo</param>
		///<param name="p_emp_cod">Empresa</param>
		///<param name="p_tip_vc">Tipo</param>
		///<param name="p_ggpedtip_cod">Tipo pedido</param>
		///<param name="p_n_pedido">Número de pedido</param>
		///<param name="p_n_lin">Número de línea</param>
		///<param name="p_opciones">Opciones</param>
		///<returns>Un enumerado de <see cref="IDAME_LISTADO_PED_LOTES_P"/></returns>
		[Nombre("GGPEDXXX_TCH_PKG.DAME_LISTADO_PED_LOTES_P")]
		public delegate IEnumerable<IDAME_LISTADO_PED_LOTES_P> __DAME_LISTADO_PED_LOTES_P_VVVVNNV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER] int? p_n_pedido, [NUMBER] int? p_n_lin, [VARCHAR2(4000)] string p_opciones);

		///<summary>
		/// Obtiene los datos de lotes de una línea de un pedido. Internamente, invoca a la función <c>GGPEDXXX_TCH_PKG.DAME_LISTADO_PED_LOTES</c>.
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Empresa grupo</param>
		///<param name="p_emp_cod">Empresa</param>
		///<param name="p_tip_vc">Tipo</param>
		///<param name="p_ggpedtip_cod">Tipo pedido</param>
		///<param name="p_n_pedido">Número de pedido</param>
		///<param name="p_n_lin">Número de línea</param>
		///<param name="p_opciones">Opciones</param>
		///<returns>Un enumerado de <see cref="IDAME_LISTADO_PED_LOTES"/></returns>
		[Nombre("GGPEDXXX_TCH_PKG.DAME_LISTADO_PED_LOTES")]
		public delegate IEnumerable<IDAME_LISTADO_PED_LOTES> __DAME_LISTADO_PED_LOTES_VVVVNNV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER] int? p_n_pedido, [NUMBER] int? p_n_lin, [VARCHAR2(4000)] string p_opciones);

		///<summary>
		/// Obtiene los datos de las líneas de pedidos empleando la vista para páginas web
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Empresa grupo</param>
		///<param name="p_emp_cod">Empresa</param>
		///<param name="p_ggpedtip_cod">Tipo pedido</param>
		///<param name="p_n_pedido">Número de pedido</param>
		///<param name="p_user">Usuario</param>
		///<param name="p_emp_ped">Empresa</param>
		///<param name="p_opciones">Opciones</param>
		///<returns>Un enumerado de <see cref="IDAME_LISTA_LINEAS_VENTAS_P"/></returns>
		[Nombre("GGPEDXXX_TCH_PKG.DAME_LISTA_LINEAS_VENTAS_P")]
		public delegate IEnumerable<IDAME_LISTA_LINEAS_VENTAS_P> __DAME_LISTA_LINEAS_VENTAS_P_VVVNVVV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER] int? p_n_pedido, [VARCHAR2(30)] string p_user, [VARCHAR2(4)] string p_emp_ped, [VARCHAR2(4000)] string p_opciones);

		///<summary>
		/// Obtiene los datos de las líneas de pedidos. Internamente, invoca a la función <c>GGPEDXXX_TCH_PKG.DAME_LISTA_LINEAS_VENTAS</c>.
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Empresa grupo</param>
		///<param name="p_emp_cod">Empresa</param>
		///<param name="p_ggpedtip_cod">Tipo pedido</param>
		///<param name="p_n_pedido">Número de pedido</param>
		///<param name="p_user">Usuario</param>
		///<param name="p_emp_ped">Empresa</param>
		///<param name="p_opciones">Opciones</param>
		///<returns>Un enumerado de <see cref="IDAME_LISTA_LINEAS_VENTAS"/></returns>
		[Nombre("GGPEDXXX_TCH_PKG.DAME_LISTA_LINEAS_VENTAS")]
		public delegate IEnumerable<IDAME_LISTA_LINEAS_VENTAS> __DAME_LISTA_LINEAS_VENTAS_VVVNVVV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER] int? p_n_pedido, [VARCHAR2(30)] string p_user, [VARCHAR2(4)] string p_emp_ped, [VARCHAR2(4000)] string p_opciones);

		///<summary>
		/// Obtiene la lista de pedidos de venta empleando la vista para páginas web
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Empresa grupo</param>
		///<param name="p_emp_cod">Empresa</param>
		///<param name="p_user">Usuario</param>
		///<param name="p_restric_sn">Restricciones S/N</param>
		///<param name="p_opciones">Opciones</param>
		///<returns>Un enumerado de <see cref="IDAME_LISTA_PEDIDOS_VENTAS_P"/></returns>
		[Nombre("GGPEDXXX_TCH_PKG.DAME_LISTA_PEDIDOS_VENTAS_P")]
		public delegate IEnumerable<IDAME_LISTA_PEDIDOS_VENTAS_P> __DAME_LISTA_PEDIDOS_VENTAS_P_VVVVV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(30)] string p_user, [VARCHAR2(4000)] string p_restric_sn, [VARCHAR2(4000)] string p_opciones);

		///<summary>
		/// Obtiene la lista de pedidos de venta. Internamente, invoca a la función <c>GGPEDXXX_TCH_PKG.DAME_LISTA_PEDIDOS_VENTAS</c>.
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Empresa grupo</param>
		///<param name="p_emp_cod">Empresa</param>
		///<param name="p_user">Usuario</param>
		///<param name="p_restric_sn">Restricciones S/N</param>
		///<param name="p_opciones">Opciones</param>
		///<returns>Un enumerado de <see cref="IDAME_LISTA_PEDIDOS_VENTAS"/></returns>
		[Nombre("GGPEDXXX_TCH_PKG.DAME_LISTA_PEDIDOS_VENTAS")]
		public delegate IEnumerable<IDAME_LISTA_PEDIDOS_VENTAS> __DAME_LISTA_PEDIDOS_VENTAS_VVVVV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(30)] string p_user, [VARCHAR2(4000)] string p_restric_sn, [VARCHAR2(4000)] string p_opciones);

		///<summary>
		/// Obtiene importes/cantidades relacionadas con la lista de pedidos de venta empleando la vista para páginas web
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Empresa grupo</param>
		///<param name="p_emp_cod">Empresa</param>
		///<param name="p_user">Usuario</param>
		///<param name="p_restric_sn">Restricciones S/N</param>
		///<param name="p_opciones">Opciones</param>
		///<returns>Un enumerado de <see cref="IDAME_LISTA_PED_VENTAS_TOT_P"/></returns>
		[Nombre("GGPEDXXX_TCH_PKG.DAME_LISTA_PED_VENTAS_TOT_P")]
		public delegate IEnumerable<IDAME_LISTA_PED_VENTAS_TOT_P> __DAME_LISTA_PED_VENTAS_TOT_P_VVVVV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(30)] string p_user, [VARCHAR2(4000)] string p_restric_sn, [VARCHAR2(4000)] string p_opciones);

		///<summary>
		/// Obtiene importes/cantidades relacionadas con la lista de pedidos de venta. Internamente, invoca a la función <c>GGPEDXXX_TCH_PKG.DAME_LISTA_PED_VENTAS_TOT</c>.
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Empresa grupo</param>
		///<param name="p_emp_cod">Empresa</param>
		///<param name="p_user">Usuario</param>
		///<param name="p_restric_sn">Restricciones S/N</param>
		///<param name="p_opciones">Opciones</param>
		///<returns>Un enumerado de <see cref="IDAME_LISTA_PED_VENTAS_TOT"/></returns>
		[Nombre("GGPEDXXX_TCH_PKG.DAME_LISTA_PED_VENTAS_TOT")]
		public delegate IEnumerable<IDAME_LISTA_PED_VENTAS_TOT> __DAME_LISTA_PED_VENTAS_TOT_VVVVV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(30)] string p_user, [VARCHAR2(4000)] string p_restric_sn, [VARCHAR2(4000)] string p_opciones);

		///<summary>
		/// Lista de tipos de pedido
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Código de empresa grupo</param>
		///<param name="p_tip_vc">Tipo de ventas/compras</param>
		///<returns>Un enumerado de <see cref="IDAME_TIPO_PEDIDOS"/></returns>
		[Nombre("GGPEDXXX_TCH_PKG.DAME_TIPO_PEDIDOS")]
		public delegate IEnumerable<IDAME_TIPO_PEDIDOS> __DAME_TIPO_PEDIDOS_VV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(1)] string p_tip_vc);

		///<summary>
		/// Lista de tipos de pedido para creación empleando la vista para páginas web
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Empresa grupo</param>
		///<param name="p_emp_cod">Empresa</param>
		///<param name="p_tip_vc">Tipo</param>
		///<param name="p_user">Usuario</param>
		///<param name="p_opciones">Opciones</param>
		///<returns>Un enumerado de <see cref="IDAME_TIPO_PED_CRE_P"/></returns>
		[Nombre("GGPEDXXX_TCH_PKG.DAME_TIPO_PED_CRE_P")]
		public delegate IEnumerable<IDAME_TIPO_PED_CRE_P> __DAME_TIPO_PED_CRE_P_VVVVV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(30)] string p_user, [VARCHAR2(4000)] string p_opciones);

		///<summary>
		/// Lista de tipos de pedido para creación
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Empresa grupo</param>
		///<param name="p_emp_cod">Empresa</param>
		///<param name="p_tip_vc">Tipo</param>
		///<param name="p_user">Usuario</param>
		///<param name="p_opciones">Opciones</param>
		///<returns>Un enumerado de <see cref="IDAME_TIPO_PED_CRE"/></returns>
		[Nombre("GGPEDXXX_TCH_PKG.DAME_TIPO_PED_CRE")]
		public delegate IEnumerable<IDAME_TIPO_PED_CRE> __DAME_TIPO_PED_CRE_VVVVV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(30)] string p_user, [VARCHAR2(4000)] string p_opciones);

		///<summary>
		/// Retorna el título de evolución de pedidos
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_fecha">Fecha</param>
		///<param name="p_offset">Desplazamiento</param>
		///<returns>En el propio texto del dato de tipo <see cref="String"/> indicamos su objetivo</returns>
		[Nombre("GGPEDXXX_TCH_PKG.DAME_TITULO_EVOLUCION")]
		[return: VARCHAR2(4000)]
		public delegate string __DAME_TITULO_EVOLUCION_DN(IDbTransaction p_transaccion, [DATE] DateTime? p_fecha, [NUMBER] decimal? p_offset);

		///<summary>
		/// Calcula los diferentes importes de cabecera para facilitar el refresco de la pantalla al cambiar valores
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_id">Identificador de cabecera de pedido</param>
		///<param name="p_outs_lines_amount_doc_curr">Importe líneas en divisa</param>
		///<param name="p_outs_lines_amount_comp_curr">Importe líneas larr;moneda de empresa</param>
		///<param name="p_outs_order_amount_doc_curr">Importe total en divisa</param>
		///<param name="p_outs_order_amount_comp_curr">Importe total en moneda de empresa</param>
		///<param name="p_mensaje_error">En caso de producirse un error en la ejecución, el texto del mismo</param>
		[Nombre("GGPEDXXX_TCH_PKG.DATOS_CALCULADOS_GGPEDCAB")]
		public delegate void __DATOS_CALCULADOS_GGPEDCAB_VoNoNoNoNoV(IDbTransaction p_transaccion, [VARCHAR2(4000)] string p_id, [NUMBER] out decimal? p_outs_lines_amount_doc_curr, [NUMBER] out decimal? p_outs_lines_amount_comp_curr, [NUMBER] out decimal? p_outs_order_amount_doc_curr, [NUMBER] out decimal? p_outs_order_amount_comp_curr, [VARCHAR2(4000)] out string p_mensaje_error);

		///<summary>
		/// Obtiene los diferentes importes de línea para facilitar el refresco de la pantalla al cambiar valores
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_id">Identificador de línea de pedido</param>
		///<param name="p_outstanding_amount_doc_curr">Importe pendiente en divisa</param>
		///<param name="p_average_discount">Descuento medio</param>
		///<param name="p_mensaje_error">En caso de producirse un error en la ejecución, el texto del mismo</param>
		[Nombre("GGPEDXXX_TCH_PKG.DATOS_CALCULADOS_GGPEDLIN")]
		public delegate void __DATOS_CALCULADOS_GGPEDLIN_VoNoNoV(IDbTransaction p_transaccion, [VARCHAR2(4000)] string p_id, [NUMBER] out decimal? p_outstanding_amount_doc_curr, [NUMBER] out decimal? p_average_discount, [VARCHAR2(4000)] out string p_mensaje_error);

		///<summary>
		/// Obtiene el texto codificable de forma automática ##COD## de la clasificación principal de pedido de compra/venta
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<returns>En el propio texto del dato de tipo <see cref="String"/> indicamos su objetivo</returns>
		[Nombre("GGPEDXXX_TCH_PKG.DIME_CLASIF_PED_SN")]
		[return: VARCHAR2(4000)]
		public delegate string __DIME_CLASIF_PED_SN(IDbTransaction p_transaccion);

		///<summary>
		/// Obtiene información del cliente en relación a pedidos pendientes
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Empresa grupo</param>
		///<param name="p_emp_cod">Empresa</param>
		///<param name="p_tip_vc">Tipo</param>
		///<param name="p_ggclipr_cod">Código de cliente</param>
		///<param name="p_opcion">Opción de cálculo</param>
		///<param name="p_n_lin_pend">Número de líneas pendientes</param>
		///<param name="p_i_netoemp_pend">Importe pendiente de entrega en moneda de empresa</param>
		[Nombre("GGPEDXXX_TCH_PKG.GGCLIPR_DATOS_PEND")]
		public delegate void __GGCLIPR_DATOS_PEND_VVVNVoNoN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [NUMBER] int? p_ggclipr_cod, [VARCHAR2(4000)] string p_opcion, [NUMBER] out decimal? p_n_lin_pend, [NUMBER(14, 2)] out decimal? p_i_netoemp_pend);

		///<summary>
		/// Lee los siguientes datos derivados de cabecera: importe pendiente en divisa y moneda de empresa
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Empresa grupo</param>
		///<param name="p_emp_cod">Empresa</param>
		///<param name="p_tip_vc">Tipo</param>
		///<param name="p_ggpedtip_cod">Tipo pedido</param>
		///<param name="p_n_pedido">Número de pedido</param>
		///<param name="p_monedas_emp">Moneda de empresa</param>
		///<param name="p_n_decim_emp">Número de decimales de moneda de empresa</param>
		///<param name="p_opcion">Opciones para calcular los datos</param>
		///<param name="p_i_linext_pend">Importe líneas pendiente en divisa</param>
		///<param name="p_i_linemp_pend">Importe líneas pendiente en moneda de empresa</param>
		///<param name="p_i_pedext_pend">Importe pedido pendiente</param>
		///<param name="p_i_pedemp_pend">Importe pedido pendiente en moneda de empresa</param>
		[Nombre("GGPEDXXX_TCH_PKG.GGPEDCAB_DATOS_DERIVADOS")]
		public delegate void __GGPEDCAB_DATOS_DERIVADOS_VVVVNVNVoNoNoNoN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER] int? p_n_pedido, [VARCHAR2(4)] string p_monedas_emp, [NUMBER] int? p_n_decim_emp, [VARCHAR2(4000)] string p_opcion, [NUMBER(14, 2)] out decimal? p_i_linext_pend, [NUMBER(14, 2)] out decimal? p_i_linemp_pend, [NUMBER(14, 2)] out decimal? p_i_pedext_pend, [NUMBER(14, 2)] out decimal? p_i_pedemp_pend);

		///<summary>
		/// Fija datos derivados de líneas de pedidos (indicación de descuento medio)
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Empresa grupo</param>
		///<param name="p_emp_cod">Empresa</param>
		///<param name="p_tip_vc">Tipo</param>
		///<param name="p_ggpedtip_cod">Tipo pedido</param>
		///<param name="p_n_pedido">Número de pedido</param>
		///<param name="p_n_lin">Número de línea</param>
		///<param name="p_opcion">Opción de cálculo</param>
		///<param name="p_c_pend1">Cantidad pendiente</param>
		///<param name="p_i_netoext_pend">Importe pendiente en divisa</param>
		///<param name="p_i_netoemp_pend">Importe pendiente en moneda de empresa</param>
		///<param name="p_dto_medio">Descuento medio</param>
		[Nombre("GGPEDXXX_TCH_PKG.GGPEDLIN_DATOS_DERIVADOS")]
		public delegate void __GGPEDLIN_DATOS_DERIVADOS_VVVVNNVoNoNoNoN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER] int? p_n_pedido, [NUMBER] int? p_n_lin, [VARCHAR2(4000)] string p_opcion, [NUMBER(14, 4)] out decimal? p_c_pend1, [NUMBER(14, 2)] out decimal? p_i_netoext_pend, [NUMBER(14, 2)] out decimal? p_i_netoemp_pend, [NUMBER(14, 5)] out decimal? p_dto_medio);

		///<summary>
		/// Ejecuta la orden de borrado de un dto. de línea de pedido
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Empresa grupo</param>
		///<param name="p_emp_cod">Empresa</param>
		///<param name="p_tip_vc">Tipo</param>
		///<param name="p_ggpedtip_cod">Tipo pedido</param>
		///<param name="p_n_pedido">Número de pedido</param>
		///<param name="p_n_lin_ped">Número de línea</param>
		///<param name="p_lc">Concatenación orden seleccionada + código + concepto seleccionado + descuento seleccionado</param>
		[Nombre("GGPEDXXX_TCH_PKG.GGXXXDTOX_FIJAR_BORRADO")]
		public delegate void __GGXXXDTOX_FIJAR_BORRADO_VVVVNNV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER] int? p_n_pedido, [NUMBER] int? p_n_lin_ped, [VARCHAR2(4000)] string p_lc);

		///<summary>
		/// Obtiene la cantidad pendiente de la línea/sublínea
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_c_uni1">Cantidad UNI1</param>
		///<param name="p_c_serv1">Cantidad SERV1</param>
		///<param name="p_i_netoext">Importe neto en divisa</param>
		///<param name="p_i_netoemp">Importe neto en moneda de empresa</param>
		///<param name="p_hist_sn">Histórico S/N</param>
		///<param name="p_opcion">Opción de cálculo</param>
		///<param name="p_c_pend1">Cantidad pendiente</param>
		///<param name="p_i_netoext_pend">Importe pendiente en divisa</param>
		///<param name="p_i_netoemp_pend">Importe pendiente en moneda de empresa</param>
		[Nombre("GGPEDXXX_TCH_PKG.GGXXXXLIN_DATOS_PEND")]
		public delegate void __GGXXXXLIN_DATOS_PEND_NNNNVVoNoNoN(IDbTransaction p_transaccion, [NUMBER(13, 4)] decimal? p_c_uni1, [NUMBER(14, 4)] decimal? p_c_serv1, [NUMBER(14, 2)] decimal? p_i_netoext, [NUMBER(14, 2)] decimal? p_i_netoemp, [VARCHAR2(1)] string p_hist_sn, [VARCHAR2(4000)] string p_opcion, [NUMBER(14, 4)] out decimal? p_c_pend1, [NUMBER(14, 2)] out decimal? p_i_netoext_pend, [NUMBER(14, 2)] out decimal? p_i_netoemp_pend);

		///<summary>
		/// Obtiene, si es posible, un número automático para un nuevo pedido
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Código de empresa grupo</param>
		///<param name="p_emp_cod">Código de empresa</param>
		///<param name="p_tip_vc">Tipo de ventas/compras</param>
		///<param name="p_ggclipr_cod">Código de cliente</param>
		///<param name="p_f_ped">Fecha de pedido</param>
		///<param name="p_su_ref_ped">Referencia del cliente</param>
		///<param name="p_obs">Observaciones del pedido</param>
		///<param name="p_ggclipr_clasi_sn">Texto codificable automático (compra/venta de la clasificación principal)</param>
		///<param name="p_ggpedtip_cod">Código Tipo pedido</param>
		///<param name="p_n_pedido">En caso de procederse inserción, en el préstamo se retornará el número de pedido o nulo en caso de error</param>
		///<param name="p_mensaje_info">Retorna el texto para avisar en el método invocador de que el método no ha podido obtener número de pedido</param>
		///<param name="p_mensaje_error">En caso de producirse un error en la ejecución, el texto del mismo</param>
		[Nombre("GGPEDXXX_TCH_PKG.INSERTAR_CABECERA_PEDIDO")]
		public delegate void __INSERTAR_CABECERA_PEDIDO_VVVNDVVVVoNoVoV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [NUMBER] int? p_ggclipr_cod, [DATE] DateTime? p_f_ped, [VARCHAR2(100)] string p_su_ref_ped, [VARCHAR2(1000)] string p_obs, [VARCHAR2(4000)] string p_ggclipr_clasi_sn, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER] out int? p_n_pedido, [VARCHAR2(4000)] out string p_mensaje_info, [VARCHAR2(4000)] out string p_mensaje_error);

		///<summary>
		/// Obtiene, si es posible, un número automático para una nueva línea
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Código de empresa grupo</param>
		///<param name="p_emp_cod">Código de empresa</param>
		///<param name="p_tip_vc">Tipo de ventas/compras</param>
		///<param name="p_ggpedtip_cod">Código de tipo pedido</param>
		///<param name="p_n_pedido">N&#186; de pedido. Debe existir el pedido antes de ejecutar este método.</param>
		///<param name="p_ggclipr_cod">Código de cliente/proveedor</param>
		///<param name="p_gaart_cod">Código de artículo</param>
		///<param name="p_c_uni1">Cantidad</param>
		///<param name="p_pr_precio">Precio unidad 1</param>
		///<param name="p_dto">Descuento</param>
		///<param name="p_n_lin">En caso de procederse inserción, en el préstamo se retornará el número de línea o nulo en caso de error</param>
		///<param name="p_mensaje_info">Retorna el texto para avisar en el método invocador de que el método no ha podido obtener número de pedido</param>
		///<param name="p_mensaje_error">En caso de producirse un error en la ejecución, el texto del mismo</param>
		[Nombre("GGPEDXXX_TCH_PKG.INSERTAR_LINEA_PEDIDO")]
		public delegate void __INSERTAR_LINEA_PEDIDO_VVVVNNVNNNoNoVoV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER] int? p_n_pedido, [NUMBER] int? p_ggclipr_cod, [VARCHAR2(20)] string p_gaart_cod, [NUMBER(13, 4)] decimal? p_c_uni1, [NUMBER(13, 4)] decimal? p_pr_precio, [NUMBER] decimal? p_dto, [NUMBER] out int? p_n_lin, [VARCHAR2(4000)] out string p_mensaje_info, [VARCHAR2(4000)] out string p_mensaje_error);

		///<summary>
		/// Permite introducir lotes manualmente. No introduce el lote padre.
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Código empresa grupo</param>
		///<param name="p_emp_cod">Código de empresa</param>
		///<param name="p_tip_vc">Tipo ventas/compras</param>
		///<param name="p_ggpedtip_cod">Código de tipo de pedidos</param>
		///<param name="p_n_pedido">Número de pedido</param>
		///<param name="p_n_lin">Número de línea</param>
		///<param name="p_gaart_cod">Código de artículo</param>
		///<param name="p_gaalmnom_cod">Código de almacén</param>
		///<param name="p_lote">Código de agrupa lote</param>
		///<param name="p_gaubic_cod">Código de ubicación</param>
		///<param name="p_c_uni1">Cantidad 1</param>
		///<param name="p_mensaje_info">Retorna el texto para avisar en el método invocador de que el método no ha podido obtener número de pedido</param>
		///<param name="p_mensaje_error">En caso de producirse un error en la ejecución, el texto del mismo</param>
		[Nombre("GGPEDXXX_TCH_PKG.INSERTAR_LINEA_PED_LOTE")]
		public delegate void __INSERTAR_LINEA_PED_LOTE_VVVVNNVVVVNoVoV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER] int? p_n_pedido, [NUMBER] int? p_n_lin, [VARCHAR2(20)] string p_gaart_cod, [VARCHAR2(6)] string p_gaalmnom_cod, [VARCHAR2(20)] string p_lote, [VARCHAR2(10)] string p_gaubic_cod, [NUMBER(13, 4)] decimal? p_c_uni1, [VARCHAR2(4000)] out string p_mensaje_info, [VARCHAR2(4000)] out string p_mensaje_error);

		///<summary>
		/// Modifica datos en GGPEDCAB
		///</summary>
		///<param name="p_transaccion">Transacción de base de datos</param>
		///<param name="p_empgrupo_cod">Empresa grupo</param>
		///<param name="p_emp_cod">Empresa</param>
		///<param name="p_tip_vc">Tipo</param>
		///<param name="p_ggpedtip_cod">Tipo pedido</param>
		///<param name="p_n_pedido">Número de pedido</param>
		///<param name="p_user">Usuario</param>
		///<param name="p_ggestado_cod">Código de estado</param>
		///<param name="p_ggestado_cod_ant">Código de estado anterior</param>
		///<param name="p_ggestado_cod_mod">Código de estado modificado</param>
		///<param name="p_mensaje_info">Mensaje informativo en caso de producirse</param>
		///<param name="p_mensaje_error">Texto de error en caso de producirse</param>
		[Nombre("GGPEDXXX_TCH_PKG.MODIFICAR_GGPEDCAB")]
		public delegate void __MODIFICAR_GGPEDCAB_VVVVNVVVVoVoV(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(1)] string p_tip_vc, [VARCHAR2(8)] string p_ggpedtip_cod, [NUMBER] int? p_n_pedido, [VARCHAR2(30)] string p_user, [VARCHAR2(4)] string p_ggestado_cod, [VARCHAR2(4)] string p_ggestado_cod_ant, [VARCHAR2(4000)] string p_ggestado_cod_mod, [VARCHAR2(4000)] out string p_mensaje_info, [VARCHAR2(4000)] out string p_mensaje_error);
		#endregion

		#region Tipos

        /// <summary>
        /// This is the row shape returned by DAME_CLASIF_PEDLIN. All properties are read-only
        /// strings.
        /// </summary>
        public interface IDAME_CLASIF_PEDLIN {
			#region Propiedades
            /// <summary>
            /// This is the classification type code, used together with COD to identify a row.
            /// </summary>
            string CLATIP_COD { get; }
            string CLATIP_DESCRIP { get; }
            string COD { get; }
            string DESCRIP { get; }
            string TIPO_CA { get; }
            /// <summary>
            /// This flag is returned as text, not as a bool.
            /// </summary>
            string CODLIBRE_SN { get; }
            #endregion
        }

        /// <summary>
        /// This is the row shape for the web-view classification listing. Its properties are the
        /// same as IDAME_CLASIF_PEDLIN, but the types are separate and not interchangeable.
        /// </summary>
        public interface IDAME_CLASIF_PEDLIN_P {
			#region Propiedades
            string CLATIP_COD { get; }
            string CLATIP_DESCRIP { get; }
            string COD { get; }
            string DESCRIP { get; }
            string TIPO_CA { get; }
            string CODLIBRE_SN { get; }
            #endregion
        }

        /// <summary>
        /// This is one row per client code, with twelve nullable totals.
        /// </summary>
        public interface IDAME_EVOLUCION_PEDIDOS {
			#region Propiedades
            int? GGCLIPR_COD { get; }
            /// <summary>
            /// Each total may be null, so sums over the twelve columns must handle null.
            /// </summary>
            decimal? TOTAL_1 { get; }
            decimal? TOTAL_2 { get; }
            decimal? TOTAL_3 { get; }
            decimal? TOTAL_4 { get; }
            decimal? TOTAL_5 { get; }
            decimal? TOTAL_6 { get; }
            decimal? TOTAL_7 { get; }
            decimal? TOTAL_8 { get; }
            decimal? TOTAL_9 { get; }
            decimal? TOTAL_10 { get; }
            decimal? TOTAL_11 { get; }
            decimal? TOTAL_12 { get; }
            #endregion
        }

        /// <summary>
        /// This is the web-view equivalent of IDAME_EVOLUCION_PEDIDOS, with the same columns.
        /// </summary>
        public interface IDAME_EVOLUCION_PEDIDOS_P {
			#region Propiedades
            int? GGCLIPR_COD { get; }
            decimal? TOTAL_1 { get; }
            decimal? TOTAL_2 { get; }
            decimal? TOTAL_3 { get; }
            decimal? TOTAL_4 { get; }
            decimal? TOTAL_5 { get; }
            decimal? TOTAL_6 { get; }
            decimal? TOTAL_7 { get; }
            decimal? TOTAL_8 { get; }
            decimal? TOTAL_9 { get; }
            decimal? TOTAL_10 { get; }
            decimal? TOTAL_11 { get; }
            decimal? TOTAL_12 { get; }
            #endregion
        }

        /// <summary>
        /// This is the batch row for a single order line. N_PEDIDO and N_LIN are nullable.
        /// </summary>
        public interface IDAME_LISTADO_PED_LOTES {
			#region Propiedades
            string GGPEDTIP_COD { get; }
            int? N_PEDIDO { get; }
            int? N_LIN { get; }
            string GAART_COD { get; }
            string DESCRIP { get; }
            string GAALMNOM_COD { get; }
            string LOTE { get; }
            string GAUBIC_COD { get; }
            /// <summary>
            /// The quantity is nullable.
            /// </summary>
            decimal? C_UNI1 { get; }
            /// <summary>
            /// The expiry date is nullable.
            /// </summary>
            DateTime? F_CADUCIDAD { get; }
            #endregion
        }

        /// <summary>
        /// This is the web-view batch row, with columns identical to IDAME_LISTADO_PED_LOTES.
        /// </summary>
        public interface IDAME_LISTADO_PED_LOTES_P {
			#region Propiedades
            string GGPEDTIP_COD { get; }
            int? N_PEDIDO { get; }
            int? N_LIN { get; }
            string GAART_COD { get; }
            string DESCRIP { get; }
            string GAALMNOM_COD { get; }
            string LOTE { get; }
            string GAUBIC_COD { get; }
            decimal? C_UNI1 { get; }
            DateTime? F_CADUCIDAD { get; }
            #endregion
        }

        /// <summary>
        /// This is the sales order line row. Every numeric and date column is nullable.
        /// </summary>
        public interface IDAME_LISTA_LINEAS_VENTAS {
			#region Propiedades
            string GGPEDTIP_COD { get; }
            int? N_PEDIDO { get; }
            int? N_LIN { get; }
            string GAART_COD { get; }
            string DESCRIP { get; }
            decimal? C_UNI1 { get; }
            decimal? C_SERV1 { get; }
            decimal? PR_PRECIO { get; }
            decimal? DTO { get; }
            decimal? I_NETOEXT { get; }
            decimal? I_NETOEMP { get; }
            DateTime? F_ENTRPREV { get; }
            DateTime? F_ENTRCONF { get; }
            /// <summary>
            /// This flag is returned as text.
            /// </summary>
            string HIST_SN { get; }
            int? GGCLIPR_COD { get; }
            string RSOCIAL_COD { get; }
            /// <summary>
            /// This is the pending amount in company currency.
            /// </summary>
            decimal? I_PTEEMP { get; }
            string GAUNITIP_UNI1 { get; }
            /// <summary>
            /// The average discount comes with the row here. GGPEDLIN_DATOS_DERIVADOS and
            /// DAME_DTO_MEDIO_LINEA also return it.
            /// </summary>
            decimal? DTO_MEDIO { get; }
            decimal? DISPONIBLE { get; }
            string GAUNITIP_PR { get; }
            #endregion
        }

        /// <summary>
        /// This is the web-view line row, with the same columns as IDAME_LISTA_LINEAS_VENTAS.
        /// </summary>
        public interface IDAME_LISTA_LINEAS_VENTAS_P {
			#region Propiedades
            string GGPEDTIP_COD { get; }
            int? N_PEDIDO { get; }
            int? N_LIN { get; }
            string GAART_COD { get; }
            string DESCRIP { get; }
            decimal? C_UNI1 { get; }
            decimal? C_SERV1 { get; }
            decimal? PR_PRECIO { get; }
            decimal? DTO { get; }
            decimal? I_NETOEXT { get; }
            decimal? I_NETOEMP { get; }
            DateTime? F_ENTRPREV { get; }
            DateTime? F_ENTRCONF { get; }
            string HIST_SN { get; }
            int? GGCLIPR_COD { get; }
            string RSOCIAL_COD { get; }
            decimal? I_PTEEMP { get; }
            string GAUNITIP_UNI1 { get; }
            decimal? DTO_MEDIO { get; }
            decimal? DISPONIBLE { get; }
            string GAUNITIP_PR { get; }
            #endregion
        }

        /// <summary>
        /// This is the sales order header row. The order is identified by GGPEDTIP_COD together
        /// with N_PEDIDO.
        /// </summary>
        public interface IDAME_LISTA_PEDIDOS_VENTAS {
			#region Propiedades
            string GGPEDTIP_COD { get; }
            string GGPEDTIP_DESCRIP { get; }
            int? N_PEDIDO { get; }
            string GGESTADO_COD { get; }
            string GGESTADO_DESCRIP { get; }
            /// <summary>
            /// This is a status background color returned as text.
            /// </summary>
            string GGESTADO_COLOR_FONDO { get; }
            int? GGCLIPR_COD { get; }
            string GGCLIPR_NOMBRE { get; }
            DateTime? F_PED { get; }
            string SU_REF_PED { get; }
            string GATARIFTIP_COD { get; }
            string GATARIFTIP_DESCRIP { get; }
            decimal? I_LINEXT { get; }
            decimal? LINEAS_I_NETOEMP { get; }
            string PATH_LOGO { get; }
            string MONEDAS_COD { get; }
            string MONEDAS_DESCRIP { get; }
            string HIST_SN { get; }
            int? GVAGENTE_COD { get; }
            decimal? I_PTEEMP { get; }
            DateTime? F_PREV_MAX { get; }
            /// <summary>
            /// This is the order company, matching the p_emp_ped argument of the line listing.
            /// </summary>
            string EMP_PED { get; }
            #endregion
        }

        /// <summary>
        /// This is the web-view order row, with the same columns as IDAME_LISTA_PEDIDOS_VENTAS.
        /// </summary>
        public interface IDAME_LISTA_PEDIDOS_VENTAS_P {
			#region Propiedades
            string GGPEDTIP_COD { get; }
            string GGPEDTIP_DESCRIP { get; }
            int? N_PEDIDO { get; }
            string GGESTADO_COD { get; }
            string GGESTADO_DESCRIP { get; }
            string GGESTADO_COLOR_FONDO { get; }
            int? GGCLIPR_COD { get; }
            string GGCLIPR_NOMBRE { get; }
            DateTime? F_PED { get; }
            string SU_REF_PED { get; }
            string GATARIFTIP_COD { get; }
            string GATARIFTIP_DESCRIP { get; }
            decimal? I_LINEXT { get; }
            decimal? LINEAS_I_NETOEMP { get; }
            string PATH_LOGO { get; }
            string MONEDAS_COD { get; }
            string MONEDAS_DESCRIP { get; }
            string HIST_SN { get; }
            int? GVAGENTE_COD { get; }
            decimal? I_PTEEMP { get; }
            DateTime? F_PREV_MAX { get; }
            string EMP_PED { get; }
            #endregion
        }

        /// <summary>
        /// There are two nullable totals per row.
        /// </summary>
        public interface IDAME_LISTA_PED_VENTAS_TOT {
			#region Propiedades
            decimal? TOT_LINEMP { get; }
            decimal? TOT_LINPDTEMP { get; }
            #endregion
        }

        /// <summary>
        /// This is the web-view totals row, with the same two columns.
        /// </summary>
        public interface IDAME_LISTA_PED_VENTAS_TOT_P {
			#region Propiedades
            decimal? TOT_LINEMP { get; }
            decimal? TOT_LINPDTEMP { get; }
            #endregion
        }

        /// <summary>
        /// This is the order type row. LOTES_SN is text, not a bool.
        /// </summary>
        public interface IDAME_TIPO_PEDIDOS {
			#region Propiedades
            string COD { get; }
            string DESCRIP { get; }
            string LOTES_SN { get; }
            #endregion
        }

        /// <summary>
        /// This is the row type for types offered for creation, with the same shape as
        /// IDAME_TIPO_PEDIDOS.
        /// </summary>
        public interface IDAME_TIPO_PED_CRE {
			#region Propiedades
            string COD { get; }
            string DESCRIP { get; }
            string LOTES_SN { get; }
            #endregion
        }

        /// <summary>
        /// This is the web-view variant of the creation type row.
        /// </summary>
        public interface IDAME_TIPO_PED_CRE_P {
			#region Propiedades
            string COD { get; }
            string DESCRIP { get; }
            string LOTES_SN { get; }
            #endregion
        }

		#endregion
	}
}
