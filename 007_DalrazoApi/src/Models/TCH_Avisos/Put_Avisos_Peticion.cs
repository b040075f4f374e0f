/*
 * Update request keyed by EMPGRUPO_COD, EMP_COD and N_SEC, all required. It also carries two
 * nested objects, neither of which is validated. data_updated is an Actualizado, which inherits
 * the four fields of Original and adds one bool flag for each.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.TCH_Avisos
{
    public class Put_Avisos_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar el numero de secuencia del mensaje")]
        public long? N_SEC { get; set; }
        public Original data_orig { get; set; }

        public class Original
        {
            public string USRNOM_ASIG { get; set; }
            public string HIST_SN { get; set; }
            public DateTime? FECHA { get; set; }
            public string MENSAJE { get; set; }
        }

        public Actualizado data_updated { get; set; }

        /// <summary>
        /// Each _specified flag matches one inherited field by name; a flag left out of the request
        /// stays false.
        /// </summary>
        public class Actualizado : Original {
            public bool USRNOM_ASIG_specified { get; set; }
            public bool HIST_SN_specified { get; set; }
            public bool FECHA_specified { get; set; }
            public bool MENSAJE_specified { get; set; }
        }
    }
}
