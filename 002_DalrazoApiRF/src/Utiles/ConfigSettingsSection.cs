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

        // Mono guarda las secciones en un diccionario y el hash por contenido de sus SettingElement no
        // está hecho allí (NotImplementedException): la sección se compara por referencia.
        public override int GetHashCode() => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);

        public override bool Equals(object p_otro) => ReferenceEquals(this, p_otro);
    }
}
