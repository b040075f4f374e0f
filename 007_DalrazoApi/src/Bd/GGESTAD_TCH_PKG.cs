/*
 * Exposes procedures of the GGESTAD_TCH_PKG database package as static C# methods, each a thin
 * wrapper over a delegate type whose Nombre attribute names the procedure. Every wrapper takes the
 * connection from the caller's transaction, asks Funcion.Crear for a typed caller of the matching
 * delegate, and invokes it with the transaction and the arguments unchanged. Failures both while
 * building that caller and while running it are rethrown as DalrazoException tagged with the
 * procedure name. The class holds no fields, so calls share nothing but the database itself.
 * GENERAR_INFORME returns a user code and a date whose types and sizes match the inputs of
 * ACTUALIZAR_REGISTROS_VISIBLES and ELIMINAR.
 */
namespace Dalrazo.Api.Bd {

  using System;
  using System.Collections.Generic;
  using System.Data;

  using Funcion = Dalrazo.Api.Funcion;

  using Dalrazo.Api;

  #region GGESTAD_TCH_PKG
  ///<summary>
  /// Capa 2 para el acceso a los datos de las tablas de la gestion de antiguedad de saldos</summary>
  public static class Ggestad_tch_pkg {

    ///<param name="p_transaccion">Instancia de la conexion a la Base de Datos</param>
    public static void ACTUALIZAR_REGISTROS_VISIBLES(IDbTransaction p_transaccion,
            string p_usrnom_cod,
            DateTime? p_fecha,
            decimal? p_n_sec,
            string p_opcion,
            Funcion.Config _p_config = null) {
      // The transaction is read before either try block, so a null transaction fails here with
      // NullReferenceException rather than DalrazoException. The connection is neither opened nor
      // closed in this method; it stays under the caller's transaction.
      IDbConnection connection = p_transaccion.Connection;
      __ACTUALIZAR_REGISTROS_VISIBLES_VDNV delegado;
      try {
        // A new typed caller is built on every call, since nothing is cached in this class. The
        // delegate type is the only description of the procedure handed to Funcion.Crear, so its
        // Nombre attribute and parameter annotations decide what gets bound.
        delegado = Funcion.Crear<__ACTUALIZAR_REGISTROS_VISIBLES_VDNV>(connection, _p_config);
      } catch (Exception _e1) {
        // The tag repeats the Nombre text, so a binding error names the same procedure the
        // delegate points at.
        throw new DalrazoException(_e1.Message, "GGESTAD_TCH_PKG.ACTUALIZAR_REGISTROS_VISIBLES");
      }
      try {
        // Arguments pass through untouched, and no null is checked or defaulted here. What a null
        // user code, date or sequence means is left to the procedure.
        delegado.Invoke(p_transaccion, p_usrnom_cod, p_fecha, p_n_sec, p_opcion);
      } catch (Exception _e2) {
        // Any error from the run reaches callers as DalrazoException, so callers catch that type
        // and not provider-specific exceptions.
        throw new DalrazoException(_e2.Message, "GGESTAD_TCH_PKG.ACTUALIZAR_REGISTROS_VISIBLES");
      }
    }

    /// <summary>
    /// The annotations fix each argument's database type and size. The user code is VARCHAR2(30),
    /// and the sequence is an unsized NUMBER, which is why p_n_sec is decimal? here but int? in the
    /// report methods.
    /// </summary>
    [Nombre("GGESTAD_TCH_PKG.ACTUALIZAR_REGISTROS_VISIBLES")]
    public delegate void __ACTUALIZAR_REGISTROS_VISIBLES_VDNV(IDbTransaction p_transaccion,
        [VARCHAR2(30)] string p_usrnom_cod,
        [DATE] DateTime? p_fecha,
        [NUMBER] decimal? p_n_sec,
        [VARCHAR2(4000)] string p_opcion);

    ///<param name="p_transaccion">Instancia de la conexion a la Base de Datos</param>
    public static IEnumerable<IDAME_LISTA_GGESTIP> DAME_LISTA_GGESTIP(IDbTransaction p_transaccion,
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_primer_orden,
            Funcion.Config _p_config = null) {
      IDbConnection connection = p_transaccion.Connection;
      __DAME_LISTA_GGESTIP_VVV delegado;
      try {
        delegado = Funcion.Crear<__DAME_LISTA_GGESTIP_VVV>(connection, _p_config);
      } catch (Exception _e1) {
        throw new DalrazoException(_e1.Message, "GGESTAD_TCH_PKG.DAME_LISTA_GGESTIP");
      }
      try {
        // Only this Invoke call sits inside the try. If the returned sequence reads rows lazily,
        // an exception thrown while the caller enumerates it is not wrapped as DalrazoException.
        return delegado.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_primer_orden);
      } catch (Exception _e2) {
        throw new DalrazoException(_e2.Message, "GGESTAD_TCH_PKG.DAME_LISTA_GGESTIP");
      }
    }

