/*
 * Request to change a delivery note's state: it names the note by group, company, type and number,
 * adds optional shipping mode and vehicle codes and a required parameter dictionary, and carries
 * label and printing options with package, weight and label counts.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.RF.Models.RF_Expedicion
{
    public class CambiarEstadoAlbaran_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar un tipo de albarán")]
        public string GGALBTIP_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar un número de albaran")]
        public int N_ALBARAN { get; set; }
        public string GGMENVIO_COD { get; set; }
        public string GGVEHICULO_COD { get; set; }
        /// <summary>
        /// Required rejects only a null dictionary; an empty one passes.
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar unos parámetros")]
        public Dictionary<string,object> Parametros { get; set; }
        [Required(ErrorMessage = "Se debe indicar si deben imprimirse las etiquetas")]
        public bool ImprimirEtiquetas { get; set; }
        /// <summary>
        /// Nullable, so a request can leave this choice unset (null) instead of forcing true or
        /// false.
        /// </summary>
        public bool? ImprimirValorado { get; set; }
        public int N_BULTOS { get; set; }
        public decimal PESO { get; set; }
        public int N_ETIQUETAS { get; set; }
        public string OpcionEtiquetas { get; set; }
    }
}
