// Stand-in for Dalrazo's licence server (at LicenciaWeb.Url), which can't be had. It grants no
// licence: every query is refused, whatever the URL, code, date or setting.
namespace Dalrazo.Api.Licencias
{
    public static class ServidorLicencias
    {
        /// <summary>
        /// Respuesta del servidor de licencias a la pregunta de si concede la licencia p_codigo: siempre no.
        /// </summary>
        public static bool Concede(string p_url, string p_codigo) => false;
    }
}
