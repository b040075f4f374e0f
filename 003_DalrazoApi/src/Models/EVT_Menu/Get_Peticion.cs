/*
 * Request model for a menu lookup, requiring a company group code and a company code.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace Dalrazo.Api.Models.EVT_Menu
{
    public class Get_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }

        /// <summary>
        /// Carries no Required attribute, so it may be null.
        /// </summary>
        public string PADRE { get; set; }
    }
}
