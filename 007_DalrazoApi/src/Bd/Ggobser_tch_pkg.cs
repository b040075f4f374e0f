/*
 * Exposes two routines of one database package as typed static methods that run inside a caller's
 * transaction. Each routine is declared as a delegate type, and its attributes give the routine
 * name and the sizes of its text parameters. The wrapper passes that delegate type and the
 * transaction's connection to Crear, then calls the result with the transaction first.
 */
using System;
using static Dalrazo.Api.Funcion;
using Dalrazo.Api;
namespace Dalrazo.Api.Bd{
/// <summary>
/// Each wrapper builds a delegate bound to the named stored routine on the transaction's
/// connection, then invokes it; any failure in either step is rethrown as DalrazoException
/// carrying the routine name.
/// </summary>
public static class Ggobser_tch_pkg {
    /// <summary>
    /// The Nombre value is repeated in both exception messages below, so a rename must change all
    /// three strings.
    /// </summary>
    [Nombre("GGOBSER_TCH_PKG.DAME_EMPOBSER")]
    [return:VARCHAR2(4000)]
    public delegate String __DAME_EMPOBSER_VV(global::System.Data.IDbTransaction p_transaccion,[VARCHAR2(4)]String p_empgrupo_cod,[VARCHAR2(4)]String p_emp_cod);
    /// <summary>
    /// _p_config defaults to null and goes to Crear unchanged.
    /// </summary>
    public static String DAME_EMPOBSER(global::System.Data.IDbTransaction p_transaccion, String p_empgrupo_cod, String p_emp_cod,Dalrazo.Api.Funcion.Config _p_config=null)
    {
        // This line is outside both try blocks, so a null transaction throws
        // NullReferenceException here and is not wrapped.
        var t = p_transaccion.Connection;
        __DAME_EMPOBSER_VV v;
        try{
            v= Crear<__DAME_EMPOBSER_VV>(t,_p_config);
        }catch(Exception e){
            throw new Dalrazo.Api.DalrazoException(e.Message,"GGOBSER_TCH_PKG.DAME_EMPOBSER");
        }
        try {
            // Only e.Message and the routine name go to DalrazoException.
            return v(p_transaccion, p_empgrupo_cod, p_emp_cod);
        }catch(Exception e){
            throw new Dalrazo.Api.DalrazoException(e.Message,"GGOBSER_TCH_PKG.DAME_EMPOBSER");
        }
    }
    /// <summary>
    /// Each row of the listing gives three text columns.
    /// </summary>
    public interface IDAME_LISTADO_EMPOBSER
    {
        String GGOBSTIP_COD {get;}
        String IDIOMAS_COD {get;}
        String DESCRIP {get;}
    }
    [Nombre("GGOBSER_TCH_PKG.DAME_LISTADO_EMPOBSER")]
    public delegate global::System.Collections.Generic.IEnumerable<IDAME_LISTADO_EMPOBSER> __DAME_LISTADO_EMPOBSER_VVVV(global::System.Data.IDbTransaction p_transaccion,[VARCHAR2(4)]String p_empgrupo_cod,[VARCHAR2(4)]String p_emp_cod,[VARCHAR2(1)]String p_tip_vca,[VARCHAR2(4000)]String p_opciones);
    public static global::System.Collections.Generic.IEnumerable<IDAME_LISTADO_EMPOBSER> DAME_LISTADO_EMPOBSER(global::System.Data.IDbTransaction p_transaccion, String p_empgrupo_cod, String p_emp_cod, String p_tip_vca, String p_opciones,Dalrazo.Api.Funcion.Config _p_config=null)
    {
        var t = p_transaccion.Connection;
        __DAME_LISTADO_EMPOBSER_VVVV v;
        try{
            v= Crear<__DAME_LISTADO_EMPOBSER_VVVV>(t,_p_config);
        }catch(Exception e){
            throw new Dalrazo.Api.DalrazoException(e.Message,"GGOBSER_TCH_PKG.DAME_LISTADO_EMPOBSER");
        }
        try {
            // If the sequence is produced lazily, errors raised while the caller enumerates it
            // fall outside this try and are not wrapped.
            return v(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vca, p_opciones);
        }catch(Exception e){
            throw new Dalrazo.Api.DalrazoException(e.Message,"GGOBSER_TCH_PKG.DAME_LISTADO_EMPOBSER");
        }
    }
}
}
