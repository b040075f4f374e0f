using Dalrazo.ComunesApi.HerramientasEntorno;
using Dalrazo.ComunesApi.HerramientasEntorno.CapasLógica2019.Comunicaciones.WebServicesApi;
using Dalrazo.ComunesApi.HerramientasEntorno.CapaAcceso2019.Ejecuciones_SQL;

namespace Dalrazo.Api.Models.SAT_Materiales
{
}
