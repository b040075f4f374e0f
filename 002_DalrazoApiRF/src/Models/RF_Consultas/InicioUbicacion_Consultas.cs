/*
 * Defines the request and reply for the InicioUbicacion step. The request requires company group
 * and company, and the reply carries two flags that its constructor sets once.
 */
using System.ComponentModel.DataAnnotations;
using System.Web.Http;

namespace Dalrazo.Api.RF.Models.RF_Consultas
{
    public class InicioUbicacion_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
    }

    public class InicioUbicacion_Respuesta
    {
        public bool Reservas { get; private set; }
        public bool PermiteRegularizar { get; private set; }

        /// <summary>
        /// Both parameters are bool, so argument order alone decides which flag gets which value.
        /// </summary>
        public InicioUbicacion_Respuesta(bool p_reservas, bool p_permiteRegilarizar)
        {
            Reservas = p_reservas;
            PermiteRegularizar = p_permiteRegilarizar;
        }
    }
}
