/*
 * Read-only menu node whose constructor sets every property at once; the setters are private, so
 * nothing outside the class changes a node afterwards.
 */
using System.Web;

namespace Dalrazo.Api.Models.EVT_Menu
{
    public class Get_Respuesta
    {
        public Get_Respuesta(string p_cod, string p_etiqueta, string p_formato, string p_tipo_fro, string p_permitido_sn, Get_Respuesta[] p_opciones)
        {
            COD = p_cod;
            ETIQUETA = p_etiqueta;
            FORMATO = p_formato;
            TIPO_FRO = p_tipo_fro;
            PERMITIDO_SN = p_permitido_sn;
            Opciones = p_opciones;
        }

        public string COD { get; private set; }
        public string ETIQUETA { get; private set; }
        public string FORMATO { get; private set; }
        public string TIPO_FRO { get; private set; }
        public string PERMITIDO_SN { get; private set; }

        /// <summary>
        /// Children are nodes of the same type, so the menu forms a tree of any depth; the array is
        /// stored as given, null included.
        /// </summary>
        public Get_Respuesta[] Opciones { get; private set; }
    }
}
