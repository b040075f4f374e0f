/*
 * Request body for printing one invoice, found by group, company, TIP_VC, series and number. The
 * controller sends FACTUTIPO_COD and N_FACTURA as both the from and the to bounds, so the range
 * holds a single invoice.
 */
using Dalrazo.Api.Models;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.Impresion
{
    [CustomValidation(typeof(ImprimirFactura_Peticion), "EsValido")]
    public class ImprimirFactura_Peticion : ConOpciones
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
        [Required]
        public string TIP_VC { get; set; }
        [Required(ErrorMessage = "Se debe indicar una serie de factura")]
        public string FACTUTIPO_COD { get; set; }
        /// <summary>
        /// RequiredAttribute only fails on null or an empty string, so on this int it doesn't
        /// reject 0.
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar un número de factura")]
        public int N_FACTURA { get; set; }
        /// <summary>
        /// Unlike the other documents, invoice parameters carry neither p_plantilla nor paramform,
        /// so OPCION only matters for the template lookup when PLANTILLA is empty.
        /// </summary>
        public string OPCION { get; set; }
        public string PLANTILLA { get; set; }

        /// <summary>
        /// Comprueba que la petición tenga la opción o la plantilla indicada
        /// </summary>
        /// <param name="p_peticion"></param>
        /// <param name="p_contexto"></param>
        /// <returns></returns>
        public static ValidationResult EsValido(ImprimirFactura_Peticion p_peticion, ValidationContext p_contexto)
        {
            // Either field is enough; null and empty count the same.
            if (string.IsNullOrEmpty(p_peticion.PLANTILLA)
                && string.IsNullOrEmpty(p_peticion.OPCION))
                return new ValidationResult("Se debe indicar una opción de impresión", new string[] { "OPCION" });

            return ValidationResult.Success;
        }
    }
}
