/*
 * At startup, Inicio builds a MEF container over the executing assembly. It creates an instance of
 * every type that implements IConfiguracion and lets each one register itself on the global Web
 * API configuration. The container is disposed once the loop ends.
 */
using System.ComponentModel.Composition;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.Http;

namespace Dalrazo.Api.Impresion.App_Start
{
    public class ConfigBase
    {
        public static void Inicio()
        {
            using (var container = new System.ComponentModel.Composition.Hosting.CompositionContainer(new System.ComponentModel.Composition.Hosting.AssemblyCatalog(Assembly.GetExecutingAssembly()), true))
            {
                foreach (var v_configuracion in container.GetExports<IConfiguracion>().Select(p_configuracion => p_configuracion.Value))
                {
                    v_configuracion.Registrar(GlobalConfiguration.Configuration);
                }
            }
        }
    }

    /// <summary>
    /// InheritedExport makes every class that implements this interface exportable without an
    /// attribute of its own.
    /// </summary>
    [InheritedExport]
    public interface IConfiguracion
    {
        void Registrar(HttpConfiguration p_config);
    }
}
