namespace Dalrazo.Api.Logs
{
    /// <summary>
    /// Dónde está el servicio web de logs: servidor, puerto y ruta base.
    /// </summary>
    public static class FuncionLogWS
    {
        public static string UrlServidor { get; set; }

        public static string Puerto { get; set; }

        public static string RutaBase { get; set; }
    }
}
