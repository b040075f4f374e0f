/*
 * Response row built only through a sixteen-argument constructor that copies each argument into
 * the property with the matching name. Several properties are nullable while their constructor
 * arguments are not, so whether an output field can be null depends on the parameter that feeds
 * it.
 */
namespace Dalrazo.Api.Models.TCH_Albaranes
{
    public class Get_Lineas_Respuesta
    {
        public string GGALBTIP_COD { get; set; }
        public int? N_ALBARAN { get; set; }
        public string N_LIN { get; set; }
        public string GAART_COD { get; set; }
        public string DESCRIP { get; set; }
        public decimal? C_UNI1 { get; set; }
        public decimal? PR_PRECIO { get; set; }
        public decimal? DTO { get; set; }
        public decimal? I_NETOEXT { get; set; }
        public decimal? I_NETOEMP { get; set; }
        public string HIST_SN { get; set; }
        public int? GGCLIPR_COD { get; set; }
        public string RSOCIAL_COD { get; set; }
        public string GAUNITIP_UNI1 { get; set; }
        public decimal? DTO_MEDIO { get; set; }
        public string GAUNITIP_PR { get; set; }

        /// <summary>
        /// Arguments are passed by position in this order. p_c_uni1, p_pr_precio, p_i_netoext and
        /// p_i_netoemp are plain decimals, so C_UNI1, PR_PRECIO, I_NETOEXT and I_NETOEMP are never
        /// null on an instance made here, while DTO and DTO_MEDIO can be.
        /// </summary>
        public Get_Lineas_Respuesta(
            string p_ggalbtip_cod, 
            int? p_n_albaran, 
            string p_n_lin, 
            string p_gaart_cod, 
            string p_descrip, 
            decimal p_c_uni1, 
            decimal p_pr_precio, 
            decimal? p_dto, 
            decimal p_i_netoext, 
            decimal p_i_netoemp, 
            string p_hist_sn, 
            int? p_ggclipr_cod, 
            string p_rsocial_cod, 
            string p_gaunitip_uni1, 
            decimal? p_dto_medio, 
            string p_gaunitip_pr)
        {
            GGALBTIP_COD = p_ggalbtip_cod; 
            N_ALBARAN = p_n_albaran; 
            N_LIN = p_n_lin; 
            GAART_COD = p_gaart_cod; 
            DESCRIP = p_descrip; 
            C_UNI1 = p_c_uni1; 
            PR_PRECIO = p_pr_precio; 
            DTO = p_dto; 
            I_NETOEXT = p_i_netoext; 
            I_NETOEMP = p_i_netoemp; 
            HIST_SN = p_hist_sn; 
            GGCLIPR_COD = p_ggclipr_cod; 
            RSOCIAL_COD = p_rsocial_cod; 
            GAUNITIP_UNI1 = p_gaunitip_uni1; 
            DTO_MEDIO = p_dto_medio; 
            GAUNITIP_PR = p_gaunitip_pr;
        }
    }
}
