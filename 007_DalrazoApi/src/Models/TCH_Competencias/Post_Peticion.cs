/*
 * Request body that posts a client code and an article classification type and code for a company
 * group and company, with optional competitor and article codes and observations.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.TCH_Competencias
{
    public class Post_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }

        /// <summary>
        /// These carry no Required, so when omitted they default to 0 with no validation error.
        /// </summary>
        public int TCHCOMPET_COD { get; set; }
        public int TCHCOMPETART_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar un código de cliente")]
        public int GGCLIPR_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar un tipo de clasificación de artículo")]
        public string GACLATIP_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar clasificación de artículo")]
        public string GACLASIF_COD { get; set; }
        public string OBSER { get; set; } = null;

    }
}
