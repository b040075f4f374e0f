/*
 * Calls the database routine named by the Nombre attribute on DELEGADO, using a delegate that
 * Funcion.Crear builds for the transaction's connection.
 */
using Swashbuckle.Swagger.Annotations;
using System;
using System.Data;
using System.Web;
using System.Web.Http;

namespace Dalrazo.Api.Controllers
{
    public static class Llamada
    {
      public static void ABRIR_FORM(IDbTransaction p_transaccion, int p_parametro)
        {
            var v_conexion = p_transaccion.Connection;

            DELEGADO v_delegado;

            try
            {
                // Failures in both creating and invoking the delegate are wrapped in
                // DalrazoException with the original message and the routine name, so callers
                // catch a single exception type.
                v_delegado = Funcion.Crear<DELEGADO>(v_conexion);
            }
            catch (Exception x)
            {
                throw new DalrazoException(x.Message, "LMM_AQ_LLAMA_CLI ");
            }

            try
            {
                v_delegado.Invoke(p_transaccion, p_parametro);
            }
            catch (Exception x)
            {
                throw new DalrazoException(x.Message, "LMM_AQ_LLAMA_CLI ");
            }                                              
        }

        /// <summary>
        /// This Nombre string is repeated in both DalrazoException calls above, trailing space
        /// included.
        /// </summary>
        [Nombre("LMM_AQ_LLAMA_CLI ")]
        public delegate void DELEGADO(IDbTransaction p_transaccion, [NUMBER]int p_parametro);
    }

    
}
