namespace Dalrazo.Api.Models.Dis
{
    /// <summary>
    /// Pagina has a public setter, so binding from the URI can set it.
    /// </summary>
    public class Relaciones_Peticion
    {
        public int Pagina { get; set; }
        public int NumeroElementos { get; set; }
        public string Tabla { get; set; }
    }
}
