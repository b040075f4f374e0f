/*
 * Declares an empty Web API controller that carries documentation and license attributes and
 * defines no actions of its own.
 */
using System.Web.Http;
using Dalrazo.Api.Documentacion;

namespace Dalrazo.Api.RF.Controllers
{
    [DocApp("RF", "RadioFrecuencia")]
    [LicenciaDalrazo(new string[] { "*CSLICRF_GRL", "*CSLICSGA_GRL" })]
    public class RF_ExpedicionCUSController : ApiController
    {
    }
}
