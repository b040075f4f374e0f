/*
 * Empty response type returned after a contact is updated.
 */
namespace Dalrazo.Api.Models.TCH_Contactos
{
    public class Put_Respuesta    
    {
    }
}
