using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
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

        /// <summary>Entradas de las llamadas a la rutina que el sustituto de Oracle ha anotado en su traza.</summary>
        public static List<JObject> Llamadas(string p_rutina)
            => File.ReadAllLines("Datos/RF/rf.json.log").Select(p_linea => p_linea.Split('\t'))
                .Where(p_campos => p_campos.Length > 2 && p_campos[1] == p_rutina).Select(p_campos => JObject.Parse(p_campos[2])).ToList();

        /// <summary>El JSON que la acción devuelve.</summary>
        public static JObject Json(IHttpActionResult p_respuesta)
            => JObject.Parse(p_respuesta.ExecuteAsync(CancellationToken.None).Result.Content.ReadAsStringAsync().Result);
    }
}
