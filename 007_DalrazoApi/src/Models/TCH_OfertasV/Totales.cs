/*
 * Internal holder of two nullable decimal totals, TOT_LINEMP and TOT_LINPDTEMP, kept out of the
 * assembly's public API.
 */
namespace Dalrazo.Api.Models.TCH_OfertasV
{
    internal class Totales
    {
        public decimal? TOT_LINEMP { get; set; }
        public decimal? TOT_LINPDTEMP { get; set; }

        public Totales(decimal? tot_linemp, decimal? tot_linpdtemp)
        {
            this.TOT_LINEMP = tot_linemp;
            this.TOT_LINPDTEMP = tot_linpdtemp;
        }
    }
}
