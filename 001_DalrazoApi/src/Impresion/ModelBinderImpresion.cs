using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.ModelBinding;

namespace Dalrazo.Api.Impresion
{
    /// <summary>
    /// Da a una acción el controlador de impresión: [ModelBinder] IControladorImpresion o
    /// [ModelBinder(typeof(ModelBinderImpresion))].
    /// </summary>
    public class ModelBinderImpresion : IModelBinder
    {
        public bool BindModel(HttpActionContext p_contexto, ModelBindingContext p_enlace)
        {
            p_enlace.Model = new ControladorImpresionSimulado();
            return true;
        }

        /// <summary>
        /// Registra este enlazador para los parámetros IControladorImpresion marcados con [ModelBinder].
        /// </summary>
        public static void Registrar(HttpConfiguration p_config)
        {
            p_config.BindParameter(typeof(IControladorImpresion), new ModelBinderImpresion());
        }
    }
}
