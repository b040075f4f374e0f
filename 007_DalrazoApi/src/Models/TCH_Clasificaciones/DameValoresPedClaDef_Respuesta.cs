/*
 * Response row of five strings copied by the constructor in declaration order. The p_xxclatip_
 * arguments fill XXCLATIP_COD and XXCLATIP_DESCRIP, and DEFECTO_SN is kept as a raw string, not
 * converted to a bool.
 */
namespace Dalrazo.Api.Models.TCH_Clasificaciones
{
    public class DameValoresPedClaDef_Respuesta
    {
        public string XXCLATIP_COD { get; set; }
        public string XXCLATIP_DESCRIP { get; set; }
        public string COD { get; set; }
        public string DESCRIP { get; set; }
        public string DEFECTO_SN { get; set; }

        public DameValoresPedClaDef_Respuesta(string p_xxclatip_cod, string p_xxclatip_descrip, string p_cod, string p_descrip, string p_defecto_sn)
        {
            XXCLATIP_COD = p_xxclatip_cod;
            XXCLATIP_DESCRIP = p_xxclatip_descrip;
            COD = p_cod;
            DESCRIP = p_descrip;
            DEFECTO_SN = p_defecto_sn;
        }
    }
}
