using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.SAT_Tareas
{
    /// <summary>
    /// The body is empty. Success is signalled only by the response itself.
    /// </summary>
    public class Delete_Fotos_Respuesta
    {

    }
    /// <summary>
    /// Encapsula la petición DELETE para elminiar una foto de una INDIVIDUAL_TAREADOC de una OF
    /// </summary>
    public class Delete_Fotos_Peticion
    {
        public string EMPGRUPO_COD { get; set; }

        public string EMP_COD { get; set; }

        public string GGESTCAMPA_COD { get; set; }

        public string SATTIP_COD { get; set; }

        public int? N_ORDEN { get; set; }

        public int? N_TRABAJO { get; set; }

        public string COD_DESCR { get; set; }

        /// <summary>
        /// PATH_FIC, together with the order and document fields, picks out the photo to delete.
        /// </summary>
        public string PATH_FIC { get; set; }

        public string EXTENSION { get; set; }
    }
}
