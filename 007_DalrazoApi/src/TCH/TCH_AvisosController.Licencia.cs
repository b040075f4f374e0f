using System.Web.Http;
using Swashbuckle.Swagger.Annotations;

namespace Dalrazo.Api.TCH
{
    [LicenciaDalrazo("*CSLICTCHCRM_BAS", "*CSLICTCHSAT_BAS")]
    public partial class TCH_AvisosController : ApiController
    {
    }
}
