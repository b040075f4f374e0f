using System.Web;
using System.Web.Http;
using Dalrazo.Api.Models;

namespace Dalrazo.Api
{
    /// <summary>
    /// Arranque de la aplicación web: configura Web API y pone en marcha lo que cada parte registra.
    /// </summary>
    public class WebApiApplication : HttpApplication
    {
        protected void Application_Start()
        {
            // Todo se registra dentro de Configure, antes de que la configuración se dé por iniciada.
            GlobalConfiguration.Configure(p_config =>
            {
                p_config.MapHttpAttributeRoutes();
                // Rutas: "api/{controlador}/{acción}" (DalrazoApi) y "{ruta}/api/{controlador}/{acción}" por aplicación (DocApp).
                AplicacionWeb.RegistrarRutas(p_config);

                // Enlazadores de los parámetros [ModelBinder] y comprobación de opciones.
                BdModelBinder.Registrar(p_config);
                UsuarioBinder.Registrar(p_config);
                OpcionesBinder.Registrar(p_config);

                // Lo que registra cada parte: sus clases Config y las IConfiguracion que exporta (MEF).
                General.App_Start.Config.Start();
                Impresion.App_Start.Config.Start();
                Impresion.App_Start.ConfigBase.Inicio();
                ConsultasDinamicas.App_Start.ConfigBase.Inicio();
            });

            // Configuración propia de RF (servicios de bloqueos y de logs).
            RF.ConfigDeEsta.AplicarConfiguracion();
        }
    }
}
