/*
 * Empty response type with no properties; an instance carries no data.
 */
namespace Dalrazo.Api.Models.TCH_Avisos
{
    public class Delete_Avisos_Respuesta
    {
    }
}
