using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.ModelBinding;

namespace Dalrazo.Api
{
    /// <summary>
    /// Da a una acción la conexión a la base de datos de la cadena de conexión "Dalrazo" de Web.config,
    /// con el proveedor que esta nombra; la conexión se libera al acabar la petición.
    /// </summary>
    public class BdModelBinder : IModelBinder
    {
        public const string c_nombreConexion = "Dalrazo";

        public static IDbConnection CrearConexion()
        {
            var v_cadena = ConfigurationManager.ConnectionStrings[c_nombreConexion];
            var v_conexion = DbProviderFactories.GetFactory(v_cadena.ProviderName).CreateConnection();
            v_conexion.ConnectionString = v_cadena.ConnectionString;
            return v_conexion;
        }

        public bool BindModel(HttpActionContext p_contexto, ModelBindingContext p_enlace)
        {
            var v_conexion = CrearConexion();
            p_contexto.Request.RegisterForDispose(v_conexion);
            p_enlace.Model = v_conexion;
            return true;
        }

        /// <summary>
        /// Registra este enlazador para los parámetros IDbConnection marcados con [ModelBinder].
        /// </summary>
        public static void Registrar(HttpConfiguration p_config)
        {
            p_config.BindParameter(typeof(IDbConnection), new BdModelBinder());
        }
    }
}
