/*
 * Declares an empty request type with no properties to bind or validate.
 */
namespace Dalrazo.Api.Models.TCH_Albaranes
{
    public class Get_Estado_Peticion
    {
    }
}
