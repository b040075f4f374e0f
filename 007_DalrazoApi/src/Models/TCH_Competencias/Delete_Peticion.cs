/*
 * Request body for deleting one record below a competitor and one of its articles, located by
 * company group, company, both parent codes and its own COD.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.TCH_Competencias
{
    public class Delete_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
      

        /// <summary>
        /// All three codes are non-nullable ints, so an omitted one arrives as 0 and still passes
        /// Required.
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar un código de competidor")]
        public int TCHCOMPET_COD { get; set; }


        [Required(ErrorMessage = "Se debe indicar un código de artículos")]
        public int TCHCOMPETART_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar un código")]
        public int COD { get; set; }
    }
}
