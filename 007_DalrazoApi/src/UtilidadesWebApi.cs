using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Newtonsoft.Json;

namespace Dalrazo.Api
{
    /// <summary>
    /// Tipos de contenido de las peticiones a otros servicios web.
    /// </summary>
    public static class TipoContenido
    {
        public const string ApplicationJson = "application/json";
        public const string TextPlain = "text/plain";
    }

    /// <summary>
    /// Llamadas a otros servicios web (p. ej. la API de ficheros de url_api_ficheros).
    /// </summary>
    public static class UtilidadesWebApi
    {
        /// <summary>
        /// Hace la petición p_metodo a p_url (con los parámetros de consulta y cabeceras dados) enviando
        /// p_cuerpo (en JSON si el tipo de contenido es JSON) y devuelve lo que p_respuesta hace con el
        /// texto de la respuesta. Una respuesta de error lanza WebException.
        /// </summary>
        public static T Invoca<T>(string p_metodo, string p_url, IDictionary<string, string> p_parametros, object p_cuerpo,
            string p_tipoContenido, string p_acepta, IDictionary<string, string> p_cabeceras, Func<string, T> p_respuesta)
        {
            if (p_parametros != null && p_parametros.Count > 0)
            {
                p_url += (p_url.Contains("?") ? "&" : "?") + string.Join("&", p_parametros.Select(p => $"{Uri.EscapeDataString(p.Key)}={Uri.EscapeDataString(p.Value ?? "")}"));
            }
            using (var v_cliente = new WebClient { Encoding = System.Text.Encoding.UTF8 })
            {
                foreach (var v_cabecera in p_cabeceras ?? new Dictionary<string, string>()) v_cliente.Headers[v_cabecera.Key] = v_cabecera.Value;
                if (p_acepta != null) v_cliente.Headers[HttpRequestHeader.Accept] = p_acepta;
                string v_respuesta;
                if (p_cuerpo == null && (p_metodo == "GET" || p_metodo == "DELETE"))
                {
                    v_respuesta = p_metodo == "GET" ? v_cliente.DownloadString(p_url) : v_cliente.UploadString(p_url, p_metodo, "");
                }
                else
                {
                    v_cliente.Headers[HttpRequestHeader.ContentType] = p_tipoContenido;
                    var v_cuerpo = p_cuerpo as string ?? (p_tipoContenido == TipoContenido.ApplicationJson ? JsonConvert.SerializeObject(p_cuerpo) : Convert.ToString(p_cuerpo));
                    v_respuesta = v_cliente.UploadString(p_url, p_metodo, v_cuerpo);
                }
                return p_respuesta(v_respuesta);
            }
        }
    }
}
