/*
 * Defines the request to print an order document and its empty reply. The request extends
 * ConOpciones and adds company group, company, program, order type and number, document type and
 * option.
 */
using Dalrazo.Api.RF.Models.RF_Impresion;
using Dalrazo.Api.Models;
using System.Web.Http;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.RF.Models.RF_Etiquetas
{
    //CON OPCIONES
    public class ImprimirPedido_Peticion : ConOpciones
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
        /// <summary>
        /// PROGRAMA has no [Required], so it may be null.
        /// </summary>
        public string PROGRAMA { get; set; }

        [Required(ErrorMessage = "Se debe indicar un tipo de pedido")]
        public string GGPEDTIP_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar un número de pedido")]
        public int N_PEDIDO { get; set; }

        [Required(ErrorMessage = "Se debe indicar un tipo de documento")]
        public string DOCTIP { get; set; }

        /// <summary>
        /// OpcionesImpresionPedido_Respuesta returns DOCTIP and OPCION pairs under the same names
        /// as these two fields.
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar una opción")]
        public string OPCION { get; set; }
    }

    public class ImprimirPedido_Respuesta
    {
    }
}
