using System.Web.Configuration;
using Dalrazo.Api.Concurrencia;
using Dalrazo.Api.Licencias;
using Dalrazo.Api.Logs;
using Dalrazo.Api.Utiles;

namespace Dalrazo.Api.RF
{
    /// <summary>
    /// Funciones sobre la configuración específicas de esta aplicación.
    /// </summary>
    public static class ConfigDeEsta
    {
        /// <summary>
        /// Aplica la configuración que procede según el entorno en que se ejecuta la aplicación.
        /// </summary>
        public static void AplicarConfiguracion()
        {
            // In development the local values are written out instead of read from
            // applicationSettings; the common hook runs in both cases afterwards, so it sees the
            // final values.
            if (Utilidades.EnDesarrollo()) GuardarConfiguracion();
            else ObtenerConfiguracion();
            AplicacionWeb.OnObtenerConfiguracion();
        }

        private static void ObtenerConfiguracion()
        {
            // Servicio de bloqueos
            ConfigSettingsSection v_configuraciones = (ConfigSettingsSection) WebConfigurationManager.GetSection("applicationSettings");
            // The lock service host is taken from the licence domain; only the port comes from
            // applicationSettings.
            Servicio_Bloqueos.Direccion = LicenciaWeb.Dominio;
            // Throws if the setting key is missing, because Get returns null and its Value is then
            // dereferenced.
            Servicio_Bloqueos.Puerto = v_configuraciones.Configuraciones.Get("Servicio_Bloqueos_Puerto").Value.ValueXml.InnerText;

            // Servicio de logs
            FuncionLogWS.UrlServidor = LicenciaWeb.Url;
            // Port and base path must both exist in applicationSettings or startup fails here.
            FuncionLogWS.Puerto = v_configuraciones.Configuraciones.Get("LogWS_Puerto").Value.ValueXml.InnerText;
            FuncionLogWS.RutaBase = v_configuraciones.Configuraciones.Get("LogWS_RutaBase").Value.ValueXml.InnerText;
        }

        private static void GuardarConfiguracion()
        {
        }
    }
}
