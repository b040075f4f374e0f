/*
 * Request body for writing classification values to an entity. Company group, company and entity
 * name are required. The entity's key values arrive as a name-to-value dictionary, and each
 * CLASIFICACIONES entry pairs a type code with a classification code and a value.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.SAT_Clasificaciones
{
    public class Put_ClasificacionesEpis_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
        [Required(ErrorMessage = "Se debe indicar una entidad de consulta")]
        public string ENTIDAD { get; set; }
        /// <summary>
        /// Códigos que identifican a la entidad indicada.
        /// </summary>
        public Dictionary<string, object> ENTIDAD_ID { get; set; }

        /// <summary>
        /// Not marked Required, so the array may be omitted and arrive as null.
        /// </summary>
        public Clasificaciones[] CLASIFICACIONES { get; set; }

        public class Clasificaciones {
            public string CLATIP_COD { get; set; }
            public string CLASIF_COD { get; set; }
            public string VALUE { get; set; }
        }
    }
}
