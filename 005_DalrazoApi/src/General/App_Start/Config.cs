/*
 * Start passes the global Web API configuration to Registrar, whose empty body leaves it
 * unchanged.
 */
using System.Web.Http;

namespace Dalrazo.Api.General.App_Start
{
    public static class Config
    {
        static void Registrar(HttpConfiguration config)
        {
        }

        public static void Start()
        {
            Registrar(GlobalConfiguration.Configuration);
        }
    }

}
