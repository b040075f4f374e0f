/*
 * Response carrying two nullable decimal totals, TOT_LINEMP and TOT_LINPDTEMP; the constructor
 * passes nulls through unchanged, so either may be absent.
 */
namespace Dalrazo.Api.Models.TCH_Albaranes
{
    public class Get_Totales_Respuesta
    {
        public decimal? TOT_LINEMP { get; set; }
        public decimal? TOT_LINPDTEMP { get; set; }

        public Get_Totales_Respuesta(decimal? tot_linemp, decimal? tot_linpdtemp)
        {
            TOT_LINEMP = tot_linemp;
            TOT_LINPDTEMP = tot_linpdtemp;
        }
    }
}
