/*
 * Holds the fields of one question, from TIPO_ASIGNACION to OBLI_SNO, plus a nested array of
 * RespuestasTipificadas_Respuesta items. Every setter is private, so only the single constructor
 * sets the values and outside code cannot reassign them.
 */
namespace Dalrazo.Api.Models.TCH_Encuestas
{
    public class PreguntasCuestionario_Respuesta
    {
        public string TIPO_ASIGNACION { get; private set; }
        public string CSDCUE_COD { get; private set; }
        public string CSDCUE_DESCRIP { get; private set; }
        public string COD { get; private set; }
        public string DESCRIP { get; private set; }
        /// <summary>
        /// Nullable, so a question may have no order number.
        /// </summary>
        public int? N_ORDEN { get; private set; }
        public string TIPO { get; private set; }
        public string CSDCUERESP_DEF { get; private set; }
        public string ESTADO { get; private set; }
        public string OBLI_SNO { get; private set; }
        public RespuestasTipificadas_Respuesta[] Respuestas { get; private set; }

        /// <summary>
        /// Nine parameters are strings in a fixed order, so swapping two arguments still compiles
        /// but puts values in the wrong properties.
        /// </summary>
        public PreguntasCuestionario_Respuesta(
            string p_tipo_asignacion,
            string p_csdcue_cod,
            string p_csdcue_descrip,
            string p_cod,
            string p_descrip,
            int? p_n_orden,
            string p_tipo,
            string p_csdcueresp_def,
            string p_estado,
            string p_obli_sno,
            RespuestasTipificadas_Respuesta[] p_respuestas)
        {
            this.TIPO_ASIGNACION = p_tipo_asignacion;
            this.CSDCUE_COD = p_csdcue_cod;
            this.CSDCUE_DESCRIP = p_csdcue_descrip;
            this.COD = p_cod;
            this.DESCRIP = p_descrip;
            this.N_ORDEN = p_n_orden;
            this.TIPO = p_tipo;
            this.CSDCUERESP_DEF = p_csdcueresp_def;
            this.ESTADO = p_estado;
            this.OBLI_SNO = p_obli_sno;
            // The array reference is stored as passed, so later changes the caller makes to its
            // elements show through this object.
            this.Respuestas = p_respuestas;
        }
    }
}
