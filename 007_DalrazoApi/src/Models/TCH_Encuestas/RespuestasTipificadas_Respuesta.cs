/*
 * Holds one predefined answer option returned for a question.
 */
namespace Dalrazo.Api.Models.TCH_Encuestas
{
    public class RespuestasTipificadas_Respuesta 
    {
        /// <summary>
        /// All five values come from this constructor, and the private setters keep them fixed
        /// afterwards. N_ORDEN is nullable, so it stays null when no order is given.
        /// </summary>
        public RespuestasTipificadas_Respuesta(string p_cod
                                             , string p_descrip
                                             , int? p_n_orden
                                             , string p_color_asociado
                                             , string p_estado)
        {
            COD = p_cod;
            DESCRIP = p_descrip;
            N_ORDEN = p_n_orden;
            COLOR_ASOCIADO = p_color_asociado;
            ESTADO = p_estado;
        }
        public string COD { get; private set; }
        public string DESCRIP { get; private set; }
        public int? N_ORDEN { get; private set; }
        public string COLOR_ASOCIADO { get; private set; }
        public string ESTADO { get; private set; }
    }
}
