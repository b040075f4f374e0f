/*
 * Request body for deleting a questionnaire document, located by questionnaire code, document code
 * and file path.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.TCH_Encuestas
{
    public class Delete_Documentos_Peticion
    {
        /// <summary>
        /// This is a non-nullable DateTime with no Required, so an omitted date arrives as
        /// DateTime.MinValue.
        /// </summary>
        public System.DateTime FECHA { get; set; }

        [Required(ErrorMessage = "Se debe indicar un cuestionario")]
        public string CSDCUE_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar un codigo de documento")]
        public string COD_DESCR { get; set; }

        [Required(ErrorMessage = "Se debe indicar una ruta del documento")]
        public string PATH_FIC { get; set; }
    }
}
