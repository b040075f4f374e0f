/*
 * Input for changing an existing entry, identified by EMPGRUPO_COD, EMP_COD, FECHA and N_SEC, plus
 * a required GPOPER_COD. Field values travel twice: data_orig holds one set of the ten value
 * fields and data_updated another, since Actualizado inherits them from Original and adds one
 * boolean per field. Neither nested object is Required, so either may be null after binding.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.SAT_Bonos
{
    public class Put_Peticion
    {

        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar un técnico")]
        public string GPOPER_COD { get; set; }

        public string OPERARIO { get; set; }

        [Required(ErrorMessage = "Se debe indicar una fecha")]
        public DateTime? FECHA { get; set; }

        [Required(ErrorMessage = "Se debe indicar un número de secuencia")]
        public int N_SEC { get; set; }

        public Original data_orig { get; set; }
        public Actualizado data_updated { get; set; }
        public class Original
        {
            public DateTime? HORA_DES { get; set; }
            public DateTime? HORA_HAS { get; set; }
            public decimal? DURACION { get; set; }
            public string SATTIP_COD { get; set; }
            public int? N_ORDEN { get; set; }
            public int? N_TRABAJO { get; set; }
            public string GPHORATIP_COD { get; set; }
            public string GPTRABTIP_COD { get; set; }
            public string OBSER { get; set; }

            public string DESPLAZA_SN { get; set; }
        }

        /// <summary>
        /// Each _specified flag pairs with the inherited property of the same stem; a bool that is
        /// absent from the input binds as false, so a null value with its flag true can be told
        /// apart from a field that was never sent.
        /// </summary>
        public class Actualizado : Original
        {
            public bool HORA_DES_specified { get; set; }
            public bool HORA_HAS_specified { get; set; }
            public bool DURACION_specified { get; set; }
            public bool SATTIP_COD_specified { get; set; }
            public bool N_ORDEN_specified { get; set; }
            public bool N_TRABAJO_specified { get; set; }
            public bool GPHORATIP_COD_specified { get; set; }
            public bool GPTRABTIP_COD_specified { get; set; }
            public bool OBSER_specified { get; set; }
            public bool DESPLAZA_SN_specified { get; set; }
        }
    }
}
