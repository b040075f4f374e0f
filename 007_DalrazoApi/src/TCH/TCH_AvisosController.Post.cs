/*
 * Handles HTTP POST to create an aviso through the CREA_AVISO procedure, run inside a transaction
 * by UtilidadesBd.Ejecutar. The lambda returns only the new aviso number, and the OK result is
 * built after Ejecutar returns. A non-empty error code raises EdicionException or
 * DalrazoException, depending on whether the code parses as JSON. Every exception is caught and
 * reported as an error result that carries only its message.
 */
using Dalrazo.Api.Bd;
using Dalrazo.Api.Models.TCH_Avisos;
using System;
using Swashbuckle.Swagger.Annotations;
using System.Data;
using Newtonsoft.Json;
using System.Web.Http;
using System.Web.Http.ModelBinding;
using static Dalrazo.Api.Bd.Tcavisos_tch_pkg;


namespace Dalrazo.Api.TCH
{
    partial class TCH_AvisosController : ApiController
    {
        #region POST
        /// <summary>
        /// Crea un nuevo aviso
        /// </summary>
        [HttpPost]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Type = typeof(string))]
        public IHttpActionResult Post([ModelBinder] IDbConnection p_conexion, [FromBody] Post_Avisos_Peticion p_peticion)
        {
            try
            {
                string v_codigo = UtilidadesBd.Ejecutar(p_conexion, p_transaccion =>
                {
                    // The literal "N" and the null are fixed arguments and are not taken from the
                    // request. The other values come from Post_Avisos_Peticion, and the new aviso
                    // number comes back through the first out value.
                    CREA_AVISO(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.USRNOM_ASIG, "N", p_peticion.DESCRIP, p_peticion.MENSAJE, p_peticion.GGCLIPR_COD, null, p_peticion.GGCLASIF_COD, out string v_O_NUEVO_NUM_AVISO, out string v_O_COD_ERROR);

                    if (!string.IsNullOrEmpty(v_O_COD_ERROR))
                    {
                        object v_info;

                        try
                        {
                            // An error code that parses as JSON becomes structured detail for
                            // EdicionException; plain text instead raises DalrazoException naming
                            // the procedure.
                            v_info = JsonConvert.DeserializeObject(v_O_COD_ERROR);
                        }
                        catch
                        {
                            throw new DalrazoException(v_O_COD_ERROR, "TCAVISOS_TCH_PKG.CREA_AVISO");
                        }

                        throw new EdicionException(v_O_COD_ERROR, v_info);
                    }

                    return v_O_NUEVO_NUM_AVISO;
                });

                // The OK result wraps the returned number string.
                return ResultadoActionResult.EsOk(this, v_codigo);
            }
            catch (Exception p_excepcion)
            {
                // Any exception ends up here, including the DalrazoException and EdicionException
                // raised above. Only its message reaches the response, so the parsed JSON detail
                // is not passed on.
                return ResultadoActionResult.EsError(this, p_excepcion.Message);
            }
        }
        #endregion
    }
}
