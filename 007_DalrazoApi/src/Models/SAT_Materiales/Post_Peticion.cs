/*
 * Request and response models for adding a material line to an order phase. Post_Peticion carries
 * the order keys, the article, the quantity and the warehouse under required checks, and
 * Post_Respuesta returns a position number.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.SAT_Materiales
{
    public class Post_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar un tipo de orden")]
        public string SATTIP_COD { get; set; }
        /// <summary>
        /// Nullable, so Required can detect an omitted number; a plain int would default to 0.
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar un número de orden")]
        public int? N_ORDEN { get; set; }
        [Required(ErrorMessage = "Se debe indicar un número de fase")]
        public int? N_TRABAJO { get; set; }
        /// <summary>
        /// FECHA, PRECIO and OBSER are optional and stay null when omitted.
        /// </summary>
        public DateTime? FECHA { get; set; }
        [Required(ErrorMessage = "Se debe indicar el código de artículo")]
        public string GAART_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar una cantidad")]
        public decimal CANTIDAD { get; set; }
        [Required(ErrorMessage = "Se debe indicar un código de almacén")]
        public string GAALMNOM_COD { get; set; }
        public decimal? PRECIO { get; set; }
        public string OBSER { get; set; }        
    }        

    public class Post_Respuesta {
        public int? N_POSIC { get; private set; }

        /// <summary>
        /// N_POSIC is set only here, and a null argument is accepted as is.
        /// </summary>
        public Post_Respuesta(int? p_n_posic) {
            this.N_POSIC = p_n_posic;
        }
    }    
}
