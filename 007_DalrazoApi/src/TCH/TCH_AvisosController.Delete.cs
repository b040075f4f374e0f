/*
 * Handles HTTP DELETE for an aviso by calling the BORRA_AVISO procedure inside a transaction run
 * by UtilidadesBd.Ejecutar. It passes the group, company, sequence number and date from the
 * request body. The lambda builds the action result itself, so whatever it returns is the
 * response. A non-empty error code is turned into an EdicionException, which the outer catch
 * converts into an error result.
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
        #region DELETE
        /// <summary>
        /// Borra un aviso
        /// </summary>
        [HttpDelete]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(string))]
        public IHttpActionResult Delete([ModelBinder] IDbConnection p_conexion, [FromBody] Delete_Avisos_Peticion p_peticion)
        {
            try
            {
                return UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
                {
                    // Two out values come back. The error code decides success or failure, and the
                    // returned-number string is both the OK payload and the text parsed for error
                    // detail.
                    BORRA_AVISO(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.N_SEC, p_peticion.FECHA, out string v_O_NUEVO_NUM_AVISO, out string v_O_COD_ERROR);

                    if (!string.IsNullOrEmpty(v_O_COD_ERROR))
                    {
                        object v_info;

                        try
                        {
                            // The JSON detail for the error result is parsed from the
                            // returned-number output.
                            v_info = JsonConvert.DeserializeObject(v_O_NUEVO_NUM_AVISO);
                        }
                        catch
                        {
                            // This DalrazoException is outside the catch below and escapes the
                            // method unhandled here.
                            throw new DalrazoException(v_O_COD_ERROR, "TCAVISOS_TCH_PKG.BORRA_AVISO");
                        }

                        throw new EdicionException(v_O_COD_ERROR, v_info);
                    }
                    return ResultadoActionResult.EsOk(this, v_O_NUEVO_NUM_AVISO);
                });
            }
            catch (EdicionException p_excepcion)
            {
                // Only EdicionException is caught here. It becomes an error result that carries
                // its message and its Info detail.
                return ResultadoActionResult.EsError(this, p_excepcion.Message, p_excepcion.Info);
            }
        }
        #endregion
    }
}
