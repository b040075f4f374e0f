/*
 * Handles HTTP PUT to modify an aviso through the MODIFICA_AVISO procedure inside a
 * UtilidadesBd.Ejecutar transaction. For each editable field, the request supplies an original
 * value and an updated value, plus a flag saying whether the update was specified. The procedure
 * sends back the aviso number and an error code. A non-empty error code is raised as
 * EdicionException, which the outer catch turns into an error result with its detail.
 */
using Dalrazo.Api.Bd;
using Dalrazo.Api.Models.TCH_Avisos;
using Newtonsoft.Json;
using Swashbuckle.Swagger.Annotations;
using System.Data;
using System.Web.Http;
using System.Web.Http.ModelBinding;
using static Dalrazo.Api.Bd.Tcavisos_tch_pkg;


namespace Dalrazo.Api.TCH
{
    partial class TCH_AvisosController : ApiController
    {
        #region PUT
        /// <summary>
        /// Modifica un aviso
        /// </summary>
        [HttpPut]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(string))]
        public IHttpActionResult Put(
            [ModelBinder] IDbConnection p_conexion,
            [FromBody] Put_Avisos_Peticion p_peticion)
        {
            try
            {
                return UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
                {
                    // Each of the four editable fields is sent as three values: the original from
                    // data_orig, the new one from data_updated, and an "S" or "N" flag taken from
                    // its _specified property. For example, a request that sets only MENSAJE sends
                    // the flags N, N, N, S for USRNOM_ASIG, HIST_SN, FECHA and MENSAJE.
                    MODIFICA_AVISO(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.N_SEC,
                        p_peticion.data_orig.USRNOM_ASIG, p_peticion.data_updated.USRNOM_ASIG, p_peticion.data_updated.USRNOM_ASIG_specified?"S":"N",
                        p_peticion.data_orig.HIST_SN, p_peticion.data_updated.HIST_SN, p_peticion.data_updated.HIST_SN_specified ? "S" : "N",
                        p_peticion.data_orig.FECHA, p_peticion.data_updated.FECHA, p_peticion.data_updated.FECHA_specified ? "S" : "N",
                        p_peticion.data_orig.MENSAJE, p_peticion.data_updated.MENSAJE, p_peticion.data_updated.MENSAJE_specified?"S":"N",
                        out string v_O_NUM_AVISO, out string v_O_COD_ERROR);

                    if (!string.IsNullOrEmpty(v_O_COD_ERROR))
                    {
                        object v_info;

                        // When parsing fails, a DalrazoException is thrown; the catch below
                        // handles only EdicionException, so it leaves this method.
                        try
                        {
                            // The JSON detail is read from the aviso-number output.
                            v_info = JsonConvert.DeserializeObject(v_O_NUM_AVISO);
                        }
                        catch
                        {
                            throw new DalrazoException(v_O_COD_ERROR, "TCAVISOS_TCH_PKG.MODIFICA_AVISO");
                        }

                        throw new EdicionException(v_O_COD_ERROR, v_info);
                    }
                    // On success, the lambda's return value, an OK result carrying the aviso
                    // number, becomes the response.
                    return ResultadoActionResult.EsOk(this, v_O_NUM_AVISO);
                });
            }
            catch (EdicionException p_excepcion)
            {
                // An EdicionException from the lambda becomes an error result that carries both
                // its message and its Info detail.
                return ResultadoActionResult.EsError(this, p_excepcion.Message, p_excepcion.Info);
            }
        }
        #endregion
    }
}
