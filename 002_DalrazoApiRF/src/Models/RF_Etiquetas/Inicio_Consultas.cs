/*
 * Defines the request and reply for the Inicio step in RF_Etiquetas. The request names company
 * group, company and an optional program. The reply returns a nullable copy count with an array of
 * Campo entries, each fixed by its constructor.
 */
using System.ComponentModel.DataAnnotations;
using System.Net.Http;
using System.Web.Http;

namespace Dalrazo.Api.RF.Models.RF_Etiquetas
{
    public class Inicio_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
        public string PROGRAMA { get; set; }
    }

    public class Inicio_Respuesta
    {
        public decimal? COPIAS { get; private set; }
        public Campo[] Campos { get; private set; }
        
        public Inicio_Respuesta(decimal? p_copias,
                               Campo[] p_campos)
        {
            COPIAS = p_copias;
            Campos = p_campos;
        }

        /// <summary>
        /// PROMPT, TIPO, VALOR and PARAMETRO are all strings, so VALOR arrives as text whatever
        /// TIPO holds.
        /// </summary>
        public class Campo
        {
            public string PROMPT { get; private set; }
            public string TIPO { get; private set; }
            public string VALOR { get; private set; }
            public string PARAMETRO { get; private set; }

            public Campo(string p_prompt, string p_tipo, string p_valor, string p_parametro)
            {
                PROMPT = p_prompt;
                TIPO = p_tipo;
                VALOR = p_valor;
                PARAMETRO = p_parametro;
            }
        }
    }
}
