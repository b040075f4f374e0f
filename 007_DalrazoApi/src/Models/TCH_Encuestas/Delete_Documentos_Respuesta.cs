/*
 * Empty response type returned after a document is deleted.
 */
namespace Dalrazo.Api.Models.TCH_Encuestas
{
    public class Delete_Documentos_Respuesta
    {
    }
}
