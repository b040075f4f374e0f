using System;

namespace Dalrazo.Api
{
    /// <summary>
    /// Cambio rechazado por la base de datos: el mensaje de la rutina y, en Info, el detalle que
    /// devolvió (los datos en conflicto), para que la respuesta de error los lleve al cliente.
    /// </summary>
    public class EdicionException : Exception
    {
        public object Info { get; }

        public EdicionException(string p_mensaje, object p_info) : base(p_mensaje)
        {
            Info = p_info;
        }
    }
}
