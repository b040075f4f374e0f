/*
 * Exposes database routines as typed static C# methods: each public method gets a delegate for its
 * routine from Dalrazo.Api.Funcion.Crear, using the transaction's connection and an optional
 * config, then calls it with the same transaction and arguments. The Nombre attribute on each
 * delegate type names the routine, and the VARCHAR2, DATE, NUMBER and BOOLEAN attributes give the
 * database types of parameters and results. A failure in either the creation step or the call is
 * rethrown as a DalrazoException tagged with the routine name. Nothing is kept between calls, so a
 * new delegate is requested on every call.
 */
using System;
using System.Data;
using Dalrazo.Api;
namespace Dalrazo.Api.Bd
{
  public static class Cs_sql_dinamico_api_pkg
  {
    /// <summary>
    /// Delegate shape for the routine that takes only the transaction and returns a string declared
    /// as VARCHAR2(4000).
    /// </summary>
    [Nombre("CS_SQL_DINAMICO_API_PKG.ESTADO_CSLOGBOOK_SELECT")]
    [return: VARCHAR2(4000)]
    public delegate string __ESTADO_CSLOGBOOK_SELECT(IDbTransaction p_transaccion);

    public static string ESTADO_CSLOGBOOK_SELECT(IDbTransaction p_transaccion, Dalrazo.Api.Funcion.Config _p_config = null)
    {
      // Connection is read before either try block, so a null transaction throws
      // NullReferenceException directly instead of a DalrazoException.
      IDbConnection _v_conexion = p_transaccion.Connection;
      __ESTADO_CSLOGBOOK_SELECT _v_delegado;
      // Only the caught exception's Message and the routine name reach DalrazoException; the
      // original exception object is not passed to its constructor.
      try { _v_delegado = Dalrazo.Api.Funcion.Crear<__ESTADO_CSLOGBOOK_SELECT>(_v_conexion, _p_config); }
      catch (Exception _v_excepcion) { throw new Dalrazo.Api.DalrazoException(_v_excepcion.Message, "CS_SQL_DINAMICO_API_PKG.ESTADO_CSLOGBOOK_SELECT"); }

      // The delegate receives the transaction itself as well; the connection was used only to
      // create the delegate.
      try { return _v_delegado(p_transaccion); }
      catch (Exception _v_excepcion) { throw new Dalrazo.Api.DalrazoException(_v_excepcion.Message, "CS_SQL_DINAMICO_API_PKG.ESTADO_CSLOGBOOK_SELECT"); }
    }

    /// <summary>
    /// Three delegates share this routine name and differ only in the declared type of p_valor
    /// (VARCHAR2, DATE, NUMBER), which gives three DAME_SQL_VALOR overloads.
    /// </summary>
    [Nombre("CS_SQL_DINAMICO_API_PKG.DAME_SQL_VALOR")]
    [return: VARCHAR2(4000)]
    public delegate string __DAME_SQL_VALOR_V(IDbTransaction p_transaccion, [VARCHAR2(4000)] string p_valor);

    /// <summary>
    /// C# picks the overload by the argument's static type, so DAME_SQL_VALOR(tx, "x") uses this
    /// string form, while a bare null literal matches all three and does not compile.
    /// </summary>
    public static string DAME_SQL_VALOR(IDbTransaction p_transaccion, string p_valor, Dalrazo.Api.Funcion.Config _p_config = null)
    {
      IDbConnection _v_conexion = p_transaccion.Connection;
      __DAME_SQL_VALOR_V _v_delegado;
      try { _v_delegado = Dalrazo.Api.Funcion.Crear<__DAME_SQL_VALOR_V>(_v_conexion, _p_config); }
      catch (Exception _v_excepcion) { throw new Dalrazo.Api.DalrazoException(_v_excepcion.Message, "CS_SQL_DINAMICO_API_PKG.DAME_SQL_VALOR"); }

      try { return _v_delegado(p_transaccion, p_valor); }
      catch (Exception _v_excepcion) { throw new Dalrazo.Api.DalrazoException(_v_excepcion.Message, "CS_SQL_DINAMICO_API_PKG.DAME_SQL_VALOR"); }
    }

    /// <summary>
    /// DATE form: a DateTime? argument, including a null DateTime?, selects this overload.
    /// </summary>
    [Nombre("CS_SQL_DINAMICO_API_PKG.DAME_SQL_VALOR")]
    [return: VARCHAR2(4000)]
    public delegate string __DAME_SQL_VALOR_D(IDbTransaction p_transaccion, [DATE()] DateTime? p_valor);

    public static string DAME_SQL_VALOR(IDbTransaction p_transaccion, DateTime? p_valor, Dalrazo.Api.Funcion.Config _p_config = null)
    {
      IDbConnection _v_conexion = p_transaccion.Connection;
      __DAME_SQL_VALOR_D _v_delegado;
      try { _v_delegado = Dalrazo.Api.Funcion.Crear<__DAME_SQL_VALOR_D>(_v_conexion, _p_config); }
      catch (Exception _v_excepcion) { throw new Dalrazo.Api.DalrazoException(_v_excepcion.Message, "CS_SQL_DINAMICO_API_PKG.DAME_SQL_VALOR"); }

      try { return _v_delegado(p_transaccion, p_valor); }
      catch (Exception _v_excepcion) { throw new Dalrazo.Api.DalrazoException(_v_excepcion.Message, "CS_SQL_DINAMICO_API_PKG.DAME_SQL_VALOR"); }
    }

