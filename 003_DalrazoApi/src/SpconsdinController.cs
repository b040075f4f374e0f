/*
 * Runs a dynamic query through a database package and returns its rows wrapped in a result. Get
 * takes a connection and filter options from model binders and the query number from the URI. It
 * serializes the options to JSON and calls the package inside UtilidadesBd.Ejecutar, which hands
 * the lambda a transaction. GetConfig declares, for the same row type, which fields can be
 * filtered and under what name.
 */
using Newtonsoft.Json;
using Dalrazo.Api.Bd;
using Dalrazo.Api.Models;
using Dalrazo.Api.Models.Spconsdin;
using Swashbuckle.Swagger.Annotations;
using System;
using System.Collections.Concurrent;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography;
using System.Web.Http;
using System.Web.Http.ModelBinding;

namespace Dalrazo.Api
{
    public class SpconsdinController : ApiController
    {
        [HttpGet,
            SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<object[]>)),
            Cacheado]
        public IHttpActionResult Get(
            [ModelBinder] IDbConnection p_conexion,
            [ModelBinder] Opciones p_opciones,
            [FromUri] Get_Peticion p_peticion)
        {
            // The options reach the database as a single JSON string, so every property the binder
            // fills travels in serialized form.
            string v_opciones = JsonConvert.SerializeObject(p_opciones);

            // Only the query number and the serialized options are supplied; the other package
            // arguments are passed as null. ToArray reads every row while the lambda runs, so
            // nothing is read later when the caller touches the result.
            var v_resultado = UtilidadesBd.Ejecutar<Spconsdin_pkg.IDAME_LISTA_SPCONSDIN[]>(
                p_conexion,
                (p_transaccion) =>
                    Spconsdin_pkg.DAME_LISTA_SPCONSDIN(
                        p_transaccion,
                        p_peticion.Consulta,
                        null,
                        null,
                        v_opciones,
                        null).ToArray()
            );

            // The array of rows becomes the payload of an OK result built for this controller.
            return ResultadoActionResult.EsOk(this, v_resultado, null);
        }

        /// <summary>
        /// Builds the filter table for IDAME_LISTA_SPCONSDIN rows: each Filtrar call pairs a name
        /// with the row property it reads, always with null as the third argument. The chain covers
        /// 5 FEC, 15 NUM, 20 CAR and 1 LARGO field, 41 in all, and each name equals its property's
        /// name.
        /// </summary>
        public static TablaFiltros<Spconsdin_pkg.IDAME_LISTA_SPCONSDIN> GetConfig()
        {
            // Opciones.Para starts the chain for the row type, each Filtrar result is the object
            // the next call works on, and the last result is returned as the table.
            return Opciones.Para<Spconsdin_pkg.IDAME_LISTA_SPCONSDIN>()
                .Filtrar("FEC_1", o => o.FEC_1, null)
                .Filtrar("FEC_2", o => o.FEC_2, null)
                .Filtrar("FEC_3", o => o.FEC_3, null)
                .Filtrar("FEC_4", o => o.FEC_4, null)
                .Filtrar("FEC_5", o => o.FEC_5, null)
                .Filtrar("NUM_1", o => o.NUM_1, null)
                .Filtrar("NUM_2", o => o.NUM_2, null)
                .Filtrar("NUM_3", o => o.NUM_3, null)
                .Filtrar("NUM_4", o => o.NUM_4, null)
                .Filtrar("NUM_5", o => o.NUM_5, null)
                .Filtrar("NUM_6", o => o.NUM_6, null)
                .Filtrar("NUM_7", o => o.NUM_7, null)
                .Filtrar("NUM_8", o => o.NUM_8, null)
                .Filtrar("NUM_9", o => o.NUM_9, null)
                .Filtrar("NUM_10", o => o.NUM_10, null)
                .Filtrar("NUM_11", o => o.NUM_11, null)
                .Filtrar("NUM_12", o => o.NUM_12, null)
                .Filtrar("NUM_13", o => o.NUM_13, null)
                .Filtrar("NUM_14", o => o.NUM_14, null)
                .Filtrar("NUM_15", o => o.NUM_15, null)
                .Filtrar("CAR_1", o => o.CAR_1, null)
                .Filtrar("CAR_2", o => o.CAR_2, null)
                .Filtrar("CAR_3", o => o.CAR_3, null)
                .Filtrar("CAR_4", o => o.CAR_4, null)
                .Filtrar("CAR_5", o => o.CAR_5, null)
                .Filtrar("CAR_6", o => o.CAR_6, null)
                .Filtrar("CAR_7", o => o.CAR_7, null)
                .Filtrar("CAR_8", o => o.CAR_8, null)
                .Filtrar("CAR_9", o => o.CAR_9, null)
                .Filtrar("CAR_10", o => o.CAR_10, null)
                .Filtrar("CAR_11", o => o.CAR_11, null)
                .Filtrar("CAR_12", o => o.CAR_12, null)
                .Filtrar("CAR_13", o => o.CAR_13, null)
                .Filtrar("CAR_14", o => o.CAR_14, null)
                .Filtrar("CAR_15", o => o.CAR_15, null)
                .Filtrar("CAR_16", o => o.CAR_16, null)
                .Filtrar("CAR_17", o => o.CAR_17, null)
                .Filtrar("CAR_18", o => o.CAR_18, null)
                .Filtrar("CAR_19", o => o.CAR_19, null)
                .Filtrar("CAR_20", o => o.CAR_20, null)
                .Filtrar("LARGO_1", o => o.LARGO_1, null);
        }
    }
}
