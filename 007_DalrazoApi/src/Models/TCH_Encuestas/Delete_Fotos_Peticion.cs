/*
 * Request body for deleting a photo. It has no validation attributes, so every field is optional.
 */
using System;

namespace Dalrazo.Api.Models.TCH_Encuestas
{
    public class Delete_Fotos_Peticion
    {
        public string GGESTCAMPA_COD { get; set; } = null;
        public string SATTIP_COD { get; set; } = null;
        /// <summary>
        /// N_ORDEN and N_TRABAJO are strings here, unlike the int? fields of the same names in
        /// Get_Respuesta.
        /// </summary>
        public string N_ORDEN { get; set; } = null;
        public string N_TRABAJO { get; set; } = null;
        public string CSDCUE_COD { get; set; }
        public DateTime? FECHA { get; set; }
        public string COD_DESCR { get; set; }
        public string PATH_FIC { get; set; }
        public string EXTENSION { get; set; }
    }
}
