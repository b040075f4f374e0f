using System;
using System.Net;
using System.Net.Http;
using System.Web.Http.Controllers;
using System.Web.Http.Filters;
using Dalrazo.Api.Licencias;

namespace Dalrazo.Api
{
    /// <summary>
    /// Solo atiende la petición si el servidor de licencias concede a esta instalación alguna de las
    /// licencias dadas (p. ej. "*CSLICRF_GRL"); si no, responde 403.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class LicenciaDalrazoAttribute : AuthorizationFilterAttribute
    {
        public string[] Codigos { get; }

        public LicenciaDalrazoAttribute(params string[] p_codigos)
        {
            Codigos = p_codigos;
        }

        public override void OnAuthorization(HttpActionContext p_contexto)
        {
            if (!LicenciaWeb.Comprobar(Codigos))
                p_contexto.Response = p_contexto.Request.CreateResponse(HttpStatusCode.Forbidden,
                    Resultado.EsError<object>($"No hay licencia para esta aplicación ({string.Join(", ", Codigos)})"));
        }
    }
}
