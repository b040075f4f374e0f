/*
 * Request body for deleting one article entry under a competitor, located by company group,
 * company, competitor code and article code.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.TCH_Competencias
{
    public class Articulos_Delete_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }

        /// <summary>
        /// TCHCOMPET_COD is nullable, so Required rejects an omitted competitor code, unlike the
        /// plain int COD below.
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar un código de competidor")]
        public int? TCHCOMPET_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar un código de artículo")]
        public int COD { get; set; }
    }
}
