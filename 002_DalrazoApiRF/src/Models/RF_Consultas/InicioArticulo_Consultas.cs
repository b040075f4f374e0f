/*
 * Defines the request and reply for the InicioArticulo step: the request requires company group
 * and company, and the reply returns three flags that its constructor fixes.
 */
using System.ComponentModel.DataAnnotations;
using System.Net.Http;
using System.Web.Http;

namespace Dalrazo.Api.RF.Models.RF_Consultas
{
    public class InicioArticulo_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
    }

    public class InicioArticulo_Respuesta
    {
        public bool MostrarAgrupacion { get; private set; }
        public bool Reservas { get; private set; }
        public bool PermiteRegularizar { get; private set; }

        /// <summary>
        /// All three parameters are bool, so passing them in the wrong order still compiles and
        /// silently swaps the flags; the third argument sets PermiteRegularizar.
        /// </summary>
        public InicioArticulo_Respuesta(bool p_mostrarAgrupacion, bool p_reservas, bool p_permiteRegilarizar)
        {
            MostrarAgrupacion = p_mostrarAgrupacion;
            Reservas = p_reservas;
            PermiteRegularizar = p_permiteRegilarizar;
        }
    }
}
