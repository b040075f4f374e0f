/*
 * Response row with seven string properties, each with a private setter and assigned only in the
 * constructor. The p_xxclatip_ arguments feed CLATIP_COD and CLATIP_DESCRIP. In the parameter list
 * MODIF_SN comes before CODLIBRE_SN, the reverse of the order Tipos_Respuesta uses.
 */
namespace Dalrazo.Api.Models.TCH_Clasificaciones
{
    public class ValoresEntidad_Respuesta
    {

        public string CLATIP_COD { get; private set; }
        public string CLATIP_DESCRIP { get; private set; }
        public string COD { get; private set; }
        public string DESCRIP { get; private set; }
        public string MODIF_SN { get; private set; }
        public string CODLIBRE_SN { get; private set; }
        public string TIPO_CA { get; private set; }

        public ValoresEntidad_Respuesta(string p_xxclatip_cod, string p_xxclatip_descrip, string p_cod, string p_descrip, string p_modif_sn, string p_codlibre_sn, string p_tipo_ca)
        {
            CLATIP_COD = p_xxclatip_cod;
            CLATIP_DESCRIP = p_xxclatip_descrip;
            COD = p_cod;
            DESCRIP = p_descrip;
            MODIF_SN = p_modif_sn;
            CODLIBRE_SN = p_codlibre_sn;
            TIPO_CA = p_tipo_ca;
        }
    }
}
