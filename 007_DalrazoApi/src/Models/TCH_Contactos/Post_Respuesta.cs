/*
 * Empty response type returned after a contact is created.
 */
namespace Dalrazo.Api.Models.TCH_Contactos
{
    public class Post_Respuesta
    {
    }
}
