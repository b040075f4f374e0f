/*
 * Declares the request bodies for print orders. There is a general order with free-form report
 * parameters, module, document type and option, and four variants that name an albarán, factura,
 * oferta or pedido by its type code and number. All five share EMPGRUPO_COD, EMP_COD and OPCION.
 * Every property carries a Required data annotation, so a validator reading these annotations
 * reports the given Spanish message when a value is missing.
 */
using Dalrazo.Api.Models;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api {
    public class OrdenImpresion : ConOpciones {
        /// <summary>
        /// On a string, Required fails for null, for an empty string and for one made only of
        /// whitespace.
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }

        /// <summary>
        /// This is typed as object, so Required fails only on null unless the runtime value is a
        /// string. Any shape of parameters passes.
        /// </summary>
        [Required(ErrorMessage = "Se deben indicar los parámetros del report")]
        public object Parametros { get; set; }

        [Required(ErrorMessage = "Se debe indicar un módulo")]
        public string MODULO { get; set; }

        [Required(ErrorMessage = "Se debe indicar un tipo de documento")]
        public string DOCTIP { get; set; }

        [Required(ErrorMessage = "Se debe indicar una opción")]
        public string OPCION { get; set; }
    }

    public class OrdenImpresionAlbaran : ConOpciones {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }

        /// <summary>
        /// Required has no ErrorMessage here, so a failure reports the attribute's default message
        /// instead of a Spanish one.
        /// </summary>
        [Required]
        public string TIP_VC { get; set; }

        [Required(ErrorMessage = "Se debe indicar un tipo de albarán")]
        public string GGALBTIP_COD { get; set; }

        /// <summary>
        /// An int is never null, so this check passes for every value, 0 included. An absent number
        /// keeps the default 0.
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar un número de albarán")]
        public int N_ALBARAN { get; set; }

        [Required(ErrorMessage = "Se debe indicar una opción")]
        public string OPCION { get; set; }
    }

    public class OrdenImpresionFactura : ConOpciones {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }

        [Required]
        public string TIP_VC { get; set; }

        [Required(ErrorMessage = "Se debe indicar una serie de factura")]
        public string FACTUTIPO_COD { get; set; }

        /// <summary>
        /// As with N_ALBARAN, Required cannot fail on this int.
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar un número de factura")]
        public int N_FACTURA { get; set; }

        [Required(ErrorMessage = "Se debe indicar una opción")]
        public string OPCION { get; set; }
    }

    public class OrdenImpresionOferta : ConOpciones {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }

        [Required]
        public string TIP_VC { get; set; }

        [Required(ErrorMessage = "Se debe indicar un tipo de oferta")]
        public string GGOFETIP_COD { get; set; }

        /// <summary>
        /// Same int case: a value of 0 passes validation.
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar un número de oferta")]
        public int N_OFE { get; set; }

        [Required(ErrorMessage = "Se debe indicar una opción")]
        public string OPCION { get; set; }
    }

    public class OrdenImpresionPedido : ConOpciones {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }

        [Required]
        public string TIP_VC { get; set; }

        [Required(ErrorMessage = "Se debe indicar un tipo de pedido")]
        public string GGPEDTIP_COD { get; set; }

        /// <summary>
        /// Same int case: Required never fails here.
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar un número de pedido")]
        public int N_PEDIDO { get; set; }

        [Required(ErrorMessage = "Se debe indicar una opción")]
        public string OPCION { get; set; }
    }
}
