using System;

namespace Dalrazo.Api.Documentacion
{
    /// <summary>
    /// Aplicación a la que pertenece un controlador (o que declara una <see cref="AplicacionWeb"/>): su
    /// código y el nombre de su ruta. Sus controladores se atienden en <c>{ruta}/api/{controlador}/{acción}</c>;
    /// sin ruta, en la de la API general, <c>api/{controlador}/{acción}</c>.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public class DocAppAttribute : Attribute
    {
        public string App { get; }

        public string Ruta { get; }

        public DocAppAttribute(string APP, string p_ruta = null)
        {
            App = APP;
            Ruta = p_ruta;
        }
    }
}
