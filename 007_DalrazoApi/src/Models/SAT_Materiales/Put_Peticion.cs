/*
 * Request model for changing one material line, keyed by order type, order number and position. It
 * carries two copies of the line's fields, data_orig and data_updated. The data_updated copy adds
 * one boolean flag per field, so a caller can mark which fields carry a change.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.SAT_Materiales
{
    public class Put_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar un tipo de orden")]
        public string P_SATTIP_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar un número de orden")]
        public int N_ORDEN { get; set; }
        [Required(ErrorMessage = "Se debe indicar un número")]
        public int N_POSIC { get; set; }

        public class Original
        {
            /// <summary>
            /// Non-nullable DateTime, so an omitted FECHA becomes DateTime.MinValue rather than
            /// null; CANTIDAD likewise becomes 0.
            /// </summary>
            public DateTime FECHA { get; set; }
            public string GAART_COD { get; set; }
            public decimal CANTIDAD { get; set; }
            public string GAALMNOM_COD { get; set; }
            public decimal? PRECIO { get; set; }
            public string OBSER { get; set; }
        }

        /// <summary>
        /// Inherits all six fields of Original and adds a matching flag for each. An omitted flag
        /// defaults to false.
        /// </summary>
        public class Actualizado : Original
        {
            public bool FECHA_specified { get; set; }
            public bool GAART_COD_specified { get; set; }
            public bool CANTIDAD_specified { get; set; }
            public bool GAALMNOM_COD_specified { get; set; }
            public bool PRECIO_specified { get; set; }
            public bool OBSER_specified { get; set; }
        }

        public Original data_orig { get; set; }
        public Actualizado data_updated { get; set; }
    }
}
