/*
 * Empty response type paired with deletion requests; it declares no members.
 */
namespace Dalrazo.Api.Models.SAT_Gastos
{
    public class Delete_Respuesta
    {

    }

}
