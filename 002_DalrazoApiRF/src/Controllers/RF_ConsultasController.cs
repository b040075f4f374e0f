/*
 * Serves the handheld app's stock queries and adjustments for a company group and company, each
 * action taking a bound database connection and a request object. Most actions run their work
 * inside UtilidadesBd.Ejecutar, which hands a lambda an IDbTransaction and returns the lambda's
 * result as the HTTP result. Within that lambda they read company parameters through
 * Param_pkg.DAME_PARAM_EMP and call the Cs_accspy_pkg procedures, treating the string "S" as yes.
 * Results are mapped into response models and wrapped by ResultadoActionResult.EsOk or EsError.
 * Only ExistenciasArticulo leaves the querying to a separate loader class.
 */
using Filtro;
using Dalrazo.Api.Documentacion;
using Dalrazo.Api.RF.Models.RF_Consultas;
using Dalrazo.Api.RF.Procesos.Consultas;
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Web.Http;
using System.Web.Http.ModelBinding;

namespace Dalrazo.Api.RF.Controllers
{
#pragma warning disable CA1707 // Elimina los caracteres de subrayado de los identificadores
    /// <summary>
    /// Consultas y procesos del RF que se gestionan a partir de las tablas propias del aplicativo,
    /// ya sea directamente o a través de procedimientos y funciones específicas
    /// </summary>
    [DocApp("RF", "RadioFrecuencia")]
    [LicenciaDalrazo("*CSLICRF_GRL", "*CSLICSGA_GRL")]
    public class RF_ConsultasController : ApiController
    {
        /// <summary>
        /// Datos iniciales de la app para consultar los artículos
        /// </summary>
        /// <param name="p_conexion">Conexión a la base de datos</param>
        /// <param name="p_peticion">Parámetros generales enviados en la consulta</param>
        /// <returns>Resultado con los datos de respuesta</returns>
        /// <remarks>
        /// p_peticion: Los parámetros EMPGRUPO_COD y EMP_COD son opcionales
        /// </remarks>
        [HttpGet]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Resultado<InicioArticulo_Respuesta>))]
        public IHttpActionResult InicioArticulo([ModelBinder(BinderType = typeof(Filtro.ConexionModelBinder))] IDbConnection p_conexion, [FromUri] InicioArticulo_Peticion p_peticion)
        {
            // Any exception raised while reading the parameters becomes an error result carrying
            // only the exception message, instead of propagating out of the action.
            try
            {
                // All three lookups share the one transaction passed to the lambda.
                return UtilidadesBd.Ejecutar(p_conexion, (IDbTransaction p_transaccion) => 
                {
                    // Only whether this parameter has a value matters; any non-empty value turns
                    // on the grouped-warehouse flag in the response.
                    string gaalm_cod_u = Dalrazo.Api.Bd.Param_pkg.DAME_PARAM_EMP(
                        p_transaccion,
                        p_peticion.EMPGRUPO_COD,
                        p_peticion.EMP_COD,
                        "PDA_ALMACEN_AGRUPADO"
                    );

                    // This parameter counts as enabled only when it equals "S" exactly; null,
                    // empty or any other value means off.
                    string pdareservas = Dalrazo.Api.Bd.Param_pkg.DAME_PARAM_EMP(
                        p_transaccion,
                        p_peticion.EMPGRUPO_COD,
                        p_peticion.EMP_COD,
                        "PDA_RESERVAS_CONSULTAS"
                    );

                    // Here the function's return value supplies the flag, and the out value is
                    // discarded, unlike Regularizar, which keeps only the out value.
                    string mov_salida = Bd.Cs_accspy_pkg.DIME_MOV_SALIDA(
                        p_transaccion,
                        p_peticion.EMPGRUPO_COD,
                        p_peticion.EMP_COD,
                        out _
                    );

                    // The three flags go to the response in this order: grouped warehouse,
                    // reservations in queries, exit movement.
                    return ResultadoActionResult.EsOk(
                        this,
                        new InicioArticulo_Respuesta(!string.IsNullOrEmpty(gaalm_cod_u), pdareservas == "S", mov_salida == "S")
                    );
                });
            }
            catch (Exception ex)
            {
                return ResultadoActionResult.EsError(this, ex.Message);
            }
        }

        /// <summary>
        /// Datos iniciales de la app para consultar las ubicaciones
        /// </summary>
        /// <param name="p_conexion">Conexión a la base de datos</param>
        /// <param name="p_peticion">Parámetros generales enviados en la consulta</param>
        /// <returns>Resultado con los datos de respuesta</returns>
        /// <remarks>
        /// p_peticion: Los parámetros EMPGRUPO_COD y EMP_COD son opcionales
        /// </remarks>
        [HttpGet]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Resultado<InicioUbicacion_Respuesta>))]
        public IHttpActionResult InicioUbicacion([ModelBinder(BinderType = typeof(Filtro.ConexionModelBinder))] IDbConnection p_conexion, [FromUri] InicioUbicacion_Peticion p_peticion)
        {
            // Same flags as InicioArticulo minus the grouped-warehouse one, and with no try/catch
            // around the call.
            return UtilidadesBd.Ejecutar(p_conexion, (IDbTransaction p_transaccion) =>
            {
                string pdareservas = Dalrazo.Api.Bd.Param_pkg.DAME_PARAM_EMP(
                    p_transaccion,
                    p_peticion.EMPGRUPO_COD,
                    p_peticion.EMP_COD,
                    "PDA_RESERVAS_CONSULTAS"
                );

                string mov_salida = Bd.Cs_accspy_pkg.DIME_MOV_SALIDA(
                    p_transaccion,
                    p_peticion.EMPGRUPO_COD,
                    p_peticion.EMP_COD,
                    out _
                );

                return ResultadoActionResult.EsOk(this, new InicioUbicacion_Respuesta(pdareservas == "S", mov_salida == "S"));
            });
        }

        /// <summary>
        /// Devuelve la lista de artículos existentes en la ubicación indicada
        /// </summary>
        /// <param name="p_conexion">Conexión a la base de datos</param>
        /// <param name="p_peticion">Parámetros generales enviados en la consulta</param>
        /// <returns>Resultado con los datos de respuesta</returns>
        [HttpGet]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Resultado<Articulos_Respuesta>))]
        public IHttpActionResult Articulos([ModelBinder(BinderType = typeof(Filtro.ConexionModelBinder))] IDbConnection p_conexion, [FromUri] Articulos_Peticion p_peticion)
        {
            // The warehouse is never taken from the request; it is the user's default warehouse
            // held in a company parameter.
            return UtilidadesBd.Ejecutar(p_conexion, (IDbTransaction p_transaccion) =>
            {
                string gaalm_cod_defecto = Dalrazo.Api.Bd.Param_pkg.DAME_PARAM_EMP(
                    p_transaccion,
                    p_peticion.EMPGRUPO_COD,
                    p_peticion.EMP_COD,
                    "PDA_ALMACEN_DEF_USUARIO"
                );

                // The warehouse read from the parameter is validated before any item query, so an
                // empty or unknown value stops here.
                if (Bd.Cs_accspy_pkg.VALIDA_GAALMNOM_COD_SN(p_transaccion, p_peticion.EMPGRUPO_COD, gaalm_cod_defecto) != "S")
                {
                    // Returning an error result from inside the lambda ends the action without
                    // querying items.
                    return ResultadoActionResult.EsError(this, "No es un almacén válido");
                }

                // Each row returned by the procedure becomes a response entry holding only the
                // item code and description.
                Articulos_Respuesta[] r = Bd.Cs_accspy_pkg.DAME_ARTICULOS_UBICACION(
                    p_transaccion,
                    p_peticion.EMPGRUPO_COD,
                    gaalm_cod_defecto
                ).Select(p_registro =>
                {
                    return new Articulos_Respuesta(
                        p_registro.GAART_COD,
                        p_registro.GAART_DESCRIP
                    );
                }).ToArray();

                return ResultadoActionResult.EsOk(this, r);
            });
        }

        /// <summary>
        /// Devuelve la lista de existencias del artículo indicado en la ubicación por defecto del usuario
        /// </summary>
        /// <param name="p_conexion">Conexión a la base de datos</param>
        /// <param name="p_peticion">Parámetros generales enviados en la consulta</param>
        /// <returns>Resultado con los datos de respuesta</returns>
        [HttpGet]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Resultado<ExistenciasArticulo_Respuesta>))]
        public IHttpActionResult ExistenciasArticulo([ModelBinder(BinderType = typeof(Filtro.ConexionModelBinder))] IDbConnection p_conexion, [FromUri] ExistenciasArticulo_Peticion p_peticion)
        {
            // The catch below handles both unexpected exceptions and the one thrown on purpose
            // when the loader reports failure.
            try
            {
                // A new loader is created for every request, so it carries no state between calls.
                CargadorExistenciasArticulo _cargador = new CargadorExistenciasArticulo();

                (bool p_ok, Models.RF_Consultas.ExistenciasArticulo_Respuesta p_respuesta, string p_error) = _cargador.CalculaExistenciasArt(p_conexion, p_peticion);

                // The loader signals failure through its boolean rather than by throwing, so it is
                // turned into an exception here to share the single error path.
                if (!p_ok)
                {
                    // This exception is caught by the handler a few lines below, which traces it
                    // and returns its message as the error.
                    throw new DalrazoException(p_error, nameof(ExistenciasArticulo));
                }

                // On success the loader's message string is still passed to the result alongside
                // the data.
                return ResultadoActionResult.EsOk(this, p_respuesta, p_error);
            }
            catch (Exception ex)
            {
                // The exception type, message and stack trace go to the trace output; the client
                // receives only the message.
                Trace.WriteLine($"Error [{ex.GetType().Name}] en {nameof(ExistenciasArticulo)}: {ex.Message}\n{ex.StackTrace}");
                return ResultadoActionResult.EsError(this, ex.Message);
            }            
        }

        /// <summary>
        /// Devuelve la lista de existencias de artículos en una ubicación
        /// </summary>
        /// <param name="p_conexion">Conexión a la base de datos</param>
        /// <param name="p_peticion">Parámetros generales enviados en la consulta</param>
        /// <returns>Resultado con los datos de respuesta</returns>
        [HttpGet]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Resultado<ExistenciasUbicacion_Respuesta>))]
        public IHttpActionResult ExistenciasUbicacion([ModelBinder(BinderType = typeof(Filtro.ConexionModelBinder))] IDbConnection p_conexion, [FromUri] ExistenciasUbicacion_Peticion p_peticion)
        {
            // Both the location check and the lot query use the default warehouse parameter, not a
            // warehouse from the request.
            return UtilidadesBd.Ejecutar(p_conexion, (IDbTransaction p_transaccion) =>
            {
                string gaalm_cod_defecto = Dalrazo.Api.Bd.Param_pkg.DAME_PARAM_EMP(
                    p_transaccion,
                    p_peticion.EMPGRUPO_COD,
                    p_peticion.EMP_COD,
                    "PDA_ALMACEN_DEF_USUARIO"
                );

                // The check takes group, warehouse and location together, so a location code that
                // belongs to a different warehouse fails here.
                if (Bd.Cs_accspy_pkg.VALIDA_GAUBIC_COD_SN(p_transaccion, p_peticion.EMPGRUPO_COD, gaalm_cod_defecto, p_peticion.GAUBIC_COD) != "S")
                {
                    return ResultadoActionResult.EsError(this, "No es una ubicación válida");
                }

                // The reservations parameter decides which filter string the lot query below
                // receives.
                var pdareservas = Dalrazo.Api.Bd.Param_pkg.DAME_PARAM_EMP(
                        p_transaccion,
                        p_peticion.EMPGRUPO_COD,
                        p_peticion.EMP_COD,
                        "PDA_RESERVAS_CONSULTAS"
                    ) == "S";

                // The response echoes the requested location code and then lists one detail per
                // item and lot row.
                return ResultadoActionResult.EsOk(this, new ExistenciasUbicacion_Respuesta(
                    p_peticion.GAUBIC_COD,
                    Bd.Cs_accspy_pkg.DAME_ARTICULOS_LOTES(
                        p_transaccion,
                        p_peticion.EMPGRUPO_COD,
                        gaalm_cod_defecto,
                        p_peticion.GAUBIC_COD,
                        pdareservas ? "RESERVAS,ACTIVOS" : "ACTIVOS"
                    ).Select(p_registro =>
                    {
                        // C_UNID1 must have a value or .Value throws; a null C_RESFIRM1 becomes 0,
                        // while C_UNID2 and C_RESFIRM2 pass through unchanged.
                        return new ExistenciasUbicacion_Respuesta.DetalleExistencias(
                            p_registro.GAART_COD,
                            p_registro.GAART_DESCRIP,
                            p_registro.LOTE,
                            p_registro.C_UNID1.Value,
                            p_registro.C_UNID2,
                            p_registro.C_RESFIRM1 ?? 0,
                            p_registro.C_RESFIRM2
                        );
                    }).ToArray()
                ));
            });
        }

        /// <summary>
        /// Realiza la regularización de artículos
        /// </summary>
        /// <param name="p_conexion">Conexión a la base de datos</param>
        /// <param name="p_peticion">Parámetros generales enviados en la consulta</param>
        /// <returns>Resultado con los datos de respuesta</returns>
        [HttpPut]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Resultado<Regularizar_Respuesta>))]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.BadRequest, Type = typeof(Resultado<Regularizar_Error>))]
        public IHttpActionResult Regularizar([ModelBinder(BinderType = typeof(Filtro.ConexionModelBinder))] IDbConnection p_conexion, [FromBody] Regularizar_Peticion p_peticion)
        {
            // Unlike the other actions, this one takes its request from the body and issues a PUT.
            return UtilidadesBd.Ejecutar(p_conexion, (IDbTransaction p_transaccion) =>
            {
                // Only the out value is kept; it is passed as the last argument to every movement
                // inserted below.
                Bd.Cs_accspy_pkg.DIME_MOV_SALIDA(
                    p_transaccion,
                    p_peticion.EMPGRUPO_COD,
                    p_peticion.EMP_COD,
                    out string mov_salida
                );

                // Every movement in the request is read from and posted to this single default
                // warehouse.
                string gaalm_cod_defecto = Dalrazo.Api.Bd.Param_pkg.DAME_PARAM_EMP(
                    p_transaccion,
                    p_peticion.EMPGRUPO_COD,
                    p_peticion.EMP_COD,
                    "PDA_ALMACEN_DEF_USUARIO"
                );

                // Errors are collected per movement so that one bad line does not stop the
                // remaining lines from being processed.
                System.Collections.Generic.List<Regularizar_Error> l_errores = new System.Collections.Generic.List<Regularizar_Error>();
                // Movimientos must not be null; an empty list skips the loop and reaches the
                // success result without inserting anything.
                foreach (Regularizar_Peticion.Movimiento movi in p_peticion.Movimientos)
                {
                    // Any exception for this movement, including one from Single, is recorded
                    // against its item, location and lot, and the loop carries on.
                    try
                    {
                        // Single requires exactly one active lot row for the item, location and
                        // lot; none or several rows throw and are recorded as an error.
                        var stock_fisico = Bd.Cs_accspy_pkg.DAME_GALOTES_OPC(
                            p_transaccion,
                            p_peticion.EMPGRUPO_COD,
                            gaalm_cod_defecto,
                            movi.GAART_COD,
                            movi.GAUBIC_COD,
                            movi.LOTE,
                            "ACTIVOS"
                        ).Single().C_UNID1;

                        // The quantity posted is the current stock minus the counted figure, for
                        // example stock 10 and counted 7 gives 3, and counted 12 gives -2; if
                        // either value is null the result is null.
                        decimal? cantidad = stock_fisico - movi.C_UNID1;

                        // The null argument sits between the quantity and the exit movement value.
                        Bd.Cs_accspy_pkg.INSERTA_MOVIMIENTO_INTERNO_EMP(
                            p_transaccion,
                            p_peticion.EMPGRUPO_COD,
                            p_peticion.EMP_COD,
                            movi.GAART_COD,
                            gaalm_cod_defecto,
                            movi.GAUBIC_COD,
                            movi.LOTE,
                            cantidad,
                            null,
                            mov_salida
                        );
                    }
                    catch (Exception ex)
                    {
                        // The exception message is stored with the keys of the failing movement so
                        // the client can tell which lines failed.
                        l_errores.Add(new Regularizar_Error(movi.GAART_COD, movi.GAUBIC_COD, movi.LOTE, ex.Message));
                    }
                }

                // A single failed movement is enough to make the whole response an error, even if
                // the other movements were inserted.
                if (l_errores.Any())
                {
                    // The error result carries the array of per-movement errors, matching the
                    // BadRequest response type declared on the action.
                    return ResultadoActionResult.EsError(this, "Se han producido algunos errores al regularizar algunos artículos", l_errores.ToArray());
                }

                // Success returns no payload.
                return ResultadoActionResult.EsOk(this);
            });
        }

        /// <summary>
        /// Obtiene la información del precio de un artículo
        /// </summary>
        /// <param name="p_conexion">Conexión a la base de datos</param>
        /// <param name="p_peticion">Parámetros generales enviados en la consulta</param>
        /// <returns>Resultado con los datos de respuesta</returns>
        /// <remarks>
        /// p_peticion: Los parámetros EMPGRUPO_COD y EMP_COD son opcionales
        /// </remarks>
        [HttpGet]
        [Swashbuckle.Swagger.Annotations.SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(Resultado<PrecioArticulo_Respuesta>))]
        public IHttpActionResult PrecioArticulo([ModelBinder(BinderType = typeof(Filtro.ConexionModelBinder))] IDbConnection p_conexion, [FromUri] PrecioArticulo_Peticion p_peticion)
        {
            return UtilidadesBd.Ejecutar(p_conexion, (IDbTransaction p_transaccion) =>
            {
                // Both codes are assigned on every path before the price lookup uses them.
                string empgrupo_cod, emp_cod;

                // If either code is missing, both are replaced; for example a request with a group
                // but an empty company still uses the default group and company.
                if (string.IsNullOrEmpty(p_peticion.EMPGRUPO_COD) || string.IsNullOrEmpty(p_peticion.EMP_COD))
                {
                    // The procedure's out parameters supply both the group and the company code.
                    Bd.Cs_accspy_pkg.DAME_EMPRESA_PREDETERMINADA(
                        p_transaccion,
                        out empgrupo_cod,
                        out emp_cod
                    );
                }
                else
                {
                    // Both codes are used only when the request gives both.
                    empgrupo_cod = p_peticion.EMPGRUPO_COD;
                    emp_cod = p_peticion.EMP_COD;
                }
                
                // The item reading is sent as it was received; the procedure fills in the code,
                // description and price, and reports problems through mensaje.
                Bd.Cs_accspy_pkg.DAME_ARTICULO_PRECIO(
                    p_transaccion,
                    empgrupo_cod,
                    emp_cod,
                    p_peticion.LECTURAARTICULO,
                    "T",
                    null,
                    out string gaart_cod,
                    out string gaart_descrip,
                    out decimal? gaartext_precio,
                    out string mensaje
                );

                // An empty or null message means the lookup succeeded; the price may still be
                // null, since it is declared as a nullable decimal.
                if (string.IsNullOrEmpty(mensaje))
                {
                    PrecioArticulo_Respuesta respuesta = new PrecioArticulo_Respuesta(gaart_cod, gaart_descrip, gaartext_precio);
                    return ResultadoActionResult.EsOk(this, respuesta);
                }

                // Any non-empty message becomes the error text, and the item data is discarded.
                return ResultadoActionResult.EsError(this, mensaje);
            });
        }
    }
#pragma warning restore CA1707 // Elimina los caracteres de subrayado de los identificadores
}
