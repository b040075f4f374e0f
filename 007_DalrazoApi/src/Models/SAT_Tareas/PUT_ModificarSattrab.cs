/*
 * Update request for a task: the key fields name the task, data_orig carries the previous values
 * and data_updated the new ones, each paired with a flag marking whether it changed. No data
 * annotations are present, so binding accepts the request with any field missing.
 */
using System;

namespace Dalrazo.Api.Models.SAT_Tareas
{
    public class PUT_ModificarSattrab
    {
        public string EMPGRUPO_COD { get; set; }
        public string EMP_COD { get; set; }
        public string SATTIP_COD { get; set; }
        public int? N_ORDEN { get; set; }
        public int? N_TRABAJO { get; set; }
        public string GGESTCAMPA_COD { get; set; }
        public int? GGCLIPR_COD { get; set; }

        /// <summary>
        /// Valores antiguos modificados 
        /// </summary>
        public Original data_orig { get; set; }

        /// <summary>
        /// Valores nuevos modificados
        /// </summary>
        public Actualizado data_updated { get; set; }
        public DocumentosEncuesta[] DOCUMENTOS { get; set; }
        public string EMAIL_SN { get; set; }
        public string ENTIDAD { get; set; }


        public class Original
        {
            public DateTime? F_PREVCOMI { get; set; }
            public string GPOPER_COD { get; set; }
            public string ESTADO { get; set; }
        }

        /// <summary>
        /// Inherits the three value properties from Original and adds one bool per field, so a null
        /// F_PREVCOMI paired with a true flag can be told apart from one paired with false.
        /// </summary>
        public class Actualizado : Original
        {
            /// <summary>
            /// Si se ha modificado ponerlo a true si no a false
            /// </summary>
            public bool F_PREVCOMI_specified { get; set; }
            public bool GPOPER_COD_specified { get; set; }
            public bool ESTADO_specified { get; set; }
        }

        public class DocumentosEncuesta
        {
            public string COD_DESCR { get; set; }
            public string DESCRIP { get; set; }
            /// <summary>
            /// File content travels as a string in the request body, next to its description and
            /// extension.
            /// </summary>
            public string CONTENIDO { get; set; }

            /// <summary>
            /// Extensión del fichero
            /// </summary>
            public string EXTENSION { get; set; }
        }
    }
}
