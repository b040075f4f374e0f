using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.SAT_Tareas
{
    /// <summary>
    /// The body is empty. Success is signalled only by the response itself.
    /// </summary>
    public class Post_Fotos_Respuesta
    {
    }
    /// <summary>
    /// Encapsula la petición POST para añadir fotos a una OF, tarea-documento de una determinada OF
    /// </summary>
    public class Post_Fotos_Peticion
    {
        /// <summary>
        /// No field here is marked Required, so missing keys reach the handler unvalidated.
        /// </summary>
        public string EMPGRUPO_COD { get; set; }

        public string EMP_COD { get; set; }

        public string GGESTCAMPA_COD { get; set; }

        public string SATTIP_COD { get; set; }

        public int? N_ORDEN { get; set; }

        public int? N_TRABAJO { get; set; }

        public string COD_DESCR { get; set; }
        public string DESCRIP { get; set; }
        /// <summary>
        /// CONTENIDO holds the photo as a string inside the JSON body, with its type given
        /// separately in EXTENSION.
        /// </summary>
        public string CONTENIDO { get; set; }
        public string EXTENSION { get; set; }

    }
}