    /// <summary>
    /// N_SEC is an int?, so it can be passed straight to the p_n_sec of DAME_LISTA_SP12MESES_EXTD
    /// or EXISTE_SP12MESES_EXTC_SN. It also converts implicitly to the decimal? that
    /// ACTUALIZAR_REGISTROS_VISIBLES takes.
    /// </summary>
    public interface IDAME_LISTA_GGESTIP {
      string COD { get; }
      string DESCRIP { get; }
      int? N_SEC { get; }
    }

    [Nombre("GGESTAD_TCH_PKG.DAME_LISTA_GGESTIP")]
    public delegate IEnumerable<IDAME_LISTA_GGESTIP> __DAME_LISTA_GGESTIP_VVV(IDbTransaction p_transaccion,
        [VARCHAR2(4)] string p_empgrupo_cod,
        [VARCHAR2(4)] string p_emp_cod,
        [VARCHAR2(4000)] string p_primer_orden);

    ///<summary>
    /// Para obtener los datos de una hoja del informe final de antiguedad de saldos.
    /// Los nombres de los campos no cambian y siempre devuelve la misma cantidad de campos</summary>
    ///<param name="p_transaccion">Instancia de la conexion a la Base de Datos</param>
    ///<param name="p_n_sec">Indica el informe.</param>
    public static IEnumerable<IDAME_LISTA_SP12MESES_EXTD> DAME_LISTA_SP12MESES_EXTD(IDbTransaction p_transaccion,
            int? p_n_sec,
            int? p_nivel,
            string p_id_datos_pad,
            string p_user,
            Funcion.Config _p_config = null) {
      IDbConnection connection = p_transaccion.Connection;
      __DAME_LISTA_SP12MESES_EXTD_NNVV delegado;
      try {
        delegado = Funcion.Crear<__DAME_LISTA_SP12MESES_EXTD_NNVV>(connection, _p_config);
      } catch (Exception _e1) {
        throw new DalrazoException(_e1.Message, "GGESTAD_TCH_PKG.DAME_LISTA_SP12MESES_EXTD");
      }
      try {
        return delegado.Invoke(p_transaccion, p_n_sec, p_nivel, p_id_datos_pad, p_user);
      } catch (Exception _e2) {
        throw new DalrazoException(_e2.Message, "GGESTAD_TCH_PKG.DAME_LISTA_SP12MESES_EXTD");
      }
    }

    /// <summary>
    /// The row has a fixed shape: three level fields, then four groups FIL1 to FIL4, each with a
    /// description, twelve columns COL1 to COL12 and a TOTAL. That gives 3 + 4 × 14 = 59 members,
    /// the same set whatever report is asked for.
    /// </summary>
    public interface IDAME_LISTA_SP12MESES_EXTD {
      int? NIVEL { get; }
      string CODIGO_NIVEL { get; }
      string DESCRIP_NIVEL { get; }
      string DESCRIP_FIL1 { get; }
      decimal? FIL1_COL1 { get; }
      decimal? FIL1_COL2 { get; }
      decimal? FIL1_COL3 { get; }
      decimal? FIL1_COL4 { get; }
      decimal? FIL1_COL5 { get; }
      decimal? FIL1_COL6 { get; }
      decimal? FIL1_COL7 { get; }
      decimal? FIL1_COL8 { get; }
      decimal? FIL1_COL9 { get; }
      decimal? FIL1_COL10 { get; }
      decimal? FIL1_COL11 { get; }
      decimal? FIL1_COL12 { get; }
      decimal? FIL1_TOTAL { get; }
      string DESCRIP_FIL2 { get; }
      decimal? FIL2_COL1 { get; }
      decimal? FIL2_COL2 { get; }
      decimal? FIL2_COL3 { get; }
      decimal? FIL2_COL4 { get; }
      decimal? FIL2_COL5 { get; }
      decimal? FIL2_COL6 { get; }
      decimal? FIL2_COL7 { get; }
      decimal? FIL2_COL8 { get; }
      decimal? FIL2_COL9 { get; }
      decimal? FIL2_COL10 { get; }
      decimal? FIL2_COL11 { get; }
      decimal? FIL2_COL12 { get; }
      decimal? FIL2_TOTAL { get; }
      string DESCRIP_FIL3 { get; }
      decimal? FIL3_COL1 { get; }
      decimal? FIL3_COL2 { get; }
      decimal? FIL3_COL3 { get; }
      decimal? FIL3_COL4 { get; }
      decimal? FIL3_COL5 { get; }
      decimal? FIL3_COL6 { get; }
      decimal? FIL3_COL7 { get; }
      decimal? FIL3_COL8 { get; }
      decimal? FIL3_COL9 { get; }
      decimal? FIL3_COL10 { get; }
      decimal? FIL3_COL11 { get; }
      decimal? FIL3_COL12 { get; }
      decimal? FIL3_TOTAL { get; }
      string DESCRIP_FIL4 { get; }
      decimal? FIL4_COL1 { get; }
      decimal? FIL4_COL2 { get; }
      decimal? FIL4_COL3 { get; }
      decimal? FIL4_COL4 { get; }
      decimal? FIL4_COL5 { get; }
      decimal? FIL4_COL6 { get; }
      decimal? FIL4_COL7 { get; }
      decimal? FIL4_COL8 { get; }
      decimal? FIL4_COL9 { get; }
      decimal? FIL4_COL10 { get; }
      decimal? FIL4_COL11 { get; }
      decimal? FIL4_COL12 { get; }
      decimal? FIL4_TOTAL { get; }
    }

