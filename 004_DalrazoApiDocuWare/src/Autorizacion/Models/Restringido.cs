using System.Net;
using System.Net.Http;
using System.Web.Http.Controllers;
using System.Web.Http.Filters;
using Dalrazo.Api.Models;

namespace Dalrazo.Api.Autorizacion.Models
{
    /// <summary>
    /// Solo atiende peticiones de un usuario que ha iniciado sesión; a las demás responde 401.
    /// </summary>
    public class RestringidoAttribute : AuthorizationFilterAttribute
    {
        public override void OnAuthorization(HttpActionContext p_contexto)
        {
            if (UsuarioBinder.Usuario(p_contexto.Request) == null)
                p_contexto.Response = p_contexto.Request.CreateResponse(HttpStatusCode.Unauthorized,
                    Resultado.EsError<object>("No se ha identificado el usuario de la petición"));
        }
    }
}