    /// <summary>
    /// NUMBER form: an int argument such as 5 converts implicitly to decimal? and selects this
    /// overload.
    /// </summary>
    [Nombre("CS_SQL_DINAMICO_API_PKG.DAME_SQL_VALOR")]
    [return: VARCHAR2(4000)]
    public delegate string __DAME_SQL_VALOR_N(IDbTransaction p_transaccion, [NUMBER()] decimal? p_valor);

    public static string DAME_SQL_VALOR(IDbTransaction p_transaccion, decimal? p_valor, Dalrazo.Api.Funcion.Config _p_config = null)
    {
      IDbConnection _v_conexion = p_transaccion.Connection;
      __DAME_SQL_VALOR_N _v_delegado;
      try { _v_delegado = Dalrazo.Api.Funcion.Crear<__DAME_SQL_VALOR_N>(_v_conexion, _p_config); }
      catch (Exception _v_excepcion) { throw new Dalrazo.Api.DalrazoException(_v_excepcion.Message, "CS_SQL_DINAMICO_API_PKG.DAME_SQL_VALOR"); }

      try { return _v_delegado(p_transaccion, p_valor); }
      catch (Exception _v_excepcion) { throw new Dalrazo.Api.DalrazoException(_v_excepcion.Message, "CS_SQL_DINAMICO_API_PKG.DAME_SQL_VALOR"); }
    }

    /// <summary>
    /// p_cambios is declared ref and marked BOOLEAN like the return value, so the routine hands
    /// back two nullable booleans.
    /// </summary>
    [Nombre("CS_SQL_DINAMICO_API_PKG.VERIFICA_MODIFICADO")]
    [return: BOOLEAN()]
    public delegate bool? __VERIFICA_MODIFICADO_VVVVioB(IDbTransaction p_transaccion, [VARCHAR2(4000)] string p_anterior, [VARCHAR2(4000)] string p_actual,
      [VARCHAR2(4000)] string p_nuevo, [VARCHAR2(4000)] string p_mod, [BOOLEAN()] ref bool? p_cambios);

    public static bool? VERIFICA_MODIFICADO(IDbTransaction p_transaccion, string p_anterior, string p_actual,
      string p_nuevo, string p_mod, ref bool? p_cambios, Dalrazo.Api.Funcion.Config _p_config = null)
    {
      IDbConnection _v_conexion = p_transaccion.Connection;
      __VERIFICA_MODIFICADO_VVVVioB _v_delegado;
      try { _v_delegado = Dalrazo.Api.Funcion.Crear<__VERIFICA_MODIFICADO_VVVVioB>(_v_conexion, _p_config); }
      catch (Exception _v_excepcion) { throw new Dalrazo.Api.DalrazoException(_v_excepcion.Message, "CS_SQL_DINAMICO_API_PKG.VERIFICA_MODIFICADO"); }

      // p_cambios is forwarded by ref, so any value the delegate assigns to it is visible to the
      // caller once this returns.
      try { return _v_delegado(p_transaccion, p_anterior, p_actual, p_nuevo, p_mod, ref p_cambios); }
      catch (Exception _v_excepcion) { throw new Dalrazo.Api.DalrazoException(_v_excepcion.Message, "CS_SQL_DINAMICO_API_PKG.VERIFICA_MODIFICADO"); }
    }

    /// <summary>
    /// p_indice is a NUMBER carried as decimal?; all three inputs are forwarded unchanged, with no
    /// checks in this wrapper.
    /// </summary>
    [Nombre("CS_SQL_DINAMICO_API_PKG.DAME_SPLIT_VALUE")]
    [return: VARCHAR2(4000)]
    public delegate string __DAME_SPLIT_VALUE_VVN(IDbTransaction p_transaccion, [VARCHAR2(4000)] string p_texto, [VARCHAR2(4000)] string p_separador, [NUMBER()] decimal? p_indice);

    public static string DAME_SPLIT_VALUE(IDbTransaction p_transaccion, string p_texto, string p_separador, decimal? p_indice, Dalrazo.Api.Funcion.Config _p_config = null)
    {
      IDbConnection _v_conexion = p_transaccion.Connection;
      __DAME_SPLIT_VALUE_VVN _v_delegado;
      try { _v_delegado = Dalrazo.Api.Funcion.Crear<__DAME_SPLIT_VALUE_VVN>(_v_conexion, _p_config); }
      catch (Exception _v_excepcion) { throw new Dalrazo.Api.DalrazoException(_v_excepcion.Message, "CS_SQL_DINAMICO_API_PKG.DAME_SPLIT_VALUE"); }

      try { return _v_delegado(p_transaccion, p_texto, p_separador, p_indice); }
      catch (Exception _v_excepcion) { throw new Dalrazo.Api.DalrazoException(_v_excepcion.Message, "CS_SQL_DINAMICO_API_PKG.DAME_SPLIT_VALUE"); }
    }
  }
}
