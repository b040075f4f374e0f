/*
 * Defines the article-list request and reply for RF_Etiquetas. They match the RF_Consultas classes
 * of the same names but are separate types, so a using directive decides which one a bare name
 * refers to.
 */
using System.ComponentModel.DataAnnotations;
using System.Net.Http;
using System.Web.Http;

namespace Dalrazo.Api.RF.Models.RF_Etiquetas
{
    public class Articulos_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
    }

    public class Articulos_Respuesta
    {
        public string COD { get; private set; }
        public string DESCRIP { get; private set; }

        public Articulos_Respuesta(string p_cod, string p_descrip)
        {
            COD = p_cod;
            DESCRIP = p_descrip;
        }
    }
}
