// Stand-in for Swashbuckle (Swagger for Web API 2), which is not served: only the annotation
// attributes that the controllers carry. They document the replies and change nothing at run time.
using System;
using System.Net;

namespace Swashbuckle.Swagger.Annotations
{
    /// <summary>
    /// Declares a reply of the action (or of every action of the controller): its HTTP code,
    /// a description and the type of its body.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = true)]
    public class SwaggerResponseAttribute : Attribute
    {
        public SwaggerResponseAttribute(HttpStatusCode p_codigo, string p_descripcion = null, Type p_tipo = null)
        {
            StatusCode = (int)p_codigo;
            Description = p_descripcion;
            Type = p_tipo;
        }

        public SwaggerResponseAttribute(HttpStatusCode p_codigo, Type p_tipo)
            : this(p_codigo, null, p_tipo)
        {
        }

        public int StatusCode { get; }
        public string Description { get; }
        public Type Type { get; set; }
    }

    /// <summary>
    /// Leaves out the default replies, so only the declared SwaggerResponse ones are documented.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class SwaggerResponseRemoveDefaultsAttribute : Attribute
    {
    }
}
