namespace Dalrazo.Api.Models.Menu
{
    /// <summary>
    /// Respuesta de Menu.Get
    /// </summary>
    public class Get_Respuesta
    {
        /// <summary>
        /// Código de opción
        /// </summary>
        public string COD { get; private set; }

        /// <summary>
        /// Descripción de opción
        /// </summary>
        public string ETIQUETA { get; private set; }

        /// <summary>
        /// Formato del menú
        /// </summary>
        public string FORMATO { get; private set; }

        /// <summary>
        /// Tipo de formato del menú
        /// </summary>
        public string TIPO_FRO { get; private set; }

        /// <summary>
        /// Opción permitida
        /// </summary>
        public string PERMITIDO_SN { get; private set; }

        /// <summary>
        /// Coleccion de respuestas a Get
        /// </summary>
        public Get_Respuesta[] Opciones { get; private set; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="p_cod"></param>
        /// <param name="p_etiqueta"></param>
        /// <param name="p_formato"></param>
        /// <param name="p_tipo_fro"></param>
        /// <param name="p_permitido_sn"></param>
        /// <param name="p_opciones"></param>
        public Get_Respuesta(string p_cod, string p_etiqueta, string p_formato, string p_tipo_fro, string p_permitido_sn, Get_Respuesta[] p_opciones)
        {
            // All properties are set only here and have private setters, so a response is fixed
            // once built. Opciones is never null from the controller; leaves get an empty array.
            COD = p_cod;
            ETIQUETA = p_etiqueta;
            FORMATO = p_formato;
            TIPO_FRO = p_tipo_fro;
            PERMITIDO_SN = p_permitido_sn;
            Opciones = p_opciones;
        }
    }
}
