using Dalrazo.Api.Bd;
using Dalrazo.Api.RF.Bd;
using Dalrazo.Api.RF.Models.RF_Consultas;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Dalrazo.Api.RF.Procesos.Consultas
{
  /// <summary>
  /// Define el proceso que carga las existencias del artículo en todos los almacenes y en el definido para el usuario
  /// </summary>
  public class CargadorExistenciasArticulo
  {

    /// <summary>
    /// Ejecuta el proceso que carga la información de existencias de un artículo en elusuario y en todos los almacenes
    /// </summary>
    /// <param name="p_conexion">Conexi{on a base de datos</param>
    /// <param name="p_peticion">Petición que contiene los datos para la consulta</param>
    /// <returns>Una respuesta con las existencias</returns>
    public (bool p_bien, ExistenciasArticulo_Respuesta p_respuesta, string p_mensajeError) CalculaExistenciasArt(IDbConnection p_conexion, ExistenciasArticulo_Peticion p_peticion)
    {
      // Opens a transaction through UtilidadesBd.Ejecutar and runs the overload that takes a
      // transaction inside it, so every lookup below reads within that one transaction.
      return UtilidadesBd.Ejecutar(p_conexion, (p_transaccion) =>
      {
        // The tuple from the inner call is passed back unchanged, so a failure message reaches the
        // caller as it was produced.
        return this.CalculaExistenciasArt(p_transaccion, p_peticion);
      });
    }

    /// <summary>
    /// Ejecuta el proceso que carga la información de existencias de un artículo en elusuario y en todos los almacenes
    /// </summary>
    /// <param name="p_transaccion">Transacción activa de base de datos</param>
    /// <param name="p_peticion">Petición que contiene los datos para la consulta</param>
    /// <returns>Una respuesta con las existencias</returns>
    public (bool p_bien, ExistenciasArticulo_Respuesta p_respuesta, string p_mensajeError) CalculaExistenciasArt(IDbTransaction p_transaccion, ExistenciasArticulo_Peticion p_peticion)
    {
      // Obtenemos el artículo para la lectura
      string GAART_COD;
      // Filled by EXISTE_GAART_SN and reused afterwards by the warehouse check, so its value after
      // line 58 comes from that second call.
      string descOperacion;
      // Any answer other than "S" counts as a failure, so a null or empty answer rejects the
      // reading as well.
      if (Cs_accspy_pkg.EXISTE_GAART_SN(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.LECTURAARTICULO, out GAART_COD, out descOperacion) != "S")
      {
        // The extra detail is appended only when the lookup gave one; otherwise the generic
        // message is returned.
        if (string.IsNullOrEmpty(descOperacion))
          return (false, null, "No es un artículo válido");
        else
          return (false, null, $"No es un artículo válido: {descOperacion}");
      }

      // Obtenemos el código del almacén para el usuario
      var GAALMNOM_COD = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "PDA_ALMACEN_DEF_USUARIO");
      // Without a default warehouse for the user there is nothing to check stock against, so the
      // query stops before reading any stock.
      if (string.IsNullOrEmpty(GAALMNOM_COD))
        return (false, null, "El parámetro PDA_ALMACEN_DEF_USUARIO no está definido. Revise su parametrización.");

      // Comprobamos que el artículo exista en el almacén
      if (Cs_accspy_pkg.EXISTE_GAART_EN_ALMACEN_SN(p_transaccion, p_peticion.EMPGRUPO_COD, GAALMNOM_COD, GAART_COD, out descOperacion) != "S")
        return (false, null, $"El artículo {GAART_COD} no existe en el almacén {GAALMNOM_COD}");

      // Obtenemos los datos de existencias
      Cs_accspy_pkg.DAME_ARTICULO_PRESEN(p_transaccion, p_peticion.EMPGRUPO_COD, GAART_COD, out var GAART_DESCRIP, out var GAART_UBIC_SN, out var GAART_LOTES_SN,
        out var GAART_PESO_VARIABLE_SN, out var GAART_PRECIO_VARIABLE_SN, out var PR_PRECIO);

      // C_UNI1_ALM is read with .Value at line 91, so a null unit-1 stock here throws instead of
      // returning a failure tuple.
      Cs_accspy_pkg.DAME_EXISTENCIAS_ALMACEN(p_transaccion, p_peticion.EMPGRUPO_COD, GAART_COD, GAALMNOM_COD, out var C_UNI1_ALM, out var C_UNI2_ALM);

      // This parameter is optional. When it is empty, the grouped stock is reported as zero rather
      // than as an error.
      var gaalmnom_exixtencias_agru = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "PDA_ALMACEN_AGRUPADO");
      // These are declared nullable because the out parameters of DAME_EXISTENCIAS_ALMACEN_AGRU
      // are nullable. C_UNI1_ALM_AGRU.Value at line 91 throws if that call leaves unit 1 as null.
      decimal? C_UNI1_ALM_AGRU, C_UNI2_ALM_AGRU;
      if (!string.IsNullOrEmpty(gaalmnom_exixtencias_agru))
      {
        Cs_accspy_pkg.DAME_EXISTENCIAS_ALMACEN_AGRU(p_transaccion, p_peticion.EMPGRUPO_COD, GAART_COD, gaalmnom_exixtencias_agru, out C_UNI1_ALM_AGRU, out C_UNI2_ALM_AGRU);
      }
      else
      {
        // With no grouped warehouse, both units are set to 0 rather than null, so the .Value at
        // line 91 cannot throw on this path.
        C_UNI2_ALM_AGRU = 0;
        C_UNI1_ALM_AGRU = C_UNI2_ALM_AGRU;
      }

      // Location and lot detail is only meaningful for items that control locations or lots; for
      // any other item the list is empty, not null.
      IEnumerable<ExistenciasArticulo_Respuesta.DetalleExistencias> lotes;
      if (GAART_UBIC_SN == "S" || GAART_LOTES_SN == "S")
      {
        // When PDA_RESERVAS_CONSULTAS is "S", the lookup is asked for "RESERVAS,ACTIVOS". Any
        // other value, including empty, asks only for "ACTIVOS".
        var verReserva = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "PDA_RESERVAS_CONSULTAS");
        // CANTIDAD1.Value throws for a row whose unit-1 quantity is null. A null C_RESFIRM1
        // becomes 0, while CANTIDAD2 and C_RESFIRM2 stay nullable.
        lotes = Cs_accspy_pkg.DAME_UBICACIONES_LOTES(p_transaccion, p_peticion.EMPGRUPO_COD, GAART_COD, GAALMNOM_COD, (verReserva == "S") ? "RESERVAS,ACTIVOS" : "ACTIVOS")
          .Select((p_registro) => { return new ExistenciasArticulo_Respuesta.DetalleExistencias(p_registro.GAUBIC_COD, p_registro.LOTE, p_registro.CANTIDAD1.Value, p_registro.CANTIDAD2, p_registro.C_RESFIRM1 ?? 0, p_registro.C_RESFIRM2); });
      }
      else
      {
        // An empty sequence keeps the ToArray call below valid and gives the client an empty
        // array.
        lotes = Enumerable.Empty<ExistenciasArticulo_Respuesta.DetalleExistencias>();
      }

      // ToArray runs the deferred Select here, while the transaction is still open.
      return (true, new ExistenciasArticulo_Respuesta(GAART_COD, GAART_DESCRIP, C_UNI1_ALM.Value, C_UNI2_ALM,
        C_UNI1_ALM_AGRU.Value, C_UNI2_ALM_AGRU, lotes.ToArray()), null);
    }

  }
}
