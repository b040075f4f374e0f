/*
 * One article line of a supplier's purchase tariff: article code and description, then TIPO and
 * eight price-related decimals. The decimals are nullable, so an absent value reaches the client
 * as null rather than 0.
 */
namespace Dalrazo.Api.Models.TCH_Precios
{
    public class Get_TarifasCompra_Respuesta
    {
        public string GAART_COD { get; set; }
        public string GAART_DESCRIP { get; set; }
        public decimal? PCOS { get; set; }
        public decimal? TCOS { get; set; }
        public string TIPO { get; set; }
        public decimal? PJ_DTO { get; set; }
        public decimal? PR_NETO { get; set; }
        public decimal? PJ_PVP { get; set; }
        public decimal? PVP { get; set; }
        public decimal? IRU { get; set; }
        public decimal? ELI { get; set; }

        /// <summary>
        /// Arguments are positional and the decimals all share one type, so swapping two of them
        /// compiles and puts a value in the wrong property.
        /// </summary>
        public Get_TarifasCompra_Respuesta(string p_gaart_cod, string p_gaart_descrip, decimal? p_pcos, decimal? p_tcos, string p_tipo, decimal? p_pj_dto, decimal? p_pr_neto, decimal? p_pj_pvp, decimal? p_pvp, decimal? p_iru, decimal? p_eli)
        {
            GAART_COD = p_gaart_cod;
            GAART_DESCRIP = p_gaart_descrip;
            PCOS = p_pcos;
            TCOS = p_tcos;
            TIPO = p_tipo;
            PJ_DTO = p_pj_dto;
            PR_NETO = p_pr_neto;
            PJ_PVP = p_pj_pvp;
            PVP = p_pvp;
            IRU = p_iru;
            ELI = p_eli;
        }
    }
}
