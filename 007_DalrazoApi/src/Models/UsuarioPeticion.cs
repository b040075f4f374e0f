using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.ModelBinding;

namespace Dalrazo.Api.Models
{
    /// <summary>
    /// Sesión de quien hace la petición, tal como la da el inicio de sesión.
    /// </summary>
    public interface ISesion
    {
        /// <summary>
        /// Código del usuario del ERP (USRNOM).
        /// </summary>
        string USRNOM_COD { get; }
    }

    /// <summary>
    /// Usuario que hace la petición.
    /// </summary>
    public class UsuarioPeticion : ISesion
    {
        public string USRNOM_COD { get; }

        public UsuarioPeticion(string p_usrnom_cod)
        {
            USRNOM_COD = p_usrnom_cod;
        }
    }

    /// <summary>
    /// Da a una acción el usuario (<see cref="UsuarioPeticion"/> o <see cref="ISesion"/>) de la petición,
    /// según el inicio de sesión; si la petición no trae un usuario, responde 401.
    /// </summary>
    public class UsuarioBinder : IModelBinder
    {
        public bool BindModel(HttpActionContext p_contexto, ModelBindingContext p_enlace)
        {
            p_enlace.Model = Usuario(p_contexto.Request)
                ?? throw new HttpResponseException(p_contexto.Request.CreateResponse(HttpStatusCode.Unauthorized,
                    Resultado.EsError<object>("No se ha identificado el usuario de la petición")));
            return true;
        }

        /// <summary>
        /// El usuario de la petición, o null si no ha iniciado sesión.
        /// </summary>
        public static UsuarioPeticion Usuario(HttpRequestMessage p_peticion)
        {
            var v_sesion = InicioSesion.Sesion(p_peticion);
            return v_sesion == null ? null : new UsuarioPeticion(v_sesion.USRNOM_COD);
        }

        public static void Registrar(HttpConfiguration p_config)
        {
            p_config.BindParameter(typeof(UsuarioPeticion), new UsuarioBinder());
            p_config.BindParameter(typeof(ISesion), new UsuarioBinder());
        }
    }
}
