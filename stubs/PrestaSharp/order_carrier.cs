// Replacement for PrestaSharp (Bukimedia.PrestaSharp), the PrestaShop webservice client, which is not served:
// the order_carrier entity, with the fields the program uses; the others are kept as the shop sent them.
using System.Xml.Linq;

namespace Bukimedia.PrestaSharp.Entities
{
    /// <summary>
    /// Transportista de un pedido de PrestaShop.
    /// </summary>
    public class order_carrier
    {
        private readonly XElement m_xml;

        internal order_carrier(XElement p_xml)
        {
            m_xml = p_xml;
            id = long.TryParse((string)p_xml.Element("id"), out long v_id) ? v_id : (long?)null;
            tracking_number = (string)p_xml.Element("tracking_number");
        }

        public long? id { get; set; }

        public string tracking_number { get; set; }

        internal XElement AXml()
        {
            var v_xml = new XElement(m_xml);
            v_xml.SetElementValue("id", id);
            v_xml.SetElementValue("tracking_number", tracking_number);
            return v_xml;
        }
    }
}
