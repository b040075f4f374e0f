using System.Web.Http;
using System.Web.Http.Filters;

namespace Dalrazo.Api.Impresion.App_Start
{
    public static class Config
    {
        /// <summary>
        /// Registers the printing controller's binder for [ModelBinder] IControladorImpresion.
        /// </summary>
        private static void Registrar(HttpConfiguration config)
        {
            ModelBinderImpresion.Registrar(config);
        }

        /// <summary>
        /// Passes the global Web API configuration so registrations apply to the whole service.
        /// </summary>
        public static void Start()
        {
            Registrar(GlobalConfiguration.Configuration);
        }
    }
}
