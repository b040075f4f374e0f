using System.Configuration;

namespace Dalrazo.Api.Utiles
{
    /// <summary>
    /// Sección applicationSettings de Web.config: una lista de &lt;setting name="…"&gt;&lt;value&gt;…&lt;/value&gt;&lt;/setting&gt;.
    /// </summary>
    public class ConfigSettingsSection : ConfigurationSection
    {
        [ConfigurationProperty("", IsDefaultCollection = true)]
        public SettingElementCollection Configuraciones => (SettingElementCollection)base[""];
    }
}
