using System;

namespace Dalrazo.Api
{
    /// <summary>
    /// Error de una rutina de la base de datos, marcado con el nombre de la rutina (PAQUETE.RUTINA).
    /// </summary>
    public class DalrazoException : Exception
    {
        public string Paquete { get; }

        public DalrazoException(string p_mensaje, string p_paquete, Exception p_interna = null) : base(p_mensaje, p_interna)
        {
            Paquete = p_paquete;
        }
    }
}
