using System.Data;
using System.Net.Http;
using System.Threading;
using System.Web.Http;
using Newtonsoft.Json.Linq;

namespace Dalrazo.Tests.RF
{
    /// <summary>
    /// Controladores de RF tal como los une el programa, con la conexión al sustituto de Oracle y el fichero de datos de RF.
    /// </summary>
    static class Rf
    {
        public static IDbConnection Conexion() => Bd.Conexion("RF/rf.json");

        public static T Controlador<T>() where T : ApiController, new()
            => new T { Request = new HttpRequestMessage(), Configuration = new HttpConfiguration() };

        /// <summary>El JSON que la acción devuelve.</summary>
        public static JObject Json(IHttpActionResult p_respuesta)
            => JObject.Parse(p_respuesta.ExecuteAsync(CancellationToken.None).Result.Content.ReadAsStringAsync().Result);
    }
}
