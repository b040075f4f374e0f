/*
 * Request body for printing any report. Parametros goes to the report as given. The report comes
 * from PLANTILLA or, when that is empty, from a template lookup by group, company, MODULO, DOCTIP,
 * OPCION and TIP_VC.
 */
using Dalrazo.Api.Models;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.Impresion
{
    [CustomValidation(typeof(ImprimirReport_Peticion), "EsValido")]
    public class ImprimirReport_Peticion : ConOpciones
    {
        /// <summary>
        /// No property has Required; EsValido alone decides which fields are needed, depending on
        /// whether PLANTILLA is set.
        /// </summary>
        public string EMPGRUPO_COD { get; set; }
        public string EMP_COD { get; set; }
        public Dictionary<string, object> Parametros { get; set; }
        public string MODULO { get; set; }
        /// <summary>
        /// EsValido doesn't check TIP_VC, so the lookup gets whatever value arrives, null included.
        /// </summary>
        public string TIP_VC { get; set; }
        public string DOCTIP { get; set; }
        public string OPCION { get; set; }
        public string PLANTILLA { get; set; }

        /// <summary>
        /// Comprueba que la petición tenga los parámetros y, si no se indica plantilla, el grupo de empresas, la empresa, el módulo, el tipo de documento y la opción.
        /// </summary>
        /// <param name="p_peticion"></param>
        /// <param name="p_contexto"></param>
        /// <returns></returns>
        public static ValidationResult EsValido(ImprimirReport_Peticion p_peticion, ValidationContext p_contexto)
        {
            // Parametros is needed in every case. Checks stop at the first failure, so only one
            // error comes back per request.
            if (p_peticion.Parametros == null)
                return new ValidationResult("Se debe indicar  los parámetros del report", new string[] { "Parametros" });
            else if (string.IsNullOrEmpty(p_peticion.PLANTILLA))
            {
                if (string.IsNullOrEmpty(p_peticion.EMPGRUPO_COD))
                    return new ValidationResult("Se debe indicar un grupo de empresas", new string[] { "EMPGRUPO_COD" });
                else if (string.IsNullOrEmpty(p_peticion.EMP_COD))
                    return new ValidationResult("Se debe indicar una empresa", new string[] { "EMP_COD" });
                else if (string.IsNullOrEmpty(p_peticion.MODULO))
                    return new ValidationResult("Se debe indicar un módulo", new string[] { "MODULO" });
                else if (string.IsNullOrEmpty(p_peticion.DOCTIP))
                    return new ValidationResult("Se debe indicar un tipo de documento", new string[] { "DOCTIP" });
                else if (string.IsNullOrEmpty(p_peticion.OPCION))
                    return new ValidationResult("Se debe indicar una opción de impresión", new string[] { "OPCION" });
            }
            return ValidationResult.Success;
        }
    }
}
