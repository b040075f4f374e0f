using System;

namespace Dalrazo.Api.Models.SAT_Bonos
{
    public class Delete_Peticion
    {
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }

        /// <summary>
        /// FECHA and N_SEC together identify the time entry to delete.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "Se debe indicar una fecha")]
        public DateTime? FECHA { get; set; }

        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "Se debe indicar un número de secuencia")]
        public int N_SEC { get; set; }

        /** Campos no usados en este método, en su lugar se hace referencia
        al actual usuario de la API que está realizando la operación **/
        public string GPOPER_COD { get; set; }

        /// <summary>
        /// OPERARIO is carried only so the request keeps the same shape as the other requests.
        /// </summary>
        public string OPERARIO { get; set; }
    }
}
