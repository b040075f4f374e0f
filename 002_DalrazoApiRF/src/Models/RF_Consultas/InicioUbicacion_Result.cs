/*
 * Holds a single read-only flag, set once by the constructor.
 */
namespace Dalrazo.Api.RF.Models.RF_Consultas
{
    public class InicioUbicacion_Result
    {
        public bool Reservas { get; private set; }

        public InicioUbicacion_Result(bool p_reservas)
        {
            Reservas = p_reservas;
        }
    }
}
