/*
 * Discovers IConfiguracion implementations in the executing assembly through MEF and calls
 * Registrar on each one, passing the global Web API configuration.
 */
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Reflection;
using System.Web.Http;

namespace Dalrazo.Api.ConsultasDinamicas.App_Start {
  public class ConfigBase {
    public static void Inicio() {
      // The container is disposed after the loop, so each Registrar call must finish its work
      // before returning.
      using (var container = new CompositionContainer(new AssemblyCatalog(Assembly.GetExecutingAssembly()), true)) {
        foreach (IConfiguracion configuracion in container.GetExports<IConfiguracion>().Select(p_configuracion => p_configuracion.Value)) {
          configuracion.Registrar(GlobalConfiguration.Configuration);
        }
      }
    }
  }
}
