/*
 * Defines the request and reply for print options of one order. The request names company group,
 * company, an optional program, order type and order number. The reply holds one DOCTIP and OPCION
 * pair.
 */
using System.Web.Http;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.RF.Models.RF_Etiquetas
{
    public class OpcionesImpresionPedido_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
        public string PROGRAMA { get; set; }

        [Required(ErrorMessage = "Se debe indicar un tipo de pedido")]
        public string GGPEDTIP_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar un número de pedido")]
        public int N_PEDIDO { get; set; }
    }

    public class OpcionesImpresionPedido_Respuesta
    {
        public string DOCTIP { get; private set; }
        public string OPCION { get; private set; }
        
        /// <summary>
        /// Both values are strings, so swapping the two arguments compiles without error.
        /// </summary>
        public OpcionesImpresionPedido_Respuesta(string p_doctip, string p_opcion)
        {
            DOCTIP = p_doctip;
            OPCION = p_opcion;
        }
    }
}
