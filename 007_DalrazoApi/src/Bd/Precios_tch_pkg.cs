namespace Dalrazo.Api.Bd
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel.DataAnnotations;
	using System.Data;
	using Dalrazo.Api;
	
	/// <summary>
	/// Paquete PRECIOS_TCH_PKG
	/// </summary>
	public static class Precios_tch_pkg
	{
		/// <summary>Descarga descripción de tarifa por defecto de cliente y proveedor</summary>
		/// <param name="p_transaccion">Transacción</param>
		/// <param name="p_empgrupo_cod">Código del empgrupo</param>
		/// <param name="p_tip_vc">Venta o compra (V/C)</param>
		/// <param name="p_cod">Código de cliente o proveedor</param>
		/// <param name="p_gatariftip_descrip">Tarifa: Descripción</param>
		/// <param name="p_mensaje_error">Mensaje de error en caso de error</param>
		/// <param name="_p_config">Configuración de comportamiento</param>
		/// <returns>Respuesta estructurada</returns>
		public static string DAME_GGCLIPR_GATARIFTIP_DEF(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_tip_vc, int? p_cod, out string p_gatariftip_descrip, out string p_mensaje_error, Dalrazo.Api.Funcion.Config _p_config = null)
		{
			// The full overload hands the routine's error message back through an out parameter
			// instead of throwing, so callers that use it must check that message themselves.
			var _connection = p_transaccion.Connection;
			__DAME_GGCLIPR_GATARIFTIP_DEF_VVNoVoV _d;
			try
			{ _d = Dalrazo.Api.Funcion.Crear<__DAME_GGCLIPR_GATARIFTIP_DEF_VVNoVoV>(_connection, _p_config); }
			catch (Exception ex) { throw new DalrazoException(ex.Message, "PRECIOS_TCH_PKG.DAME_GGCLIPR_GATARIFTIP_DEF", ex); }
			// Database and binding failures are wrapped with the original exception kept as inner
			// exception, so the stack trace of the real failure stays available.
			try
			{ return _d(p_transaccion, p_empgrupo_cod, p_tip_vc, p_cod, out p_gatariftip_descrip, out p_mensaje_error); }
			catch (Exception ex) { throw new DalrazoException(ex.Message, "PRECIOS_TCH_PKG.DAME_GGCLIPR_GATARIFTIP_DEF", ex); }
		}

		/// <summary>Descarga descripción de tarifa por defecto de cliente y proveedor</summary>
		///  <param name="p_transaccion">Transacción</param>
		///  <param name="p_empgrupo_cod">Código del empgrupo</param>
		///  <param name="p_tip_vc">Venta o compra (V/C)</param>
		///  <param name="p_cod">Código de cliente o proveedor</param>
		///  <returns>Tarifa: Código</returns>
		public static string DAME_GGCLIPR_GATARIFTIP_DEF(IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2(4)] string p_empgrupo_cod, [Dalrazo.Api.VARCHAR2(1)] string p_tip_vc, [Dalrazo.Api.NUMBER(8)] int? p_cod, [Dalrazo.Api.VARCHAR2(25)] out string p_gatariftip_descrip)
		{
			// This overload turns the routine's error-message out parameter into an exception: any
			// non-empty message throws, and a null or empty one means success and the tariff code
			// is returned. It always uses the default configuration, since it passes none.
			string p_mensaje_error;
			var _Result = DAME_GGCLIPR_GATARIFTIP_DEF(p_transaccion, p_empgrupo_cod, p_tip_vc, p_cod, out p_gatariftip_descrip, out p_mensaje_error);
			// The description out parameter is already set by the call when this throws, but the
			// caller never sees it because the exception leaves first.
			if (!string.IsNullOrEmpty(p_mensaje_error)) throw new DalrazoException(p_mensaje_error, "PRECIOS_TCH_PKG.DAME_GGCLIPR_GATARIFTIP_DEF");
			return _Result;
		}

		/// <summary>Retorna los artículos a un precio determinado</summary>
		/// <param name="p_transaccion">Transacción</param>
		/// <param name="p_empgrupo_cod">Código del empgrupo</param>
		/// <param name="p_emp_cod">Código de empresa</param>
		/// <param name="p_tip_vc">Entero para identificar si es Cf (V)enta Cf (C)ompra</param>
		/// <param name="p_ggclipr_cod">Referencia a cliente (Utilizado si el tipo es V)</param>
		/// <param name="p_opciones">Filtro de búsqueda</param>
		/// <param name="_p_config">Configuración de comportamiento</param>
		/// <returns>Respuesta estructurada</returns>
		public static System.Collections.Generic.IEnumerable<IDAME_LISTA_GATARIFCOS> DAME_LISTA_GATARIFCOS(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, int? p_ggclipr_cod, string p_opciones, Dalrazo.Api.Funcion.Config _p_config = null)
		{
			// The sale or purchase flag is one character (V or C); the customer code is only
			// meaningful for sales, per the parameter notes, and may be null.
			var _connection = p_transaccion.Connection;
			__DAME_LISTA_GATARIFCOS_VVVNV _d;
			try
			{ _d = Dalrazo.Api.Funcion.Crear<__DAME_LISTA_GATARIFCOS_VVVNV>(_connection, _p_config); }
			catch (Exception ex) { throw new DalrazoException(ex.Message, "PRECIOS_TCH_PKG.DAME_LISTA_GATARIFCOS", ex); }
			// The search options travel as one VARCHAR2(4000) string; a longer filter is not cut
			// here, so the database decides what happens.
			try
			{ return _d(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_opciones); }
			catch (Exception ex) { throw new DalrazoException(ex.Message, "PRECIOS_TCH_PKG.DAME_LISTA_GATARIFCOS", ex); }
		}

		/// <summary>Retorna los artículos a un precio determinado</summary>
		/// <param name="p_transaccion">Transacción</param>
		/// <param name="p_empgrupo_cod">Código del empgrupo</param>
		/// <param name="p_emp_cod">Código de empresa</param>
		/// <param name="p_tip_vc">Entero para identificar si es Cf (V)enta Cf (C)ompra</param>
		/// <param name="p_ggclipr_cod">Referencia a cliente (Utilizado si el tipo es V)</param>
		/// <param name="p_opciones">Filtro de búsqueda</param>
		/// <param name="_p_config">Configuración de comportamiento</param>
		/// <returns>Respuesta estructurada</returns>
		public static System.Collections.Generic.IEnumerable<IDAME_LISTA_GATARIFXXX> DAME_LISTA_GATARIFXXX(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, int? p_ggclipr_cod, string p_opciones, Dalrazo.Api.Funcion.Config _p_config = null)
		{
			// Same inputs as the previous list, but rows come back with the tariff code, quantity
			// break, unit and currency, as declared on the interface.
			var _connection = p_transaccion.Connection;
			__DAME_LISTA_GATARIFXXX_VVVNV _d;
			try
			{ _d = Dalrazo.Api.Funcion.Crear<__DAME_LISTA_GATARIFXXX_VVVNV>(_connection, _p_config); }
			catch (Exception ex) { throw new DalrazoException(ex.Message, "PRECIOS_TCH_PKG.DAME_LISTA_GATARIFXXX", ex); }
			// Failures keep the original exception as inner exception, next to the routine name.
			try
			{ return _d(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_opciones); }
			catch (Exception ex) { throw new DalrazoException(ex.Message, "PRECIOS_TCH_PKG.DAME_LISTA_GATARIFXXX", ex); }
		}

		/// <summary>Carga Lista generica con artículos y tarifas</summary>
		/// <param name="p_transaccion">Transacción</param>
		/// <param name="p_empgrupo_cod">Código del empgrupo</param>
		/// <param name="p_emp_cod">Código de empresa</param>
		/// <param name="p_tip_vc">Entero para identificar si es Cf (V)enta Cf (C)ompra</param>
		/// <param name="p_ggclipr_cod">Referencia a cliente (Utilizado si el tipo es V)</param>
		/// <param name="p_gatariftip_cod">Referencia a la tarifa</param>
		/// <param name="p_opciones">Filtro de búsqueda</param>
		/// <param name="_p_config">Configuración de comportamiento</param>
		/// <returns>Respuesta estructurada</returns>
		public static System.Collections.Generic.IEnumerable<IDAME_LISTA_GGPREXXX> DAME_LISTA_GGPREXXX(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, int? p_ggclipr_cod, string p_gatariftip_cod, string p_opciones, Dalrazo.Api.Funcion.Config _p_config = null)
		{
			// Unlike the two lists above, this one also takes the tariff code, so it can return
			// prices for a tariff other than the default one.
			var _connection = p_transaccion.Connection;
			__DAME_LISTA_GGPREXXX_VVVNVV _d;
			try
			{ _d = Dalrazo.Api.Funcion.Crear<__DAME_LISTA_GGPREXXX_VVVNVV>(_connection, _p_config); }
			catch (Exception ex) { throw new DalrazoException(ex.Message, "PRECIOS_TCH_PKG.DAME_LISTA_GGPREXXX", ex); }
			// The call returns whatever sequence the binder builds; if it is read lazily, database
			// errors raised while enumerating are not caught by this block.
			try
			{ return _d(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_gatariftip_cod, p_opciones); }
			catch (Exception ex) { throw new DalrazoException(ex.Message, "PRECIOS_TCH_PKG.DAME_LISTA_GGPREXXX", ex); }
		}

		/// <summary>Retorna el recargo que aplica el cliente con el artículo indicado</summary>
		/// <param name="p_transaccion">Transacción</param>
		/// <param name="p_empgrupo_cod">Código del empgrupo</param>
		/// <param name="p_emp_cod">Código de empresa</param>
		/// <param name="_p_config">Configuración de comportamiento</param>
		/// <returns>Respuesta estructurada</returns>
		public static decimal? DAME_RECARGO_CLI_ART(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_tip_vc, int? p_ggclipr_cod, string p_gaart_cod, string p_ggdtotip_cod, Dalrazo.Api.Funcion.Config _p_config = null)
		{
			// The surcharge comes back as nullable decimal, so null is a possible answer distinct
			// from zero and callers must handle both.
			var _connection = p_transaccion.Connection;
			__DAME_RECARGO_CLI_ART_VVVNVV _d;
			try
			{ _d = Dalrazo.Api.Funcion.Crear<__DAME_RECARGO_CLI_ART_VVVNVV>(_connection, _p_config); }
			catch (Exception ex) { throw new DalrazoException(ex.Message, "PRECIOS_TCH_PKG.DAME_RECARGO_CLI_ART", ex); }
			// The article code is VARCHAR2(20) and the discount type VARCHAR2(4); errors are
			// wrapped with the routine name and the inner exception kept.
			try
			{ return _d(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggclipr_cod, p_gaart_cod, p_ggdtotip_cod); }
			catch (Exception ex) { throw new DalrazoException(ex.Message, "PRECIOS_TCH_PKG.DAME_RECARGO_CLI_ART", ex); }
		}

		/// <summary>Descarga lista de artículos y tarifas</summary>
		public interface IDAME_LISTA_GATARIFCOS
		{
			/// <summary>GAART_COD</summary>
			/// <value>Atributo F_V</value>
			string GAART_COD { get; }

			/// <summary>GAART_DESCRIP</summary>
			/// <value>Atributo F_V</value>
			string GAART_DESCRIP { get; }

			/// <summary>PCOM</summary>
			/// <value>Atributo F_N</value>
			decimal? PCOM { get; }

			/// <summary>TCOM</summary>
			/// <value>Atributo F_N</value>
			decimal? TCOM { get; }

			/// <summary>TIPO</summary>
			/// <value>Atributo F_V</value>
			string TIPO { get; }

			/// <summary>PJ_DTO</summary>
			/// <value>Atributo F_N</value>
			decimal? PJ_DTO { get; }

			/// <summary>PR_NETO</summary>
			/// <value>Atributo F_N</value>
			decimal? PR_NETO { get; }

			/// <summary>PJ_PVP</summary>
			/// <value>Atributo F_N</value>
			decimal? PJ_PVP { get; }

			/// <summary>PVP</summary>
			/// <value>Atributo F_N</value>
			decimal? PVP { get; }

			/// <summary>IRU</summary>
			/// <value>Atributo F_N</value>
			decimal? IRU { get; }

			/// <summary>ELI</summary>
			/// <value>Atributo F_N</value>
			decimal? ELI { get; }
		}

		/// <summary>Descarga lista de artículos y tarifas</summary>
		public interface IDAME_LISTA_GATARIFXXX
		{
			/// <summary>GATARIFTIP_COD</summary>
			/// <value>Atributo F_V</value>
			string GATARIFTIP_COD { get; }

			/// <summary>GAART_COD</summary>
			/// <value>Atributo F_V</value>
			string GAART_COD { get; }

			/// <summary>GAART_DESCRIP</summary>
			/// <value>Atributo F_V</value>
			string GAART_DESCRIP { get; }

			/// <summary>C_DESDE</summary>
			/// <value>Atributo F_N</value>
			decimal? C_DESDE { get; }

			/// <summary>GAUNITIP_COD</summary>
			/// <value>Atributo F_V</value>
			string GAUNITIP_COD { get; }

			/// <summary>PR_TARIFA</summary>
			/// <value>Atributo F_N</value>
			decimal? PR_TARIFA { get; }

			/// <summary>PRECIO</summary>
			/// <value>Atributo F_N</value>
			decimal? PRECIO { get; }

			/// <summary>PJ_DTO</summary>
			/// <value>Atributo F_N</value>
			decimal? PJ_DTO { get; }

			/// <summary>PR_NETO</summary>
			/// <value>Atributo F_N</value>
			decimal? PR_NETO { get; }

			/// <summary>MONEDAS_COD</summary>
			/// <value>Atributo F_V</value>
			string MONEDAS_COD { get; }

			/// <summary>MONEDAS_DESCRIP</summary>
			/// <value>Atributo F_V</value>
			string MONEDAS_DESCRIP { get; }
		}

		/// <summary>Descarga lista de artículos y tarifas</summary>
		public interface IDAME_LISTA_GGPREXXX
		{
			/// <summary>GAART_COD</summary>
			/// <value>Atributo F_V</value>
			string GAART_COD { get; }

			/// <summary>GAART_DESCRIP</summary>
			/// <value>Atributo F_V</value>
			string GAART_DESCRIP { get; }

			/// <summary>C_DESDE</summary>
			/// <value>Atributo F_N</value>
			decimal? C_DESDE { get; }

			/// <summary>GAUNITIP_COD</summary>
			/// <value>Atributo F_V</value>
			string GAUNITIP_COD { get; }

			/// <summary>PRECIO</summary>
			/// <value>Atributo F_N</value>
			decimal? PRECIO { get; }

			/// <summary>PJ_DTO</summary>
			/// <value>Atributo F_N</value>
			decimal? PJ_DTO { get; }

			/// <summary>PR_NETO</summary>
			/// <value>Atributo F_N</value>
			decimal? PR_NETO { get; }

			/// <summary>MONEDAS_COD</summary>
			/// <value>Atributo F_V</value>
			string MONEDAS_COD { get; }

			/// <summary>MONEDAS_DESCRIP</summary>
			/// <value>Atributo F_V</value>
			string MONEDAS_DESCRIP { get; }
		}

		/// <summary>Descarga descripción de tarifa por defecto de cliente y proveedor</summary>
		/// <param name="p_transaccion">Transacción</param>
		/// <param name="p_empgrupo_cod">Código del empgrupo</param>
		/// <param name="p_tip_vc">Venta o compra (V/C)</param>
		/// <param name="p_cod">Código de cliente o proveedor</param>
		/// <param name="p_gatariftip_descrip">Tarifa: Descripción</param>
		/// <param name="p_mensaje_error">Mensaje de error en caso de error</param>
		/// <returns>Respuesta estructurada</returns>
		[Dalrazo.Api.Nombre("PRECIOS_TCH_PKG.DAME_GGCLIPR_GATARIFTIP_DEF")]
		[return: Dalrazo.Api.VARCHAR2(4)]
		public delegate string __DAME_GGCLIPR_GATARIFTIP_DEF_VVNoVoV(IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2(4)] string p_empgrupo_cod, [Dalrazo.Api.VARCHAR2(1)] string p_tip_vc, [Dalrazo.Api.NUMBER(8)] int? p_cod, [Dalrazo.Api.VARCHAR2(25)] out string p_gatariftip_descrip, [Dalrazo.Api.VARCHAR2(4000)] out string p_mensaje_error);

		/// <summary>Retorna los artículos a un precio determinado</summary>
		/// <param name="p_transaccion">Transacción</param>
		/// <param name="p_empgrupo_cod">Código del empgrupo</param>
		/// <param name="p_emp_cod">Código de empresa</param>
		/// <param name="p_tip_vc">Entero para identificar si es Cf (V)enta Cf (C)ompra</param>
		/// <param name="p_ggclipr_cod">Referencia a cliente (Utilizado si el tipo es V)</param>
		/// <param name="p_opciones">Filtro de búsqueda</param>
		/// <returns>Respuesta estructurada</returns>
		[Dalrazo.Api.Nombre("PRECIOS_TCH_PKG.DAME_LISTA_GATARIFCOS")]
		public delegate System.Collections.Generic.IEnumerable<IDAME_LISTA_GATARIFCOS> __DAME_LISTA_GATARIFCOS_VVVNV(IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2(4)] string p_empgrupo_cod, [Dalrazo.Api.VARCHAR2(4)] string p_emp_cod, [Dalrazo.Api.VARCHAR2(1)] string p_tip_vc, [Dalrazo.Api.NUMBER(8)] int? p_ggclipr_cod, [Dalrazo.Api.VARCHAR2(4000)] string p_opciones);

		/// <summary>Retorna los artículos a un precio determinado</summary>
		/// <param name="p_transaccion">Transacción</param>
		/// <param name="p_empgrupo_cod">Código del empgrupo</param>
		/// <param name="p_emp_cod">Código de empresa</param>
		/// <param name="p_tip_vc">Entero para identificar si es Cf (V)enta Cf (C)ompra</param>
		/// <param name="p_ggclipr_cod">Referencia a cliente (Utilizado si el tipo es V)</param>
		/// <param name="p_opciones">Filtro de búsqueda</param>
		/// <returns>Respuesta estructurada</returns>
		[Dalrazo.Api.Nombre("PRECIOS_TCH_PKG.DAME_LISTA_GATARIFXXX")]
		public delegate System.Collections.Generic.IEnumerable<IDAME_LISTA_GATARIFXXX> __DAME_LISTA_GATARIFXXX_VVVNV(IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2(4)] string p_empgrupo_cod, [Dalrazo.Api.VARCHAR2(4)] string p_emp_cod, [Dalrazo.Api.VARCHAR2(1)] string p_tip_vc, [Dalrazo.Api.NUMBER(8)] int? p_ggclipr_cod, [Dalrazo.Api.VARCHAR2(4000)] string p_opciones);

		/// <summary>Carga Lista generica con artículos y tarifas</summary>
		/// <param name="p_transaccion">Transacción</param>
		/// <param name="p_empgrupo_cod">Código del empgrupo</param>
		/// <param name="p_emp_cod">Código de empresa</param>
		/// <param name="p_tip_vc">Entero para identificar si es Cf (V)enta Cf (C)ompra</param>
		/// <param name="p_ggclipr_cod">Referencia a cliente (Utilizado si el tipo es V)</param>
		/// <param name="p_gatariftip_cod">Referencia a la tarifa</param>
		/// <param name="p_opciones">Filtro de búsqueda</param>
		/// <returns>Respuesta estructurada</returns>
		[Dalrazo.Api.Nombre("PRECIOS_TCH_PKG.DAME_LISTA_GGPREXXX")]
		public delegate System.Collections.Generic.IEnumerable<IDAME_LISTA_GGPREXXX> __DAME_LISTA_GGPREXXX_VVVNVV(IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2(4)] string p_empgrupo_cod, [Dalrazo.Api.VARCHAR2(4)] string p_emp_cod, [Dalrazo.Api.VARCHAR2(1)] string p_tip_vc, [Dalrazo.Api.NUMBER(8)] int? p_ggclipr_cod, [Dalrazo.Api.VARCHAR2(4)] string p_gatariftip_cod, [Dalrazo.Api.VARCHAR2(4000)] string p_opciones);

		/// <summary>Retorna el recargo que aplica el cliente con el artículo indicado</summary>
		/// <param name="p_transaccion">Transacción</param>
		/// <param name="p_empgrupo_cod">Código del empgrupo</param>
		/// <param name="p_emp_cod">Código de empresa</param>
		/// <returns>Respuesta estructurada</returns>
		[Dalrazo.Api.Nombre("PRECIOS_TCH_PKG.DAME_RECARGO_CLI_ART")]
		[return: Dalrazo.Api.NUMBER()]
		public delegate decimal? __DAME_RECARGO_CLI_ART_VVVNVV(IDbTransaction p_transaccion, [Dalrazo.Api.VARCHAR2(4)] string p_empgrupo_cod, [Dalrazo.Api.VARCHAR2(4)] string p_emp_cod, [Dalrazo.Api.VARCHAR2(1)] string p_tip_vc, [Dalrazo.Api.NUMBER(8)] int? p_ggclipr_cod, [Dalrazo.Api.VARCHAR2(20)] string p_gaart_cod, [Dalrazo.Api.VARCHAR2(4)] string p_ggdtotip_cod);
	}
}
