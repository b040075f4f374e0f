/*
 * Empty response type; serializing an instance yields an object with no properties.
 */
namespace Dalrazo.Api.Models.TCH_Albaranes
{
    public class Put_Respuesta
    {
    }
}
