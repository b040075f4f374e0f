using System;
using System.Globalization;
using System.Net;
using Newtonsoft.Json.Linq;

namespace Dalrazo.Api
{
    /// <summary>
    /// Geocodificación de direcciones con el servicio de geolocalizacion_url (respuesta JSON con
    /// status y results[].geometry.location.lat/lng).
    /// </summary>
    public class Geolocalizacion
    {
        private readonly string v_apiKey;
        private readonly string v_url;

        /// <param name="p_apiKey">Clave del servicio (ya incluida en p_url si la hay).</param>
        /// <param name="p_url">URL del servicio, ya con su consulta (se añaden parámetros con &amp;).</param>
        public Geolocalizacion(string p_apiKey, string p_url)
        {
            v_apiKey = p_apiKey;
            v_url = p_url;
        }

        /// <summary>
        /// Busca la dirección (calle, código postal y población, en el país de código ISO p_pais) y
        /// llama a p_ok con la latitud y la longitud del primer resultado, o a p_error con el motivo.
        /// </summary>
        public void Geolocalizar(string p_dir, string p_cod_postal, string p_poblacion, string p_pais, Action<string, string> p_ok, Action<string> p_error)
        {
            try
            {
                var v_direccion = string.Join(", ", new[] { p_dir, $"{p_cod_postal} {p_poblacion}".Trim() });
                var v_peticion = $"{v_url}&address={Uri.EscapeDataString(v_direccion)}"
                    + (string.IsNullOrEmpty(p_pais) ? "" : $"&components=country:{Uri.EscapeDataString(p_pais)}");
                string v_texto;
                using (var v_cliente = new WebClient { Encoding = System.Text.Encoding.UTF8 }) v_texto = v_cliente.DownloadString(v_peticion);
                var v_respuesta = JObject.Parse(v_texto);
                var v_posicion = v_respuesta["results"]?.First?["geometry"]?["location"];
                if ((string)v_respuesta["status"] != "OK" || v_posicion == null)
                {
                    p_error((string)v_respuesta["error_message"] ?? (string)v_respuesta["status"]);
                    return;
                }
                p_ok(((decimal)v_posicion["lat"]).ToString(CultureInfo.InvariantCulture), ((decimal)v_posicion["lng"]).ToString(CultureInfo.InvariantCulture));
            }
            catch (WebException ex)
            {
                p_error(ex.Message);
            }
        }
    }
}
