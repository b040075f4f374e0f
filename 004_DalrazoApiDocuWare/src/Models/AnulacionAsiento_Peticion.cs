using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.DocuWare.Models
{
    /// <summary>
    /// Request to cancel one journal entry, identified by company, fiscal year, journal and entry
    /// number. Required checks presence only; an int entry number is never null, so a missing value
    /// binds as 0 and still passes.
    /// </summary>
    public class AnulacionAsiento_Peticion
    {
        /// <summary>
        /// RSCOEMP para seleccionar la empresa y la delegación concreta de DALRAZO
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar el CIF de la empresa o centro de entrega del material")]
        public string RSCOEMP { get; set; }

        /// <summary>
        /// CFEJERC_COD como código del ejercicio
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar el ejercicio")]
        public string CFEJERC_COD { get; set; }

        /// <summary>
        /// CFATODIARI_COD como código del diario
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar el diario")]
        public string CFATODIARI_COD { get; set; }

        /// <summary>
        /// CFATOCAB_REFER como número de asiento contable
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar el número de asiento")]
        public int CFATOCAB_REFER { get; set; }
    }
}
