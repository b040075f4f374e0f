/*
 * Exposes the MONEDAS_PKG routines as static C# methods, each paired with a nested delegate type.
 * The delegate's Nombre attribute names the routine, and its parameter and return attributes give
 * the database types. Along with the connection and the optional config, that delegate type is all
 * Funcion.Crear receives to build a callable instance. The connection handed to Crear is read from
 * the same transaction that is later passed into the call, so building and calling use one
 * transaction object. The class keeps no state between calls, and every wrapper call goes through
 * Crear again. Overloads sharing one routine name differ only in their argument lists and map to
 * distinct delegate types.
 */
using System;
using System.Data;
using System.Data.Common;

namespace Dalrazo.Api.General.Bd
{
    /// <summary>
    /// Wrappers for the database routines of MONEDAS_PKG. Each public method builds a typed
    /// delegate for one routine and calls it inside the caller's transaction. Any failure comes
    /// back as a DalrazoException that carries the routine's qualified name.
    /// </summary>
    public static class Monedas_pkg
    {

        /// <summary>
        /// Overload of CALCULA_PARIDADES that adds p_mon_direct after p_mon_dest. The two out
        /// NUMBER results come back as decimal?, and v_cpra_vta stays an input after them. This
        /// delegate and the next carry the same Nombre, so only the delegate signature tells them
        /// apart when Funcion.Crear builds one.
        /// </summary>
        [Nombre("MONEDAS_PKG.CALCULA_PARIDADES")]
        public delegate void __CALCULA_PARIDADES_DVVVoNoNV(IDbTransaction p_transaccion, [DATE] DateTime? p_fecha, [VARCHAR2(4000)] string p_mon_ori, [VARCHAR2(4000)] string p_mon_dest, [VARCHAR2(4000)] string p_mon_direct, [NUMBER] out decimal? v_parid_m, [NUMBER] out decimal? v_parid_d, [VARCHAR2(4000)] string v_cpra_vta);

        /// <summary>
        /// Shorter CALCULA_PARIDADES form without p_mon_direct. The out parameters sit at different
        /// positions in the two forms, so a positional call to the wrappers can match only one of
        /// them.
        /// </summary>
        [Nombre("MONEDAS_PKG.CALCULA_PARIDADES")]
		public delegate void __CALCULA_PARIDADES_DVVoNoNV(IDbTransaction p_transaccion, [DATE] DateTime? p_fecha, [VARCHAR2(4000)] string p_mon_ori, [VARCHAR2(4000)] string p_mon_dest, [NUMBER] out decimal? v_parid_m, [NUMBER] out decimal? v_parid_d, [VARCHAR2(4000)] string v_cpra_vta);

		/// <summary>
		/// Four-argument CALCULA_PARIDAD form returning a nullable decimal. The IDbTransaction
		/// first parameter is the same object the wrapper reads its connection from, and it is
		/// passed again at call time.
		/// </summary>
		[Nombre("MONEDAS_PKG.CALCULA_PARIDAD")]
		[return: NUMBER]
		public delegate decimal? __CALCULA_PARIDAD_DVV(IDbTransaction p_transaccion, [DATE] DateTime? p_fecha, [VARCHAR2(4000)] string p_mon_ori, [VARCHAR2(4000)] string p_mon_dest);

		/// <summary>
		/// Same Nombre as the previous delegate, with p_cpra_vta added as the last database
		/// argument.
		/// </summary>
		[Nombre("MONEDAS_PKG.CALCULA_PARIDAD")]
		[return: NUMBER]
		public delegate decimal? __CALCULA_PARIDAD_DVVV(IDbTransaction p_transaccion, [DATE] DateTime? p_fecha, [VARCHAR2(4000)] string p_mon_ori, [VARCHAR2(4000)] string p_mon_dest, [VARCHAR2(4000)] string p_cpra_vta);

		/// <summary>
		/// Amount parameter declared NUMBER with no precision or scale, mapped to decimal?.
		/// </summary>
		[Nombre("MONEDAS_PKG.DAME_CONVERSION")]
		[return: NUMBER]
		public delegate decimal? __DAME_CONVERSION_DVVN(IDbTransaction p_transaccion, [DATE] DateTime? p_fecha, [VARCHAR2(4000)] string p_mon_ori, [VARCHAR2(4000)] string p_mon_dest, [NUMBER] decimal? p_importe);

		/// <summary>
		/// Same as the previous delegate plus a trailing p_cpra_vta string.
		/// </summary>
		[Nombre("MONEDAS_PKG.DAME_CONVERSION")]
		[return: NUMBER]
		public delegate decimal? __DAME_CONVERSION_DVVNV(IDbTransaction p_transaccion, [DATE] DateTime? p_fecha, [VARCHAR2(4000)] string p_mon_ori, [VARCHAR2(4000)] string p_mon_dest, [NUMBER] decimal? p_importe, [VARCHAR2(4000)] string p_cpra_vta);

