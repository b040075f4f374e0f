/*
 * One entry of the offer-state list, holding code, description and OBS_SN as strings set in one
 * constructor call.
 */
namespace Dalrazo.Api.Models.TCH_OfertasV
{
    public class Get_Estados_Respuesta
    {
        public string COD { get; set; }
        public string DESCRIP { get; set; }
        public string OBS_SN { get; set; }

        public Get_Estados_Respuesta(string p_cod, string p_descrip, string p_obs_sn)
        {
            COD = p_cod;
            DESCRIP = p_descrip;
            OBS_SN = p_obs_sn;
        }
    }
}
