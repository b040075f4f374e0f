namespace Dalrazo.Api.Models
{
    /// <summary>
    /// Valores de ruta de un enlace a un recurso: el controlador y la clave que lo identifica
    /// (p. ej. "TCH_RSocial" y "(cod:'X')"), para UrlHelper.Link.
    /// </summary>
    public class Sustituir<TControlador, TClave>
    {
        public TControlador controller { get; }
        public TClave id { get; }

        public Sustituir(TControlador p_controlador, TClave p_clave)
        {
            controller = p_controlador;
            id = p_clave;
        }
    }
}
