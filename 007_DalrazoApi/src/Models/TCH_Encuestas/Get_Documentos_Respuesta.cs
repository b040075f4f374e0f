/*
 * Holds one document in a listing: its code, file name and extension.
 */
namespace Dalrazo.Api.Models.TCH_Encuestas
{
    public class Get_Documentos_Respuesta
    {
        public string COD_DESCR { get; set; }
        public string FICHERO { get; set; }
        public string EXTENSION { get; set; }
        /// <summary>
        /// p_cod_descrip goes into COD_DESCR. All three values come from this constructor, though
        /// the setters are public.
        /// </summary>
        public Get_Documentos_Respuesta(string p_cod_descrip
                                      , string p_fichero
                                      , string p_extension)
        {
            COD_DESCR = p_cod_descrip;
            FICHERO = p_fichero;
            EXTENSION = p_extension;
        }
    }
}
