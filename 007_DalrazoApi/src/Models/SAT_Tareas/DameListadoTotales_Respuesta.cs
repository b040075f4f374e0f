
/*
 * Pending and delayed task totals as nullable decimals, set by the constructor in that order;
 * either may be null independently.
 */
namespace Dalrazo.Api.Models.SAT_Tareas
{
    public class DameListadoTotales_Respuesta
    {
        public decimal? TAREAS_PENDIENTES { get; set; }
        public decimal? TAREAS_RETRASADAS { get; set; }

        public DameListadoTotales_Respuesta(decimal? TAREAS_PENDIENTES, decimal? TAREAS_RETRASADAS)
        {
            this.TAREAS_PENDIENTES = TAREAS_PENDIENTES;
            this.TAREAS_RETRASADAS = TAREAS_RETRASADAS;
        }
    }
}
