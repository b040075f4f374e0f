
namespace Dalrazo.Api.Models.SAT_Materiales
{
}
