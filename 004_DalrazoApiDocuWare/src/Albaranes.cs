/*
 * Defines a request type with settable values and a response type whose values are get-only and
 * set only through its constructor, so each response is fixed once built. PROV_COD may be left
 * null.
 */
namespace Dalrazo.Api.DocuWare
{
    public class Albaranes_Peticion
    {
        public string RSOCIAL_COD { get; set; }
        public string RSCOEMP { get; set; }
        public int? PROV_COD { get; set; }
        public string DW_N_ALB { get; set; }
    }

    public class Albaranes_Respuesta
    {
        public string GGALBTIP_COD { get; }
        public int? N_ALBARAN { get; }
        public string GGESTADO_COD { get; }
        public string SU_REF_ALB { get; }
        public int? GGCLIPR_COD { get; }
        public string USRNOM_CRE { get; }

        /// <summary>
        /// Arguments are positional and four of them are strings, so swapping two of those still
        /// compiles; keep call sites in the same order as the properties.
        /// </summary>
        public Albaranes_Respuesta(string p_ggalbtip_cod, int? p_n_albaran, string p_ggestado_cod, string p_su_ref_alb, int? p_ggclipr_cod, string p_usrnom_cre)
        {
            GGALBTIP_COD = p_ggalbtip_cod;
            N_ALBARAN = p_n_albaran;
            GGESTADO_COD = p_ggestado_cod;
            SU_REF_ALB = p_su_ref_alb;
            GGCLIPR_COD = p_ggclipr_cod;            
            USRNOM_CRE = p_usrnom_cre;
        }
    }
}
