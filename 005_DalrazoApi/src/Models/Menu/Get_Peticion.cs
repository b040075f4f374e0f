using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.Menu
{
    /// <summary>
    /// Petición de Menu.Get
    /// </summary>
    public class Get_Peticion
    {
        /// <summary>
        /// Grupo de empresas
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        /// <summary>
        /// Empresa
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }

        /// <summary>
        /// Para saber las opciones hijas de una opción en concreto
        /// </summary>
        public string PADRE { get; set; }
    }
}
