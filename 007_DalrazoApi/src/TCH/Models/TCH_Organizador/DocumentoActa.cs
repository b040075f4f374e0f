namespace Dalrazo.Api.TCH.Models.TCH_Organizador
{
   /// <summary>
   /// DocumentoActa
   /// </summary>
    public class DocumentoActa
    {
        /// <summary>
		/// Código del documento
		/// </summary>
		public string COD_DESCR { get; set; }
		
		/// <summary>
		/// Fichero del documento
		/// </summary>
		public string CONTENIDO { get; set; }
		
		/// <summary>
		/// Extension del documento
		/// </summary>
		public string EXTENSION { get; set; }
    }
}
