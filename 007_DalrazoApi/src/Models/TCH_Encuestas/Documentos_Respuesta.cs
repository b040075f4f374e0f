/*
 * Holds one document entry with code, file, description, observations and extension.
 */
namespace Dalrazo.Api.Models.TCH_Encuestas
{
    public class Documentos_Respuesta
    {
        public string COD_DESCR { get; }
        public string FICHERO { get; }
        public string DESCRIP { get; }
        public string OBSER { get; }
        public string EXTENSION { get; }
        /// <summary>
        /// The properties are getter-only, so this constructor is the only place they are assigned
        /// and the object cannot change afterwards. Get_Respuesta uses its own nested type of this
        /// name.
        /// </summary>
        public Documentos_Respuesta(string p_cod_descr
                                  , string p_fichero
                                  , string p_descrip
                                  , string p_obser
                                  , string p_extension)
        {
            COD_DESCR = p_cod_descr;
            FICHERO = p_fichero;
            DESCRIP = p_descrip;
            OBSER = p_obser;
            EXTENSION = p_extension;
        }
    }
}