		/// <summary>
		/// Codes here are declared VARCHAR2(4) and the amount NUMBER(14,2). string and decimal?
		/// place no such bound, so these limits live only in the attribute values.
		/// </summary>
		[Nombre("MONEDAS_PKG.DAME_CONVERSION_MON_CFEMPEJERC")]
		[return: NUMBER]
		public delegate decimal? __DAME_CONVERSION_MON_CFEMPEJERC_VVDVN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_grupo, [VARCHAR2(4)] string p_empre, [DATE] DateTime? p_fecha, [VARCHAR2(4)] string p_moneda, [NUMBER((byte) 14, (byte) 2)] decimal? p_importe);

		/// <summary>
		/// The only delegate in the file with ref parameters. p_importe_ext and p_importe_emp go in
		/// holding the caller's values, and any value the call leaves in them is seen through the
		/// same variables. Seven inputs come first, five of them VARCHAR2(4) codes.
		/// </summary>
		[Nombre("MONEDAS_PKG.DAME_CONVERSION_MON_GG_CF_EMP")]
		public delegate void __DAME_CONVERSION_MON_GG_CF_EMP_VVVVVDVioNioN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_empgrupo_cod, [VARCHAR2(4)] string p_emp_cod, [VARCHAR2(4)] string p_cfejerc_cod, [VARCHAR2(4)] string p_ggemp_mon, [VARCHAR2(4)] string p_cfemp_mon, [DATE] DateTime? p_fecha_doc, [VARCHAR2(4)] string p_monedas_doc, [NUMBER((byte) 14, (byte) 2)] ref decimal? p_importe_ext, [NUMBER((byte) 14, (byte) 2)] ref decimal? p_importe_emp);

		/// <summary>
		/// Single form of this routine, so p_param and p_cpra_vta are always both passed, a null
		/// included.
		/// </summary>
		[Nombre("MONEDAS_PKG.DAME_CONVERSION_PARAM")]
		[return: NUMBER]
		public delegate decimal? __DAME_CONVERSION_PARAM_DVVNVV(IDbTransaction p_transaccion, [DATE] DateTime? p_fecha, [VARCHAR2(4000)] string p_mon_ori, [VARCHAR2(4000)] string p_mon_dest, [NUMBER] decimal? p_importe, [VARCHAR2(4000)] string p_param, [VARCHAR2(4000)] string p_cpra_vta);

		/// <summary>
		/// Takes p_precio where the DAME_CONVERSION forms take p_importe. The rest of the signature
		/// matches __DAME_CONVERSION_DVVN.
		/// </summary>
		[Nombre("MONEDAS_PKG.DAME_CONVERSION_PRECIO")]
		[return: NUMBER]
		public delegate decimal? __DAME_CONVERSION_PRECIO_DVVN(IDbTransaction p_transaccion, [DATE] DateTime? p_fecha, [VARCHAR2(4000)] string p_mon_ori, [VARCHAR2(4000)] string p_mon_dest, [NUMBER] decimal? p_precio);

		/// <summary>
		/// Adds p_cpra_vta as the last argument to the previous form.
		/// </summary>
		[Nombre("MONEDAS_PKG.DAME_CONVERSION_PRECIO")]
		[return: NUMBER]
		public delegate decimal? __DAME_CONVERSION_PRECIO_DVVNV(IDbTransaction p_transaccion, [DATE] DateTime? p_fecha, [VARCHAR2(4000)] string p_mon_ori, [VARCHAR2(4000)] string p_mon_dest, [NUMBER] decimal? p_precio, [VARCHAR2(4000)] string p_cpra_vta);

		/// <summary>
		/// Procedure with two out results declared NUMBER(1) and mapped to int? rather than
		/// decimal?. It has no return value.
		/// </summary>
		[Nombre("MONEDAS_PKG.DAME_DECIMALES_MONEDA")]
		public delegate void __DAME_DECIMALES_MONEDA_VoNoN(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_monedas_cod, [NUMBER(1)] out int? p_n_decim, [NUMBER(1)] out int? p_n_decpr);

		/// <summary>
		/// Takes a single VARCHAR2(4) code, here named moneda without the p_ prefix, and returns
		/// NUMBER as decimal?.
		/// </summary>
		[Nombre("MONEDAS_PKG.DAME_DECIM_MONEDA_PRECIO")]
		[return: NUMBER]
		public delegate decimal? __DAME_DECIM_MONEDA_PRECIO_V(IDbTransaction p_transaccion, [VARCHAR2(4)] string moneda);

		/// <summary>
		/// Same signature shape as the previous delegate, bound to a different routine name.
		/// </summary>
		[Nombre("MONEDAS_PKG.DAME_DECIM_MONEDA")]
		[return: NUMBER]
		public delegate decimal? __DAME_DECIM_MONEDA_V(IDbTransaction p_transaccion, [VARCHAR2(4)] string moneda);

		/// <summary>
		/// The return is declared VARCHAR2(25), the only bounded string return in the file.
		/// </summary>
		[Nombre("MONEDAS_PKG.DAME_DESCRIP")]
		[return: VARCHAR2(25)]
		public delegate string __DAME_DESCRIP_V(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_monedas_cod);

		/// <summary>
		/// Takes a VARCHAR2(4) code and returns a VARCHAR2(4000) string.
		/// </summary>
		[Nombre("MONEDAS_PKG.DAME_ISO_NUM")]
		[return: VARCHAR2(4000)]
		public delegate string __DAME_ISO_NUM_V(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_monedas_cod);

		/// <summary>
		/// Three-input DAME_MASCARA form. p_longitud is a NUMBER passed as decimal?.
		/// </summary>
		[Nombre("MONEDAS_PKG.DAME_MASCARA")]
		[return: VARCHAR2(4000)]
		public delegate string __DAME_MASCARA_VVN(IDbTransaction p_transaccion, [VARCHAR2(4000)] string p_es_report, [VARCHAR2(4000)] string p_moneda, [NUMBER] decimal? p_longitud);

		/// <summary>
		/// Adds p_i as a fourth input. It shares the same Nombre as the previous delegate.
		/// </summary>
		[Nombre("MONEDAS_PKG.DAME_MASCARA")]
		[return: VARCHAR2(4000)]
		public delegate string __DAME_MASCARA_VVNV(IDbTransaction p_transaccion, [VARCHAR2(4000)] string p_es_report, [VARCHAR2(4000)] string p_moneda, [NUMBER] decimal? p_longitud, [VARCHAR2(4000)] string p_i);

		/// <summary>
		/// The input is declared VARCHAR2(3), narrower than the four-character codes the other
		/// lookups take.
		/// </summary>
		[Nombre("MONEDAS_PKG.DAME_MONEDA_ISO_NUM")]
		[return: VARCHAR2(4000)]
		public delegate string __DAME_MONEDA_ISO_NUM_V(IDbTransaction p_transaccion, [VARCHAR2(3)] string p_iso_num);

		/// <summary>
		/// p_grupo and p_empre are declared VARCHAR2(4000) here, while
		/// DAME_CONVERSION_MON_CFEMPEJERC declares its p_grupo and p_empre as VARCHAR2(4).
		/// </summary>
		[Nombre("MONEDAS_PKG.DAME_PARIDAD")]
		[return: NUMBER]
		public delegate decimal? __DAME_PARIDAD_VVVDV(IDbTransaction p_transaccion, [VARCHAR2(4000)] string p_grupo, [VARCHAR2(4000)] string p_empre, [VARCHAR2(4000)] string p_moneda, [DATE] DateTime? p_fecha, [VARCHAR2(4000)] string p_moneda_dest);

		/// <summary>
		/// Single VARCHAR2(4000) input named p_monedas_iso, with a string result.
		/// </summary>
		[Nombre("MONEDAS_PKG.DAME_SIMBOLO")]
		[return: VARCHAR2(4000)]
		public delegate string __DAME_SIMBOLO_V(IDbTransaction p_transaccion, [VARCHAR2(4000)] string p_monedas_iso);

		/// <summary>
		/// Returns a NUMBER and also fills p_paridad and p_error through out parameters, so one
		/// call yields three results.
		/// </summary>
		[Nombre("MONEDAS_PKG.EXTRAER_PARIDAD_RESUL_WS")]
		[return: NUMBER]
		public delegate decimal? __EXTRAER_PARIDAD_RESUL_WS_VVVDoNoV(IDbTransaction p_transaccion, [VARCHAR2(4000)] string p_resul_ws, [VARCHAR2(4000)] string p_base, [VARCHAR2(4000)] string p_moneda, [DATE] DateTime? p_fecha, [NUMBER] out decimal? p_paridad, [VARCHAR2(4000)] out string p_error);

		/// <summary>
		/// A different routine from the one above. Both the Nombre (EXTRAE versus EXTRAER) and the
		/// signature differ. The out p_f_vigencia is declared DATE and mapped to DateTime?.
		/// </summary>
		[Nombre("MONEDAS_PKG.EXTRAE_PARIDAD_RESUL_WS")]
		[return: NUMBER]
		public delegate decimal? __EXTRAE_PARIDAD_RESUL_WS_VVoD(IDbTransaction p_transaccion, [VARCHAR2(4000)] string p_resul_ws, [VARCHAR2(4000)] string p_moneda_dest, [DATE] out DateTime? p_f_vigencia);

		/// <summary>
		/// Procedure with three VARCHAR2(4000) inputs and no result. This class issues no commit or
		/// rollback, so whatever the routine does stays pending in the caller's transaction.
		/// </summary>
		[Nombre("MONEDAS_PKG.INSERTA_PARIDAD_WS")]
		public delegate void __INSERTA_PARIDAD_WS_VVV(IDbTransaction p_transaccion, [VARCHAR2(4000)] string p_moneda_base, [VARCHAR2(4000)] string p_moneda_ori, [VARCHAR2(4000)] string p_resul_ws);

		/// <summary>
		/// Takes one VARCHAR2(4) code and returns a VARCHAR2(4000) string.
		/// </summary>
		[Nombre("MONEDAS_PKG.MONEDAS_CEE_SN")]
		[return: VARCHAR2(4000)]
		public delegate string __MONEDAS_CEE_SN_V(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_moneda);

		/// <summary>
		/// Same signature shape as __MONEDAS_CEE_SN_V, bound to a different routine name.
		/// </summary>
		[Nombre("MONEDAS_PKG.MONEDAS_GENERO")]
		[return: VARCHAR2(4000)]
		public delegate string __MONEDAS_GENERO_V(IDbTransaction p_transaccion, [VARCHAR2(4)] string p_moneda);
        
        /// <summary>
        /// Two try blocks keep the stages apart: the first covers only delegate creation and the
        /// second only the database call. Both throw the same routine name, so the exception alone
        /// does not show which stage failed. _p_config goes to Funcion.Crear unchanged, and null is
        /// the default.
        /// </summary>
        public static decimal? CALCULA_PARIDAD(IDbTransaction p_transaccion, DateTime? p_fecha, string p_mon_ori, string p_mon_dest, Funcion.Config _p_config = null)
		{
			// If p_transaccion is null, this line throws a NullReferenceException before either
			// try block. That exception therefore reaches the caller unwrapped, not as a
			// DalrazoException.
			var __cnx = p_transaccion.Connection;

			// Declared outside the try so the second block can use what the first assigned. The
			// compiler accepts that later use because the catch between them always throws.
			__CALCULA_PARIDAD_DVV f;
			try
			{
				f = Funcion.Crear<__CALCULA_PARIDAD_DVV>(__cnx, _p_config);
			}
			catch (System.Exception ex)
			{
				// Only ex.Message is passed on. The original exception object is not handed to the
				// DalrazoException constructor here.
				throw new DalrazoException(ex.Message, "MONEDAS_PKG.CALCULA_PARIDAD");
			}
			try
			{
				// f receives p_transaccion itself, not __cnx, so the routine runs within the
				// caller's transaction.
				return f(p_transaccion, p_fecha, p_mon_ori, p_mon_dest);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "MONEDAS_PKG.CALCULA_PARIDAD");
			}
		}

		/// <summary>
		/// Overload example: CALCULA_PARIDAD(tx, d, "A", "B") binds to the method above, and a
		/// fifth string argument binds here. To send a null p_cpra_vta, name it (p_cpra_vta: null)
		/// so the call can only match this overload.
		/// </summary>
		public static decimal? CALCULA_PARIDAD(IDbTransaction p_transaccion, DateTime? p_fecha, string p_mon_ori, string p_mon_dest, string p_cpra_vta, Funcion.Config _p_config = null)
		{
			var __cnx = p_transaccion.Connection;

			__CALCULA_PARIDAD_DVVV f;
			try
			{
				f = Funcion.Crear<__CALCULA_PARIDAD_DVVV>(__cnx, _p_config);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "MONEDAS_PKG.CALCULA_PARIDAD");
			}
			try
			{
				return f(p_transaccion, p_fecha, p_mon_ori, p_mon_dest, p_cpra_vta);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "MONEDAS_PKG.CALCULA_PARIDAD");
			}
		}

		/// <summary>
		/// v_parid_m and v_parid_d are assigned only by f. If creation or the call fails, the
		/// method leaves by exception before returning, so the caller never reads them.
		/// </summary>
		public static void CALCULA_PARIDADES(IDbTransaction p_transaccion, DateTime? p_fecha, string p_mon_ori, string p_mon_dest, out decimal? v_parid_m, out decimal? v_parid_d, string v_cpra_vta, Funcion.Config _p_config = null)
		{
			var __cnx = p_transaccion.Connection;

			__CALCULA_PARIDADES_DVVoNoNV f;
			try
			{
				f = Funcion.Crear<__CALCULA_PARIDADES_DVVoNoNV>(__cnx, _p_config);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "MONEDAS_PKG.CALCULA_PARIDADES");
			}
			try
			{
				f(p_transaccion, p_fecha, p_mon_ori, p_mon_dest, out v_parid_m, out v_parid_d, v_cpra_vta);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "MONEDAS_PKG.CALCULA_PARIDADES");
			}
		}

		/// <summary>
		/// Positional example: a string in the fifth position followed by two out arguments selects
		/// this overload, while an out argument in the fifth position selects the one above.
		/// p_mon_direct is forwarded without any check.
		/// </summary>
		public static void CALCULA_PARIDADES(IDbTransaction p_transaccion, DateTime? p_fecha, string p_mon_ori, string p_mon_dest, string p_mon_direct, out decimal? v_parid_m, out decimal? v_parid_d, string v_cpra_vta, Funcion.Config _p_config = null)
		{
			var __cnx = p_transaccion.Connection;

			__CALCULA_PARIDADES_DVVVoNoNV f;
			try
			{
				f = Funcion.Crear<__CALCULA_PARIDADES_DVVVoNoNV>(__cnx, _p_config);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "MONEDAS_PKG.CALCULA_PARIDADES");
			}
			try
			{
				f(p_transaccion, p_fecha, p_mon_ori, p_mon_dest, p_mon_direct, out v_parid_m, out v_parid_d, v_cpra_vta);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "MONEDAS_PKG.CALCULA_PARIDADES");
			}
		}

        /// <summary>
        /// p_importe is forwarded as given. A null amount reaches the routine as null, and what
        /// comes back for it is decided there, not here.
        /// </summary>
        public static decimal? DAME_CONVERSION(IDbTransaction p_transaccion, DateTime? p_fecha, string p_mon_ori, string p_mon_dest, decimal? p_importe, Funcion.Config _p_config = null)
		{
			var __cnx = p_transaccion.Connection;

			__DAME_CONVERSION_DVVN f;
			try
			{
				f = Funcion.Crear<__DAME_CONVERSION_DVVN>(__cnx, _p_config);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_CONVERSION");
			}
			try
			{
				return f(p_transaccion, p_fecha, p_mon_ori, p_mon_dest, p_importe);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_CONVERSION");
			}
		}

		/// <summary>
		/// As with CALCULA_PARIDAD, naming the argument (p_cpra_vta: null) is the way to pass a
		/// null p_cpra_vta to this overload rather than have the null bind to _p_config on the
		/// shorter form.
		/// </summary>
		public static decimal? DAME_CONVERSION(IDbTransaction p_transaccion, DateTime? p_fecha, string p_mon_ori, string p_mon_dest, decimal? p_importe, string p_cpra_vta, Funcion.Config _p_config = null)
		{
			var __cnx = p_transaccion.Connection;

			__DAME_CONVERSION_DVVNV f;
			try
			{
				f = Funcion.Crear<__DAME_CONVERSION_DVVNV>(__cnx, _p_config);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_CONVERSION");
			}
			try
			{
				return f(p_transaccion, p_fecha, p_mon_ori, p_mon_dest, p_importe, p_cpra_vta);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_CONVERSION");
			}
		}

		/// <summary>
		/// The method takes plain string and decimal?, and it does not check the VARCHAR2(4) or
		/// NUMBER(14,2) limits declared on its delegate before calling.
		/// </summary>
		public static decimal? DAME_CONVERSION_MON_CFEMPEJERC(IDbTransaction p_transaccion, string p_grupo, string p_empre, DateTime? p_fecha, string p_moneda, decimal? p_importe, Funcion.Config _p_config = null)
		{
			var __cnx = p_transaccion.Connection;

			__DAME_CONVERSION_MON_CFEMPEJERC_VVDVN f;
			try
			{
				f = Funcion.Crear<__DAME_CONVERSION_MON_CFEMPEJERC_VVDVN>(__cnx, _p_config);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_CONVERSION_MON_CFEMPEJERC");
			}
			try
			{
				return f(p_transaccion, p_grupo, p_empre, p_fecha, p_moneda, p_importe);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_CONVERSION_MON_CFEMPEJERC");
			}
		}

		/// <summary>
		/// p_importe_ext and p_importe_emp must be assigned by the caller before the call, as C#
		/// requires for ref arguments.
		/// </summary>
		public static void DAME_CONVERSION_MON_GG_CF_EMP(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_cfejerc_cod, string p_ggemp_mon, string p_cfemp_mon, DateTime? p_fecha_doc, string p_monedas_doc, ref decimal? p_importe_ext, ref decimal? p_importe_emp, Funcion.Config _p_config = null)
		{
			var __cnx = p_transaccion.Connection;

			__DAME_CONVERSION_MON_GG_CF_EMP_VVVVVDVioNioN f;
			try
			{
				f = Funcion.Crear<__DAME_CONVERSION_MON_GG_CF_EMP_VVVVVDVioNioN>(__cnx, _p_config);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_CONVERSION_MON_GG_CF_EMP");
			}
			try
			{
				// Passing the same ref variables on means any change f makes to them lands
				// directly in the caller's variables, with no copy held here.
				f(p_transaccion, p_empgrupo_cod, p_emp_cod, p_cfejerc_cod, p_ggemp_mon, p_cfemp_mon, p_fecha_doc, p_monedas_doc, ref p_importe_ext, ref p_importe_emp);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_CONVERSION_MON_GG_CF_EMP");
			}
		}

		/// <summary>
		/// All seven inputs are forwarded in the delegate's order, so p_param must come before
		/// p_cpra_vta.
		/// </summary>
		public static decimal? DAME_CONVERSION_PARAM(IDbTransaction p_transaccion, DateTime? p_fecha, string p_mon_ori, string p_mon_dest, decimal? p_importe, string p_param, string p_cpra_vta, Funcion.Config _p_config = null)
		{
			var __cnx = p_transaccion.Connection;

			__DAME_CONVERSION_PARAM_DVVNVV f;
			try
			{
				f = Funcion.Crear<__DAME_CONVERSION_PARAM_DVVNVV>(__cnx, _p_config);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_CONVERSION_PARAM");
			}
			try
			{
				return f(p_transaccion, p_fecha, p_mon_ori, p_mon_dest, p_importe, p_param, p_cpra_vta);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_CONVERSION_PARAM");
			}
		}

        /// <summary>
        /// Shorter DAME_CONVERSION_PRECIO form. Its result is the routine's NUMBER return,
        /// unchanged.
        /// </summary>
        public static decimal? DAME_CONVERSION_PRECIO(IDbTransaction p_transaccion, DateTime? p_fecha, string p_mon_ori, string p_mon_dest, decimal? p_precio, Funcion.Config _p_config = null)
		{
			var __cnx = p_transaccion.Connection;

			__DAME_CONVERSION_PRECIO_DVVN f;
			try
			{
				f = Funcion.Crear<__DAME_CONVERSION_PRECIO_DVVN>(__cnx, _p_config);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_CONVERSION_PRECIO");
			}
			try
			{
				return f(p_transaccion, p_fecha, p_mon_ori, p_mon_dest, p_precio);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_CONVERSION_PRECIO");
			}
		}

		/// <summary>
		/// Adds p_cpra_vta. Name it when passing null so the call does not resolve to the shorter
		/// overload.
		/// </summary>
		public static decimal? DAME_CONVERSION_PRECIO(IDbTransaction p_transaccion, DateTime? p_fecha, string p_mon_ori, string p_mon_dest, decimal? p_precio, string p_cpra_vta, Funcion.Config _p_config = null)
		{
			var __cnx = p_transaccion.Connection;

			__DAME_CONVERSION_PRECIO_DVVNV f;
			try
			{
				f = Funcion.Crear<__DAME_CONVERSION_PRECIO_DVVNV>(__cnx, _p_config);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_CONVERSION_PRECIO");
			}
			try
			{
				return f(p_transaccion, p_fecha, p_mon_ori, p_mon_dest, p_precio, p_cpra_vta);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_CONVERSION_PRECIO");
			}
		}

		/// <summary>
		/// Unlike DAME_DECIM_MONEDA, the values come back through two out int? parameters, not as a
		/// return value.
		/// </summary>
		public static void DAME_DECIMALES_MONEDA(IDbTransaction p_transaccion, string p_monedas_cod, out int? p_n_decim, out int? p_n_decpr, Funcion.Config _p_config = null)
		{
			var __cnx = p_transaccion.Connection;

			__DAME_DECIMALES_MONEDA_VoNoN f;
			try
			{
				f = Funcion.Crear<__DAME_DECIMALES_MONEDA_VoNoN>(__cnx, _p_config);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_DECIMALES_MONEDA");
			}
			try
			{
				f(p_transaccion, p_monedas_cod, out p_n_decim, out p_n_decpr);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_DECIMALES_MONEDA");
			}
		}

		/// <summary>
		/// Returns the routine's NUMBER as decimal?. A null from the routine reaches the caller as
		/// null.
		/// </summary>
		public static decimal? DAME_DECIM_MONEDA(IDbTransaction p_transaccion, string moneda, Funcion.Config _p_config = null)
		{
			var __cnx = p_transaccion.Connection;

			__DAME_DECIM_MONEDA_V f;
			try
			{
				f = Funcion.Crear<__DAME_DECIM_MONEDA_V>(__cnx, _p_config);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_DECIM_MONEDA");
			}
			try
			{
				return f(p_transaccion, moneda);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_DECIM_MONEDA");
			}
		}

		/// <summary>
		/// Same single-code shape as DAME_DECIM_MONEDA, with a different delegate and routine name
		/// in its exceptions.
		/// </summary>
		public static decimal? DAME_DECIM_MONEDA_PRECIO(IDbTransaction p_transaccion, string moneda, Funcion.Config _p_config = null)
		{
			var __cnx = p_transaccion.Connection;

			__DAME_DECIM_MONEDA_PRECIO_V f;
			try
			{
				f = Funcion.Crear<__DAME_DECIM_MONEDA_PRECIO_V>(__cnx, _p_config);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_DECIM_MONEDA_PRECIO");
			}
			try
			{
				return f(p_transaccion, moneda);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_DECIM_MONEDA_PRECIO");
			}
		}

		/// <summary>
		/// Returns the routine's VARCHAR2(25) result as a string.
		/// </summary>
		public static string DAME_DESCRIP(IDbTransaction p_transaccion, string p_monedas_cod, Funcion.Config _p_config = null)
		{
			var __cnx = p_transaccion.Connection;

			__DAME_DESCRIP_V f;
			try
			{
				f = Funcion.Crear<__DAME_DESCRIP_V>(__cnx, _p_config);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_DESCRIP");
			}
			try
			{
				return f(p_transaccion, p_monedas_cod);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_DESCRIP");
			}
		}

		/// <summary>
		/// Single-code lookup that returns a string.
		/// </summary>
		public static string DAME_ISO_NUM(IDbTransaction p_transaccion, string p_monedas_cod, Funcion.Config _p_config = null)
		{
			var __cnx = p_transaccion.Connection;

			__DAME_ISO_NUM_V f;
			try
			{
				f = Funcion.Crear<__DAME_ISO_NUM_V>(__cnx, _p_config);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_ISO_NUM");
			}
			try
			{
				return f(p_transaccion, p_monedas_cod);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_ISO_NUM");
			}
		}

		/// <summary>
		/// Four-argument form. p_i is passed last, after p_longitud.
		/// </summary>
		public static string DAME_MASCARA(IDbTransaction p_transaccion, string p_es_report, string p_moneda, decimal? p_longitud, string p_i, Funcion.Config _p_config = null)
		{
			var __cnx = p_transaccion.Connection;

			__DAME_MASCARA_VVNV f;
			try
			{
				f = Funcion.Crear<__DAME_MASCARA_VVNV>(__cnx, _p_config);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_MASCARA");
			}
			try
			{
				return f(p_transaccion, p_es_report, p_moneda, p_longitud, p_i);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_MASCARA");
			}
		}

		/// <summary>
		/// Three-argument form. A null passed positionally after p_longitud binds here as
		/// _p_config, so name p_i to reach the other overload with a null.
		/// </summary>
		public static string DAME_MASCARA(IDbTransaction p_transaccion, string p_es_report, string p_moneda, decimal? p_longitud, Funcion.Config _p_config = null)
		{
			var __cnx = p_transaccion.Connection;

			__DAME_MASCARA_VVN f;
			try
			{
				f = Funcion.Crear<__DAME_MASCARA_VVN>(__cnx, _p_config);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_MASCARA");
			}
			try
			{
				return f(p_transaccion, p_es_report, p_moneda, p_longitud);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_MASCARA");
			}
		}

		/// <summary>
		/// p_iso_num is forwarded without any length check, although its delegate declares
		/// VARCHAR2(3).
		/// </summary>
		public static string DAME_MONEDA_ISO_NUM(IDbTransaction p_transaccion, string p_iso_num, Funcion.Config _p_config = null)
		{
			var __cnx = p_transaccion.Connection;

			__DAME_MONEDA_ISO_NUM_V f;
			try
			{
				f = Funcion.Crear<__DAME_MONEDA_ISO_NUM_V>(__cnx, _p_config);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_MONEDA_ISO_NUM");
			}
			try
			{
				return f(p_transaccion, p_iso_num);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_MONEDA_ISO_NUM");
			}
		}

		/// <summary>
		/// Argument order follows the delegate: p_fecha comes after p_moneda and before
		/// p_moneda_dest.
		/// </summary>
		public static decimal? DAME_PARIDAD(IDbTransaction p_transaccion, string p_grupo, string p_empre, string p_moneda, DateTime? p_fecha, string p_moneda_dest, Funcion.Config _p_config = null)
		{
			var __cnx = p_transaccion.Connection;

			__DAME_PARIDAD_VVVDV f;
			try
			{
				f = Funcion.Crear<__DAME_PARIDAD_VVVDV>(__cnx, _p_config);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_PARIDAD");
			}
			try
			{
				return f(p_transaccion, p_grupo, p_empre, p_moneda, p_fecha, p_moneda_dest);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_PARIDAD");
			}
		}

		/// <summary>
		/// Forwards p_monedas_iso and returns the routine's string result.
		/// </summary>
		public static string DAME_SIMBOLO(IDbTransaction p_transaccion, string p_monedas_iso, Funcion.Config _p_config = null)
		{
			var __cnx = p_transaccion.Connection;

			__DAME_SIMBOLO_V f;
			try
			{
				f = Funcion.Crear<__DAME_SIMBOLO_V>(__cnx, _p_config);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_SIMBOLO");
			}
			try
			{
				return f(p_transaccion, p_monedas_iso);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "MONEDAS_PKG.DAME_SIMBOLO");
			}
		}

		/// <summary>
		/// p_f_vigencia is set only when f returns normally. Any failure leaves the method by
		/// exception.
		/// </summary>
		public static decimal? EXTRAE_PARIDAD_RESUL_WS(IDbTransaction p_transaccion, string p_resul_ws, string p_moneda_dest, out DateTime? p_f_vigencia, Funcion.Config _p_config = null)
		{
			var __cnx = p_transaccion.Connection;

			__EXTRAE_PARIDAD_RESUL_WS_VVoD f;
			try
			{
				f = Funcion.Crear<__EXTRAE_PARIDAD_RESUL_WS_VVoD>(__cnx, _p_config);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "MONEDAS_PKG.EXTRAE_PARIDAD_RESUL_WS");
			}
			try
			{
				return f(p_transaccion, p_resul_ws, p_moneda_dest, out p_f_vigencia);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "MONEDAS_PKG.EXTRAE_PARIDAD_RESUL_WS");
			}
		}

        /// <summary>
        /// Gives the caller three outputs: the return value plus p_paridad and p_error. p_error is
        /// an ordinary output here and does not cause an exception in this method.
        /// </summary>
        public static decimal? EXTRAER_PARIDAD_RESUL_WS(IDbTransaction p_transaccion, string p_resul_ws, string p_base, string p_moneda, DateTime? p_fecha, out decimal? p_paridad, out string p_error, Funcion.Config _p_config = null)
		{
			var __cnx = p_transaccion.Connection;

			__EXTRAER_PARIDAD_RESUL_WS_VVVDoNoV f;
			try
			{
				f = Funcion.Crear<__EXTRAER_PARIDAD_RESUL_WS_VVVDoNoV>(__cnx, _p_config);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "MONEDAS_PKG.EXTRAER_PARIDAD_RESUL_WS");
			}
			try
			{
				return f(p_transaccion, p_resul_ws, p_base, p_moneda, p_fecha, out p_paridad, out p_error);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "MONEDAS_PKG.EXTRAER_PARIDAD_RESUL_WS");
			}
		}

		/// <summary>
		/// Returns nothing. Success means only that neither Funcion.Crear nor the call threw.
		/// </summary>
		public static void INSERTA_PARIDAD_WS(IDbTransaction p_transaccion, string p_moneda_base, string p_moneda_ori, string p_resul_ws, Funcion.Config _p_config = null)
		{
			var __cnx = p_transaccion.Connection;

			__INSERTA_PARIDAD_WS_VVV f;
			try
			{
				f = Funcion.Crear<__INSERTA_PARIDAD_WS_VVV>(__cnx, _p_config);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "MONEDAS_PKG.INSERTA_PARIDAD_WS");
			}
			try
			{
				f(p_transaccion, p_moneda_base, p_moneda_ori, p_resul_ws);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "MONEDAS_PKG.INSERTA_PARIDAD_WS");
			}
		}

		/// <summary>
		/// Single VARCHAR2(4) input. The string result is returned as the routine gives it.
		/// </summary>
		public static string MONEDAS_CEE_SN(IDbTransaction p_transaccion, string p_moneda, Funcion.Config _p_config = null)
		{
			var __cnx = p_transaccion.Connection;

			__MONEDAS_CEE_SN_V f;
			try
			{
				f = Funcion.Crear<__MONEDAS_CEE_SN_V>(__cnx, _p_config);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "MONEDAS_PKG.MONEDAS_CEE_SN");
			}
			try
			{
				return f(p_transaccion, p_moneda);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "MONEDAS_PKG.MONEDAS_CEE_SN");
			}
		}

		/// <summary>
		/// Same pattern as MONEDAS_CEE_SN, tagged with MONEDAS_PKG.MONEDAS_GENERO in its
		/// exceptions.
		/// </summary>
		public static string MONEDAS_GENERO(IDbTransaction p_transaccion, string p_moneda, Funcion.Config _p_config = null)
		{
			var __cnx = p_transaccion.Connection;

			__MONEDAS_GENERO_V f;
			try
			{
				f = Funcion.Crear<__MONEDAS_GENERO_V>(__cnx, _p_config);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "MONEDAS_PKG.MONEDAS_GENERO");
			}
			try
			{
				return f(p_transaccion, p_moneda);
			}
			catch (System.Exception ex)
			{
				throw new DalrazoException(ex.Message, "MONEDAS_PKG.MONEDAS_GENERO");
			}
		}

    }
}
