/*
 * Serves the handheld dispatch screens over HTTP: it looks up orders, clients and their pending
 * lines, and checks shipping modes, vehicles and articles. It also computes package counts and
 * weights, and turns requested order lines into delivery notes that are then closed and printed.
 * Each action receives an injected database connection and runs its work through
 * UtilidadesBd.Ejecutar, which hands a transaction to a lambda; static wrappers such as
 * Cs_accspy_pkg and Param_pkg perform the actual reads and writes. Many actions catch exceptions
 * and return them through ResultadoActionResult as error results, but some let them propagate.
 * ExpedirPedidosCliente depends on a fixed call order: start delivery, deliver line, deliver lots,
 * finish line, create packages, finish delivery, then print. The nested classes are the request
 * and response shapes bound from the URI or the body.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Net;
using System.Web.Http;
using System.Web.Http.ModelBinding;
using Dalrazo.Api.Bd;
using Dalrazo.Api.Models;
using Dalrazo.Api.Documentacion;
using Dalrazo.Api.Impresion;
using Dalrazo.Api.RF.Bd;
using Dalrazo.Api.RF.Models.RF_Expedicion;
using Swashbuckle.Swagger.Annotations;
using Array = System.Array;
using Trace = System.Diagnostics.Trace;

namespace Dalrazo.Api.RF.Controllers
{
  /// <summary>
  /// Web API controller for dispatch. Its only instance state is the order loader below, which
  /// several actions share; every other value is read per request from the bound parameters or the
  /// database.
  /// </summary>
  [DocApp("RF", "RadioFrecuencia")]
  [LicenciaDalrazo("*CSLICRF_GRL", "*CSLICSGA_GRL")]
  public class RF_ExpedicionController : ApiController
  {
    /// <summary>
    /// Shared loader used by Pedido, DetalleLinea and ResumenBultosPedidosCliente to fetch an order
    /// with its lines. It always takes the predefined instance, so every action loads orders the
    /// same way.
    /// </summary>
    private readonly CargadorPedido cargadorPedido = CargadorPedido.Predeterminado;
    /// <summary>
    /// Recupera información del pedido indicado
    /// </summary>
    [HttpGet]
    [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Pedido_Respuesta>))]
    public System.Web.Http.IHttpActionResult Pedido
    (
      [ModelBinder] IDbConnection p_conexion,
      [FromUri] Pedido_Peticion   p_peticion
    )
    {
      // Filled either from a scanned reading or from the explicit type and number fields, and then
      // used by the single load call below.
      string v_ggpedtip_cod;
      int    v_n_pedido;
      // A non-empty LECTURAPEDIDO wins over GGPEDTIP_COD and N_PEDIDO. The explicit fields are
      // used only when the reading is null or empty.
      if (!string.IsNullOrEmpty(p_peticion.LECTURAPEDIDO))
      {
        (v_ggpedtip_cod, v_n_pedido) = UtilidadesBd.Ejecutar
        (
          p_conexion,
          p_transaccion =>
          {
            // The separator that splits a scanned order reading comes from the company parameter
            // PDA_SEPARADOR_PED. The lookup runs in its own Ejecutar call, before the order is
            // loaded.
            string v_caracter = Param_pkg.DAME_PARAM_EMP
            (
              p_transaccion,
              p_peticion.EMPGRUPO_COD,
              p_peticion.EMP_COD,
              "PDA_SEPARADOR_PED",
              null
            );
            // An unset or empty parameter falls back to a hyphen, so DescomponerLectura always
            // receives a non-empty separator.
            if (string.IsNullOrEmpty(v_caracter))
            {
              v_caracter = "-";
            }

            // The returned (string, int) pair is deconstructed into v_ggpedtip_cod and v_n_pedido
            // by the assignment that encloses this lambda.
            return Dalrazo.Api.RF.Pedido.DescomponerLectura(p_peticion.LECTURAPEDIDO, v_caracter);
          }
        );
      }
      else
      {
        // Without a reading, the request's own type and number are used exactly as given, with no
        // trimming.
        v_ggpedtip_cod = p_peticion.GGPEDTIP_COD;
        v_n_pedido     = p_peticion.N_PEDIDO;
      }

      // Loads the order in a second, separate Ejecutar call. The "V" argument and the trailing
      // true are the same ones DetalleLinea passes on its by-number path.
      Pedido v_pedido = UtilidadesBd.Ejecutar
      (
        p_conexion,
        p_transaccion => cargadorPedido.DamePedido
        (
          p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "V",
          v_ggpedtip_cod, v_n_pedido, true
        )
      );

      // Nothing in this action catches exceptions, so a failing separator lookup, reading split or
      // order load propagates out of the action instead of becoming an error result.
      return ResultadoActionResult.EsOk(this, v_pedido);
    }

    /// <summary>
    /// Recupera la lista de clientes que pertenecen a la empresa indicada
    /// </summary>
    /// <param name="p_opciones">
    /// <para>Propiedades : solo se admiten las propiedades del controlador.</para>
    /// <para>Orden       : acepta la ordenación de las propiedades de Clientes_Expedicion.</para>
    /// <para>Filtros     : acepta expresiones OData, las propiedades son las de Clientes_Expedicion.</para>
    /// <para>Paginación  : acepta la paginación estándar.</para>
    /// </param>
    /// <param name="p_peticion">
    /// <para>EMPGRUPO_COD : Código de empresa agrupada</para>
    /// <para>EMP_COD :  Código de empresa</para>
    /// </param>
    [HttpGet]
    [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Clientes_Respuesta[]>))]
    public System.Web.Http.IHttpActionResult Clientes
    (
      [ModelBinder] IDbConnection p_conexion,
      [ModelBinder] Opciones      p_opciones,
      [FromUri] Clientes_Peticion p_peticion
    )
    {
      // The filter configuration is rebuilt on each request, and the same object converts both the
      // filter expression and the ordering into delegates.
      var v_tabla = ClientesConfig();
      // p_opciones may be null here because of the null-conditional access. Whatever Aplicar
      // returns for a null filter or order is then used unchanged as the Where predicate and the
      // ordering function.
      var v_filtro = v_tabla.Aplicar(p_opciones?.Filtros);
      var v_orden = v_tabla.Aplicar(p_opciones?.Orden);
      // The steps compose from the inside out: fetch the clients of the company, apply the filter,
      // apply the ordering, then page and project each record. COD.Value throws
      // InvalidOperationException for a record whose code is null.
      return UtilidadesBd.Ejecutar
      (
        p_conexion, p_transaccion => ResultadoActionResult.EsOk
        (
          this,
          p_opciones
            .Paginar
            (
              v_orden
              (
                Cs_accspy_pkg.DAME_CLIENTES_EXPEDICION
                (
                  p_transaccion,
                  p_peticion.EMPGRUPO_COD,
                  p_peticion.EMP_COD
                ).Where(v_filtro)
              ),
              p_registro => new Clientes_Respuesta(p_registro.COD.Value, p_registro.NOMBRE)
            )
        )
      );
    }
    /// <summary>
    /// Registers the two filterable names "cod" and "nombre" against the client record fields COD
    /// and NOMBRE. Clientes uses the result to translate OData filters and ordering, and it is
    /// public static so it can be called without a controller instance.
    /// </summary>
    public static Dalrazo.Api.Models.TablaFiltros<Cs_accspy_pkg.IDAME_CLIENTES_EXPEDICION> ClientesConfig()
    {
      return Opciones.Para<Cs_accspy_pkg.IDAME_CLIENTES_EXPEDICION>().Filtrar("cod", p_cliente => p_cliente.COD).Filtrar("nombre", p_cliente => p_cliente.NOMBRE);
    }

    /// <summary>
    /// Recupera información del cliente indicado
    /// </summary>
    [HttpGet]
    [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<PedidosCliente_Respuesta[]>))]
    public System.Web.Http.IHttpActionResult PedidosCliente
    (
      [ModelBinder] IDbConnection p_conexion,
      [FromUri] PedidosCliente_Peticion p_peticion
    )
    {
      // All reads for this action share one Ejecutar call. The lambda returns an action result, so
      // the early error return below leaves through Ejecutar like a success does.
      return UtilidadesBd.Ejecutar
      (
        p_conexion,
        p_transaccion =>
        {
          // validar el cliente, la empresa y la opción para el usuario actual
          string v_valida_cliente_sn;
          // Only DalrazoException from the validation routine is turned into an error result. Any
          // other exception type propagates out of the action.
          try
          {
            // The routine's output v_valida_cliente_sn is not inspected here; it is passed
            // unchanged into the response for the client to act on.
            Cs_accspy_pkg.VALIDA_CLIENTE_EXPEDICION_SN(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.GGCLIPR_COD, out v_valida_cliente_sn);
          }
          catch (DalrazoException v_exc)
          {
            // Failure details, including the exception type and stack trace, go to the trace
            // listeners, while the client receives only the message.
            Trace.WriteLine($"Error [{v_exc.GetType().Name}] en {nameof(PedidosCliente)}: {v_exc.Message}\n{v_exc.StackTrace}");
            return ResultadoActionResult.EsError(this, v_exc.Message);
          }

          // Averiguar si mostramos la observación cabecera
          string v_obstip_cod = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "PDA_GGCLIPR_OBSTIP");
          string v_observacion;

          // The header observation is fetched only when the company parameter PDA_GGCLIPR_OBSTIP
          // has a value; that value is the observation type passed to DAME_OBSER_GGCLIPR.
          if (!string.IsNullOrEmpty(v_obstip_cod))
          {
            v_observacion = Cs_accspy_pkg.DAME_OBSER_GGCLIPR
            (
              p_transaccion,
              p_peticion.EMPGRUPO_COD,
              p_peticion.EMP_COD,
              "V",
              p_peticion.GGCLIPR_COD,
              v_obstip_cod
            );
          }
          else
          {
            // With no observation type configured, the response carries a null observation rather
            // than an empty string.
            v_observacion = null;
          }

          // Each pending line triggers a further query for stock by location and lot of its
          // article in its warehouse, so the number of database calls grows with the number of
          // lines. N_PEDIDO, N_LIN, C_PEND1 and CANTIDAD1 are read with .Value and throw on null.
          // Both ToArray calls materialise everything while the transaction is still available.
          var v_lineas = Cs_accspy_pkg.DAME_ARTICULOS_PDTES_CLIENTE
          (
            p_transaccion,
            p_peticion.EMPGRUPO_COD,
            p_peticion.EMP_COD,
            p_peticion.GGCLIPR_COD
          ).Select
          (
            p_registro => new PedidosCliente_Respuesta.Linea
            (
              p_registro.GGPEDTIP_COD,
              p_registro.N_PEDIDO.Value,
              p_registro.N_LIN.Value,
              p_registro.GAART_COD,
              p_registro.GAART_DESCRIP,
              p_registro.DESCRIP_LIN,
              p_registro.GAALMNOM_COD,
              p_registro.C_PEND1.Value,
              p_registro.C_PEND2,
              p_registro.UBIC_SN,
              p_registro.LOTES_SN,
              Cs_accspy_pkg.DAME_UBICACIONES_LOTES
              (
                p_transaccion,
                p_peticion.EMPGRUPO_COD,
                p_registro.GAART_COD,
                p_registro.GAALMNOM_COD
              ).Select
              (
                p_registro2 => new PedidosCliente_Respuesta.Existencias
                (
                  p_registro2.GAUBIC_COD,
                  p_registro2.LOTE,
                  p_registro2.CANTIDAD1.Value,
                  p_registro2.CANTIDAD2
                )
              ).ToArray()
            )
          ).ToArray();

          // True only when the parameter is exactly "S"; null, empty or any other value gives
          // false.
          var bultos_por_linea = Param_pkg.DAME_PARAM_EMP
            (
              p_transaccion,
              p_peticion.EMPGRUPO_COD,
              p_peticion.EMP_COD,
              "PDA_BULTOS_POR_LINEA"
            )
            == "S";
          return ResultadoActionResult.EsOk
          (
            this,
            new PedidosCliente_Respuesta
            (
              p_peticion.GGCLIPR_COD,
              v_valida_cliente_sn,
              v_observacion,
              v_lineas,
              bultos_por_linea
            )
          );
        }
      );
    }

    /// <summary>
    /// Recupera una línea pendiente de un pedido para realizar su expedición.
    /// </summary>
    [HttpGet]
    [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Pedido_Respuesta.Linea>))]
    public System.Web.Http.IHttpActionResult DetalleLinea
    (
      [ModelBinder] IDbConnection p_conexion,
      [FromUri] DetalleLinea_Peticion p_peticion
    )
    {
      Pedido v_pedido;
      // The try covers both load paths and catches every exception type, so a missing or malformed
      // order becomes an error result carrying the exception message.
      try
      {
        // Without a reading the order is loaded by type and number. With one, the raw reading is
        // handed to a DamePedido overload directly, whereas the Pedido action splits the reading
        // itself first.
        if (string.IsNullOrEmpty(p_peticion.LECTURAPEDIDO))
        {
          v_pedido = UtilidadesBd.Ejecutar
          (
            p_conexion,
            p_transaccion => cargadorPedido.DamePedido
            (
              p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "V",
              p_peticion.GGPEDTIP_COD, p_peticion.N_PEDIDO, true
            )
          );
        }
        else
        {
          v_pedido = UtilidadesBd.Ejecutar
          (
            p_conexion,
            p_transaccion => cargadorPedido.DamePedido
            (
              p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "V",
              p_peticion.LECTURAPEDIDO, true
            )
          );
        }
      }
      catch (Exception exc)
      {
        return ResultadoActionResult.EsError
        (
          this, exc.Message
        );
      }

      // SingleOrDefault returns null when no line matches, but throws if two lines share the
      // number. It runs outside the try above, so that exception propagates.
      var v_linea = v_pedido.Lineas.SingleOrDefault(p => p.N_LIN == p_peticion.N_LIN);
      if (v_linea == null)
      {
        return ResultadoActionResult.EsError
        (
          this,
          $"La línea {p_peticion.N_LIN} no existe en el pedido {v_pedido.GGPEDTIP_COD}/{v_pedido.N_PEDIDO}"
        );
      }

      return ResultadoActionResult.EsOk(this, v_linea);
    }

    /// <summary>
    /// Permite dejar la expedición como activa, para poder activarla desde otro usuario u ordenador
    /// </summary>
    /// <param name="p_peticion">
    /// <para>EMPGRUPO_COD :  Código de empresa agrupada</para>
    /// <para>EMP_COD :  Código de empresa</para>
    /// <para>GGPEDTIP_COD :  Código del tipo de pedido</para>
    /// <para>N_PEDIDO :  Número del pedido</para>
    /// </param>
    [HttpPost]
    [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<object>))]
    public System.Web.Http.IHttpActionResult DejarActivo
    (
      [ModelBinder] IDbConnection p_conexion,
      [FromBody] DejarActivo_Peticion p_peticion
    )
    {
      // Only DalrazoException is caught, which covers both errors raised by the routine and the
      // one thrown below from the output message.
      try
      {
        // The output parameter is created outside the lambdas so its Valor can be read after
        // ListaParametros.Ejecutar has run the routine.
        var mensaje_error = ParamCar.Out("P_MENSAJE_ERROR");

        UtilidadesBd.Ejecutar
        (
          p_conexion,
          p_transaccion =>
          {
            // Passes the routine a parameter list built from the In and Out values listed after
            // the callback, in that order, including the output message.
            ListaParametros.Ejecutar
            (
              p_transaccion,
              p_lista =>
              {
                // A generic routine call identified by the module name "API.EXPEDICIONES" and the
                // action "DEJAR_ACTIVO"; the order key and "V" travel in the list, not as
                // arguments.
                Dalrazo.Api.RF.Bd.Cs_clientes_pkg.A_MEDIDA
                (
                  p_transaccion,
                  "API.EXPEDICIONES",
                  p_lista,
                  "DEJAR_ACTIVO"
                );
              },
              ParamCar.In("P_EMPGRUPO_COD", p_peticion.EMPGRUPO_COD),
              ParamCar.In("P_EMP_COD", p_peticion.EMP_COD),
              ParamCar.In("P_TIP_VC", "V"),
              ParamCar.In("P_GGPEDTIP_COD", p_peticion.GGPEDTIP_COD),
              ParamNum.In("P_N_PEDIDO", p_peticion.N_PEDIDO),
              mensaje_error
            );

            // The procedure reports failure through its output message instead of an exception, so
            // a non-empty message is raised as a DalrazoException and ends up in the catch below.
            if (!string.IsNullOrEmpty(mensaje_error.Valor))
            {
              throw new DalrazoException(mensaje_error.Valor, "API.EXPEDICIONES:DEJAR_ACTIVO");
            }
          }
        );
      }
      catch (DalrazoException v_exc)
      {
        // Returns the routine's message (or the output message raised above) as the error text.
        return ResultadoActionResult.EsError(this, v_exc.Message);
      }

      // Reached only when neither the routine nor its output message reported a problem.
      return ResultadoActionResult.EsOk(this);
    }

    /// <summary>
    /// Marca las líneas de pedido como historizables para limpiarlas de la lista de lineas de pedido
    /// </summary>
    /// <param name="p_peticion">
    /// <para>EMPGRUPO_COD :  Código de empresa agrupada</para>
    /// <para>EMP_COD :  Código de empresa</para>
    /// <para>GGPEDTIP_COD :  Código del tipo de pedido</para>
    /// <para>N_PEDIDO :  Número del pedido</para>
    /// </param>
    [HttpPost]
    [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<object>))]
    public System.Web.Http.IHttpActionResult PonerHistorico
    (
      [ModelBinder] IDbConnection p_conexion,
      [FromBody] PonerHistorico_Peticion p_peticion
    )
    {
      // Trims padding from the order type before the call, so for example "PV  " is sent as "PV".
      // This happens outside the try, and a null type throws NullReferenceException there.
      string v_ggpedtip_cod = p_peticion.GGPEDTIP_COD.Trim();

      // Only DalrazoException becomes an error result; other exception types from the
      // historisation call propagate.
      try
      {
        UtilidadesBd.Ejecutar
        (
          p_conexion,
          p_transaccion => Cs_accspy_pkg.HISTORIZAR_LINEAS_PEDIDO
          (
            p_transaccion,
            p_peticion.EMPGRUPO_COD,
            p_peticion.EMP_COD,
            "V",
            v_ggpedtip_cod,
            p_peticion.N_PEDIDO
          )
        );
      }
      catch (DalrazoException v_exc)
      {
        // The message of the failed historisation is passed to the client unchanged.
        return ResultadoActionResult.EsError(this, v_exc.Message);
      }

      return ResultadoActionResult.EsOk(this);
    }

    /// <summary>
    /// Expedir un determinado pedido
    /// </summary>
    /// <param name="p_usuario">
    /// <para>USRNOM_COD :  Código de usuario</para>
    /// </param>
    /// <param name="p_peticion">
    /// <para>EMPGRUPO_COD :  Código de empresa agrupada</para>
    /// <para>EMP_COD :  Código de empresa</para>
    /// <para>GGPEDTIP_COD :  Código del tipo de pedido</para>
    /// <para>N_PEDIDO :  Número del pedido</para>
    /// <para>GGALBTIP_COD :  Tipo de albarán</para>
    /// <para>N_ALBARAN :  Número del albarán</para>
    /// <para>F_ALBARAN :  Fecha del albarán</para>
    /// <para>GGMENVIO_COD :  Modo de envío</para>
    /// <para>GGVEHICULO_COD :  Vehiculo</para>
    /// <para>PESO :  Peso</para>
    /// <para>N_BULTOS :  Bultos</para>
    /// <para>Bultos :  Detalle de los bultos</para>
    /// <para>Lineas :  Detalle de líneas</para>
    /// <para>OPCION_ETIQUETAS :  Opción de impresión de etiquetas</para>
    /// <para>N_COPIAS :  Número de copias del albarán a imprimir</para>
    /// <para>DejarPendiente :  Indica si el albarán se dejará en modo pendiente</para>
    /// </param>
    [HttpPost]
    [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Expedir_Respuesta>))]
    public System.Web.Http.IHttpActionResult Expedir
    (
      [ModelBinder] IDbConnection          p_conexion,
      [ModelBinder] IControladorImpresion  p_controlador,
      [ModelBinder] UsuarioPeticion        p_usuario,
      [FromBody] Expedir_Peticion p_peticion
    )
    {
      // The try catches every exception type. That includes the DalrazoException raised below for
      // a generator failure, so every failure ends in the same trace-and-error path.
      try
      {
        string v_empgrupo_cod = p_peticion.EMPGRUPO_COD;
        string v_emp_cod = p_peticion.EMP_COD;
        // The order type is trimmed like in PonerHistorico; a null value throws here and is caught
        // below.
        string v_ggpedtip_cod = p_peticion.GGPEDTIP_COD.Trim();
        int v_n_pedido = p_peticion.N_PEDIDO;
        string v_ggalbtip_cod = p_peticion.GGALBTIP_COD;
        // The delivery note number and date stay nullable and are passed to GeneraAlbaran as they
        // are.
        int? v_n_albaran = p_peticion.N_ALBARAN;
        DateTime? v_f_albaran = p_peticion.F_ALBARAN;
        string v_ggmenvio_cod = p_peticion.GGMENVIO_COD;
        string v_ggvehiculo_cod = p_peticion.GGVEHICULO_COD;
        decimal v_peso = p_peticion.PESO;
        int v_n_bultos = p_peticion.N_BULTOS;
        // Null package or line arrays become empty arrays, so GeneraAlbaran never receives null
        // for them.
        var v_bultos = p_peticion.Bultos ?? new Expedir_Peticion.Bulto[0];
        var v_lineas = p_peticion.Lineas ?? new Expedir_Peticion.Linea[0];
        // The requested copy count is honoured only when DejarPendiente is true. For example,
        // DejarPendiente null with N_COPIAS 3 prints one copy, and DejarPendiente true with
        // N_COPIAS 3 prints three.
        var v_opciones_impresion_albaran = new GeneradorAlbaran.OpcionesImpresionAlbaran
        (
          p_peticion.DejarPendiente.GetValueOrDefault(false) ? p_peticion.N_COPIAS : 1,
          p_peticion.ImprimirValorado
        );
        GeneradorAlbaran.OpcionesImpresionEtiquetas v_opcionesImpresionEtiquetas;
        // Label options exist only when labels are requested, and they carry the calling user's
        // code. A null options object is what the generator receives when labels are off.
        if (p_peticion.ImprimirEtiquetas)
        {
          v_opcionesImpresionEtiquetas = new GeneradorAlbaran.OpcionesImpresionEtiquetas(p_peticion.OPCION_ETIQUETAS);
          v_opcionesImpresionEtiquetas.USRNOM_COD = p_usuario.USRNOM_COD;
        }
        else
        {
          v_opcionesImpresionEtiquetas = null;
        }

        // The order's own shipping mode and vehicle fields are passed as the two trailing
        // arguments, separately from GGMENVIO_COD and GGVEHICULO_COD.
        string v_ggmenvio = p_peticion.ggmenvio_ped;
        string v_ggvehiculo = p_peticion.ggvehiculo_ped;
        // A new generator is created per request here, while ResumenBultos and
        // CambiarEstadoAlbaran use GeneradorAlbaran.Predeterminado.
        var v_generadorAlbaran = new GeneradorAlbaran();
        (bool v_ok, Expedir_Respuesta v_respuesta, string v_mensaje) = v_generadorAlbaran.GeneraAlbaran
        (
          p_conexion, p_controlador, v_empgrupo_cod, v_emp_cod, v_ggpedtip_cod, v_n_pedido,
          v_ggalbtip_cod, v_n_albaran, v_f_albaran,
          v_ggmenvio_cod, v_ggvehiculo_cod, v_peso, v_n_bultos, v_bultos, v_lineas,
          v_opcionesImpresionEtiquetas, v_opciones_impresion_albaran, p_peticion.DejarPendiente.GetValueOrDefault(false)
          , v_ggmenvio
          , v_ggvehiculo
        );
        // A failed generation is turned into a DalrazoException so it reaches the catch below and
        // is both traced and returned as the error message.
        if (!v_ok)
        {
          throw new DalrazoException(v_mensaje, nameof(GeneradorAlbaran.GeneraAlbaran));
        }
        // On success the generator's message is still returned, as a notice next to the response
        // data.
        return ResultadoActionResult.EsOk(this, v_respuesta, v_mensaje);
      }
      catch (Exception v_exc)
      {
        // The exception type and stack trace go to the trace listeners; the client receives only
        // the message.
        Trace.WriteLine($"Error [{v_exc.GetType().Name}] en {nameof(Expedir)}: {v_exc.Message}\n{v_exc.StackTrace}");
        return ResultadoActionResult.EsError(this, v_exc.Message);
      }
    }

    /// <summary>
    /// Response shape for dispatching one order: its key, observation, shipping mode and vehicle
    /// with descriptions, candidate delivery notes and lines. Properties have private setters, so
    /// values are set only through the constructor, and a parameterless constructor also exists.
    /// </summary>
    public class Expedicion_Pedido
    {
      /// <summary>
      /// Lista de albaranes para los que es posible expedir
      /// </summary>
      public class Albaran
      {
        public string GGALBTIP_COD { get; private set; }
        public int N_ALBARAN { get; private set; }
        public DateTime F_ALBARAN { get; private set; }
        public string GGESTADO_COD { get; private set; }

        /// <summary>
        /// Stores each argument in the property of the matching name; nothing is validated.
        /// </summary>
        public Albaran
        (
          string p_ggalbtip_cod,
          int p_n_albaran,
          DateTime p_f_albaran,
          string p_ggestado_cod
        )
        {
          this.GGALBTIP_COD = p_ggalbtip_cod;
          this.N_ALBARAN = p_n_albaran;
          this.F_ALBARAN = p_f_albaran;
          this.GGESTADO_COD = p_ggestado_cod;
        }
      }

      /// <summary>
      /// Stock of an article at one location and lot, with a quantity in the first unit and an
      /// optional quantity in the second.
      /// </summary>
      public class Existencias
      {
        public string GAUBIC_COD { get; private set; }
        public string LOTE { get; private set; }
        public decimal C_UNI1 { get; private set; }
        public decimal? C_UNI2 { get; private set; }

        public Existencias(string p_gaubic_cod, string p_lote, decimal p_c_uni1, decimal? p_c_uni2)
        {
          this.GAUBIC_COD = p_gaubic_cod;
          this.LOTE       = p_lote;
          this.C_UNI1     = p_c_uni1;
          this.C_UNI2     = p_c_uni2;
        }

        /// <summary>
        /// Leaves every property at its default: null strings and a zero C_UNI1.
        /// </summary>
        public Existencias()
        {
        }
      }

      /// <summary>
      /// Lista de líneas que permite expedir
      /// </summary>
      public class Linea
      {
        /// <summary>
        /// Line number within the order this response describes.
        /// </summary>
        public int N_LIN { get; private set; }

        public string GAART_COD { get; private set; }

        public string DESCRIP { get; private set; }

        public string GAART_DESCRIP { get; private set; }

        public string GAALMNOM_COD { get; private set; }

        public decimal C_PDTE { get; private set; }

        public decimal? C_PDTE2 { get; private set; }

        public string GAART_LOTES_SN { get; private set; }

        public string GAART_UBIC_SN { get; private set; }

        public Existencias[] Existencias { get; private set; }

        /// <summary>
        /// The constructor takes the location flag before the lot flag, although the properties are
        /// declared the other way round. Callers must keep that argument order, or the two flags
        /// are swapped.
        /// </summary>
        public Linea
        (
          int p_n_lin,
          string p_gaart_cod,
          string p_gaart_descrip,
          string p_descrip,
          string p_gaalmnom_cod,
          decimal p_c_pdte,
          decimal? p_c_pdte2,
          string p_gaart_ubic_sn,
          string p_gaart_lotes_sn,
          Existencias[] p_existencias
        )
        {
          this.N_LIN           = p_n_lin;
          this.GAART_COD       = p_gaart_cod;
          this.GAART_DESCRIP   = p_gaart_descrip;
          this.DESCRIP         = p_descrip;
          this.GAALMNOM_COD    = p_gaalmnom_cod;
          this.C_PDTE          = p_c_pdte;
          this.C_PDTE2         = p_c_pdte2;
          this.GAART_LOTES_SN  = p_gaart_lotes_sn;
          this.GAART_UBIC_SN   = p_gaart_ubic_sn;
          this.Existencias     = p_existencias;
        }

        /// <summary>
        /// Leaves every property at its default, with Existencias null rather than an empty array.
        /// </summary>
        public Linea()
        {
        }
      }

      /// <summary>
      /// Código del tipo de pedido
      /// </summary>
      [Required(ErrorMessage = "Se debe indicar tipo de pedido")]
      public string GGPEDTIP_COD { get; private set; }

      /// <summary>
      /// Número del pedido
      /// </summary>
      [Required(ErrorMessage = "Se debe indicar número de pedido")]
      public int N_PEDIDO { get; private set; }

      /// <summary>
      /// Observaciones
      /// </summary>
      public string OBSER { get; private set; }

      /// <summary>
      /// Shipping mode code, shown next to GGMENVIO_DESCRIP.
      /// </summary>
      public string GGMENVIO_COD { get; private set; }
      /// <summary>
      /// Descripción del modo de envío
      /// </summary>
      public string GGMENVIO_DESCRIP { get; private set; }
      /// <summary>
      /// Vehicle code, shown next to GGVEHICULO_DESCRIP.
      /// </summary>
      public string GGVEHICULO_COD { get; private set; }
      /// <summary>
      /// Descripción del vehículo
      /// </summary>
      public string GGVEHICULO_DESCRIP { get; private set; }

      /// <summary>
      /// Albaranes para los que es posible expedir este pedido
      /// </summary>
      public Albaran[] Albaranes { get; private set; }

      /// <summary>
      /// Líneas de pedido para poder expedir
      /// </summary>
      [Required(ErrorMessage = "Se deben indicar líneas")]
      public Linea[] Lineas { get; private set; }

      /// <summary>
      /// Indica si los bultos se indican por línea
      /// </summary>
      public bool BultosPorLinea { get; set; }

      /// <summary>
      /// Indica que hemos empezado con valores
      /// </summary>
      public bool DatosEnvioInicial { get; set; }

      /// <summary>
      /// Copies every argument into its property. The arrays are stored as given, so null arrays
      /// stay null.
      /// </summary>
      public Expedicion_Pedido(string p_ggpedtip_cod, int p_n_pedido, string p_obser,
        string p_ggmenvio_cod, string p_ggmenvio_descrip,
        string p_ggvehiculo_cod, string p_ggvehiculo_descrip,
        Albaran[] p_albaranes, Linea[] p_lineas, bool p_bultosPorLinea,
        bool p_datosEnvioInicial)
      {
        this.GGPEDTIP_COD = p_ggpedtip_cod;
        this.N_PEDIDO = p_n_pedido;
        this.OBSER = p_obser;
        this.GGMENVIO_COD = p_ggmenvio_cod;
        this.GGMENVIO_DESCRIP = p_ggmenvio_descrip;
        this.GGVEHICULO_COD = p_ggvehiculo_cod;
        this.GGVEHICULO_DESCRIP = p_ggvehiculo_descrip;
        this.Albaranes = p_albaranes;
        this.Lineas = p_lineas;
        this.BultosPorLinea = p_bultosPorLinea;
        this.DatosEnvioInicial = p_datosEnvioInicial;
      }
      /// <summary>
      /// Leaves every property at its default, so Albaranes and Lineas are null.
      /// </summary>
      public Expedicion_Pedido()
      {
      }

    }

    /// <summary>
    /// Response shape for dispatching several orders together. Unlike Expedicion_Pedido, each line
    /// carries its own order type and number, and there is no shipping data or list of delivery
    /// notes.
    /// </summary>
    public class Expedicion_Pedidos
    {
      /// <summary>
      /// Same shape as Expedicion_Pedido.Existencias: location, lot and quantities in two units.
      /// </summary>
      public class Existencias
      {
        public string GAUBIC_COD { get; private set; }
        public string LOTE { get; private set; }
        public decimal C_UNI1 { get; private set; }
        public decimal? C_UNI2 { get; private set; }

        /// <summary>
        /// Stores the four values in the properties of the same names.
        /// </summary>
        public Existencias(string p_gaubic_cod, string p_lote, decimal p_c_uni1, decimal? p_c_uni2)
        {
          this.GAUBIC_COD = p_gaubic_cod;
          this.LOTE = p_lote;
          this.C_UNI1 = p_c_uni1;
          this.C_UNI2 = p_c_uni2;
        }

        /// <summary>
        /// Leaves every property at its default.
        /// </summary>
        public Existencias()
        {
        }

      }

      /// <summary>
      /// Lista de líneas que permite expedir
      /// </summary>
      public class Linea
      {
        /// <summary>
        /// Order type of the order this line belongs to; together with N_PEDIDO and N_LIN it
        /// identifies the line.
        /// </summary>
        public string GGPEDTIP_COD { get; private set; }

        public int N_PEDIDO { get; private set; }

        public int N_LIN { get; private set; }

        public string GAART_COD { get; private set; }

        public string DESCRIP { get; private set; }

        public string GAART_DESCRIP { get; private set; }

        public string GAALMNOM_COD { get; private set; }

        public decimal C_PDTE { get; private set; }

        public decimal? C_PDTE2 { get; private set; }

        public string GAART_LOTES_SN { get; private set; }

        public string GAART_UBIC_SN { get; private set; }

        public Existencias[] Existencias { get; private set; }

        /// <summary>
        /// Same argument order rule as Expedicion_Pedido.Linea: the location flag comes before the
        /// lot flag, and each is assigned to the property of its own name.
        /// </summary>
        public Linea(string p_ggpedtip_cod, int p_n_pedido, int p_n_lin, string p_gaart_cod, string p_gaart_descrip,
          string p_descrip, string p_gaalmnom_cod, decimal p_c_pdte, decimal? p_c_pdte2,
          string p_gaart_ubic_sn, string p_gaart_lotes_sn, Existencias[] p_existencias)
        {
          this.GGPEDTIP_COD = p_ggpedtip_cod;
          this.N_PEDIDO = p_n_pedido;
          this.N_LIN = p_n_lin;
          this.GAART_COD = p_gaart_cod;
          this.GAART_DESCRIP = p_gaart_descrip;
          this.DESCRIP = p_descrip;
          this.GAALMNOM_COD = p_gaalmnom_cod;
          this.C_PDTE = p_c_pdte;
          this.C_PDTE2 = p_c_pdte2;
          this.GAART_LOTES_SN = p_gaart_lotes_sn;
          this.GAART_UBIC_SN = p_gaart_ubic_sn;
          this.Existencias = p_existencias;
        }
        /// <summary>
        /// Leaves every property at its default, with Existencias null.
        /// </summary>
        public Linea()
        {
        }
      }

      /// <summary>
      /// Observaciones
      /// </summary>
      public string OBSER { get; private set; }

      /// <summary>
      /// Lista de líneas de pedido para poder expedir
      /// </summary>
      public Linea[] Lineas { get; private set; }

      /// <summary>
      /// Indica si los bultos se indican por línea
      /// </summary>
      public bool BultosPorLinea { get; set; }

      /// <summary>
      /// Stores the observation, the lines array as given and the packages-per-line flag.
      /// </summary>
      public Expedicion_Pedidos(string p_obser, Linea[] p_lineas, bool p_bultosPorLinea)
      {
        this.OBSER = p_obser;
        this.Lineas = p_lineas;
        this.BultosPorLinea = p_bultosPorLinea;
      }
      /// <summary>
      /// Leaves Lineas null and BultosPorLinea false.
      /// </summary>
      public Expedicion_Pedidos()
      {
      }

    }

    /// <summary>
    /// Result of ResumenBultosPedidosCliente, which fills N_BULTOS and N_ETIQUETAS with the same
    /// count.
    /// </summary>
    public class Expedicion_ResumenBultos
    {
      public int? N_BULTOS { get; private set; }
      public int? N_ETIQUETAS { get; private set; }
      public decimal? PESO { get; private set; }
      /// <summary>
      /// Stores the three nullable values as given.
      /// </summary>
      public Expedicion_ResumenBultos
        (int? p_n_bultos, int? p_n_etiquetas, decimal? p_peso)
      {
        this.N_BULTOS = p_n_bultos;
        this.N_ETIQUETAS = p_n_etiquetas;
        this.PESO = p_peso;
      }
    }

    /// <summary>
    /// A vehicle code with its description, set only through the constructor.
    /// </summary>
    public class GGVEHICULO
    {
      public string COD { get; private set; }
      public string DESCRIP { get; private set; }
      public GGVEHICULO           ( string p_cod, string p_descrip )
      { this.COD = p_cod; this.DESCRIP = p_descrip; }
    }

    /// <summary>
    /// Comprueba que los pedidos indicados pueden formar parte de la misma expedición
    /// </summary>
    /// <param name="p_pedidos">
    /// <para>EMPGRUPO_COD :  Código de empresa agrupada</para>
    /// <para>EMP_COD :  Código de empresa</para>
    /// <para>Lineas :  Líneas de los pedidos</para>
    /// </param>
    [HttpGet]
    [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<object>))]
    public System.Web.Http.IHttpActionResult ComprobarPedidos
    (
      [ModelBinder] IDbConnection p_conexion,
      [FromUri] BorradorOrdenExpedicion p_pedidos
    )
    {
      // Runs three checks in order: header conditions, then discounts, then classifications. The
      // first failing check returns its error, and the later checks do not run.
      return UtilidadesBd.Ejecutar
      (
        p_conexion,
        p_transaccion =>
        {
          // Reduces the lines to distinct (type, number) pairs, so line numbers are ignored and
          // several lines of one order count once. A null Lineas array throws here.
          var v_pedidos = p_pedidos.Lineas
            .Select(p_linea => (p_linea.GGPEDTIP_COD, p_linea.N_PEDIDO))
            .Distinct()
            .ToArray();

          // las condiciones de los pedidos deben coincidir
          var v_n_condiciones = v_pedidos
            .Select
            (
              p_pedido =>
              {
                // Every output except the three condition values is discarded.
                Cs_accspy_pkg.DAME_GGPEDCAB_DATOS_EXPEDICION
                (
                  p_transaccion, p_pedidos.EMPGRUPO_COD, p_pedidos.EMP_COD, "V",
                  p_pedido.GGPEDTIP_COD, p_pedido.N_PEDIDO,
                  out int? _, out string _, out string v_condicion1, out decimal? v_condicion2,
                  out int? v_condicion3, out int? _, out string _, out string _
                );
                return (v_condicion1, v_condicion2, v_condicion3);
              }
            )
            .Distinct()
            .Count();
          // More than one distinct triple means at least two orders disagree. For example, triples
          // (a, 2.5, 30) and (a, 2.5, 60) give a count of 2 and the error.
          if (v_n_condiciones > 1)
          {
            return ResultadoActionResult.EsError(this, "No pueden formar parte de la misma expedición ya que algunas condiciones no coinciden.");
          }

          // los descuentos deben coincidir
          var v_ggpeddto = v_pedidos
            .SelectMany
            (
              p_pedido => Cs_accspy_pkg.DAME_GGPEDDTOC
              (
                p_transaccion, p_pedidos.EMPGRUPO_COD, p_pedidos.EMP_COD, "V",
                p_pedido.GGPEDTIP_COD, p_pedido.N_PEDIDO
              )
              .Select(p_registro => (p_registro.GGDTOTIP_COD, p_registro.PJI_VALOR))
            )
            .Distinct();
          // v_ggpeddto holds distinct (discount type, value) pairs across all orders, so a type
          // appearing twice means two orders hold different values for it. For example, order 1
          // with (D1, 10) and order 2 with (D1, 10) collapse into one pair and pass, but (D1, 5)
          // on order 2 gives two D1 pairs and fails. A type found on only one order passes.
          // v_ggpeddto is not materialised, so each Count runs the per-order queries again.
          if
          (
            v_ggpeddto
              .Select(p_ggpeddto => p_ggpeddto.GGDTOTIP_COD)
              .Distinct()
              .Select
              (
                p_ggdtotip_cod =>
                (
                  GGDTOTIP_COD: p_ggdtotip_cod,
                  Cuenta: v_ggpeddto.Count(p_ggpeddto => p_ggpeddto.GGDTOTIP_COD == p_ggdtotip_cod)
                )
              )
              .Any(p_ggpeddto => p_ggpeddto.Cuenta > 1)
          )
          {
            // Reached when some discount type carries different values across the orders.
            return ResultadoActionResult.EsError(this, "No pueden formar parte de la misma expedición ya que hay descuentos que no coinciden.");
          }

          // las clasificaciones deben coincidir
          var v_gxclasi = v_pedidos
            .SelectMany
            (
              p_pedido => Cs_accspy_pkg.DAME_GGPEDCLASI_GXCLASI
              (
                p_transaccion, p_pedidos.EMPGRUPO_COD, p_pedidos.EMP_COD, "V",
                p_pedido.GGPEDTIP_COD, p_pedido.N_PEDIDO
              )
              .Select(p_registro => (p_registro.X, p_registro.GXCLATIP_COD, p_registro.GXCLASIF_COD, p_registro.VALOR))
            )
            .Distinct();
          // Same technique as the discount check: pairs are distinct on (X, GXCLATIP_COD,
          // GXCLASIF_COD, VALOR), and more than one pair for the same X and GXCLATIP_COD means the
          // orders disagree on that classification. The query is again deferred and runs again for
          // each Count.
          if
          (
            v_gxclasi
              .Select(p_gxclasi => (p_gxclasi.X, p_gxclasi.GXCLATIP_COD))
              .Distinct()
              .Select
              (
                p_gxclasi =>
                (
                  p_gxclasi.X,
                  p_gxclasi.GXCLATIP_COD,
                  Cuenta: v_gxclasi.Count
                  (
                    p_gxclasi2 => p_gxclasi.X == p_gxclasi2.X && p_gxclasi.GXCLATIP_COD == p_gxclasi2.GXCLATIP_COD
                  )
                )
              )
              .Any(p_gxclasi => p_gxclasi.Cuenta > 1)
          )
          {
            return ResultadoActionResult.EsError(this, "No pueden formar parte de la misma expedición ya que hay clasificaciones que no coinciden.");
          }

          // All three checks passed, so the orders may be dispatched together.
          return ResultadoActionResult.EsOk(this);
        }
      );
    }

    /// <summary>
    /// Calcula el número de bultos, de etiquetas y el peso del pedido indicado
    /// </summary>
    /// <param name="p_peticion">
    /// <para>EMPGRUPO_COD :  Código de empresa agrupada</para>
    /// <para>EMP_COD :  Código de empresa</para>
    /// <para>GGPEDTIP_COD :  Código del tipo de pedido</para>
    /// <para>N_PEDIDO :  Número del pedido</para>
    /// <para>GGALBTIP_COD :  Código de albarán</para>
    /// <para>N_ALBARAN :  Número de albarán</para>
    /// <para>GGMENVIO_COD :  Código de modo de envío</para>
    /// <para>GGVEHICULO_COD :  Código de vehículo</para>
    /// <para>PESO :  Peso</para>
    /// <para>N_BULTOS :  Número de bultos</para>
    /// <para>Bultos :  Detalle de bultos</para>
    /// <para>Lineas :  Detalle de las líneas</para>
    /// </param>
    [HttpPut]
    [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<ResumenBultos_Respuesta>))]
    public System.Web.Http.IHttpActionResult ResumenBultos
    (
      [ModelBinder] IDbConnection p_conexion,
      [FromBody] ResumenBultos_Peticion p_peticion
    )
    {
      // The whole summary is computed inside one transaction by the shared generator, using the
      // request's packages and lines as sent.
      return UtilidadesBd.Ejecutar
      (
        p_conexion
        , p_transaccion =>
        {
          (bool ok, var datos, var mensaje) = GeneradorAlbaran.Predeterminado
            .ResumenBultos
            (
              p_transaccion,
              p_peticion.EMPGRUPO_COD,
              p_peticion.EMP_COD,
              p_peticion.GGPEDTIP_COD,
              p_peticion.N_PEDIDO,
              p_peticion.GGALBTIP_COD,
              p_peticion.N_ALBARAN,
              p_peticion.GGMENVIO_COD,
              p_peticion.GGVEHICULO_COD,
              p_peticion.PESO,
              p_peticion.N_BULTOS,
              p_peticion.Bultos,
              p_peticion.Lineas
            );
          // A false flag returns the generator's message as the error, and the data tuple is not
          // read.
          if (!ok)
          {
            return ResultadoActionResult.EsError(this, mensaje);
          }
          else
          {
            // Deconstructs the six-element tuple, discarding the second element. The first element
            // fills both of the response's first two arguments, followed by the weight, the two
            // vehicle values and the packages per label.
            var (n_etiquetas, _, peso, ggvehiculos_cod, ggvehiculo_cod, v_n_bultos_por_etiqueta) = datos;
            var v_resumen =
              new ResumenBultos_Respuesta
              (
                n_etiquetas,
                n_etiquetas,
                peso,
                ggvehiculos_cod,
                ggvehiculo_cod,
                v_n_bultos_por_etiqueta
              )
            ;
            return ResultadoActionResult.EsOk(this, v_resumen);
          }
        }
      );
    }

    /// <summary>
    /// Calcula el número de bultos y el peso para los pedidos indcados
    /// </summary>
    /// <param name="p_expedicion">
    /// <para>EMPGRUPO_COD :  Código de empresa agrupada</para>
    /// <para>EMP_COD :  Código de empresa</para>
    /// <para>Lineas :  Líneas</para>
    /// </param>
    [HttpPut]
    [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Expedicion_ResumenBultos>))]
    public System.Web.Http.IHttpActionResult ResumenBultosPedidosCliente
    (
      [ModelBinder] IDbConnection p_conexion,
      [FromBody] OrdenExpedicionPedidosCliente p_expedicion
    )
    {
      // Runs in one transaction. It loads every order referenced by the request, fails with all
      // load errors together, then sums the weights and counts the packages.
      return UtilidadesBd.Ejecutar
      (
        p_conexion,
        p_transaccion =>
        {
          // recuperamos los pedidos
          var pedidos = p_expedicion.Lineas.Select
          (
            p_linea => (p_linea.GGPEDTIP_COD, p_linea.N_PEDIDO)
          )
          .Distinct()
          .Select(p =>
          {
            // Each load is wrapped so a failing order becomes an error Resultado instead of
            // aborting the query. That lets every failing order be reported, not just the first.
            try
            {
              return Resultado.EsOk
              (
                cargadorPedido.DamePedido
                (
                  p_transaccion, p_expedicion.EMPGRUPO_COD, p_expedicion.EMP_COD, "V",
                  p.GGPEDTIP_COD, p.N_PEDIDO
                )
              );
            }
            catch (Exception exc)
            {
              return Resultado.EsError<Pedido>(exc.Message);
            }
          })
          .ToArray()
          ;
          // If any load failed, their messages are joined with newlines. For example, two missing
          // orders give "message1\nmessage2". Aggregate is safe here because at least one failed
          // item exists.
          if (pedidos.Any(p_pedido => !p_pedido.Ok))
          {
            return ResultadoActionResult.EsError
            (
              this,
              pedidos.Where(p_pedido => !p_pedido.Ok)
              .Select(p_pedido => p_pedido.Mensaje)
              .Aggregate((a, b) => a + "\n" + b)
            );
          }

          // Weight is the sum over all orders, each with only its own lines of the request.
          var v_peso = pedidos.Sum(p_pedido => CalcularPeso(p_transaccion, p_expedicion, p_pedido.Objeto));
          // With no packages in the request the count defaults to one package.
          var n_bultos = 1;

          if (p_expedicion.Bultos != null && p_expedicion.Bultos.Any())
          {
            // Counts distinct package numbers, not package entries. For example, entries numbered
            // 1, 1 and 2 give 2; entries with a null N_BULTO count together as one distinct value.
            n_bultos = p_expedicion.Bultos.Select( p_bulto => p_bulto.N_BULTO ).Distinct().Count();
          }

          // The package count is used for both the package and the label fields.
          var v_resumen = new Expedicion_ResumenBultos(n_bultos, n_bultos, v_peso);
          return ResultadoActionResult.EsOk(this, v_resumen);
        }
      );
    }

    /// <summary>
    /// Weight of the requested lines that belong to one order, called once per loaded order by
    /// ResumenBultosPedidosCliente. The request lines of other orders are skipped by the filter in
    /// the loop below.
    /// </summary>
    private static decimal CalcularPeso
    (
      IDbTransaction p_transaccion,
      OrdenExpedicionPedidosCliente p_expedicion,
      Pedido p_pedido
    )
    {
      // These trace lines write only diagnostics. The checks they make do not stop execution, so a
      // null argument still fails at the first dereference below.
      Trace.WriteLine("CalcularPeso");
      Trace.WriteLineIf(p_expedicion == null, "CalcularPeso: p_expedicion == null");
      Trace.WriteLineIf(p_expedicion?.Lineas == null, "CalcularPeso: p_expedicion?.Lineas == null");
      Trace.WriteLineIf(p_pedido == null, "CalcularPeso: p_pedido == null");
      Trace.WriteLineIf(p_pedido?.Lineas == null, "CalcularPeso: p_pedido?.Lineas == null");
      // Order lines are indexed by line number. ToDictionary throws on duplicate numbers, and the
      // lookup below throws if a requested line of this order is not in it.
      var v_lineas_pedido = p_pedido.Lineas.ToDictionary(p_linea => p_linea.N_LIN);
      Trace.WriteLine($"CalcularPeso: {p_pedido?.Lineas?.Length} líneas");

      // Running total. A line whose weight routine returns null adds nothing, through
      // GetValueOrDefault.
      decimal v_peso = 0;
      // Matches request lines to this order by type and number with exact string equality, so an
      // untrimmed type on the request would match no line.
      foreach (var v_linea in p_expedicion.Lineas.Where(p_linea => p_linea.GGPEDTIP_COD == p_pedido.GGPEDTIP_COD && p_linea.N_PEDIDO == p_pedido.N_PEDIDO))
      {
        Trace.WriteLineIf(v_linea == null, "CalcularPeso: v_linea == null");
        Trace.WriteLine($"CalcularPeso: línea {v_linea.N_LIN}");
        // The order line supplies the article and warehouse, which the request line does not
        // carry.
        var v_linea_pedido = v_lineas_pedido[v_linea.N_LIN];
        string v_gaalmnom_cod = v_linea_pedido.GAALMNOM_COD;
        string v_gaart_cod = v_linea_pedido.GAART_COD;
        // Asks whether this order line's article is handled by lots and by locations. Each answer
        // is compared with "S" below.
        Cs_accspy_pkg.GGPEDLIN_GESTION_LOTE_UBIC
        (
          p_transaccion, p_expedicion.EMPGRUPO_COD, p_expedicion.EMP_COD, "V",
          v_linea.GGPEDTIP_COD, v_linea.N_PEDIDO, v_linea.N_LIN,
          v_gaart_cod, null,
          out string v_gaart_lotes, out string v_gaart_ubic
        );
        // Weight is computed per detail only when lots or locations apply and details were sent. A
        // lot or location article without details falls back to the line's own quantities.
        if ((v_gaart_ubic == "S" || v_gaart_lotes == "S") && v_linea.Detalles != null)
        {
          // peso por detalle
          Trace.WriteLineIf(v_linea?.Detalles == null, "CalcularPeso: v_linea?.Detalles == null");
          foreach (var v_detalle in v_linea.Detalles)
          {
            Trace.WriteLineIf(v_detalle == null, "CalcularPeso: v_detalle == null");
            Trace.WriteLine("CalcularPeso: detalle, gaubic_cod = " + v_detalle.GAUBIC_COD + ", lote = " + v_detalle.LOTE);
            // Each detail is weighed with its own quantities, lot and location. A null result
            // counts as zero.
            v_peso += Cs_accspy_pkg.DAME_PESO_ARTICULO
            (
              p_transaccion, p_expedicion.EMPGRUPO_COD, v_gaart_cod, v_gaalmnom_cod,
              v_detalle.C_UNI1, v_detalle.C_UNI2, null, null,
              v_detalle.LOTE, v_detalle.GAUBIC_COD, null, null
            ).GetValueOrDefault();
          }
        }
        else
        {
          // peso por línea
          v_peso += Cs_accspy_pkg.DAME_PESO_ARTICULO
          (
            p_transaccion, p_expedicion.EMPGRUPO_COD, v_gaart_cod, v_gaalmnom_cod,
            v_linea.C_UNI1, v_linea.C_UNI2, null, null,
            null, null, null, null
          ).GetValueOrDefault();
        }
      }
      // Zero when the request has no lines for this order.
      return v_peso;
    }

    /// <summary>
    /// Expedición de pedidos de un cliente
    /// </summary>
    [HttpPost]
    public System.Web.Http.IHttpActionResult ExpedirPedidosCliente
    (
      [ModelBinder] IDbConnection p_conexion,
      [ModelBinder] IControladorImpresion p_controlador,
      [FromBody] OrdenExpedicionPedidosCliente p_expedicion
    )
    {
      // The try around Ejecutar catches every exception type, including those thrown inside the
      // lambda for "ERROR" results, and turns them into a traced error result.
      try
      {
        return UtilidadesBd.Ejecutar
        (
          p_conexion
          , p_transaccion =>
        {
          // Output variables shared by every routine call below. Each call overwrites them, so a
          // check must read them right after its own call.
          string v_tipo_mensaje, v_mensaje, v_cuenta, v_ggalbtip_cod;
          int? v_n_albaran;

          // Null arrays are replaced on the request object itself, so the rest of the action can
          // enumerate them without null checks.
          p_expedicion.Lineas = p_expedicion.Lineas ?? new OrdenExpedicionPedidosCliente.Linea[0];
          p_expedicion.Bultos = p_expedicion.Bultos ?? new OrdenExpedicionPedidosCliente.Bulto[0];

          // Delivery notes created during this request. A note is reused for later lines that the
          // database accepts into it.
          var v_albaranes = new System.Collections.Generic.List<Albaran>();
          // Checks that every order referenced by a line or by a package exists before anything is
          // written. Orders are deduplicated, and the first missing one ends the request.
          foreach (var v_pedido in
            p_expedicion.Lineas
              .Select(p_linea => (p_linea.GGPEDTIP_COD, p_linea.N_PEDIDO))
            .Concat(p_expedicion.Bultos.Select(p_bulto => (GGPEDTIP_COD: p_bulto.GGPEDLIN_GGPEDTIP_COD, N_PEDIDO: p_bulto.GGPEDLIN_N_PEDIDO)))
            .Distinct())
          {
            if (Cs_accspy_pkg.EXISTE_PEDIDO_SN
            (
              p_transaccion, p_expedicion.EMPGRUPO_COD, p_expedicion.EMP_COD, "V",
              v_pedido.GGPEDTIP_COD, v_pedido.N_PEDIDO
            )
            != "S"
            )
            {
              // For example, a missing order PV/1200 gives "El pedido PV/1200 no existe."
              return ResultadoActionResult.EsError(this, $"El pedido {v_pedido.GGPEDTIP_COD}/{v_pedido.N_PEDIDO} no existe.");
            }
          }
          // An empty shipping mode is accepted; a non-empty one must be reported as existing with
          // "S".
          if
          (
            !(
              string.IsNullOrEmpty(p_expedicion.GGMENVIO_COD)
              || Dalrazo.Api.RF.Bd.Ggmenvio_pkg.EXISTE_SN(p_transaccion, p_expedicion.GGMENVIO_COD)
              == "S"
            )
          )
          {
            return ResultadoActionResult.EsError
            (
              this,
              $"El modo de envío {p_expedicion.GGMENVIO_COD} no es válido"
            );
          }
          // The vehicle check is skipped only when both the mode and the vehicle are empty. A
          // vehicle sent with an empty mode, or a mode sent without a vehicle, is still checked
          // against the pair.
          if
          (
            !(
              (string.IsNullOrEmpty(p_expedicion.GGMENVIO_COD) && string.IsNullOrEmpty(p_expedicion.GGVEHICULO_COD))
              || Dalrazo.Api.RF.Bd.Ggvehiculo_pkg.EXISTE_SN(p_transaccion, p_expedicion.GGMENVIO_COD, p_expedicion.GGVEHICULO_COD)
              == "S"
            )
          )
          {
            return ResultadoActionResult.EsError
            (
              this,
              $"El vehículo {p_expedicion.GGVEHICULO_COD} para el modo de envío {p_expedicion.GGMENVIO_COD} no es válido"
            );
          }

          // Lines with a zero first-unit quantity are skipped entirely: they get no note, no
          // delivery and no finishing call.
          foreach (var v_linea in p_expedicion.Lineas)
          {
            // asignar albarán a la línea
            if (v_linea.C_UNI1 != 0)
            {
              // Picks the first note already created in this request that the database says can
              // take this order line. Each candidate note costs one routine call.
              Albaran v_albaran = v_albaranes
              .FirstOrDefault(
                p_albaran => Cs_accspy_pkg.PEDIDO_ENTREGABLE_EN_ALBARAN
                (
                  p_transaccion, p_expedicion.EMPGRUPO_COD, p_expedicion.EMP_COD, "V",
                  v_linea.GGPEDTIP_COD, v_linea.N_PEDIDO, v_linea.N_LIN,
                  p_albaran.GGALBTIP_COD, p_albaran.N_ALBARAN
                ) == "S"
              )
              ;
              // With no suitable note, a new delivery is started for the line's order, and the
              // note it returns joins the list for reuse by later lines.
              if (v_albaran == null)
              {
                Cs_accspy_pkg.INICIA_ENTREGA
                (
                  p_transaccion, p_expedicion.EMPGRUPO_COD, p_expedicion.EMP_COD, "V",
                  v_linea.GGPEDTIP_COD, v_linea.N_PEDIDO, null, null,
                  out v_tipo_mensaje, out v_mensaje,
                  out v_cuenta, out v_ggalbtip_cod, out v_n_albaran
                );
                // An "ERROR" message type is raised as an exception, which leaves the lambda and
                // ends in the catch at the end of the action.
                if (v_tipo_mensaje == "ERROR") { throw new Exception(v_mensaje); }

                // Value throws if the routine returned no note number without reporting an error.
                v_albaran = new Albaran(v_ggalbtip_cod, v_n_albaran.Value);
                v_albaranes.Add(v_albaran);
              }
              // Delivers the line's quantities into the chosen note. It returns the note line
              // identifier v_linea_albaran, which the lot deliveries and the line finishing call
              // below need.
              Cs_accspy_pkg.ENTREGA_LINEA
              (
                p_transaccion, p_expedicion.EMPGRUPO_COD, p_expedicion.EMP_COD, "V",
                v_linea.GGPEDTIP_COD, v_linea.N_PEDIDO, v_linea.N_LIN,
                v_albaran.GGALBTIP_COD, v_albaran.N_ALBARAN, v_linea.C_UNI1, v_linea.C_UNI2, null, null,
                out v_tipo_mensaje, out v_mensaje, out v_cuenta, out string v_linea_albaran
              );
              if (v_tipo_mensaje == "ERROR") { throw new Exception(v_mensaje); }

              // Fetches the article and warehouse of the order line. The two null arguments are
              // the note type and number; the package loop below calls the same routine with them
              // to get a note line instead.
              Cs_accspy_pkg.DAME_GGPEDLIN_DATOS_EXPEDICION
              (
                p_transaccion,
                p_expedicion.EMPGRUPO_COD,
                p_expedicion.EMP_COD,
                "V",
                v_linea.GGPEDTIP_COD,
                v_linea.N_PEDIDO,
                v_linea.N_LIN,
                out string v_gaart_cod,
                out string v_gaalmnom_cod,
                null,
                null,
                out string _
              );

              // Same lot and location question as in CalcularPeso, with the same "S" comparisons.
              Cs_accspy_pkg.GGPEDLIN_GESTION_LOTE_UBIC
              (
                p_transaccion, p_expedicion.EMPGRUPO_COD, p_expedicion.EMP_COD, "V",
                v_linea.GGPEDTIP_COD, v_linea.N_PEDIDO, v_linea.N_LIN,
                v_gaart_cod, null,
                out string v_gaart_lotes, out string v_gaart_ubic
              );
              // Only lot or location articles get per-detail deliveries. Other lines rely on the
              // line delivery above, and a lot or location line with no details gets no detail
              // calls.
              if (v_gaart_lotes == "S" || v_gaart_ubic == "S")
              {
                // entregar por detalle
                if (v_linea.Detalles != null)
                {
                  foreach (var v_detalle in v_linea.Detalles)
                  {
                    // Details with a zero first-unit quantity are skipped.
                    if (v_detalle.C_UNI1 != 0)
                    {
                      // An empty location or lot is sent as "*". For example, a detail with LOTE
                      // "" and GAUBIC_COD "A1" is delivered with lot "*" and location "A1".
                      var v_gaubic_cod = string.IsNullOrEmpty(v_detalle.GAUBIC_COD) ? "*" : v_detalle.GAUBIC_COD;
                      var v_lote = string.IsNullOrEmpty(v_detalle.LOTE) ? "*" : v_detalle.LOTE;
                      Cs_accspy_pkg.ENTREGA_LOTE
                      (
                        p_transaccion, p_expedicion.EMPGRUPO_COD, p_expedicion.EMP_COD, "V",
                        v_linea.GGPEDTIP_COD, v_linea.N_PEDIDO, v_linea.N_LIN,
                        v_albaran.GGALBTIP_COD, v_albaran.N_ALBARAN, v_linea_albaran,
                        v_gaart_cod, v_gaalmnom_cod, v_gaubic_cod, v_lote,
                        v_detalle.C_UNI1, v_detalle.C_UNI2, null, null,
                        out v_tipo_mensaje, out v_mensaje, out v_cuenta
                      );
                      // Each detail delivery is checked on its own, so the first failing detail
                      // stops the request.
                      if (v_tipo_mensaje == "ERROR") { throw new Exception(v_mensaje); }
                    }
                  }
                }
              }
              // terminamos la entrega de la línea
              Cs_accspy_pkg.TERMINA_ENTREGA_LINEA
              (
                p_transaccion, p_expedicion.EMPGRUPO_COD, p_expedicion.EMP_COD, "V",
                v_linea.GGPEDTIP_COD, v_linea.N_PEDIDO, v_linea.N_LIN,
                v_albaran.GGALBTIP_COD, v_albaran.N_ALBARAN, v_linea_albaran,
                null, null,
                out v_tipo_mensaje, out v_mensaje
              );
              // Every delivered line is finished in its note before packages are created.
              if (v_tipo_mensaje == "ERROR") { throw new Exception(v_mensaje); }
            }
          }

          // crear bultos
          if (p_expedicion.Bultos != null && p_expedicion.Bultos.Any())
          {
            // Packages are always attached to the first note created. First throws if no note
            // exists, for example when every line had a zero quantity.
            var v_albaran = v_albaranes.First();
            // The returned start value offsets each requested package number, so numbering
            // continues after existing packages. For example, a start of 3 turns requested package
            // 1 into package 4, and a null start counts as 0.
            var v_n_bultos_inicio = Cs_accspy_pkg.INICIA_BULTOS
            (
              p_transaccion,
              p_expedicion.EMPGRUPO_COD,
              p_expedicion.EMP_COD,
              "V",
              v_albaran.GGALBTIP_COD,
              v_albaran.N_ALBARAN
            );
            // Groups by both package number and pallet type. The same number with two pallet types
            // forms two groups and two CREA_BULTO calls with that number.
            foreach (var v_bulto in p_expedicion.Bultos.GroupBy(p_bulto => (p_bulto.N_BULTO, p_bulto.GVPALLETIP_COD)))
            {
              Cs_accspy_pkg.CREA_BULTO
              (
                p_transaccion,
                p_expedicion.EMPGRUPO_COD,
                p_expedicion.EMP_COD,
                "V",
                v_albaran.GGALBTIP_COD,
                v_albaran.N_ALBARAN,
                v_bulto.Key.N_BULTO + (v_n_bultos_inicio ?? 0),
                v_bulto.Key.GVPALLETIP_COD
              );
              // Each entry puts its quantity into the package, on the note line that belongs to
              // its order line in this note.
              foreach (var v_bln in v_bulto)
              {
                // Called with the note type and number so that its last output is the note line
                // for this order line; the article and warehouse outputs are discarded.
                Cs_accspy_pkg.DAME_GGPEDLIN_DATOS_EXPEDICION
                (
                  p_transaccion,
                  p_expedicion.EMPGRUPO_COD,
                  p_expedicion.EMP_COD,
                  "V",
                  v_bln.GGPEDLIN_GGPEDTIP_COD,
                  v_bln.GGPEDLIN_N_PEDIDO,
                  v_bln.GGPEDLIN_N_LIN,
                  out string _,
                  out string _,
                  v_albaran.GGALBTIP_COD,
                  v_albaran.N_ALBARAN,
                  out string v_linea_albaran
                );

                Cs_accspy_pkg.LLENA_BULTO
                (
                  p_transaccion,
                  p_expedicion.EMPGRUPO_COD,
                  p_expedicion.EMP_COD,
                  "V",
                  v_albaran.GGALBTIP_COD,
                  v_albaran.N_ALBARAN,
                  v_linea_albaran,
                  v_bulto.Key.N_BULTO + (v_n_bultos_inicio ?? 0),
                  v_bln.C_UNI1
                );
              }
            }
            // Closes package creation for the note after all groups are filled.
            Cs_accspy_pkg.TERMINA_BULTOS
            (
              p_transaccion,
              p_expedicion.EMPGRUPO_COD,
              p_expedicion.EMP_COD,
              "V",
              v_albaran.GGALBTIP_COD,
              v_albaran.N_ALBARAN
            );
          }

          // terminar el albarán
          if (p_expedicion.Bultos == null || !p_expedicion.Bultos.Any())
          {
            // Without packages the delivery is finished with the pallet type from company
            // parameter PDA_GVPALLETIP_COD. Only the first note is finished by either branch.
            var v_albaran = v_albaranes.First();
            var v_gvpalletip_cod = Param_pkg.DAME_PARAM_EMP
            (
              p_transaccion,
              p_expedicion.EMPGRUPO_COD,
              p_expedicion.EMP_COD,
              "PDA_GVPALLETIP_COD"
            );
            if (string.IsNullOrEmpty(v_gvpalletip_cod))
            {
              // A missing or empty pallet type parameter stops the request before the finishing
              // call.
              throw new Exception("No se ha indicado ningún valor para el parámetro Dalrazo PDA_GVPALLETIP_COD. Compruebe su parametrización.");
            }
            // The vehicle code travels in the parameter list instead of as a routine argument. The
            // list id is handed to TERMINA_ENTREGA through p_id_lisparam.
            ListaParametros.Ejecutar
            (
              p_transaccion,
              p_id_lisparam =>
              {
                // Finishes the note using the request's shipping mode, weight and package count as
                // sent; none of them is recomputed here.
                Cs_accspy_pkg.TERMINA_ENTREGA
                (
                  p_transaccion,
                  p_expedicion.EMPGRUPO_COD, p_expedicion.EMP_COD, "V",
                  v_albaran.GGALBTIP_COD, v_albaran.N_ALBARAN,
                  p_expedicion.GGMENVIO_COD,
                  p_expedicion.PESO,
                  p_expedicion.N_BULTOS,
                  v_gvpalletip_cod,
                  null,
                  p_id_lisparam,
                  null,
                  out v_tipo_mensaje, out v_mensaje
                );
                if (v_tipo_mensaje == "ERROR") { throw new Exception(v_mensaje); }
              },
              ParamCar.In("P_GGVEHICULO_COD",p_expedicion.GGVEHICULO_COD)
            );
          }
          else
          {
            // With packages, the first note is finished through TERMINA_ENTREGA_BULTO_LOTE, with
            // no pallet type and the literal "SIN_BULTOS" argument.
            var v_albaran = v_albaranes.First();
            ListaParametros.Ejecutar
            (
              p_transaccion,
              p_id_lisparam =>
              {
                Cs_accspy_pkg.TERMINA_ENTREGA_BULTO_LOTE
                (
                  p_transaccion,
                  p_expedicion.EMPGRUPO_COD,
                  p_expedicion.EMP_COD,
                  "V",
                  v_albaran.GGALBTIP_COD,
                  v_albaran.N_ALBARAN,
                  p_expedicion.GGMENVIO_COD,
                  p_expedicion.PESO,
                  p_expedicion.N_BULTOS,
                  null,
                  null,
                  p_id_lisparam,
                  null,
                  "SIN_BULTOS",
                  out v_tipo_mensaje,
                  out v_mensaje
                );
                // Same "ERROR" check as the other routines, raised into the action's catch.
                if (v_tipo_mensaje == "ERROR") { throw new Exception(v_mensaje); }
              },
              ParamCar.In("P_GGVEHICULO_COD", p_expedicion.GGVEHICULO_COD)
            );
          }

          // Each note is printed once, with the valued flag taken from the request.
          var v_generadorAlbaran = new GeneradorAlbaran();
          var v_opcionesImpresionAlbaran = new GeneradorAlbaran.OpcionesImpresionAlbaran
          (
            1,
            p_expedicion.ImprimirValorado
          );
          // Prints every created note and folds the results into one pair: Ok is true only if
          // every print succeeded, and Mensaje is the first failure's message. For example,
          // results ok, fail "x", fail "y" fold to (false, "x"). The list is never empty here,
          // because both finishing branches already called First.
          var (v_ok_imprimir, v_mensaje_imprimir) = v_albaranes
            .Select
            (
              p_albaran => v_generadorAlbaran.ImprimirAlbaran
              (
                p_controlador,
                p_transaccion,
                p_expedicion.EMPGRUPO_COD,
                p_expedicion.EMP_COD,
                p_albaran.GGALBTIP_COD,
                p_albaran.N_ALBARAN,
                v_opcionesImpresionAlbaran,
                false
              )
            )
            .Select (p_resultado => ( Ok: p_resultado.Item1, Mensaje: !p_resultado.Item1 ? p_resultado.Item3 : null ))
            .Aggregate
            (
              ( a, b ) =>
                (
                  a.Ok && b.Ok,
                  !a.Ok ? a.Mensaje : b.Mensaje
                )
            ) // verificar que no hay error, devolver primer mensaje de error
          ;
          // Joins the note keys for the notice, for example "PV/10, PV/11".
          var v_albaranes_generados
            = v_albaranes
              .Select(p_albaran => p_albaran.GGALBTIP_COD + "/" + p_albaran.N_ALBARAN.ToString())
              .Aggregate((a, b) => a + ", " + b);
          // Picks among four texts: singular or plural, each with or without the print error
          // appended after a newline.
          var v_mensaje_aviso
            = v_ok_imprimir
              ? v_albaranes.Count == 1 ? $"Se ha generado el albarán {v_albaranes_generados}" : $"Se han generado los albaranes {v_albaranes_generados}"
              : v_albaranes.Count == 1 ? $"Se ha generado el albarán {v_albaranes_generados} pero no se pudo imprimir:\n{v_mensaje_imprimir}" : $"Se han generado los albaranes {v_albaranes_generados} pero alguno no se pudo imprimir:\n{v_mensaje_imprimir}";
          // Returns success with the note list even when printing failed; the print failure
          // appears only in the notice.
          return ResultadoActionResult.EsOk(this, v_albaranes, v_mensaje_aviso);
        }
        );
      }
      catch (Exception v_exc)
      {
        // Exceptions raised for "ERROR" results, missing parameters or an empty note list all end
        // here with their message returned to the client.
        Trace.WriteLine($"Error [{v_exc.GetType().Name}] en {nameof(ExpedirPedidosCliente)}: {v_exc.Message}\n{v_exc.StackTrace}");
        return ResultadoActionResult.EsError(this, v_exc.Message);
      }
    }

    /// <summary>
    /// Recupera los modos de envío de la empresa indicada
    /// </summary>
    [HttpGet]
    [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<ModosEnvio_Respuesta[]>))]
    public System.Web.Http.IHttpActionResult ModosEnvio
    (
      [ModelBinder] IDbConnection p_conexion,
      [FromUri] ModosEnvio_Peticion p_peticion
    )
    {
      return UtilidadesBd.Ejecutar
      (
        p_conexion,
        p_transaccion =>
        {
          // Both trailing filters are null, and each record becomes a code and name pair.
          var v_modos_envio = Cs_accspy_pkg.DAME_TRANSPORTISTAS
          (
            p_transaccion,
            p_peticion.EMPGRUPO_COD,
            p_peticion.EMP_COD,
            null,
            null
          )
          .Select(p_registro => new ModosEnvio_Respuesta(p_registro.GGMENVIO_COD, p_registro.GGMENVIO_NOMBRE))
          .ToArray();
          return ResultadoActionResult.EsOk(this, v_modos_envio);
        }
      );
    }

    /// <summary>
    /// Recupera los vehículos del modo de envío indicado
    /// </summary>
    [HttpGet]
    [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Vehiculos_Respuesta[]>))]
    public System.Web.Http.IHttpActionResult Vehiculos
    (
      [ModelBinder] IDbConnection p_conexion,
      [FromUri] Vehiculos_Peticion p_peticion
    )
    {
      // For each vehicle a further call fetches its transport description, so the number of
      // database calls grows with the number of vehicles. ToArray runs them all inside the lambda.
      var v_vehiculos = UtilidadesBd.Ejecutar
      (
        p_conexion,
        p_transaccion => Cs_accspy_pkg.DAME_GGVEHICULOS(p_transaccion, p_peticion.GGMENVIO_COD)
          .Select
          (
            p_registro => new Vehiculos_Respuesta
            (
              p_registro.GGMENVIO_COD,
              Cs_accspy_pkg.DAME_DESCRIP_TRANSPORTISTA(p_transaccion, p_registro.GGMENVIO_COD),
              p_registro.COD,
              p_registro.DESCRIP
            )
          )
          .ToArray()
      );
      return ResultadoActionResult.EsOk(this, v_vehiculos);
    }

    /// <summary>
    /// Recupera los tipos de palé
    /// </summary>
    [HttpGet]
    [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<TiposPale_Respuesta[]>))]
    public System.Web.Http.IHttpActionResult TiposPale
    (
      [ModelBinder] IDbConnection p_conexion,
      [FromUri] TiposPale_Peticion p_peticion
    )
    {
      return UtilidadesBd.Ejecutar
      (
        p_conexion,
        p_transaccion =>
        {
          // Lists every pallet type, mapping code and description.
          var v_tipos_pale = Cs_accspy_pkg.DAME_GVPALLETIPS(p_transaccion)
            .Select(p_registro => new TiposPale_Respuesta(p_registro.COD, p_registro.DESCRIP))
            .ToArray();
          return ResultadoActionResult.EsOk(this, v_tipos_pale);
        }
      );
    }

    /// <summary>
    /// Valida el modo de envío indicado y recupera su descripción
    /// </summary>
    [HttpGet]
    [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<ModoEnvio_Respuesta>))]
    public System.Web.Http.IHttpActionResult ModoEnvio
    (
      [ModelBinder] IDbConnection p_conexion,
      [FromUri] ModoEnvio_Peticion p_modoEnvio
    )
    {
      return UtilidadesBd.Ejecutar
      (
        p_conexion,
        p_transaccion =>
        {
          // An empty or null code skips validation; only a non-empty code must be reported as
          // existing with "S".
          if
          (
            !string.IsNullOrEmpty(p_modoEnvio.GGMENVIO_COD)
            && Dalrazo.Api.RF.Bd.Ggmenvio_pkg.EXISTE_SN(p_transaccion, p_modoEnvio.GGMENVIO_COD) != "S"
          )
          {
            return ResultadoActionResult.EsError(this, "No es un modo de envío válido");
          }
          // The description is fetched even when the code is empty, and the code is passed as
          // given.
          string v_descrip = Dalrazo.Api.RF.Bd.Ggmenvio_pkg.DESCRIP(p_transaccion, p_modoEnvio.GGMENVIO_COD);
          return ResultadoActionResult.EsOk(this, new ModoEnvio_Respuesta(p_modoEnvio.GGMENVIO_COD, v_descrip));
        }
      );
    }

    /// <summary>
    /// Valida el vehículo indicado y recupera su descripción
    /// </summary>
    [HttpGet]
    [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Vehiculo_Respuesta>))]
    public System.Web.Http.IHttpActionResult Vehiculo
    (
      [ModelBinder] IDbConnection p_conexion,
      [FromUri] Vehiculo_Peticion p_peticion
    )
    {
      return UtilidadesBd.Ejecutar
      (
        p_conexion,
        p_transaccion =>
        {
          // As in ModoEnvio, an empty vehicle code skips validation; a non-empty one is checked
          // within the given shipping mode.
          if
          (
            !string.IsNullOrEmpty(p_peticion.COD)
            && Dalrazo.Api.RF.Bd.Ggvehiculo_pkg.EXISTE_SN(p_transaccion, p_peticion.GGMENVIO_COD, p_peticion.COD) != "S"
          )
          {
            return ResultadoActionResult.EsError(this, "No es un vehículo válido");
          }
          // The description is looked up by shipping mode and vehicle code, whether or not the
          // code was validated.
          string v_descrip = Dalrazo.Api.RF.Bd.Ggvehiculo_pkg.DAME_DESCRIP(p_transaccion, p_peticion.GGMENVIO_COD, p_peticion.COD);
          return ResultadoActionResult.EsOk(this, new Vehiculo_Respuesta(p_peticion.COD, v_descrip));
        }
      );
    }

    /// <summary>
    /// Recupera los artículos que corresponden al código de barras indicado
    /// </summary>
    [HttpGet]
    [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<CodigoBarras.Articulo[]>))]
    public System.Web.Http.IHttpActionResult Articulos
    (
      [ModelBinder] IDbConnection p_conexion,
      [FromUri] Empresa p_empresa,
      [FromUri] GetArticulos p_codigoBarras
    )
    {
      // The connection is passed directly, without an Ejecutar transaction. The null last argument
      // and the result are handed on unchanged.
      var v_resultado = CodigoBarras.DameArticulo(p_conexion, p_empresa.EMPGRUPO_COD, p_codigoBarras.CODIGOBARRAS, null);
      // Crear builds the response from the lookup result as is.
      return ResultadoActionResult.Crear(this, v_resultado);
    }

    /// <summary>
    /// Valida el artículo indicado para la línea de pedido
    /// </summary>
    [HttpGet]
    [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Articulo_Respuesta>))]
    public System.Web.Http.IHttpActionResult Articulo
    (
      [ModelBinder] IDbConnection p_conexion,
      [FromUri] Articulo_Peticion p_peticion
    )
    {
      return UtilidadesBd.Ejecutar
      (
        p_conexion,
        p_transaccion =>
        {
          // VALIDA_ARTICULO reports a mismatch only by throwing DalrazoException, which becomes an
          // error result. Other exception types propagate.
          try
          {
            ListaParametros.Ejecutar
            (
              p_transaccion,
              p_lista =>
              {
                Cs_accspy_pkg.VALIDA_ARTICULO
                (
                  p_transaccion,
                  p_peticion.EMPGRUPO_COD,
                  p_peticion.EMP_COD,
                  "V",
                  p_peticion.GGPEDTIP_COD,
                  p_peticion.N_PEDIDO,
                  p_peticion.N_LINEA,
                  p_peticion.GAART_COD,
                  p_lista
                );
              },
              Array.Empty<IParam>()
            );
            // No exception means the article is valid for the line, and an empty success is
            // returned.
            return ResultadoActionResult.EsOk(this);
          }
          catch (DalrazoException v_exc)
          {
            return ResultadoActionResult.EsError(this, v_exc.Message);
          }
        }
      );
    }

    /// <summary>
    /// Descompone la lectura de un albarán en tipo y número
    /// </summary>
    [HttpGet]
    [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<NumeroAlbaran_Respuesta>))]
    public System.Web.Http.IHttpActionResult NumeroAlbaran
    (
      [ModelBinder] IDbConnection p_conexion,
      [FromUri] NumeroAlbaran_Peticion p_peticion
    )
    {
      return UtilidadesBd.Ejecutar
      (
        p_conexion,
        p_transaccion =>
        {
          // Delivery note readings use their own separator parameter, PDA_SEPARADOR_ALB, separate
          // from the one used for orders.
          string v_caracter = Param_pkg.DAME_PARAM_EMP
          (
            p_transaccion,
            p_peticion.EMPGRUPO_COD,
            p_peticion.EMP_COD,
            "PDA_SEPARADOR_ALB"
          );
          // Falls back to a hyphen when the parameter is unset or empty, as for orders.
          if (string.IsNullOrEmpty(v_caracter))
          {
            v_caracter = "-";
          }

          (string v_ggalbtip_cod, int v_n_albaran) = Dalrazo.Api.RF.Albaran.DescomponerLectura(p_peticion.LECTURA_ALBARAN, v_caracter);
          // The decomposed type and number are returned without checking that the note exists.
          return ResultadoActionResult.EsOk(this, new NumeroAlbaran_Respuesta(v_ggalbtip_cod, v_n_albaran));
        }
      );
    }

    /// <summary>
    /// Recupera las líneas del albarán pendiente indicado
    /// </summary>
    [HttpGet]
    [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<AlbaranPendiente_Respuesta>))]
    public System.Web.Http.IHttpActionResult AlbaranPendiente
    (
      [ModelBinder] IDbConnection p_conexion,
      [FromUri] AlbaranPendiente_Peticion p_peticion
    )
    {
      (string v_ggalbtip_cod, int v_n_albaran) = UtilidadesBd.Ejecutar
      (
        p_conexion,
        p_transaccion =>
        {
          // The reading is decomposed in a first transaction and the lines are read in a second
          // one.
          string v_caracter = Param_pkg.DAME_PARAM_EMP
          (
            p_transaccion,
            p_peticion.EMPGRUPO_COD,
            p_peticion.EMP_COD,
            "PDA_SEPARADOR_ALB"
          );
          if (string.IsNullOrEmpty(v_caracter))
          {
            v_caracter = "-";
          }

          // The returned pair is deconstructed into v_ggalbtip_cod and v_n_albaran for the second
          // call.
          return Dalrazo.Api.RF.Albaran.DescomponerLectura(p_peticion.LECTURAALBARAN, v_caracter);
        }
      );

      return UtilidadesBd.Ejecutar
      (
        p_conexion,
        p_transaccion =>
        {
          // Output parameters filled by the routine through the list; they are read only after
          // ListaParametros.Ejecutar returns.
          var v_ggclipr_nom = ParamCar.Out("P_GGCLIPR_NOM");
          var v_f_albaran = ParamCar.Out("P_F_ALBARAN");
          var v_mensaje_error = ParamCar.Out("P_MENSAJE_ERROR");

          // The generic overload returns the callback's array, materialised with ToArray while the
          // list is still valid.
          var v_lineas = ListaParametros.Ejecutar<AlbaranPendiente_Respuesta.Linea[]>
          (
            p_transaccion,
            p_lista => Cs_accspy_pkg.DAME_LINEAS_ALBARAN
            (
              p_transaccion,
              p_peticion.EMPGRUPO_COD,
              p_peticion.EMP_COD,
              "V",
              v_ggalbtip_cod,
              v_n_albaran,
              p_lista
            )
            .Select(p_linea => new AlbaranPendiente_Respuesta.Linea(p_linea.GAART_COD, p_linea.DESCRIP, p_linea.C_UNI1, p_linea.C_UNI2))
            .ToArray(),
            v_ggclipr_nom,
            v_f_albaran,
            v_mensaje_error
          );

          // A non-empty output message means the note cannot be used, and it is returned instead
          // of the lines.
          if (!string.IsNullOrEmpty(v_mensaje_error.Valor))
          {
            return ResultadoActionResult.EsError(this, v_mensaje_error.Valor);
          }

          // The client name and note date are taken from the output parameters, not from the
          // lines.
          return ResultadoActionResult.EsOk
          (
            this,
            new AlbaranPendiente_Respuesta(v_ggalbtip_cod, v_n_albaran, v_ggclipr_nom.Valor, v_f_albaran.Valor, v_lineas)
          );
        }
      );
    }

    /// <summary>
    /// Cambia el estado del albarán indicado y, si no hay nada que preguntar, lo imprime
    /// </summary>
    [HttpPost]
    [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<CambiarEstadoAlbaran_Respuesta>))]
    public System.Web.Http.IHttpActionResult CambiarEstadoAlbaran
    (
      [ModelBinder] IDbConnection          p_conexion,
      [ModelBinder] IControladorImpresion  p_controlador,
      [ModelBinder] UsuarioPeticion        p_usuario,
      [FromBody] CambiarEstadoAlbaran_Peticion p_peticion
    )
    {
      try
      {
        // Only the returned parameter dictionary is kept; the other two tuple elements are
        // discarded.
        var (_, v_parametros, _) = UtilidadesBd.Ejecutar
        (
          p_conexion,
          p_transaccion => GeneradorAlbaran.Predeterminado.CambiarEstadoAlbaran
          (
            p_transaccion,
            p_peticion.EMPGRUPO_COD,
            p_peticion.EMP_COD,
            p_peticion.GGALBTIP_COD,
            p_peticion.N_ALBARAN,
            p_peticion.GGMENVIO_COD,
            p_peticion.GGVEHICULO_COD,
            p_peticion.N_BULTOS,
            p_peticion.PESO,
            p_peticion.Parametros
          )
        );

        // Prints unless P_PREGUNTA holds a non-null value that is not an empty string. A missing
        // key, a null value or "" prints; a non-empty text or any non-string value does not, and
        // is left for the client to handle.
        bool v_imprimir;
        if (v_parametros != null && v_parametros.TryGetValue("P_PREGUNTA", out object v_pregunta) && v_pregunta != null)
        {
          v_imprimir = v_pregunta is string v_texto && string.IsNullOrEmpty(v_texto);
        }
        else
        {
          v_imprimir = true;
        }

        if (v_imprimir)
        {
          // Prints one copy of the note, with the valued flag from the request.
          var v_opcionesImpresionAlbaran = new GeneradorAlbaran.OpcionesImpresionAlbaran(1, p_peticion.ImprimirValorado);
          GeneradorAlbaran.OpcionesImpresionEtiquetas v_opcionesImpresionEtiquetas;
          // Labels are printed only on request, carrying the calling user's code, as in Expedir.
          if (p_peticion.ImprimirEtiquetas)
          {
            v_opcionesImpresionEtiquetas = new GeneradorAlbaran.OpcionesImpresionEtiquetas(p_peticion.OpcionEtiquetas);
            v_opcionesImpresionEtiquetas.USRNOM_COD = p_usuario.USRNOM_COD;
          }
          else
          {
            v_opcionesImpresionEtiquetas = null;
          }

          // Printing runs in its own Ejecutar call, after the state change call above has
          // returned.
          UtilidadesBd.Ejecutar
          (
            p_conexion,
            p_transaccion => GeneradorAlbaran.Predeterminado.ImprimirAlbaranYEtiquetas
            (
              p_controlador,
              p_transaccion,
              p_peticion.EMPGRUPO_COD,
              p_peticion.EMP_COD,
              p_peticion.GGALBTIP_COD,
              p_peticion.N_ALBARAN,
              p_peticion.GGMENVIO_COD,
              p_peticion.N_BULTOS,
              p_peticion.PESO,
              v_opcionesImpresionEtiquetas,
              v_opcionesImpresionAlbaran,
              false
            )
          );
        }

        // The parameter dictionary is returned whether or not printing ran.
        return ResultadoActionResult.EsOk(this, new CambiarEstadoAlbaran_Respuesta(v_parametros));
      }
      catch (DalrazoException v_exc)
      {
        // Errors raised as DalrazoException are returned without tracing; other exception types
        // are traced below first.
        return ResultadoActionResult.EsError(this, v_exc.Message);
      }
      catch (Exception v_exc)
      {
        Trace.WriteLine($"Error [{v_exc.GetType().Name}] en {nameof(CambiarEstadoAlbaran)}: {v_exc.Message}\n{v_exc.StackTrace}");
        return ResultadoActionResult.EsError(this, v_exc.Message);
      }
    }

    /// <summary>
    /// Calcula el resumen de bultos del albarán pendiente indicado
    /// </summary>
    [HttpPut]
    [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<ResumenBultosAlbaranPendiente_Respuesta>))]
    public System.Web.Http.IHttpActionResult ResumenBultosAlbaranPendiente
    (
      [ModelBinder] IDbConnection p_conexion,
      [FromBody] ResumenBultosAlbaranPendiente_Peticion p_peticion
    )
    {
      return UtilidadesBd.Ejecutar
      (
        p_conexion,
        p_transaccion =>
        {
          // Computes the summary with the shared generator from the lines sent for the pending
          // note.
          var v_resultado = GeneradorAlbaran.Predeterminado.ResumenBultosAlbaranPendiente
          (
            p_transaccion,
            p_peticion.EMPGRUPO_COD,
            p_peticion.EMP_COD,
            p_peticion.GGALBTIP_COD,
            p_peticion.N_ALBARAN,
            p_peticion.Lineas
          );
          // Only the second tuple element is returned; the other elements are not inspected.
          return ResultadoActionResult.EsOk(this, v_resultado.Item2);
        }
      );
    }

    /// <summary>
    /// Cambia la marca de salida del pedido indicado
    /// </summary>
    /// <param name="p_peticion">
    /// <para>EMPGRUPO_COD :  Código de empresa agrupada</para>
    /// <para>EMP_COD :  Código de empresa</para>
    /// <para>GGPEDTIP_COD :  Código del tipo de pedido</para>
    /// <para>N_PEDIDO :  Número del pedido</para>
    /// </param>
    [HttpPost]
    [SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<object>))]
    public System.Web.Http.IHttpActionResult CambiaSalePedido
    (
      [ModelBinder] IDbConnection p_conexion,
      [FromBody] CambiaSalePedido_Peticion p_peticion
    )
    {
      try
      {
        // Runs the routine in one transaction. Only DalrazoException becomes an error result.
        UtilidadesBd.Ejecutar
        (
          p_conexion,
          p_transaccion => Cs_accspy_pkg.CAMBIASALEPEDIDO
          (
            p_transaccion,
            p_peticion.EMPGRUPO_COD,
            p_peticion.EMP_COD,
            "V",
            p_peticion.GGPEDTIP_COD,
            p_peticion.N_PEDIDO
          )
        );
      }
      catch (DalrazoException v_exc)
      {
        return ResultadoActionResult.EsError(this, v_exc.Message);
      }

      return ResultadoActionResult.EsOk(this);
    }

    /// <summary>
    /// URI-bound barcode for the Articulos action.
    /// </summary>
    public class GetArticulos
    {
      /// <summary>
      /// Validation attribute whose message is reported when no barcode is given.
      /// </summary>
      [Required(ErrorMessage = "Se debe indicar un código de barras")]
      public string CODIGOBARRAS { get; set; }
    }

    /// <summary>
    /// URI-bound input of ComprobarPedidos. Only the order type and number of each line are used
    /// there.
    /// </summary>
    public class BorradorOrdenExpedicion
    {
      public class Linea
      {
        public string GGPEDTIP_COD { get; set; }
        public int N_PEDIDO { get; set; }
        public int N_LIN { get; set; }
      }

      public string EMPGRUPO_COD { get; set; }
      public string EMP_COD { get; set; }
      public BorradorOrdenExpedicion.Linea[] Lineas { get; set; }
    }

    /// <summary>
    /// Key of a delivery note created by ExpedirPedidosCliente. The list of these keys is the data
    /// that action returns.
    /// </summary>
    public class Albaran
    {
      public string GGALBTIP_COD { get; private set; }
      public int N_ALBARAN { get; private set; }
      public Albaran(string p_ggalbtip_cod, int p_n_albaran)
      {
        this.GGALBTIP_COD = p_ggalbtip_cod;
        this.N_ALBARAN = p_n_albaran;
      }
    }

    /// <summary>
    /// Body of ResumenBultosPedidosCliente and ExpedirPedidosCliente, and the argument of
    /// CalcularPeso. Its setters are public, and ExpedirPedidosCliente replaces the null arrays on
    /// it in place.
    /// </summary>
    public class OrdenExpedicionPedidosCliente
    {
      /// <summary>
      /// A requested order line with the quantity to dispatch. A zero C_UNI1 makes
      /// ExpedirPedidosCliente skip the line.
      /// </summary>
      public class Linea
      {
        public string GGPEDTIP_COD { get; set; }
        public int N_PEDIDO { get; set; }
        public int N_LIN { get; set; }
        public decimal C_UNI1 { get; set; }
        public decimal? C_UNI2 { get; set; }
        /// <summary>
        /// Per location and lot quantities. They are used only for lot or location articles;
        /// otherwise the line quantities apply.
        /// </summary>
        public OrdenExpedicionPedidosCliente.DetalleLinea[] Detalles { get; set; }
      }
      /// <summary>
      /// One location and lot portion of a line. An empty location or lot is sent as "*" when
      /// delivering.
      /// </summary>
      public class DetalleLinea
      {
        public string GAUBIC_COD { get; set; }
        public string LOTE { get; set; }
        public decimal C_UNI1 { get; set; }
        public decimal? C_UNI2 { get; set; }
      }
      /// <summary>
      /// One package entry tying a quantity of an order line, given by the GGPEDLIN_ fields, to a
      /// package number and pallet type.
      /// </summary>
      public class Bulto
      {
        /// <summary>
        /// Requested package number, offset by the start value from INICIA_BULTOS when packages are
        /// created.
        /// </summary>
        public int? N_BULTO { get; set; }
        public string GVPALLETIP_COD { get; set; }
        public string GAART_COD { get; set; }
        public string GAART_DESCRIP { get; set; }
        public decimal C_UNI1 { get; set; }
        public string GGPEDLIN_GGPEDTIP_COD { get; set; }
        public int GGPEDLIN_N_PEDIDO { get; set; }
        public int GGPEDLIN_N_LIN { get; set; }
      }

      public string EMPGRUPO_COD { get; set; }
      public string EMP_COD { get; set; }
      public DateTime? F_ALBARAN { get; set; }
      public string GGMENVIO_COD { get; set; }
      public string GGVEHICULO_COD { get; set; }
      /// <summary>
      /// Package count passed to the finishing routines as sent. It is independent of the Bultos
      /// array and of the count computed by ResumenBultosPedidosCliente.
      /// </summary>
      public int N_BULTOS { get; set; }
      public OrdenExpedicionPedidosCliente.Bulto[] Bultos { get; set; }
      /// <summary>
      /// Weight passed to the finishing routines as sent; CalcularPeso does not set it.
      /// </summary>
      public decimal PESO { get; set; }
      public int N_ETIQUETAS { get; set; }
      /// <summary>
      /// Valued print flag, forwarded to the note print options.
      /// </summary>
      public bool? ImprimirValorado { get; set; }
      public OrdenExpedicionPedidosCliente.Linea[] Lineas { get; set; }
    }
  }
}
