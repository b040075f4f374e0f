/*
 * Input for creating an entry: seven fields carry Required attributes, while GPOPER_COD, the three
 * decimal P_ fields and OBSER are optional. No relation among the three decimals is enforced here,
 * so any of them may be null or disagree with the others.
 */
using System;

namespace Dalrazo.Api.Models.SAT_Gastos
{
    public class Post_Peticion
    {
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }

        public string GPOPER_COD { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "Se debe indicar una fecha")]
        public DateTime? FECHA { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "Se debe indicar un tipo de orden")]
        public string SATTIP_COD { get; set; }

        /// <summary>
        /// N_ORDEN and N_TRABAJO are nullable so Required can reject an omitted number; a plain
        /// Int32 would bind as 0 and pass.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "Se debe indicar un número de orden")]
        public Int32? N_ORDEN { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "Se debe indicar un número de fase")]
        public Int32? N_TRABAJO { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "Se debe indicar el codigo de articulo")]
        public string GAART_COD { get; set; }

        public decimal? P_C_GTO { get; set; }

        public decimal? P_PR_GTO { get; set; }

        public decimal? P_I_GTO { get; set; }

        public string OBSER { get; set; }
    }
}
