using System;

namespace Dalrazo.Api.DocuWare.Models
{
    /// <summary>
    /// Result of printing a delivery note. The PDF is typed as Object, so callers cannot rely on
    /// its form from this type.
    /// </summary>
    public class ImprimeAlbaran_Respuesta
    {
        /// <summary>
        /// PDF creado con bates de datos del DALRAZOTopSoft
        /// </summary>
        public Object PdfAlbaran { get; }


        /// <summary>
        /// Constructor para parámetros de respuesta
        /// </summary>
        public ImprimeAlbaran_Respuesta(Object p_pdfAlbaran)
        {
            // Stored as given, with no checks.
            this.PdfAlbaran = p_pdfAlbaran;
        }

    }
}