    /// <summary>
    /// p_n_sec and p_nivel are declared NUMBER(4), so values above 9999 do not fit the declared
    /// size. p_id_datos_pad allows 400 characters and p_user 30.
    /// </summary>
    [Nombre("GGESTAD_TCH_PKG.DAME_LISTA_SP12MESES_EXTD")]
    public delegate IEnumerable<IDAME_LISTA_SP12MESES_EXTD> __DAME_LISTA_SP12MESES_EXTD_NNVV(IDbTransaction p_transaccion,
        [NUMBER(4)] int? p_n_sec,
        [NUMBER(4)] int? p_nivel,
        [VARCHAR2(400)] string p_id_datos_pad,
        [VARCHAR2(30)] string p_user);

    ///<param name="p_transaccion">Instancia de la conexion a la Base de Datos</param>
    public static void ELIMINAR(IDbTransaction p_transaccion,
            string p_usrnom_cod,
            DateTime? p_fecha,
            string p_opcion,
            Funcion.Config _p_config = null) {
      IDbConnection connection = p_transaccion.Connection;
      __ELIMINAR_VDV delegado;
      try {
        delegado = Funcion.Crear<__ELIMINAR_VDV>(connection, _p_config);
      } catch (Exception _e1) {
        throw new DalrazoException(_e1.Message, "GGESTAD_TCH_PKG.ELIMINAR");
      }
      try {
        // This takes the same user-code and date pair, with the same types, that GENERAR_INFORME
        // returns through its out parameters.
        delegado.Invoke(p_transaccion, p_usrnom_cod, p_fecha, p_opcion);
      } catch (Exception _e2) {
        throw new DalrazoException(_e2.Message, "GGESTAD_TCH_PKG.ELIMINAR");
      }
    }

    [Nombre("GGESTAD_TCH_PKG.ELIMINAR")]
    public delegate void __ELIMINAR_VDV(IDbTransaction p_transaccion,
        [VARCHAR2(30)] string p_usrnom_cod,
        [DATE] DateTime? p_fecha,
        [VARCHAR2(4000)] string p_opcion);

    ///<summary>
    /// Indica si existe algun cliente en el informe de una hoja de antiguedad de saldos.</summary>
    ///<param name="p_transaccion">Instancia de la conexion a la Base de Datos</param>
    public static string EXISTE_SP12MESES_EXTC_SN(IDbTransaction p_transaccion,
            int? p_n_sec,
            Funcion.Config _p_config = null) {
      IDbConnection connection = p_transaccion.Connection;
      __EXISTE_SP12MESES_EXTC_SN_N delegado;
      try {
        delegado = Funcion.Crear<__EXISTE_SP12MESES_EXTC_SN_N>(connection, _p_config);
      } catch (Exception _e1) {
        throw new DalrazoException(_e1.Message, "GGESTAD_TCH_PKG.EXISTE_SP12MESES_EXTC_SN");
      }
      try {
        // The procedure's VARCHAR2 result is returned as a plain string, with no conversion to
        // bool. Callers compare the text themselves.
        return delegado.Invoke(p_transaccion, p_n_sec);
      } catch (Exception _e2) {
        throw new DalrazoException(_e2.Message, "GGESTAD_TCH_PKG.EXISTE_SP12MESES_EXTC_SN");
      }
    }

