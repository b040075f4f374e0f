/*
 * Read-only result row describing one classification type. Every value is set once through the
 * constructor and exposed with a private setter.
 */
namespace Dalrazo.Api.Models.SAT_Clasificaciones
{
    public class Get_ClasificacionesEpis_Respuesta
    {
        public string CLATIP_COD { get; private set; }
        public string CLATIP_DESCRIP { get; private set; }
        public string NUM_SN { get; private set; }
        /// <summary>
        /// N_DIGITOS and N_DECIM are nullable, so a type without a digit count or decimal count
        /// keeps null rather than 0.
        /// </summary>
        public int? N_DIGITOS { get; private set; }
        public int? N_DECIM { get; private set; }
        public string CODLIBRE_SN { get; private set; }
        public string MODIF_SN { get; private set; }

        /// <summary>
        /// Parameters map in order onto the seven properties with no checks or conversions, so null
        /// arguments pass through unchanged.
        /// </summary>
        public Get_ClasificacionesEpis_Respuesta(
            string p_cod,
            string p_descrip,
            string p_num_sn,
            int? p_n_digitos,
            int? p_n_decim,
            string p_codlibre_sn,
            string p_modif_sn)
        {
            this.CLATIP_COD = p_cod;
            this.CLATIP_DESCRIP = p_descrip;
            this.NUM_SN = p_num_sn;
            this.N_DIGITOS = p_n_digitos;
            this.N_DECIM = p_n_decim;
            this.CODLIBRE_SN = p_codlibre_sn;
            this.MODIF_SN = p_modif_sn;
        }
    }
}
