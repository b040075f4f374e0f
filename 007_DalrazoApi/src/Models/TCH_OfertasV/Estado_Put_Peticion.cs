/*
 * Request body for changing an offer's state: four required fields identify the offer,
 * GGESTADO_COD gives the new state and OBSER holds optional remarks.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.TCH_OfertasV
{
    public class Estado_Put_Peticion
    {
        /*
         * Clave de la Oferta
         * 
         */
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar un tipo de oferta")]
        public string GGOFETIP_COD { get; set; }

        /// <summary>
        /// Nullable so the Required check can fail when the number is missing; a plain int would
        /// bind as 0 and pass.
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar un número de oferta")]
        public int? N_OFE { get; set; }

        /*
         * Estado de la Oferta
         * 
         */
        [Required(ErrorMessage = "Se debe indicar un estado de oferta")]
        public string GGESTADO_COD { get; set; }

        /*
         * Observaciones del Estado
         * 
         */
        public string OBSER { get; set; }
    }
}
