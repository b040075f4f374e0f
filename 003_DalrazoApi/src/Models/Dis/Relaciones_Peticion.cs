namespace Dalrazo.Api.Models.Dis
{
    /// <summary>
    /// Pagina has a private setter, so binding from the URI may leave it at zero.
    /// </summary>
    public class Relaciones_Peticion
    {
        public int Pagina { get; private set; }
        public int NumeroElementos { get; set; }
        public string Tabla { get; set; }
    }
}
