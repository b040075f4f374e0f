// Stand-in for the sign-in service, which can't be had: the real one checks the user's credentials
// against the ERP and keeps the session. This one takes the user named in the request's HTTP Basic
// credentials (Authorization: Basic base64(usuario:clave)) as signed in, without checking the password.
using System;
using System.Net.Http;
using System.Text;

namespace Dalrazo.Api.Models
{
    public static class InicioSesion
    {
        private class Sesion_ : ISesion
        {
            public string USRNOM_COD { get; set; }
        }

        /// <summary>
        /// La sesión de la petición, o null si no trae credenciales.
        /// </summary>
        public static ISesion Sesion(HttpRequestMessage p_peticion)
        {
            var v_autorizacion = p_peticion.Headers.Authorization;
            if (v_autorizacion == null || !"Basic".Equals(v_autorizacion.Scheme, StringComparison.OrdinalIgnoreCase) || string.IsNullOrEmpty(v_autorizacion.Parameter))
                return null;
            string v_credenciales;
            try
            {
                v_credenciales = Encoding.UTF8.GetString(Convert.FromBase64String(v_autorizacion.Parameter));
            }
            catch (FormatException)
            {
                return null;
            }
            var v_usuario = v_credenciales.Split(':')[0].Trim();
            return v_usuario.Length == 0 ? null : new Sesion_ { USRNOM_COD = v_usuario };
        }
    }
}
