/*
 * Empty response type; an instance carries no data.
 */
namespace Dalrazo.Api.Models.TCH_Avisos
{
    public class Put_Avisos_Respuesta
    {
    }
}
