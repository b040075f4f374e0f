/*
 * Request body for creating a contact. Required rejects a null, empty or whitespace-only RSOCIAL
 * code, group, TIP_VC, contact type or name.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace Dalrazo.Api.Models.TCH_Contactos
{
    public class Post_Peticion
    {
        [Required(ErrorMessage = "Se debe el codigo de la razon social")]
        public string RSOCIAL_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar si el contacto de compra o venta")]
        public string TIP_VC { get; set; }
        /// <summary>
        /// Optional and nullable, so a contact can be sent without a client code.
        /// </summary>
        public int? GGCLIPR_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar el tipo de contacto")]
        public string CONTACTIP_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar el nombre del contacto")]
        public string NOMBRE { get; set; }
        /// <summary>
        /// The phone and email fields have no validation and stay null when omitted.
        /// </summary>
        public string TELEFONO { get; set; }
        public string TELFIJODIR { get; set; }
        public string MOVILCONTAC { get; set; }
        public string EMAIL { get; set; }
    }
}
