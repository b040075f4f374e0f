/*
 * Request model with no properties, so it binds no input values.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.TCH_Organizador
{
    public class Get_Actas_Peticion
    {
    }
}
