/*
 * Zero-based Pagina and page size NumeroElementos for DisController.Tablas.
 */
namespace Dalrazo.Api.Models.Dis
{
    public class Tablas_Peticion
    {
        public int Pagina { get; set; }
        public int NumeroElementos { get; set; }
    }
}
