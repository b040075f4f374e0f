/*
 * Startup hook contract; InheritedExport makes every implementing class a MEF export.
 */
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Web.Http;

namespace Dalrazo.Api.ConsultasDinamicas.App_Start {
  [InheritedExport]
  public interface IConfiguracion {
    void Registrar(HttpConfiguration p_config);
  }
}
