/*
 * Response row whose seven properties have private setters, so once the constructor assigns them
 * no outside code can change them. p_cod and p_descrip fill CLATIP_COD and CLATIP_DESCRIP,
 * N_DIGITOS and N_DECIM stay nullable ints, and the _SN fields stay raw strings.
 */
namespace Dalrazo.Api.Models.TCH_Clasificaciones
{
    public class Tipos_Respuesta
    {
        public string CLATIP_COD { get; private set; }
        public string CLATIP_DESCRIP { get; private set; }
        public string NUM_SN { get; private set; }
        public int? N_DIGITOS { get; private set; }
        public int? N_DECIM { get; private set; }
        public string CODLIBRE_SN { get; private set; }
        public string MODIF_SN { get; private set; }

        public Tipos_Respuesta(string p_cod, string p_descrip, string p_num_sn, int? p_n_digitos, int? p_n_decim, string p_codlibre_sn, string p_modif_sn)
        {
            CLATIP_COD = p_cod;
            CLATIP_DESCRIP = p_descrip;
            NUM_SN = p_num_sn;
            N_DIGITOS = p_n_digitos;
            N_DECIM = p_n_decim; 
            CODLIBRE_SN = p_codlibre_sn;
            MODIF_SN = p_modif_sn;
        }
    }
}
