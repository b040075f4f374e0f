/*
 * Request carrying the number of a query to run.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace Dalrazo.Api.Models.Spconsdin
{
    public class Get_Peticion
    {
        /// <summary>
        /// Nullable so that a missing value stays null and trips Required instead of defaulting to
        /// zero.
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar una consulta")]
        public int? Consulta { get; set; }
    }
}
