/*
 * Empty response model for the material update; it declares no properties.
 */
namespace Dalrazo.Api.Models.SAT_Materiales
{
    public class Put_Respuesta
    {
    }
}
