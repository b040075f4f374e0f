/*
 * Holds one photo in a listing: code, description, stored path, file name and extension.
 */
namespace Dalrazo.Api.Models.TCH_Encuestas
{
    public class Get_Fotos_Respuesta 
    {
        public string COD_DESCR { get; set; }
        public string DESCRIP { get; set; }
        public string PATH_FIC { get; set; }
        public string FICHERO { get; set; }
        public string EXTENSION { get; set; }
        /// <summary>
        /// Every value comes through this constructor, with p_cod_descrip mapped to COD_DESCR; the
        /// public setters still allow later edits.
        /// </summary>
        public Get_Fotos_Respuesta(string p_cod_descrip
                                 , string p_descrip
                                 , string p_path_fic
                                 , string p_fichero
                                 , string p_extension)
        {
            COD_DESCR = p_cod_descrip;
            DESCRIP = p_descrip;
            PATH_FIC = p_path_fic;
            FICHERO = p_fichero;
            EXTENSION = p_extension;
        }
    }
}
