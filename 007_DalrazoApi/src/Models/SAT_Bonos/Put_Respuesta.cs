/*
 * Empty response type for an update; it declares no members.
 */
namespace Dalrazo.Api.Models.SAT_Bonos
{
    public class Put_Respuesta
    {
    }
}
