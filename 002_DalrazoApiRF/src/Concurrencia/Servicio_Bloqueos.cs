namespace Dalrazo.Api.Concurrencia
{
    /// <summary>
    /// Dónde está el servicio de bloqueos: máquina y puerto.
    /// </summary>
    public static class Servicio_Bloqueos
    {
        public static string Direccion { get; set; }

        public static string Puerto { get; set; }
    }
}
