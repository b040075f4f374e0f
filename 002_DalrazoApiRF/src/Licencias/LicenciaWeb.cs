using System;
using System.Configuration;
using System.Linq;

namespace Dalrazo.Api.Licencias
{
    /// <summary>
    /// Servidor de licencias de Dalrazo: su URL (ajuste "LicenciaWeb_Url" de Web.config) y su dominio, donde
    /// están también los servicios de bloqueos y de logs.
    /// </summary>
    public static class LicenciaWeb
    {
        public static string Url => ConfigurationManager.AppSettings["LicenciaWeb_Url"];

        public static string Dominio => string.IsNullOrEmpty(Url) ? null : new Uri(Url).Host;

        /// <summary>
        /// Dice si el servidor de licencias concede alguna de las licencias dadas a esta instalación.
        /// </summary>
        public static bool Comprobar(params string[] p_codigos)
            => !string.IsNullOrEmpty(Url) && p_codigos.Any(p_codigo => ServidorLicencias.Concede(Url, p_codigo));
    }
}
