using Dalrazo.ComunesApi;
using System.Web.Http;
using System.Web.Http.Filters;

namespace Dalrazo.Api.Impresion.App_Start
{
    public static class Config
    {
        /// <summary>
        /// Empty, so start-up leaves the configuration unchanged.
        /// </summary>
        private static void Registrar(HttpConfiguration config)
        {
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
