/*
 * Holds one question of a survey as returned to the caller: date, user, sequence number, code,
 * description, order and type. It adds the predefined answer options and the stored answer value.
 * The constructor sets every value once, and the private setters keep them read-only from outside.
 */
using System;

namespace Dalrazo.Api.Models.TCH_Encuestas
{
    public class Preguntas_Respuesta
    {
        public DateTime? FECHA { get; private set; }
        public string USRNOM_COD { get; private set; }
        public int?  N_SEC { get; private set; }
        public string COD { get; private set; }
        public string DESCRIP { get; private set; }
        public int? N_ORDEN { get; private set; }
        public string TIPO { get; private set; }
        /// <summary>
        /// The predefined options for this question, each with COD, DESCRIP, N_ORDEN,
        /// COLOR_ASOCIADO and ESTADO, the same five fields as RespuestasTipificadas_Respuesta. The
        /// array reference is stored as given, so null stays null.
        /// </summary>
        public RespuestaTipificada[] Respuestas { get; private set; }
        /// <summary>
        /// Typed as Object so the answer can hold a value of any kind; its runtime type decides how
        /// a serializer writes it.
        /// </summary>
        public Object  Respuesta { get; private set; }
        public Preguntas_Respuesta(DateTime? p_fecha
                                 , string p_usrnom_cod
                                 , int? p_n_sec
                                 , string p_cod
                                 , string p_descrip
                                 , int? p_n_orden
                                 , string p_tipo
                                 , RespuestaTipificada[] p_respuestas
                                 , Object p_respuesta)
        {
            FECHA = p_fecha; 
            USRNOM_COD = p_usrnom_cod;
            N_SEC = p_n_sec;
            COD = p_cod;
            DESCRIP = p_descrip;
            N_ORDEN = p_n_orden;
            TIPO = p_tipo;
            Respuestas = p_respuestas;
            Respuesta = p_respuesta;
        }
        /// <summary>
        /// Nested option type with the same shape as RespuestasTipificadas_Respuesta. Its private
        /// setters fix each option once it is constructed.
        /// </summary>
        public class RespuestaTipificada
        {
            public RespuestaTipificada(string p_cod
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
}
