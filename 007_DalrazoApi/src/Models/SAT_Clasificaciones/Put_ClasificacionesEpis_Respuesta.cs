/*
 * Empty response model for the classification write; it declares no properties.
 */
namespace Dalrazo.Api.Models.SAT_Clasificaciones
{
    public class Put_ClasificacionesEpis_Respuesta
    {

    }
}
