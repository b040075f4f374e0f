/*
 * Input for changing an existing entry identified by EMPGRUPO_COD, EMP_COD, FECHA and N_SEC.
 * data_orig carries one set of the eight value fields and data_updated another, since Actualizado
 * inherits them from Original and adds a boolean flag per field. Neither nested object is
 * Required, so either may be null after binding. Unlike the SAT_Bonos update request, GPOPER_COD
 * is optional here.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Dalrazo.Api.Models.SAT_Gastos
{
    public class Put_Peticion
    {
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }

        /* Clave primaria */
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "Se debe indicar una fecha")]
        public DateTime? FECHA { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "Se debe indicar un número de secuencia")]
        public int N_SEC { get; set; }

        /** Campos no usados en este método, en su lugar se hace referencia
         al actual usuario de la API que está realizando la operación **/
        public string GPOPER_COD { get; set; }

        public string OPERARIO { get; set; }

        public Original data_orig { get; set; }
        public Actualizado data_updated { get; set; }

        
        
        public class Original
        {
            public string SATTIP_COD { get; set; }

            public Int32? N_ORDEN { get; set; }

            public Int32? N_TRABAJO { get; set; }

            public string GAART_COD { get; set; }

            public decimal? P_C_GTO { get; set; }

            public decimal? P_PR_GTO { get; set; }
            public decimal? P_I_GTO { get; set; }
            public string OBSER { get; set; }
            

        }
        
        /*Campo actualizado*/
        public class Actualizado : Original
        {
            /// <summary>
            /// Each flag pairs with the inherited property of the same stem; an absent bool binds
            /// as false, so a value deliberately set to null can be told apart from one not sent,
            /// provided the consumer reads the flag.
            /// </summary>
            public bool SATTIP_COD_specified { get; set; }
            public bool N_ORDEN_specified { get; set; }
            public bool N_TRABAJO_specified { get; set; }
            public bool GAART_COD_specified { get; set; }
            public bool P_C_GTO_specified { get; set; }
            public bool P_PR_GTO_specified { get; set; }
            public bool P_I_GTO_specified { get; set; }
            public bool OBSER_specified { get; set; }
        }
    }
}
