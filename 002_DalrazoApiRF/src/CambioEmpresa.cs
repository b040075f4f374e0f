/*
 * Carries EMPGRUPO_COD and EMP_COD, both Required, plus whatever its base class ConOpciones adds.
 */
using System.ComponentModel.DataAnnotations;
using Dalrazo.Api.Models;

namespace Dalrazo.Api.RF
{
    public class CambioEmpresa : ConOpciones
    {
        [Required(ErrorMessage="Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }
        [Required(ErrorMessage="Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
    }
}
