/*
 * Request model with one optional Entidad string and no validation attributes.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.TCH_Clasificaciones
{
    public class DameValoresPedClaDef_Peticion
    {
        public string Entidad { get; set; }
    }
}
