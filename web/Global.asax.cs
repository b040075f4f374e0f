using System.Web;
using System.Web.Http;

namespace Dalrazo.Api
{
    /// <summary>
    /// Arranque de la aplicación web: configura Web API y pone en marcha lo que cada parte registra.
    /// </summary>
    public class WebApiApplication : HttpApplication
    {
        protected void Application_Start()
        {
            GlobalConfiguration.Configure(p_config =>
            {
                p_config.MapHttpAttributeRoutes();
                p_config.Routes.MapHttpRoute("DefaultApi", "api/{controller}/{action}");
            });
        }
    }
}
