// Replacement for PrestaSharp (Bukimedia.PrestaSharp), the PrestaShop webservice client, which is not served:
// only the members the program calls. It does the real HTTP work against the shop's webservice (XML,
// basic authentication with the account key), as the library does.
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;
using Bukimedia.PrestaSharp.Entities;

namespace Bukimedia.PrestaSharp.Factories
{
    /// <summary>
    /// Acceso al recurso order_carriers del servicio web de PrestaShop.
    /// </summary>
    public class OrderCarrierFactory
    {
        private const string c_recurso = "order_carriers";
        private readonly string m_urlBase, m_cuenta, m_clave;

        public OrderCarrierFactory(string p_urlBase, string p_cuenta, string p_clave)
        {
            m_urlBase = p_urlBase.TrimEnd('/');
            m_cuenta = p_cuenta;
            m_clave = p_clave;
        }

        /// <summary>
        /// Los order_carrier cuyos campos valen lo indicado (filter[campo]=[valor]).
        /// </summary>
        public List<order_carrier> GetByFilter(Dictionary<string, string> p_filtro)
        {
            var v_consulta = string.Join("&", p_filtro.Select(p_campo =>
                $"filter[{p_campo.Key}]=[{WebUtility.UrlEncode(p_campo.Value)}]"));
            var v_respuesta = Enviar("GET", $"{c_recurso}?{v_consulta}&display=full", null);
            return v_respuesta.Descendants("order_carrier").Select(p_elemento => new order_carrier(p_elemento)).ToList();
        }

        /// <summary>
        /// Guarda en la tienda el order_carrier entero, con sus cambios.
        /// </summary>
        public void Update(order_carrier p_entidad)
        {
            Enviar("PUT", $"{c_recurso}/{p_entidad.id}", new XElement("prestashop", p_entidad.AXml()));
        }

        private XElement Enviar(string p_verbo, string p_ruta, XElement p_cuerpo)
        {
            var v_peticion = (HttpWebRequest)WebRequest.Create($"{m_urlBase}/{p_ruta}");
            v_peticion.Method = p_verbo;
            v_peticion.Headers[HttpRequestHeader.Authorization] =
                "Basic " + System.Convert.ToBase64String(Encoding.UTF8.GetBytes($"{m_cuenta}:{m_clave}"));
            if (p_cuerpo != null)
            {
                var v_bytes = Encoding.UTF8.GetBytes(p_cuerpo.ToString(SaveOptions.DisableFormatting));
                v_peticion.ContentType = "text/xml";
                v_peticion.ContentLength = v_bytes.Length;
                using (var v_flujo = v_peticion.GetRequestStream()) v_flujo.Write(v_bytes, 0, v_bytes.Length);
            }
            // Un error del servicio web sale como WebException, con su código y su texto.
            using (var v_respuesta = (HttpWebResponse)v_peticion.GetResponse())
            using (var v_flujo = v_respuesta.GetResponseStream())
                return XElement.Load(v_flujo);
        }
    }
}
