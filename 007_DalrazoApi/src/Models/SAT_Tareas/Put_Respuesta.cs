/*
 * Empty response type for an update; it declares no members.
 */
namespace Dalrazo.Api.Models.SAT_Tareas
{
    public class Put_Respuesta
    {
    }
}