    [Nombre("GGESTAD_TCH_PKG.EXISTE_SP12MESES_EXTC_SN")]
    [return: VARCHAR2(4000)]
    public delegate string __EXISTE_SP12MESES_EXTC_SN_N(IDbTransaction p_transaccion,
        [NUMBER(4)] int? p_n_sec);

    ///<summary>
    /// Genera los datos de un informe de la gestion de la antiguedad de saldos a partir de los
    /// datos en las tablas GGESTAD, GGESTAD_H, etc</summary>
    ///<param name="p_transaccion">Instancia de la conexion a la Base de Datos</param>
    public static void GENERAR_INFORME(IDbTransaction p_transaccion,
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_tip_vc,
            string p_ggestip_cod,
            string p_tip_bopaf,
            DateTime? p_f_referencia,
            string p_periodo,
            string p_tipo_informe,
            string p_columna_importe,
            string p_cond_ggclipr,
            string p_mostrar_traza,
            string p_opcion,
            out string p_usrnom_cod,
            out DateTime? p_fecha,
            Funcion.Config _p_config = null) {
      IDbConnection connection = p_transaccion.Connection;
      __GENERAR_INFORME_VVVVVDVVVVVVoVoD delegado;
      try {
        delegado = Funcion.Crear<__GENERAR_INFORME_VVVVVDVVVVVVoVoD>(connection, _p_config);
      } catch (Exception _e1) {
        throw new DalrazoException(_e1.Message, "GGESTAD_TCH_PKG.GENERAR_INFORME");
      }
      try {
        // The twelve inputs go in the order declared by the delegate. After a normal return,
        // p_usrnom_cod and p_fecha hold what the procedure wrote. In a catch block after a
        // DalrazoException the compiler does not treat them as assigned.
        delegado.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggestip_cod, p_tip_bopaf, p_f_referencia, p_periodo, p_tipo_informe, p_columna_importe, p_cond_ggclipr, p_mostrar_traza, p_opcion, out p_usrnom_cod, out p_fecha);
      } catch (Exception _e2) {
        throw new DalrazoException(_e2.Message, "GGESTAD_TCH_PKG.GENERAR_INFORME");
      }
    }

    /// <summary>
    /// The argument order here is the positional order of the Invoke call above. Swapping two
    /// strings such as p_periodo and p_tipo_informe would still compile but would pass each value
    /// into the other's parameter.
    /// </summary>
    [Nombre("GGESTAD_TCH_PKG.GENERAR_INFORME")]
    public delegate void __GENERAR_INFORME_VVVVVDVVVVVVoVoD(IDbTransaction p_transaccion,
        [VARCHAR2(4)] string p_empgrupo_cod,
        [VARCHAR2(4)] string p_emp_cod,
        [VARCHAR2(1)] string p_tip_vc,
        [VARCHAR2(4)] string p_ggestip_cod,
        [VARCHAR2(1)] string p_tip_bopaf,
        [DATE] DateTime? p_f_referencia,
        [VARCHAR2(4000)] string p_periodo,
        [VARCHAR2(4000)] string p_tipo_informe,
        [VARCHAR2(4000)] string p_columna_importe,
        [VARCHAR2(4000)] string p_cond_ggclipr,
        [VARCHAR2(4000)] string p_mostrar_traza,
        [VARCHAR2(4000)] string p_opcion,
        [VARCHAR2(30)] out string p_usrnom_cod,
        [DATE] out DateTime? p_fecha);

    ///<param name="p_transaccion">Instancia de la conexion a la Base de Datos</param>
    public static void RECALCULAR_GGESTAD_SINC(IDbTransaction p_transaccion,
            string p_generar_traza,
            string p_opcion,
            ref string p_traza_proceso,
            Funcion.Config _p_config = null) {
      IDbConnection connection = p_transaccion.Connection;
      __RECALCULAR_GGESTAD_SINC_VVioV delegado;
      try {
        delegado = Funcion.Crear<__RECALCULAR_GGESTAD_SINC_VVioV>(connection, _p_config);
      } catch (Exception _e1) {
        throw new DalrazoException(_e1.Message, "GGESTAD_TCH_PKG.RECALCULAR_GGESTAD_SINC");
      }
      try {
        // p_traza_proceso is ref, so C# requires it to be assigned before the call; null counts.
        // Its value goes in, and after a normal return the variable holds whatever the procedure
        // wrote back.
        delegado.Invoke(p_transaccion, p_generar_traza, p_opcion, ref p_traza_proceso);
      } catch (Exception _e2) {
        throw new DalrazoException(_e2.Message, "GGESTAD_TCH_PKG.RECALCULAR_GGESTAD_SINC");
      }
    }

    [Nombre("GGESTAD_TCH_PKG.RECALCULAR_GGESTAD_SINC")]
    public delegate void __RECALCULAR_GGESTAD_SINC_VVioV(IDbTransaction p_transaccion,
        [VARCHAR2(4000)] string p_generar_traza,
        [VARCHAR2(4000)] string p_opcion,
        [VARCHAR2(4000)] ref string p_traza_proceso);

    ///<summary>
    /// Sube un informe a la nube.</summary>
    ///<param name="p_transaccion">Instancia de la conexion a la Base de Datos</param>
    ///<param name="p_empgrupo_cod">Empresa de trabajo.</param>
    ///<param name="p_emp_cod">Empresa de trabajo.</param>
    ///<param name="p_tip_vc">'V' Comercial.   'C' Cond. Pago.</param>
    ///<param name="p_tip_bopaf">Tipo de bonificaci&oacute;n por Pais (solo si tip_vc='V' y pcia es comercial)</param>
    ///<param name="p_f_referencia">Fecha de referencia.</param>
    ///<param name="p_periodo">'T' Periodo temporal.   'P' Periodo Presente.</param>
    ///<param name="p_columna_importe">Columna de importe a emplear en los informedos. Si val null --&gt; ggestip.facimport_sn = 'R'</param>
    ///<param name="p_mostrar_traza">Indica si se ha de mostrar la traza de los pasos realizados en la generacion del informe.</param>
    public static void SUBIR_INFORME_A_LA_NUBE(IDbTransaction p_transaccion,
            string p_empgrupo_cod,
            string p_emp_cod,
            string p_tip_vc,
            string p_ggestip_cod,
            string p_tip_bopaf,
            DateTime? p_f_referencia,
            string p_periodo,
            string p_tipo_informe,
            string p_columna_importe,
            string p_mostrar_traza,
            string p_opcion,
            Funcion.Config _p_config = null) {
      IDbConnection connection = p_transaccion.Connection;
      __SUBIR_INFORME_A_LA_NUBE_VVVVVDVVVVV delegado;
      try {
        delegado = Funcion.Crear<__SUBIR_INFORME_A_LA_NUBE_VVVVVDVVVVV>(connection, _p_config);
      } catch (Exception _e1) {
        throw new DalrazoException(_e1.Message, "GGESTAD_TCH_PKG.SUBIR_INFORME_A_LA_NUBE");
      }
      try {
        // This takes the same inputs as GENERAR_INFORME minus p_cond_ggclipr, and returns nothing.
        // No default is applied here to a null p_columna_importe; the value is forwarded as given.
        delegado.Invoke(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggestip_cod, p_tip_bopaf, p_f_referencia, p_periodo, p_tipo_informe, p_columna_importe, p_mostrar_traza, p_opcion);
      } catch (Exception _e2) {
        throw new DalrazoException(_e2.Message, "GGESTAD_TCH_PKG.SUBIR_INFORME_A_LA_NUBE");
      }
    }

    [Nombre("GGESTAD_TCH_PKG.SUBIR_INFORME_A_LA_NUBE")]
    public delegate void __SUBIR_INFORME_A_LA_NUBE_VVVVVDVVVVV(IDbTransaction p_transaccion,
        [VARCHAR2(4)] string p_empgrupo_cod,
        [VARCHAR2(4)] string p_emp_cod,
        [VARCHAR2(1)] string p_tip_vc,
        [VARCHAR2(4)] string p_ggestip_cod,
        [VARCHAR2(1)] string p_tip_bopaf,
        [DATE] DateTime? p_f_referencia,
        [VARCHAR2(4000)] string p_periodo,
        [VARCHAR2(4000)] string p_tipo_informe,
        [VARCHAR2(4000)] string p_columna_importe,
        [VARCHAR2(4000)] string p_mostrar_traza,
        [VARCHAR2(4000)] string p_opcion);
  }
  #endregion GGESTAD_TCH_PKG
}
